using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Portability.Helper;
using Point = System.Windows.Point;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    ///     Tạo kết nối giữa các tùy chọn set Face
    /// </summary>
    public partial class FreeImpositionView
    {
        /// <summary>
        ///     FreeImpositionView
        /// </summary>
        public FreeImpositionView()
        {
            // The preview lines are first drawn on Loaded, because before layout every ActualWidth
            // and ActualHeight is zero and the endpoints would all fall at the origin.
            InitializeComponent();
            Loaded += (s, e) =>
            {
                SetConnection();
            };

            // A resize of the preview area moves both the offset panels and the marks, so every
            // line is redrawn.
            PreviewArea.SizeChanged += (s, e) =>
            {
                SetConnection();
            };

            PreviewBoundary.SizeChanged += (s, e) =>
            {
                // The grid is kept the same size as the boundary so that positions translated into
                // the boundary also match the grid.
                PreviewGrid.Height = e.NewSize.Height;
                PreviewGrid.Width = e.NewSize.Width;
                // The clip is reset before the lines are redrawn, so nothing is drawn outside the
                // resized boundary.
                UpdateClipSize();
                SetConnection();
            };

            // Drag distances are scaled against this area's actual size, so it must be handed over
            // before any drag starts.
            LayoutItemView.ItemDragDropBehavior.SetConfig(PreviewArea);
        }

        private void DrawLineToMark(object sender, EventArgs e)
        {
            SetConnection();
        }

        /// <summary>
        /// The clip rectangle starts at the boundary's origin and covers its current actual size.
        /// </summary>
        private void UpdateClipSize()
        {
            RectangleGeometry rect = new RectangleGeometry();
            rect.Rect = new Rect(0, 0, PreviewBoundary.ActualWidth, PreviewBoundary.ActualHeight);
            PreviewBoundary.Clip = rect;
            PreviewBoundary.UpdateLayout();
        }

        private void SetConnection()
        {
            // Each line runs from an offset panel to the mark that belongs to it; the Reg pair is
            // connected again last.
            Connect(Offset.Reg, Mark.Reg, RegLine);
            Connect(Offset.Tombo, Mark.Tombo, TomboLine);
            Connect(Offset.Inspect, Mark.Inspect, InspectLine);
            Connect(Offset.PageNum, Mark.PageNum, PageNumLine);
            //fix bugs ofset Reg ở phía trên sẽ bị over lap nên buộc phải set Lại phần này
            Connect(Offset.Reg, Mark.Reg, RegLine);
        }

        private void Connect(FrameworkElement info, UIElement mark, Line line)
        {
            // Both points are taken in PreviewBoundary coordinates, so the line endpoints share
            // one space whatever the nesting.
            var infoPos = GetItemPosition(info);
            var markPos = GetItemPosition(mark);

            var infoWidth = info.ActualWidth;
            // The line leaves the right edge of the panel at one third of its height, e.g. 12 down
            // for a panel 36 high.
            var infoHeight = info.ActualHeight / 3;

            DrawLine(line, infoPos.X + infoWidth, markPos.X, infoPos.Y + infoHeight, markPos.Y);
        }

        private Point GetItemPosition(UIElement element)
        {
            return element.TranslatePoint(new Point(0, 0), PreviewBoundary);
        }

        private void DrawLine(Line line, double x1, double x2, double y1, double y2)
        {
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;

            // Forces a layout pass so the new endpoints are shown at once.
            UpdateLayout();
        }
    }

    /// <summary>
    /// Tương tác để giành cho những sự kiện click, di chuyển vào control
    /// </summary>
    public class DrawLineAction : TriggerAction<FrameworkElement>
    {
        /// <summary>
        /// Biến này để chứa một delegate.
        /// Thủ tục muốn thực hiện thì phải "gán"
        /// vào đây
        /// </summary>
        public event DrawLineHandler CallAction;

        /// <summary>
        /// Hàm B.Invoke() sẽ kiểm tra xem A có gán cho
        /// biến CallAction gì không. Nếu có thì thực
        /// thi luôn hàm B đã được gán vào CallAction
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Invoke(object parameter)
        {
            // Nothing happens when no handler is attached to CallAction.
            if (CallAction != null)
            {
                CallAction(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sẽ tạo 1 định nghĩa cho event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DrawLineHandler(object sender, EventArgs e);
    }
}
