using System.Windows;

namespace Ch.Iterate.Mountainduck.Windows.Controls;

/// <summary>
/// Allows WebView 2 to be used within XAML. WebView 2 currently does not measure correctly.
/// </summary>
public class XamlWebView : Microsoft.Web.WebView2.Wpf.WebView2
{
    protected override Size MeasureOverride(Size constraint)
    {
        base.MeasureOverride(constraint);

        // An unbounded axis yields 150 instead of infinity, which layout cannot use; a finite
        // constraint, say 400, is taken whole.
        double desiredWidth = !double.IsPositiveInfinity(constraint.Width) ? constraint.Width : 150;
        double desiredHeight = !double.IsPositiveInfinity(constraint.Height) ? constraint.Height : 150;

        return new(desiredWidth, desiredHeight);
    }
}
