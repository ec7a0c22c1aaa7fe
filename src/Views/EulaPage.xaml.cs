using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;

namespace MimeLia.Views;

public partial class EulaPage : ContentPage
{
    public EulaPage()
    {
        InitializeComponent();
    }

    private void OnAcceptClicked(object? sender, EventArgs e)
    {
        Preferences.Set("EulaAccepted", true);
        // The same order as App.CreateWindow: the licence page until a licence is stored.
        App.SetRootPage(Preferences.Get("HasValidLicense", false) ? new MainPage() : new LicensePage());
    }
}
