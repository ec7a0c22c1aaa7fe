// Stand-in for the phone or desktop that MAUI runs on: it starts the app the way a platform
// does, keeps its preferences, shows its pages as text, raises its alerts, and takes taps and
// typing as lines of input.
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Storage;
using MimeLia;

namespace Device;

public sealed class StandInDevice
{
    private readonly TextReader _input;
    private readonly TextWriter _output;

    /// <summary>The title and message of each alert shown, in order.</summary>
    public List<string> Alerts { get; } = new();

    public Window Window { get; }

    public Page Page => Window.Page!;

    public StandInDevice(string preferencesFile, TextReader input, TextWriter output)
    {
        _input = input;
        _output = output;
        SetDefault(null, new JsonPreferences(preferencesFile));
        var mauiApp = MauiProgram.CreateMauiApp();
        Window = (Window)mauiApp.Services.GetRequiredService<IApplication>().CreateWindow(null);
        var handler = new ScreenWindowHandler();
        handler.SetMauiContext(new MauiContext(new DeviceServices(mauiApp.Services, ShowAlert)));
        Window.Handler = handler;
    }

    // Preferences.Default can only be replaced through this internal method of Essentials.
    [UnsafeAccessor(UnsafeAccessorKind.StaticMethod, Name = "SetDefault")]
    private static extern void SetDefault(
        [UnsafeAccessorType("Microsoft.Maui.Storage.Preferences, Microsoft.Maui.Essentials")] object? preferences,
        IPreferences? implementation);

    /// <summary>Shows the page, then takes one command a line until the input ends.</summary>
    public void Run()
    {
        _output.Write(Show());
        while (_input.ReadLine() is { } line)
        {
            Do(line);
            _output.Write(Show());
        }
    }

    /// <summary>Runs "tap &lt;part of a button's text&gt;" or "type &lt;entry's x:Name&gt; &lt;text&gt;".</summary>
    public void Do(string line)
    {
        var words = line.Split(' ', 3);
        var parts = Page.GetVisualTreeDescendants();
        if (words[0] == "tap" && words.Length > 1)
        {
            var text = line[4..].Trim();
            var button = parts.OfType<Button>().FirstOrDefault(b => b.Text?.Contains(text, StringComparison.OrdinalIgnoreCase) == true);
            if (button is null)
                _output.WriteLine($"No button \"{text}\" on this page.");
            else if (!button.IsEnabled)
                _output.WriteLine($"\"{button.Text}\" is disabled.");
            else
                button.SendClicked();
        }
        else if (words[0] == "type" && words.Length > 1)
        {
            var entry = parts.OfType<Entry>().FirstOrDefault(e => e.StyleId == words[1]);
            if (entry is null)
                _output.WriteLine($"No entry \"{words[1]}\" on this page.");
            else
                entry.Text = words.Length > 2 ? words[2] : "";
        }
        else
            _output.WriteLine("Commands: tap <part of a button's text>, type <entry's x:Name> <text>");
    }

    /// <summary>The page as text: its labels, entries and buttons, in order.</summary>
    public string Show()
    {
        var screen = new StringWriter();
        screen.WriteLine($"=== {Page.Title} ({Page.GetType().Name}) ===");
        foreach (var part in Page.GetVisualTreeDescendants())
        {
            if (part is Label label)
                screen.WriteLine($"  {label.Text}");
            else if (part is Entry entry)
                screen.WriteLine($"  [{entry.StyleId}: \"{entry.Text}\" ({entry.Placeholder})]");
            else if (part is Button button)
                screen.WriteLine($"  <{button.Text}>{(button.IsEnabled ? "" : " (disabled)")}");
        }
        return screen.ToString();
    }

    // A two-button alert takes its answer from the next input line: "y" for the accept button.
    private Task<bool> ShowAlert(Page page, AlertArguments alert)
    {
        Alerts.Add($"{alert.Title}: {alert.Message}");
        _output.WriteLine($"*** {alert.Title}: {alert.Message}");
        if (alert.Accept is null)
            return Task.FromResult(false);
        _output.WriteLine($"*** {alert.Accept} (y) or {alert.Cancel} (n)?");
        return Task.FromResult(_input.ReadLine()?.Trim() == "y");
    }

    // The app's own services, and the alert that MAUI looks up under its key.
    private sealed class DeviceServices(IServiceProvider app, Func<Page, AlertArguments, Task<bool>> alert)
        : IKeyedServiceProvider
    {
        public object? GetService(Type serviceType) => app.GetService(serviceType);

        public object? GetKeyedService(Type serviceType, object? serviceKey)
            => serviceType == alert.GetType() && Equals(serviceKey, "Microsoft.Maui.Controls.DisplayAlert")
                ? alert
                : (app as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey);

        public object GetRequiredKeyedService(Type serviceType, object? serviceKey)
            => GetKeyedService(serviceType, serviceKey)
                ?? throw new InvalidOperationException($"No service {serviceType} under {serviceKey}.");
    }
}
