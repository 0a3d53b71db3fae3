/*
 * Menu item built from its paired XAML markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ch.Iterate.Mountainduck.Windows.Controls;

public partial class SyncQueueMenuItem : MenuItem
{
    public SyncQueueMenuItem() { InitializeComponent(); }
}
