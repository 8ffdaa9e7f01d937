using System;
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;


namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Views
{
    /// <summary>
    /// Defines the <see cref="CustomThumbnailPage" />.
    /// Page for displaying the Custom thumbnail.
    /// </summary>
    public partial class CustomThumbnailPage
    {
        /// <summary>
        /// Static function to trim the thumbnail text specified.
        /// </summary>
        /// <param name="jobname">
        /// The jobname.
        /// </param>
        /// <param name="TextBlock">
        /// The thumbnail TextBlock.
        /// </param>
        /// <param name="maxwidth">
        /// The maxwidth.
        /// </param>
        public static void AutoTrimTextBox(string jobname, TextBlock TextBlock, double maxwidth)
        {
            //Reset the TextBlock's content text
            TextBlock.Text = "";
            // A null or empty name leaves the block blank and skips the loop, which would
            // otherwise index past the end of the string.
            if (string.IsNullOrEmpty(jobname))
            {
                return;
            }
            int trimLength = 0;
            //Keep adding characters to the textblock until the trim reaches
            do
            {
                // Characters are appended one at a time, so each pass re-measures the text at its
                // new length.
                TextBlock.Text += jobname[trimLength++].ToString();
                //Once it reaches the trim, the textblock's text will be cut off
                //We remove the last 4 characters, then add an Ellipses (...) character
                if (TextBlock.ActualWidth > maxwidth)
                {
                    // Drops up to the last four characters and appends a single ellipsis; with at
                    // least four present, the result is three characters shorter than the first text
                    // that overflowed. For
                    // example, overflow at 12 characters gives 8 characters plus the ellipsis.
                    TextBlock.Text = TextBlock.Text.Substring(0, Math.Max(0, TextBlock.Text.Length - 4)) + "…";
                    break;
                }
            } while (jobname.Length != TextBlock.Text.Length);
        }

        /// <summary>
        /// Event handler to trim the name textbox so the default width will always be fixed.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void TextBox_TextTrim(object sender, EventArgs e)
        {
            //Remove the Event Handler, so we don't continuously Trim the text.
            ThumbnailBorder.SizeChanged -= TextBox_TextTrim;
            //Gather the current page item model and border width, and pass it to the AutoTrim XAML class method to perform the Trim
            ThumbnailPageItemModel model = DataContext as ThumbnailPageItemModel;
            // The width of the whole thumbnail grid is the limit, not the width of the name block
            // itself.
            double maxWidth = ThumbnailBorder.ActualWidth;
            // The name comes from the model rather than from the block's current text, so an
            // earlier trim is never trimmed again.
            AutoTrimTextBox(model.PageName, PageName, maxWidth);
            //Re-add the Event Handler, so the trimming continues when the textblock resizes
            ThumbnailBorder.SizeChanged += TextBox_TextTrim;
        }

        /// <summary>
        /// Defines the <see cref="CustomThumbnailPage" />.
        /// Initializes a new instance of the <see cref="CustomThumbnailPage"/> class.
        /// </summary>
        public CustomThumbnailPage()
        {
            InitializeComponent();
            // Only the mouse-in variants are collapsed in XAML, so the mouse-out labels are hidden
            // here at start-up.
            PageNumberMouseOut.Visibility = Visibility.Collapsed;
            PageSizeMouseOut.Visibility = Visibility.Collapsed;
            // The label also gets WPF's own character ellipsis as a fallback when the text is
            // wider than the block.
            PageName.TextTrimming = TextTrimming.CharacterEllipsis;
        }
    }
}
