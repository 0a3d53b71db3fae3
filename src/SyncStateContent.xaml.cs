/*
 * User control built from its paired XAML markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ch.Iterate.Mountainduck.Windows.Controls;

public partial class SyncStateContent : UserControl
{
    public SyncStateContent() => InitializeComponent();
}
