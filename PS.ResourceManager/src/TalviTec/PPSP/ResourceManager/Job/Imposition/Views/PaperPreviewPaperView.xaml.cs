/*
 * Fills the paper preview's left and right pin-hole panels with styled ellipses once the Paper
 * element has loaded. The loaded handler looks up HoleSizeStyle in the control's resources and
 * passes each panel to AddEllipse. AddEllipse does nothing when the panel or the style is null.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewPaperView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// The fixed number of ellipses placed in each pin-hole panel.
        /// </summary>
        private static readonly int MAX_PIN_HOLE_COUNT = 70;

        public PaperPreviewPaperView()
        {
            InitializeComponent();

            Paper.Loaded += this.PreviewPaperLoaded;
        }

        private void PreviewPaperLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Style holeSizeStyle = this.Resources["HoleSizeStyle"] as Style;
            this.AddEllipse(LeftPinHole, holeSizeStyle);
            this.AddEllipse(RightPinHole, holeSizeStyle);
        }

        private void AddEllipse(Panel panel, Style style)
        {
            if (panel == null)
            {
                return;
            }

            if (style == null)
            {
                return;
            }

            // Clearing before adding keeps each panel at exactly 70 ellipses, even if Loaded fires
            // more than once.
            panel.Children.Clear();

            for (int i = 0; i < MAX_PIN_HOLE_COUNT; i++)
            {
                System.Windows.Shapes.Ellipse one = new System.Windows.Shapes.Ellipse()
                {
                    Style = style
                };

                panel.Children.Add(one);
            }
        }
    }
}
