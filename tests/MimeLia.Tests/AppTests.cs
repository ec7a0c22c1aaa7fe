using Device;
using Microsoft.Maui.Controls;
using MimeLia;
using MimeLia.Views;
using Xunit;

// Preferences.Default and Application.Current are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MimeLia.Tests;

public class AppTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own GUID-named file and
    /// sees no other test's preferences.
    /// </summary>
    private readonly string _preferences = Path.Combine(Path.GetTempPath(), $"mimelia-{Guid.NewGuid()}.json");

    // Starts the app on the stand-in device, as a platform would, and runs the user's commands;
    // a two-button alert takes the next line of answers.
    private StandInDevice Start(string answers = "", params string[] commands)
    {
        // The drawn pages are thrown away, and only two-button alerts read from the answers.
        var device = new StandInDevice(_preferences, new StringReader(answers), TextWriter.Null);
        foreach (var command in commands)
            device.Do(command);
        return device;
    }

    public void Dispose() => File.Delete(_preferences);

    [Fact]
    public void AgreementIsShownUntilAccepted()
    {
        var device = Start();
        Assert.IsType<EulaPage>(device.Page);

        device.Do("tap I Accept");
        Assert.IsType<LicensePage>(device.Page);
        // The second device reads the same file, so the stored acceptance skips the agreement on
        // restart.
        Assert.IsType<LicensePage>(Start().Page);
    }

    [Fact]
    public void ActivateRejectsAnEmptyOrUnknownKey()
    {
        // "tap Accept" matches the "I Accept" button because a tap matches any part of a button's
        // text, ignoring case.
        var device = Start("", "tap Accept", "tap Activate");
        Assert.Equal(["Error: Please enter a license key."], device.Alerts);

        device.Do("type LicenseKeyEntry not-a-key");
        device.Do("tap Activate");
        Assert.Equal("Invalid: Invalid license key.", device.Alerts[^1]);
        var button = device.Page.FindByName<Button>("ActivateButton");
        Assert.True(button.IsEnabled);
        Assert.Equal("Activate License", button.Text);
        Assert.IsType<LicensePage>(device.Page);
        // After both failed attempts, a restart still opens on the licence page.
        Assert.IsType<LicensePage>(Start().Page);
    }

    [Fact]
    public void TrialOpensTheDashboard()
    {
        var device = Start("", "tap Accept", "tap Trial");
        Assert.Equal(["Trial Activated: 30-Day Trial\nServers: 5"], device.Alerts);
        Assert.IsType<MainPage>(device.Page);
        Assert.Equal("Edition: Trial", device.Page.FindByName<Label>("EditionLabel").Text);
        Assert.Equal("Servers: 5", device.Page.FindByName<Label>("ServerLimitLabel").Text);
        Assert.IsType<MainPage>(Start().Page);
    }

    [Fact]
    public void LicenseInfoShowsTheTrial()
    {
        var device = Start("", "tap Accept", "tap Trial", "tap License Info");
        Assert.Equal("License Info: Edition: Trial\nServer Limit: 5\nKey: TRIAL", device.Alerts[^1]);
    }

    [Fact]
    public void ConnectNeedsAUrlAndTrimsIt()
    {
        // The first typed value is three spaces, which counts as no URL; the second keeps its
        // leading space, and the alert shows it trimmed.
        var device = Start("", "tap Accept", "tap Trial", "tap Connect", "type ServerUrlEntry    ", "tap Connect",
            "type ServerUrlEntry  https://example.test/api ", "tap Connect");
        Assert.Equal(
            ["Error: Please enter a server URL.", "Error: Please enter a server URL.",
             "Connecting: Connecting to https://example.test/api..."],
            device.Alerts.Skip(1));
    }

    [Fact]
    public void RefreshAndAboutShowTheirAlerts()
    {
        var device = Start("", "tap Accept", "tap Trial", "tap Refresh", "tap About");
        Assert.Equal("Refresh: Refreshing data...", device.Alerts[1]);
        Assert.StartsWith("About FennoLia Suite: Version: 1.0.0", device.Alerts[2]);
    }

    [Fact]
    public void ResetClearsEverythingOnlyWhenConfirmed()
    {
        // "n" declines the reset, so the next device, answering "y", still opens the dashboard.
        Start("n\n", "tap Accept", "tap Trial", "tap Reset");
        var device = Start("y\n");
        Assert.IsType<MainPage>(device.Page);

        device.Do("tap Reset");
        Assert.Equal(["Reset License: Clear license and start over?", "Reset: License cleared. Restart the app."],
            device.Alerts);
        Assert.IsType<EulaPage>(Start().Page);
    }
}
