/*
 * Shows the license edition and server limit stored in Preferences, and answers button taps with
 * alert dialogs. The constructor builds the XAML controls first and then fills the labels from
 * stored values. The settings handler reads the same keys again when tapped. The reset handler
 * clears all preferences, but the labels keep their old text until the page is built again.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;

namespace MimeLia;

public partial class MainPage : ContentPage
{
    public MainPage()
    {
        InitializeComponent();
        // Must run after InitializeComponent, because it writes to labels that call creates.
        LoadLicenseInfo();
    }

    private void LoadLicenseInfo()
    {
        // When no values are stored, the page shows the Community edition and a limit of 5.
        var edition = Preferences.Get("LicenseEdition", "Community");
        var limit = Preferences.Get("ServerLimit", 5);

        EditionLabel.Text = $"Edition: {edition}";
        // A limit of 999999 or more is shown as unlimited. OnSettingsClicked and LicensePage use
        // the same threshold, so change them together.
        ServerLimitLabel.Text = limit >= 999999 ? "Servers: Unlimited" : $"Servers: {limit}";
    }

    private async void OnConnectClicked(object? sender, EventArgs e)
    {
        // A missing entry or null text becomes an empty string, and input that is only whitespace
        // trims to empty, so both get the error alert.
        var url = ServerUrlEntry?.Text?.Trim() ?? "";
        if (string.IsNullOrEmpty(url))
        {
            await DisplayAlert("Error", "Please enter a server URL.", "OK");
            return;
        }
        await DisplayAlert("Connecting", $"Connecting to {url}...", "OK");
    }

    private async void OnRefreshClicked(object? sender, EventArgs e)
    {
        await DisplayAlert("Refresh", "Refreshing data...", "OK");
    }

    private async void OnSettingsClicked(object? sender, EventArgs e)
    {
        var edition = Preferences.Get("LicenseEdition", "Community");
        var key = Preferences.Get("LicenseKey", "");
        var limit = Preferences.Get("ServerLimit", 5);
        // For example, 999999 shows as Unlimited and 5 shows as 5.
        var limitText = limit >= 999999 ? "Unlimited" : limit.ToString();

        await DisplayAlert("License Info",
            $"Edition: {edition}\nServer Limit: {limitText}\nKey: {key}",
            "OK");
    }

    private async void OnAboutClicked(object? sender, EventArgs e)
    {
        await DisplayAlert("About FennoLia Suite", "Version: 1.0.0\n\n© 2026 Bluefield Software", "OK");
    }

    private async void OnResetLicenseClicked(object? sender, EventArgs e)
    {
        var confirm = await DisplayAlert("Reset License", "Clear license and start over?", "Yes", "Cancel");
        if (confirm)
        {
            // Removes every stored preference for the app, not just the license keys.
            Preferences.Clear();
            await DisplayAlert("Reset", "License cleared. Restart the app.", "OK");
        }
    }
}
