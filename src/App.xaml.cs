/*
 * Picks the page for a new window from stored preferences and exposes the stored license values.
 * SetRootPage lets other code swap the first window's page once that stored state changes.
 */
using Microsoft.Maui.Storage;
using MimeLia.Views;
namespace MimeLia;

public partial class App : Application
{
    public App() { InitializeComponent(); }

    protected override Window CreateWindow(IActivationState? activationState)
    {
        bool accepted = Preferences.Get("EulaAccepted", false);
        bool hasLicense = Preferences.Get("HasValidLicense", false);

        Page page;
        // Acceptance is checked first, so a stored license flag alone never skips the EULA page;
        // only both flags together reach the main page.
        if (!accepted)
            page = new EulaPage();
        else if (!hasLicense)
            page = new LicensePage();
        else
            page = new MainPage();

        return new Window(page);
    }

    /// <summary>
    /// Synchronous accessors for the stored license state.
    /// </summary>
    public static string Edition
        => Preferences.Get("LicenseEdition", "Community");

    public static string LicenseKey
        => Preferences.Get("LicenseKey", "");

    /// <summary>
    /// Falls back to 5 when no limit has been stored.
    /// </summary>
    public static int ServerLimit
        => Preferences.Get("ServerLimit", 5);

    /// <summary>
    /// Replaces the root page of the first open window.
    /// </summary>
    public static void SetRootPage(Page page)
    {
        // With no current application or no open window, the call does nothing.
        if (Application.Current?.Windows.Count > 0)
            Application.Current.Windows[0].Page = page;
    }
}
