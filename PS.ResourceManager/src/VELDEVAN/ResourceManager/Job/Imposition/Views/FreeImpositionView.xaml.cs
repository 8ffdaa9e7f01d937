/*
 * Draws connector lines in a preview from offset-info elements to their marks, and redraws them
 * when the view loads or when the preview area or boundary resizes. A boundary resize also sizes
 * the grid to match and clips the boundary to its own bounds. SetConnection passes each element
 * pair to Connect, which maps both into PreviewBoundary coordinates and writes the endpoints into
 * a Line shape.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
  /// <summary>
  /// FreeImpositionView.xaml 的交互逻辑
  /// </summary>
  public partial class FreeImpositionView
  {
		public FreeImpositionView()
    {
      InitializeComponent();

      Loaded += (s, e) =>
      {
        SetConnection();
      };

      PreviewArea.SizeChanged += (s, e) =>
      {
        SetConnection();
      };

      PreviewBoundary.SizeChanged += (s, e) =>
      {
        // The grid takes the boundary's new size before the clip and the lines are recomputed,
        // since both depend on the boundary's dimensions.
        PreviewGrid.Height = e.NewSize.Height;
        PreviewGrid.Width = e.NewSize.Width;

        UpdateClipSize();
        SetConnection();
      };

      LayoutItemView.ItemDragDropBehavior.SetConfig(PreviewArea);
    }

    /// <summary>
    /// Its handler signature lets any event redraw every line.
    /// </summary>
    private void DrawLineToMark(object sender, EventArgs e)
    {
      this.SetConnection();
    }

    /// <summary>
    /// 限制画布的长宽，使其不超出其父元素
    /// </summary>
    private void UpdateClipSize()
    {
      RectangleGeometry rect = new RectangleGeometry();
      // A 400x300 boundary gives a clip from (0,0) to (400,300), hiding content beyond those
      // edges.
      rect.Rect = new Rect(0, 0, PreviewBoundary.ActualWidth, PreviewBoundary.ActualHeight);
      PreviewBoundary.Clip = rect;

      PreviewBoundary.UpdateLayout();
    }

    private void SetConnection()
    {
      this.Connect(Offset.Reg, Mark.Reg, RegLine);
      this.Connect(Offset.Tombo, Mark.Tombo, this.TomboLine);
      this.Connect(Offset.Inspect, Mark.Inspect, this.InspectLine);
      this.Connect(Offset.PageNum, Mark.PageNum, this.PageNumLine);
      this.Connect(Offset.Reg, Mark.Reg, RegLine);
    }

    /// <summary>
    /// 画线段
    /// </summary>
    private void Connect(FrameworkElement info, UIElement mark, Line line)
    {
      Point infoPos = this.GetItemPosition(info);
      Point markPos = this.GetItemPosition(mark);
      double infoW = info.ActualWidth;
      // The line starts at the info element's right edge, one third of the way down. An element at
      // (10,20) sized 90x30 gives a start point of (100,30), and the line ends at the mark's
      // top-left corner.
      double infoH = info.ActualHeight / 3;
      this.DrawLine(line, infoPos.X + infoW, markPos.X, infoPos.Y + infoH, markPos.Y);
    }

    /// <summary>
    /// 获取元素在容器（PreviewBoundary）内的坐标
    /// </summary>
    private Point GetItemPosition(UIElement element)
    {
      // This maps the element's top-left corner into PreviewBoundary's coordinate space.
      return element.TranslatePoint(new Point(0, 0), this.PreviewBoundary);
    }

    /// <summary>
    /// 画线段
    /// </summary>
    private void DrawLine(Line line, double x1, double x2, double y1, double y2)
    {
      line.X1 = x1;
      line.X2 = x2;
      line.Y1 = y1;
      line.Y2 = y2;
      // This forces a synchronous layout pass after the endpoints change.
      this.UpdateLayout();
    }
  }
}
