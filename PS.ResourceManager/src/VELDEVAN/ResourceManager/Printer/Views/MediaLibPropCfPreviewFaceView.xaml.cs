/*
 * Draws connector lines in a paper-face preview, each joining a position label to its mark. The
 * lines are recomputed when the control loads, when PreviewBoundary resizes, and when the view
 * model raises OnFaceTypeChanged. SetConnection runs Connect for each label, mark and line triple.
 * Connect maps both elements into PreviewBoundary coordinates and writes the endpoints into the
 * Line. Resizing also resets the boundary's clip, and the tombo mark's cross is built when its
 * canvas loads.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Printer;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// View of one paper face in media property preview
    /// </summary>
    public partial class MediaLibPropCfPreviewFaceView : VELDEVAN.Controls.UserControl
    {
        public MediaLibPropCfPreviewFaceView()
        {
            InitializeComponent();
            this.Loaded += (s, e) => {
                SetConnection();
            };
            PreviewBoundary.SizeChanged += (s, e) => {
                UpdateClipSize();
                SetConnection();
            };
            DataContextChanged += (s, e) => {
                var viewModel = this.DataContext as MediaLibPropCfPreviewVM;
                // Any other DataContext type is ignored, so face-type changes only redraw lines
                // under this view model.
                if (viewModel == null)
                    return;
                viewModel.OnFaceTypeChanged += (sdr, args) => { SetConnection(); };
            };
        }

        private void UpdateClipSize()
        {
            RectangleGeometry rect = new RectangleGeometry();
            // The clip matches the boundary's current actual size, so content extending past its
            // edges is cut off.
            rect.Rect = new Rect(0, 0, PreviewBoundary.ActualWidth, PreviewBoundary.ActualHeight);
            PreviewBoundary.Clip = rect;
            PreviewBoundary.UpdateLayout();
        }

        private void TomboMark_Loaded(object sender, RoutedEventArgs e)
        {
            TomboMark.Children.Clear();
            // The cross is centred on the canvas origin. For example, a 20×10 canvas gets a
            // horizontal line from x -10 to 10 and a vertical line from y -5 to 5.
            double halfWidth = TomboMark.Width / 2;
            double halfHeight = TomboMark.Height / 2;
            AddLine(TomboMark, -halfWidth, halfWidth, 0, 0);
            AddLine(TomboMark, 0, 0, -halfHeight, halfHeight);
        }

        private void AddLine(Canvas canvas, double x1, double x2, double y1, double y2)
        {
            Style lineStyle = this.Resources["TomboMarkStyle"] as Style;
            Line line = new Line()
            {
                X1 = x1,
                X2 = x2,
                Y1 = y1,
                Y2 = y2,
                Style = lineStyle,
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
            // The line starts at the label's right edge, a third of the way down, and ends at the
            // mark's top-left corner. A label at (10,20) sized 80×30 starts the line at (90,30).
            double x = info.ActualWidth;
            double y = info.ActualHeight / 3;
            DrawLine(line, posInfo.X + x, posMark.X, posInfo.Y + y, posMark.Y);
        }

        private Point GetItemPosition(UIElement element)
        {
            // Both endpoints are expressed relative to PreviewBoundary's top-left corner.
            return element.TranslatePoint(new Point(0.0, 0.0), PreviewBoundary);
        }

        private void DrawLine(Line line, double x1, double x2, double y1, double y2)
        {
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
            UpdateLayout();
        }
    }
}
