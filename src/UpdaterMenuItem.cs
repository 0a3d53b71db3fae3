/*
 * Shows an initially hidden menu item once the update checker reports an update. The handle
 * callback passes the update to the UI thread, which sets the localized header text and reveals
 * the item. Clicking the item calls check(false) on the same checker.
 */
using Ch.Iterate.Mountainduck.Windows.I18n;
using ch.cyberduck.core.updater;
using System.Windows;
using System.Windows.Controls;

namespace Ch.Iterate.Mountainduck.Windows.Controls
{

    internal class UpdaterMenuItem : MenuItem, UpdateChecker.Handler
    {

        private readonly UpdateChecker updater;

        public UpdaterMenuItem(UpdateChecker updater)
        {
            this.updater = updater;
            Visibility = Visibility.Collapsed;
            AddHandler(ClickEvent, new RoutedEventHandler(OnClicked));
        }

        public bool handle(UpdateChecker.Update update)
        {
            // Invoke blocks the caller until the UI thread has applied the header and visibility.
            Dispatcher.Invoke(() => WithUpdate(update));
            return false;
        }

        public void quit()
        {   
        }

        private void WithUpdate(UpdateChecker.Update update)
        {
            Header = string.Format(UpdaterStrings.VersionP1IsNowAvailable, update.getDisplayVersionString()) + ". " +
                     UpdaterStrings.InstallAndRelaunch + "…";

            Visibility = Visibility.Visible;

        }

        private void OnClicked(object sender, RoutedEventArgs e)
        {
            updater.check(false);
        }
    }
}
