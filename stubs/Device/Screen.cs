// Stand-in for the device's screen: handlers that draw nothing, so that MAUI treats the window
// and its pages as shown (a page raises alerts only once it has a handler).
using Microsoft.Maui;
using Microsoft.Maui.Handlers;

namespace Device;

public sealed class ScreenWindowHandler : ElementHandler<IWindow, object>
{
    private static readonly PropertyMapper<IWindow, ScreenWindowHandler> Mapper = new()
    {
        [nameof(IWindow.Content)] = MapContent,
    };

    public ScreenWindowHandler() : base(Mapper) { }

    protected override object CreatePlatformElement() => new object();

    // Each new root page (App.SetRootPage) is put on the screen.
    private static void MapContent(ScreenWindowHandler handler, IWindow window)
    {
        if (window.Content is not { Handler: null } page)
            return;
        var pageHandler = new ScreenPageHandler();
        pageHandler.SetMauiContext(handler.MauiContext!);
        page.Handler = pageHandler;
    }
}

public sealed class ScreenPageHandler : ViewHandler<IView, object>
{
    private static readonly PropertyMapper<IView, ScreenPageHandler> Mapper = new();

    public ScreenPageHandler() : base(Mapper) { }

    protected override object CreatePlatformView() => new object();
}
