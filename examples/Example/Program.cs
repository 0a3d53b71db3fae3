using Ch.Iterate.Mountainduck.Windows.Controls;
using ch.cyberduck.core.updater;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Example;

/// <summary>
/// Plays the update checker's part: each check hands an update carrying the version given on the
/// command line to the handler, from another thread. Without a version there is no update.
/// </summary>
internal class ExampleUpdateChecker : UpdateChecker
{
    private readonly string version;

    public ExampleUpdateChecker(string version) => this.version = version;

    public UpdateChecker.Handler Handler { get; set; }

    public void check(bool background)
    {
        if (version != null)
        {
            Task.Run(() => Handler.handle(new UpdateChecker.Update(version)));
        }
    }
}

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        var checker = new ExampleUpdateChecker(args.Length > 0 ? args[0] : null);
        var updaterMenuItem = new UpdaterMenuItem(checker);
        checker.Handler = updaterMenuItem;

        var menu = new Menu();
        menu.Items.Add(new SyncQueueMenuItem { Header = "Sync Queue" });
        menu.Items.Add(updaterMenuItem);
        DockPanel.SetDock(menu, Dock.Top);
        var syncStateContent = new SyncStateContent();
        DockPanel.SetDock(syncStateContent, Dock.Top);
        var layout = new DockPanel();
        layout.Children.Add(menu);
        layout.Children.Add(syncStateContent);
        layout.Children.Add(new XamlWebView { Source = new Uri("about:blank") });

        checker.check(true);
        new Application().Run(new Window { Title = "Example", Content = layout });
    }
}
