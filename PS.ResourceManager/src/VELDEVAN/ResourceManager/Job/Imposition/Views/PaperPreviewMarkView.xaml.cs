/*
 * Draws a cross-shaped mark on the Tombo canvas once it has loaded. The cross is one horizontal
 * and one vertical line, both centred on the canvas origin and styled with TomboMarkStyle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewMarkView : VELDEVAN.Controls.UserControl
    {
        public PaperPreviewMarkView()
        {
            InitializeComponent();
            Tombo.Loaded += TomboMark_Loaded;
        }

        /// <summary>
        /// Rejects NaN, which an unset Width or Height reads as, and also zero and negative sizes.
        /// </summary>
        bool IsInValidNumber(double num)
        {
            return (double.IsNaN(num) || num <= 0);
        }

        private void TomboMark_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Tombo.Children.Clear();
            // Old lines are removed first, so a bad size leaves the canvas empty.
            if (IsInValidNumber(Tombo.Width) || IsInValidNumber(Tombo.Height)) return;

            double halfWidth = Tombo.Width / 2d;
            double halfHeight = Tombo.Height / 2d;

            // For a 20 by 10 canvas, the lines run from x -10 to 10 at y 0 and from y -5 to 5 at x
            // 0.
            this.AddLine(Tombo, -halfWidth, halfWidth, 0, 0);
            this.AddLine(Tombo, 0, 0, -halfHeight, halfHeight);
        }

        private void AddLine(Canvas canvas, double x1, double x2, double y1, double y2)
        {
            Style style = this.Resources["TomboMarkStyle"] as Style;

            Line line = new Line()
            {
                X1 = x1,
                X2 = x2,
                Y1 = y1,
                Y2 = y2,
                Style = style
            };
            canvas.Children.Add(line);
        }
    }
}
