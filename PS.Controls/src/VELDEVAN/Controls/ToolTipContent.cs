/*
 * Builds tool tip bodies: ToolTipContent is a plain vertical stack, and each ToolTipRowContent is
 * a horizontal stack of two text blocks showing its own Header and Text properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    /// <summary>The body of a tool tip: its rows (ToolTipRowContent) one under another.</summary>
    public class ToolTipContent : System.Windows.Controls.StackPanel
    {
    }

    /// <summary>One row of a tool tip: an optional header, then the text.</summary>
    public class ToolTipRowContent : System.Windows.Controls.StackPanel
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(ToolTipRowContent), new PropertyMetadata(null));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ToolTipRowContent), new PropertyMetadata(null));

        public ToolTipRowContent()
        {
            Orientation = Orientation.Horizontal;
            // The 8-unit right margin parts header from text; with Header null the block is empty
            // but the margin stays, so the text still starts 8 units in.
            var header = new System.Windows.Controls.TextBlock { Margin = new Thickness(0, 0, 8, 0) };
            // Source = this binds to the row itself rather than its DataContext, so a DataContext
            // set on the tool tip does not redirect Header or Text.
            header.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new System.Windows.Data.Binding("Header") { Source = this });
            var text = new System.Windows.Controls.TextBlock();
            text.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new System.Windows.Data.Binding("Text") { Source = this });
            Children.Add(header);
            Children.Add(text);
        }

        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
