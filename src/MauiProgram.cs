using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace MimeLia;

public static class MauiProgram
{
    /// <summary>
    /// The start that a MAUI platform calls: builds the app around <see cref="App"/>.
    /// </summary>
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        return builder.Build();
    }
}
