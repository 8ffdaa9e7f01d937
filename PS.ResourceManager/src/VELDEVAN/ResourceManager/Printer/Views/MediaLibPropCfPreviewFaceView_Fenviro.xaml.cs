/*
 * Draws connector lines that link each element of PosInfo to its mark, using positions measured
 * relative to PreviewBoundary. The lines are recomputed when the view loads, when PreviewBoundary
 * is resized and when the view model raises OnFaceTypeChanged. PreviewBoundary is clipped to its
 * own size on each resize, and the TomboMark cross is built when that canvas loads.
 */
using VELDEVAN.ResourceManager.Printer.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// Interaction logic for MediaLibPropCfPreviewFaceView_Fenviro.xaml
    /// </summary>
    public partial class MediaLibPropCfPreviewFaceView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public MediaLibPropCfPreviewFaceView_Fenviro()
        {
            this.InitializeComponent();
            // Lines are first drawn on Loaded because ActualWidth, ActualHeight and TranslatePoint
            // only give laid-out values then.
            this.Loaded += (s, e) =>
            {
                SetConnection();
            };

            PreviewBoundary.SizeChanged += (s, e) =>
            {
                // The clip is resized before the lines are redrawn, so both follow the new size.
                UpdateClipSize();
                SetConnection();
            };

            this.DataContextChanged += (s, e) =>
            {
                MediaLibPropCfPreviewVM vm = this.DataContext as MediaLibPropCfPreviewVM;

                if (vm == null)
                    return;

                // A face type change can move the marks, so the lines are redrawn.
                vm.OnFaceTypeChanged += (sdr, args) =>
                {
                    SetConnection();
                };
            };
        }

        private void UpdateClipSize()
        {
            RectangleGeometry rg = new RectangleGeometry();
            // The clip rectangle starts at the boundary's own origin, so it covers exactly its
            // rendered area.
            rg.Rect = new Rect(0, 0, PreviewBoundary.ActualWidth, PreviewBoundary.ActualHeight);
            PreviewBoundary.Clip = rg;
            PreviewBoundary.UpdateLayout();
        }

        private void TomboMark_Loaded(object sender, RoutedEventArgs e)
        {
            TomboMark.Children.Clear();

            double half;

            // A canvas 20 wide gives a line from x=-10 to 10 at y=0, and the second line does the
            // same vertically, crossing at the canvas origin.
            half = TomboMark.Width / 2;
            AddLine(TomboMark, -half, half, 0, 0);

            half = TomboMark.Height / 2;
            AddLine(TomboMark, 0, 0, -half, half);
        }

        private void AddLine(Canvas canvas, double x1, double x2, double y1, double y2)
        {
            // If the resource is not a Style, style is null and the line keeps default styling.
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

        private void SetConnection()
        {
            Connect(PosInfo.Reg, RegMark, RegLine);
            Connect(PosInfo.Tombo, TomboMark, TomboLine);
            Connect(PosInfo.Inspect, InspectMark, InspectLine);
            Connect(PosInfo.PageNum, PageNumMark, PageNumLine);
            Connect(PosInfo.Tof, TOFMark, TOFLine);
            Connect(PosInfo.Rof, ROFMark, ROFLine);
            Connect(PosInfo.Dup, DUPMark, DUPLine);

            Connect(PosInfo.Reg, RegMark, RegLine);
            Connect(PosInfo.Tof, TOFMark, TOFLine);
        }

        private void Connect(FrameworkElement info, UIElement mark, Line line)
        {
            Point posInfo = GetItemPosition(info);
            Point posMark = GetItemPosition(mark);


            // The line starts at the right edge of info, one third of the way down. For example,
            // info at (10,40) sized 80x30 gives a start of (90,50), ending at the mark's top-left
            // corner.
            double x1 = info.ActualWidth;
            double y1 = info.ActualHeight / 3;

            DrawLine(line, posInfo.X + x1, posMark.X, posInfo.Y + y1, posMark.Y);
        }

        private Point GetItemPosition(UIElement element)
        {
            // new Point() is the element's top-left, translated so both line ends share
            // PreviewBoundary coordinates.
            return element.TranslatePoint(new Point(), PreviewBoundary);
        }

        private void DrawLine(Line line, double x1, double x2, double y1, double y2)
        {
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;

            this.UpdateLayout();
        }
    }
}
