/*
 * Shell subclass whose constructor only loads its XAML-defined content.
 */
namespace MimeLia;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
    }
}
