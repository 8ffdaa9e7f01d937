/*
 * Code-behind for a WPF editor view built around a Telerik diagram, where rectangular inspection
 * areas are drawn, plus three number boxes that move between pages, reports and report pages. The
 * constructor wires mouse, key, item-change and focus handlers. The Loaded handler then moves any
 * shapes the view model already holds onto this diagram and hands the diagram to the view model.
 * Shape adds and removes are styled here and forwarded to the view model before and after the
 * collection changes. For navigation, GotFocus snapshots the current numbers into the copy fields
 * and Return clamps the input, saves through the model and reloads via UpdatePageInfo, restoring
 * the snapshots on cancel or failure; changeflg keeps LostFocus from starting a second move
 * meanwhile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using VELDEVAN.Controls;
using VELDEVAN.Portability.Helper;
using Telerik.Windows;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    /// <summary>
    /// InspectionEditorDiagramView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class InspectionEditorDiagramView : VELDEVAN.Controls.UserControl
    {
        #region definition
        /// <summary>
        /// Snapshots of the view model's page, report and report-page numbers, taken when a number
        /// box gets focus. They serve as the "unchanged" baseline for comparisons and as the values
        /// restored after a cancel or failed save. UpdatePageInfo replaces them with the new
        /// numbers after a successful move.
        /// </summary>
        private int copyPageNo = 1;
        private int copyReportNo = 1;
        private int copyReportPageNo = 1;

        /// <summary>
        /// Text of vm.Magnification captured when the magnification box gets focus. LostFocus
        /// restores it when the entry is empty or does not start with a digit.
        /// </summary>
        private string magnification = string.Empty;

        private const double RATIO_OF_INCH_TO_MM = 25.4;
        /// <summary>
        /// True while a Return-driven navigation is running. Each LostFocus handler does nothing
        /// while it is set, so focus leaving a box mid-move does not start a second navigation
        /// through LostFocusExecute. Every exit path of the Return handlers and UpdatePageInfo
        /// clears it.
        /// </summary>
        private bool changeflg = false;
        /// <summary>
        /// Set by Diagram_ZoomChanged and consumed once by the next Diagram_ViewportChanged, which
        /// re-pins the viewport and rescales shape labels, then clears it.
        /// </summary>
        private bool ZoomChangedFlg = false;
        /// <summary>
        /// Percentage parsed from the magnification box in MagnificationTextBox_LostFocus; TryParse
        /// writes it directly.
        /// </summary>
        private double magnificationNo;

        /// <summary>
        /// Set by Shape_SizeChanged just after it has called vm.Shape_Changed, so the next
        /// DiagramMouseMove skips its own Shape_Changed call for the same change. DiagramMouseMove
        /// always resets it.
        /// </summary>
        private bool shapeChangeFlg = false;

        public InspectionEditorDiagramView()
        {
            // DiagramConstants is set through the type, so these limits apply process-wide, not
            // only to this diagram. The 0.05 to 4 range equals the 5% to 400% clamp that
            // MagnificationTextBox_LostFocus applies to typed values.
            DiagramConstants.MinimumZoom = 0.05;
            DiagramConstants.MaximumZoom = 4;

            this.InitializeComponent();

            this.diagram.MouseMove += this.DiagramMouseMove;
            this.diagram.MouseLeave += Diagram_MouseLeave;
            this.diagram.MouseEnter += Diagram_MouseEnter;

            this.diagram.PreviewKeyDown += Diagram_PreviewKeyDown;

            // The as-cast yields null when the located service is not a ToolService, and then the
            // custom rectangle tool is simply not registered.
            ToolService toolService = this.diagram.ServiceLocator.GetService<IToolService>() as ToolService;

            if (toolService != null)
            {
                toolService.ToolList.Add(new RectangleShapeTool());
            }

            // ItemsChanging runs while removed shapes are still in diagram.Items, so their index
            // can still be read there. ItemsChanged runs after the collection has been updated.
            this.diagram.ItemsChanging += this.Diagram_ItemsChanging;
            this.diagram.ItemsChanged += Diagram_ItemsChanged;

            this.diagram.Resize += this.Diagram_SelectionResize;

            this.PageNoTextBox.KeyDown += this.PageNoTextBoxKeyDown;
            this.PageNoTextBox.GotFocus += this.PageNoTextBox_GotFocus;
            this.PageNoTextBox.LostFocus += this.PageNoTextBox_LostFocus;

            this.ReportNoTextBox.KeyDown += this.ReportNoTextBoxKeyDown;
            this.ReportNoTextBox.GotFocus += this.ReportNoTextBox_GotFocus;
            this.ReportNoTextBox.LostFocus += this.ReportNoTextBox_LostFocus;

            this.ReportPageNoTextBox.KeyDown += this.ReportPageNoTextBoxKeyDown;
            this.ReportPageNoTextBox.GotFocus += this.ReportPageNoTextBox_GotFocus;
            this.ReportPageNoTextBox.LostFocus += this.ReportPageNoTextBox_LostFocus;

            this.MagnificationTextBox.KeyDown += MagnificationTextBox_KeyDown;
            this.MagnificationTextBox.LostFocus += MagnificationTextBox_LostFocus;
            this.MagnificationTextBox.GotFocus += MagnificationTextBox_GotFocus;

            // The filters hook TextChanged on the boxes. The KeyDown handlers further down only
            // mark Return as handled and leave other keys to the text box.
            MagnificationFilter filter = new MagnificationFilter();
            filter.AddTextChangedEventHander(this.MagnificationTextBox);

            AlphaNumericFilter alphaNumericFilter = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC);
            alphaNumericFilter.AddTextChangedEventHander(this.PageNoTextBox);
            alphaNumericFilter.AddTextChangedEventHander(this.ReportNoTextBox);
            alphaNumericFilter.AddTextChangedEventHander(this.ReportPageNoTextBox);

            // Focusing the magnification combo or the resource edit, copy and delete buttons
            // resets the output index, except in FullInspection mode.
            this.MagnificationComboBox.GotFocus += this.Combo_GotFocus;
            this.btnRscEdit.GotFocus += this.Combo_GotFocus;
            this.btnRscCopy.GotFocus += this.Combo_GotFocus;
            this.btnRscDelete.GotFocus += this.Combo_GotFocus;

            this.Loaded += new RoutedEventHandler(InspectionEditorCommonView_Loaded);
        }

        /// <summary>
        /// コンボへの表示の初期化を行うように処理を追加
        /// </summary>
        private void Combo_GotFocus(object sender, RoutedEventArgs e)
        {
            // DataContext may not be set yet; a null view model makes this a no-op.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext;
            if (vm != null)
            {
                // In FullInspection mode the output index is left as it is.
                if (vm.Model.InspectionMode != VELDEVAN.ResourceManager.Job.InspectionEquipment.InspectionMode.FullInspection)
                {
                    vm.ResetOutputIndex();
                }
            }
        }

        /// <summary>
        /// Copies the shapes held by the view model's previous diagram onto this control's diagram,
        /// then makes this control the view model's diagram. The order matters: the loop reads
        /// vm.Diagram before it is replaced. DataListChangeFlg is false only while each AddShape
        /// call runs and true again afterwards.
        /// </summary>
        void InspectionEditorCommonView_Loaded(object sender, RoutedEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel
            if (vm != null)
            {
                if (vm.Diagram != null && vm.Diagram.Items.Count > 0)
                {
                    foreach (VELDEVAN.Controls.RadDiagramShape item in vm.Diagram.Items)
                    {
                        InspectionCommon.Current.DataListChangeFlg = false;
                        diagram.AddShape(item);
                        InspectionCommon.Current.DataListChangeFlg = true;
                    }
                }
                // From here on, every handler that reads vm.Diagram works against this control's
                // diagram.
                vm.Diagram = this.diagram;
                // Keyboard shortcuts on the diagram go to view model commands: Ctrl+C, V, X, Z, Y,
                // D and plain Delete.
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.CtrlCCommand, Key.C, ModifierKeys.Control));
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.CtrlVCommand, Key.V, ModifierKeys.Control));
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.CtrlXCommand, Key.X, ModifierKeys.Control));
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.CtrlZCommand, Key.Z, ModifierKeys.Control));
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.CtrlYCommand, Key.Y, ModifierKeys.Control));
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.CtrlDCommand, Key.D, ModifierKeys.Control));
                vm.Diagram.InputBindings.Add(new KeyBinding(vm.NoneDeleteCommand, Key.Delete, ModifierKeys.None));

                // These handlers are attached here rather than in the constructor because they go
                // through vm.Diagram, which exists only once a view model is present.
                vm.Diagram.MouseWheel += Diagram_MouseWheel;
                vm.Diagram.SizeChanged += Diagram_SizeChanged;
                vm.Diagram.ViewportChanged += Diagram_ViewportChanged;
                vm.Diagram.ZoomChanged += Diagram_ZoomChanged;

                vm.DiagramWidth = diagram.ActualWidth;
                vm.DiagramHeight = diagram.ActualHeight;

                // The diagram's built-in zooming stays off. Zoom changes come from the view
                // model's expansion and reduction commands, and the mouse-wheel handler enables
                // zooming only around those calls.
                vm.Diagram.IsZoomEnabled = false;
                vm.SetPreViewImageRotationAngle(false);
            }
        }

        /// <summary>
        /// With Ctrl held, the wheel steps the zoom through the view model's expansion and
        /// reduction commands and marks the event handled. Without Ctrl, it scrolls vertically by
        /// the wheel delta scaled by the current magnification, and stops at the bottom of the
        /// canvas.
        /// </summary>
        private void Diagram_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel
            vm.Diagram = this.diagram;

            //ctrl + マウスホイール = zoom In/Out
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                vm.Diagram.IsZoomEnabled = true;
                if (e.Delta > 0)
                {
                    if (vm.CanExpansionExecute())
                    {
                        vm.ExpansionExecute();
                    }
                }
                else
                {
                    if (vm.CanReductionExecute())
                    {
                        vm.ReductionExecute();
                    }
                }

                e.Handled = true;
                vm.Diagram.IsZoomEnabled = false;
            }
            else
            {
                vm.Diagram.IsZoomEnabled = false;
                // Viewport bottom, canvas height and magnification are rounded to two decimals
                // before comparing, so float noise does not decide whether the view is at the
                // bottom.
                double diagramViewportBottom = InspectionCommon.Current.RoundNum(vm.Diagram.Viewport.Bottom, 2);
                double canvasHeight = InspectionCommon.Current.RoundNum(this.RadDiagramShapeCanvas.Height, 2);
                double magnification = InspectionCommon.Current.RoundNum(vm.ViewMagnificationValue, 2);
                // Once the viewport bottom has reached the canvas height, a downward wheel step
                // returns without scrolling; an upward step scrolls.
                if (diagramViewportBottom >= canvasHeight)
                {
                    if (e.Delta > 0)
                    {
                        vm.Diagram.Scroll(0, magnification * e.Delta);
                    }
                    else
                    {
                        return;
                    }
                }

                // Worked example with magnification 1, Delta -120, viewport bottom 900 and canvas
                // 1000: ScrollCnt starts at 120, and 900 + 120 exceeds 1000, so it becomes (1000 -
                // 900 + 0.5) * 1 * -1 = -100.5. With bottom 500 it would be -120 instead. An
                // upward step of Delta 120 gives +120.
                double ScrollCnt = 0.0;
                if (e.Delta < 0)
                {
                    ScrollCnt = magnification * e.Delta * (-1);
                    if (((diagramViewportBottom) + ScrollCnt) > canvasHeight)
                    {
                        ScrollCnt = Convert.ToDouble((canvasHeight - (diagramViewportBottom) + 0.5) * magnification * (-1));
                    }
                    else
                    {
                        ScrollCnt *= -1;
                    }
                }
                else
                {
                    ScrollCnt = magnification * e.Delta;
                }
                vm.Diagram.Scroll(0, ScrollCnt);
            }
        }

        /// <summary>
        /// Keeps the view model's copy of the diagram size current and recomputes the preview image
        /// rotation for the new size.
        /// </summary>
        void Diagram_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            vm.DiagramWidth = diagram.ActualWidth;
            vm.DiagramHeight = diagram.ActualHeight;

            vm.SetPreViewImageRotationAngle(false);
        }

        /// <summary>
        /// Runs before the diagram's item collection changes. For adds, it normalises each new
        /// shape and lets the view model adjust its position. For removes, it reports the index of
        /// each shape removed by the Delete key or Ctrl+X while the shape is still in the
        /// collection.
        /// </summary>
        void Diagram_ItemsChanging(object sender, DiagramItemsChangingEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm == null)
            {
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // The throwaway instance is replaced on each pass, first by the item itself and
                // then by whatever vm.AddingShape returns.
                VELDEVAN.Controls.RadDiagramShape shapeToRemove = new VELDEVAN.Controls.RadDiagramShape();

                foreach (VELDEVAN.Controls.RadDiagramShape item in e.NewItems)
                {
                    // Every added shape becomes a rectangle with stroke thickness 1. SizeChanged
                    // is hooked so that later resizes reach vm.Shape_Changed.
                    item.Geometry = ShapeFactory.GetShapeGeometry(CommonShapeType.RectangleShape);
                    item.StrokeThickness = 1;
                    item.SizeChanged += Shape_SizeChanged;

                    // Only shapes that arrive without a Background get the colour, area type and
                    // name of the currently selected output index. Shapes that already carry a
                    // background keep their settings, and they get no tooltip or label here.
                    if (item.Background == null)
                    {
                        item.Background = new SolidColorBrush() { Color = InspectionCommon.Current.GetShapeColor(vm.SelectedOutputIndexNewMode) };
                        vm.AreaType = vm.SelectedOutputIndexNewMode;
                        vm.AreaName = vm.GetAreaName();

                        var customToolTip = "";
                        // For decode area types, the tooltip also carries the code inspection
                        // method, code format and rotation. For other types, those three parts are
                        // passed as empty strings.
                        if (InspectionCommon.Current.IsDecodeType(vm.AreaType))
                        {
                            customToolTip = InspectionCommon.Current.AreaTooltipCreation(vm.AreaName, vm.AreaType, item.X, item.Y, item.Width, item.Height, vm.CodeInspectionMethod, vm.CodeFormat, vm.Rotation);
                        }
                        else
                        {
                            customToolTip = InspectionCommon.Current.AreaTooltipCreation(vm.AreaName, vm.AreaType, item.X, item.Y, item.Width, item.Height, "" ,"","");
                        }
                        // The label text is built from the shape width and the current zoom.
                        item.Content = InspectionCommon.Current.SetShapeText(item.Width, vm.AreaName, diagram.Zoom);

                        // The tooltip is attached only outside FullInspection mode.
                        if (vm.Model.InspectionMode != VELDEVAN.ResourceManager.Job.InspectionEquipment.InspectionMode.FullInspection)
                        {
                            System.Windows.Controls.ToolTipService.SetToolTip(item, customToolTip);
                        }
                    }

                    item.VerticalContentAlignment = VerticalAlignment.Top;
                    item.HorizontalContentAlignment = HorizontalAlignment.Left;

                    shapeToRemove = item;

                    // When the add happens while Ctrl+V is held, CopyIndex is reset to 0 before
                    // the view model places the shape.
                    if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                    {
                        if (Keyboard.IsKeyDown(Key.V))
                        {
                            vm.CopyIndex = 0;
                        }
                    }

                    // Only the X and Y of the shape returned by AddingShape are copied back onto
                    // the added item; the rest of the returned shape is not used here.
                    shapeToRemove = vm.AddingShape(shapeToRemove);
                    item.X = shapeToRemove.X;
                    item.Y = shapeToRemove.Y;

                    item.MouseDoubleClick += DataList_MouseDoubleClick;
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Removals made without the Delete key or Ctrl+X held are not reported to the view
                // model here. Each index is read before the shape leaves diagram.Items, which is
                // why this work happens in ItemsChanging.
                if (Keyboard.IsKeyDown(Key.Delete)
                    || ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.X)))
                {
                    foreach (VELDEVAN.Controls.RadDiagramShape item in e.OldItems)
                    {
                        int shapeIndex;
                        shapeIndex = this.diagram.Items.IndexOf(item);

                        vm.RemovingShape(shapeIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the collection has changed. Adds made while Ctrl+V is held are reported as
        /// pasted and return early, skipping the edit dialog check. Other adds are reported as
        /// drawn, and EditCommonExec runs only when both ToolFlg and isMenuListDecodeFlg are set.
        /// Every removal is reported, whatever keys are held, unlike in ItemsChanging.
        /// </summary>
        void Diagram_ItemsChanged(object sender, DiagramItemsChangedEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm == null)
            {
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    if (Keyboard.IsKeyDown(Key.V))
                    {
                        vm.AddedShape(true);
                        return;
                    }
                }

                vm.AddedShape(false);
                if (InspectionCommon.Current.ToolFlg && InspectionCommon.Current.isMenuListDecodeFlg)
                {
                    vm.EditCommonExec();
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                vm.RemovedShape();
            }
        }

        /// <summary>
        /// A size change on any shape first sets shapeChangeFlg, then forwards to the view model,
        /// so the following mouse move does not report the same change again.
        /// </summary>
        void Shape_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm != null)
            {
                shapeChangeFlg = true;
                vm.Shape_Changed(sender, e);
            }
        }
        /// <summary>
        /// While the pointer is over the diagram, vm.ShapeChangeFlg is true (set in MouseEnter). In
        /// that state each move calls Shape_Changed, unless a shape resize has just done so. The
        /// local flag is cleared after every move, so the skip lasts for exactly one move.
        /// </summary>
        private void DiagramMouseMove(object sender, MouseEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm.ShapeChangeFlg && !shapeChangeFlg)
                vm.Shape_Changed(sender, e);

            shapeChangeFlg = false;
        }

        /// <summary>
        /// Leaving the diagram stops move-driven shape updates and clears any cursor override set
        /// in MouseEnter.
        /// </summary>
        private void Diagram_MouseLeave(object sender, MouseEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm != null)
            {
                vm.ShapeChangeFlg = false;
            }

            MouseHelper.OverrideCursor = null;
        }

        /// <summary>
        /// Entering the diagram re-enables move-driven shape updates. When the diagram shows the
        /// Cross cursor, that cursor is copied into MouseHelper.OverrideCursor; otherwise the
        /// override is cleared.
        /// </summary>
        private void Diagram_MouseEnter(object sender, MouseEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm != null)
            {
                vm.ShapeChangeFlg = true;
            }

            if (this.diagram.Cursor == System.Windows.Input.Cursors.Cross)
            {
                MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Cross;
            }
            else
            {
                MouseHelper.OverrideCursor = null;
            }
        }

        private void Diagram_SelectionResize(object sender, ResizeRoutedEventArgs e)
        {
            IEnumerator<IDiagramItem> items = e.Items.GetEnumerator();
            while (items.MoveNext())
            {
                string content = items.Current.Content.ToString();
                double width = items.Current.Bounds.Width;
                double height = items.Current.Bounds.Height;
            }
        }

        /// <summary>
        /// Keeps the diagram zoom tied to the view model's magnification and keeps the viewport
        /// from moving above or left of the origin. After a zoom change it also rescales shape
        /// labels.
        /// </summary>
        private void Diagram_ViewportChanged(object sender, Telerik.Windows.Diagrams.Core.PropertyEventArgs<Rect> e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (vm != null)
            {
                // The comparison uses integer rounding. With zoom 0.9 and magnification 1.4, both
                // round to 1 and nothing is reset. With zoom 1.6 and magnification 1.0, the
                // results are 2 and 1, so the zoom is forced back to 1.0.
                if (Math.Round(vm.Diagram.Zoom) != Math.Round(vm.ViewMagnificationValue))
                {
                    vm.Diagram.Zoom = vm.ViewMagnificationValue;
                }
            }

            // A negative X or Y is pulled back to 0 on that axis, and the other coordinate is kept
            // at the current zoom.
            if ((e.NewValue.X < 0) && (e.NewValue.Y < 0))
            {
                this.diagram.BringIntoView(new Point(0, 0), this.diagram.Zoom, false);
            }
            else if (e.NewValue.X < 0)
            {
                this.diagram.BringIntoView(new Point(0, e.NewValue.Y), this.diagram.Zoom, false);
            }
            else if (e.NewValue.Y < 0)
            {
                this.diagram.BringIntoView(new Point(e.NewValue.X, 0), this.diagram.Zoom, false);
            }

            // Runs once after each zoom change. An axis whose old viewport origin was exactly 0
            // stays pinned at 0, so zooming from the top-left corner does not drift.
            if (this.ZoomChangedFlg)
            {
                if ((e.OldValue.X == 0) && (e.OldValue.Y == 0))
                {
                    this.diagram.BringIntoView(new Point(0, 0), this.diagram.Zoom, false);
                }
                else if (e.OldValue.X == 0)
                {
                    this.diagram.BringIntoView(new Point(0, e.NewValue.Y), this.diagram.Zoom, false);
                }
                else if (e.OldValue.Y == 0)
                {
                    this.diagram.BringIntoView(new Point(e.NewValue.X, 0), this.diagram.Zoom, false);
                }

                // Every shape except the first in diagram.Items gets a label font size of 11
                // divided by the zoom, so the text keeps roughly the same size on screen. For
                // example, zoom 2 gives 5.5 and zoom 0.5 gives 22. The TextBlock height is set
                // equal to the font size.
                int j = 0;
                foreach (VELDEVAN.Controls.RadDiagramShape shape in diagram.Items)
                {
                    if (j != 0)
                    {
                        System.Windows.Controls.TextBlock text = (System.Windows.Controls.TextBlock)shape.Content;
                        if (text != null)
                        {
                            text.FontSize = 11 / diagram.Zoom;
                            text.Height = text.FontSize;
                        }
                    }
                    j++;
                }
                this.ZoomChangedFlg = false;
            }
        }
        /// <summary>
        /// Marks the zoom change for the next ViewportChanged and sets both the vertical and the
        /// horizontal scroll bar of the diagram back to 0.
        /// </summary>
        private void Diagram_ZoomChanged(object sender, Telerik.Windows.RadRoutedPropertyChangedEventArgs<double> e)
        {
            this.ZoomChangedFlg = true;

            var horizontalScrollBar = diagram.ChildrenOfType<System.Windows.Controls.Primitives.ScrollBar>().FirstOrDefault(x => x.Orientation == System.Windows.Controls.Orientation.Vertical);
            if (horizontalScrollBar.Value != 0) horizontalScrollBar.Value = 0;

            var verticalScrollBar = diagram.ChildrenOfType<System.Windows.Controls.Primitives.ScrollBar>().FirstOrDefault(x => x.Orientation == System.Windows.Controls.Orientation.Horizontal);
            if (verticalScrollBar.Value != 0) verticalScrollBar.Value = 0;
        }

        /// <summary>
        /// ページNo.TextBox.GotFocus
        /// </summary>
        private void PageNoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Here the output index is reset in every inspection mode, unlike in Combo_GotFocus.
            // The page number is then snapshotted so that LostFocus and KeyDown can tell whether
            // it changed.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            //コンボへの表示の初期化を行うように処理を追加
            vm.ResetOutputIndex();
            this.copyPageNo = vm.PageNo;
        }

        /// <summary>
        /// ページNo.TextBox.LostFocus
        /// </summary>
        private void PageNoTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Skipped during a Return-driven move. Otherwise an empty box restores the snapshot,
            // and a page number that differs from the snapshot goes through LostFocusExecute,
            // which navigates without the save step used on Return.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (!this.changeflg)
            {
                if (string.Empty.Equals(PageNoTextBox.Text))
                {
                    vm.PageNo = this.copyPageNo;
                }
                else
                {
                    if (vm.PageNo != this.copyPageNo)
                    {
                        this.LostFocusExecute(vm, PAGE_NAVIGATE_OPTION.INPUT_PAGE, PageNoTextBox.Text, this.copyPageNo, vm.PageCount);
                    }
                }
            }
        }

        /// <summary>
        /// ページ数移動をKeyDownに移動
        /// </summary>
        private void PageNoTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is marked handled, because a Return key is never a digit or numpad key
            // and so the first two terms are true whenever the third is. Every other key reaches
            // the text box.
            InspectionEditorViewModel vm;
            int tempPageNo;

            e.Handled =
                !(e.Key >= Key.D0 && e.Key <= Key.D9 && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) &&
                !(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) &&
                e.Key == Key.Return;

            if (e.Key == Key.Return)
            {
                // Return starts a page move: changeflg blocks LostFocus, the wait cursor is shown
                // and the page buttons are refreshed.
                vm = (InspectionEditorViewModel)this.DataContext;//InspectionEditorViewModel
                changeflg = true;
                vm.IEPageCursor = Cursors.Wait;
                vm.SetPageButtonCommand();
                tempPageNo = 0;
                // An empty box counts as page 1. Non-numeric text leaves TryParse's out value at
                // 0, which the clamp then turns into 1. For example, "abc" goes to 1, and "99"
                // with PageCount 10 goes to 10.
                if (!int.TryParse(PageNoTextBox.Text, out tempPageNo) && string.Empty.Equals(PageNoTextBox.Text))
                {
                    tempPageNo = 1;   // 空欄の場合は1として扱う
                }

                //入力値がTextBoxのページ数量を超えたら
                if (tempPageNo > vm.PageCount)
                {
                    // 最大値のページへ移動
                    tempPageNo = vm.PageCount;
                    //入力値が現在のpageNumberより低かったら…
                }
                else if (tempPageNo < 1)
                {
                    // 1ページへ移動
                    tempPageNo = 1;
                }

                //入力したページが現在のページと同じなら中止
                if (tempPageNo == copyPageNo)
                {
                    // The target equals the current page, so the snapshot is restored and the
                    // cursor, buttons, focus and changeflg are put back without saving.
                    vm.PageNo = this.copyPageNo;
                    vm.IEPageCursor = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                    PageNoTextBox.Focus();
                    changeflg = false;
                    return;
                }

                // With JobId 0 the page is changed directly through PatternPageChange, with no
                // save and no progress dialog.
                if (vm.Model.JobId == 0)
                {   //トランサクション実施なし
                    vm.PageNo = tempPageNo;
                    vm.PatternPageChange(vm.PageNo);
                    vm.SetPageButtonCommand();
                    PageNoTextBox.Focus();
                    changeflg = false;
                    return;
                }

                // The status is reset to 0 first so that an earlier cancel does not carry over.
                // The dialog callback sets it to 2 when it reports IE_START_CANCEL, and the save
                // and reload callbacks check for 2 to abandon the move.
                vm.PageMoveProgressStatus = 0;
                vm.Model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);
                vm.Model.ieProgressFactory.ShowDialog((res, prop) =>
                {
                    if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                    {
                        Logger.Error("IE Progress cancel.");
                        vm.PageMoveProgressStatus = 2;
                    }
                });

                // The page being left (copyPageNo) is saved before moving. On cancel or a failed
                // save, the snapshot page is restored and navigation state is reset. On success,
                // the new page number is applied and UpdatePageInfo reloads the page.
                vm.Model.SaveTrcInfoWithMinifinisher(copyPageNo, (ret) =>
                {
                    if (vm.PageMoveProgressStatus == 2)
                    {
                        vm.PageNo = this.copyPageNo;
                        vm.IEPageCursor = Cursors.Arrow;
                        vm.SetPageButtonCommand();
                        PageNoTextBox.Focus();
                        changeflg = false;
                        return;
                    }
                    if (!ret)
                    {
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.Model.JobId, copyPageNo);
                        vm.PageNo = this.copyPageNo;
                        vm.IEPageCursor = Cursors.Arrow;
                        vm.SetPageButtonCommand();
                        PageNoTextBox.Focus();
                        changeflg = false;
                        return;
                    }
                    vm.IsCancelExecuteFlg = false;
                    vm.PageNo = tempPageNo;
                    UpdatePageInfo(vm);
                });
                return;
            }
        }

        /// <summary>
        /// 報告書No.TextBox.GotFocus
        /// </summary>
        private void ReportNoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Moving to another report also changes the page and the report page, so all three
            // numbers are snapshotted for restoring.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            //コンボへの表示の初期化を行うように処理を追加
            vm.ResetOutputIndex();
            copyReportNo = vm.ReportNo;
            copyPageNo = vm.PageNo;
            copyReportPageNo = vm.ReportPageNo;
        }

        /// <summary>
        /// 報告書No.TextBox.LostFocus
        /// </summary>
        private void ReportNoTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Skipped during a Return-driven move. An empty box restores the report snapshot; a
            // changed report number goes through LostFocusExecute.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (!this.changeflg)
            {
                if (string.Empty.Equals(ReportNoTextBox.Text))
                {
                    vm.ReportNo = this.copyReportNo;
                }
                else
                {
                    if (vm.ReportNo != this.copyReportNo)
                    {
                        this.LostFocusExecute(vm, PAGE_NAVIGATE_OPTION.INPUT_REPORT, ReportNoTextBox.Text, this.copyReportNo, vm.ReportCount);
                    }
                }
            }
        }

        /// <summary>
        /// Return handler for the report box. It follows the same steps as the page box: clamp to
        /// 1..ReportCount, stop if unchanged, show the progress dialog, save the current page, then
        /// reload. On cancel or failure, all three numbers are restored.
        /// </summary>
        private void ReportNoTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            InspectionEditorViewModel vm;
            int tempReportNo;

            e.Handled =
                !(e.Key >= Key.D0 && e.Key <= Key.D9 && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) &&
                !(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) &&
                e.Key == Key.Return;

            if (e.Key == Key.Return)
            {
                vm = (InspectionEditorViewModel)this.DataContext;//InspectionEditorViewModel
                changeflg = true;
                vm.IEPageCursor = Cursors.Wait;
                vm.SetPageButtonCommand();
                tempReportNo = 0;
                // As with pages, an empty box becomes 1 and non-numeric text becomes 0 and then 1
                // through the clamp.
                if (!int.TryParse(ReportNoTextBox.Text, out tempReportNo) && string.Empty.Equals(ReportNoTextBox.Text))
                {
                    tempReportNo = 1;   // 空欄の場合は1として扱う
                }

                //入力値がTextBoxのページ数量を超えたら
                if (tempReportNo > vm.ReportCount)
                {
                    // 最大値のページへ移動
                    tempReportNo = vm.ReportCount;
                    //入力値が現在のpageNumberより低かったら…
                }
                else if (tempReportNo < 1)
                {
                    // 1ページへ移動
                    tempReportNo = 1;
                }

                //入力したページが現在のページと同じなら中止
                if (tempReportNo == copyReportNo)
                {
                    vm.ReportNo = this.copyReportNo;
                    vm.ReportPageNo = this.copyReportPageNo;
                    vm.PageNo = this.copyPageNo;
                    vm.IEPageCursor = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                    ReportNoTextBox.Focus();
                    changeflg = false;
                    return;
                }

                if (vm.Model.JobId == 0)
                {   //トランサクション実施なし
                    vm.ReportNo = this.copyReportNo;
                    vm.ReportPageNo = this.copyReportPageNo;
                    vm.PageNo = this.copyPageNo;
                    vm.PatternPageChange(vm.PageNo);
                    vm.SetPageButtonCommand();
                    ReportNoTextBox.Focus();
                    changeflg = false;
                    return;
                }

                // PageMoveProgressStatus 2 is the value the progress dialog's cancel callback
                // writes. It is checked after the save and again in UpdatePageInfo.
                vm.PageMoveProgressStatus = 0;
                vm.Model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);
                vm.Model.ieProgressFactory.ShowDialog((res, prop) =>
                {
                    if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                    {
                        Logger.Error("IE Progress cancel.");
                        vm.PageMoveProgressStatus = 2;
                    }
                });

                vm.Model.SaveTrcInfoWithMinifinisher(copyPageNo, (ret) =>
                {
                    if (vm.PageMoveProgressStatus == 2)
                    {
                        vm.ReportNo = this.copyReportNo;
                        vm.PageNo = this.copyPageNo;
                        vm.ReportPageNo = this.copyReportPageNo;
                        vm.IEPageCursor = Cursors.Arrow;
                        vm.SetPageButtonCommand();
                        ReportNoTextBox.Focus();
                        changeflg = false;
                        return;
                    }
                    if (!ret)
                    {
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, ReportNo={1}.", vm.Model.JobId, copyReportNo);
                        vm.ReportNo = this.copyReportNo;
                        vm.PageNo = this.copyPageNo;
                        vm.ReportPageNo = this.copyReportPageNo;
                        vm.IEPageCursor = Cursors.Arrow;
                        vm.SetPageButtonCommand();
                        ReportNoTextBox.Focus();
                        changeflg = false;
                        return;
                    }
                    vm.IsCancelExecuteFlg = false;
                    // A successful report change starts at page 1 of the new report through
                    // UpdatePageNo before the page data is reloaded.
                    vm.ReportNo = tempReportNo;
                    vm.UpdatePageNo(tempReportNo, 1);
                    UpdatePageInfo(vm);
                });
                return;
            }
        }

        /// <summary>
        /// 報告書ページNo.TextBox.GotFocus
        /// </summary>
        private void ReportPageNoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // A report-page move stays within the current report, so only the report-page and page
            // numbers are snapshotted.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            //コンボへの表示の初期化を行うように処理を追加
            vm.ResetOutputIndex();
            copyReportPageNo = vm.ReportPageNo;
            copyPageNo = vm.PageNo;
        }

        /// <summary>
        /// 報告書ページNo.TextBox.LostFocus
        /// </summary>
        private void ReportPageNoTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Skipped during a Return-driven move. An empty box restores the report-page snapshot;
            // a changed value goes through LostFocusExecute.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            if (!this.changeflg)
            {
                if (string.Empty.Equals(ReportPageNoTextBox.Text))
                {
                    vm.ReportPageNo = this.copyReportPageNo;
                }
                else
                {
                    if (vm.ReportPageNo != this.copyReportPageNo)
                    {
                        this.LostFocusExecute(vm, PAGE_NAVIGATE_OPTION.INPUT_REPORT_PAGE, ReportPageNoTextBox.Text, this.copyReportPageNo, vm.ReportPageCount);
                    }
                }
            }
        }

        /// <summary>
        /// Navigation used when focus leaves a number box. Unlike the Return handlers, non-numeric
        /// text does nothing here, and there is no save, no progress dialog and no changeflg. The
        /// value is clamped to 1..count; for example, count 8 turns "12" into 8 and "0" into 1. If
        /// the result equals the old number, the snapshots for that kind of box are restored.
        /// Otherwise the new number is set and InputExecute gets the old number in the argument
        /// slot that matches the type.
        /// </summary>
        private void LostFocusExecute(InspectionEditorViewModel vm, PAGE_NAVIGATE_OPTION type, string TextBoxNo, int copyNo, int count)
        {
            int tempNo = 0;

            if (int.TryParse(TextBoxNo, out tempNo))
            {
                if (tempNo > count)
                {
                    tempNo = count;
                    //入力値が現在のpageNumberより低かったら…
                }
                else if (tempNo <= 0)
                {
                    // 0にならないように
                    tempNo = 1;
                }
                // Restoring a report also restores the report-page and page snapshots. Restoring a
                // report page also restores the page snapshot. Restoring a page restores only the
                // page number.
                if (tempNo == copyNo)
                {
                    if (type == PAGE_NAVIGATE_OPTION.INPUT_REPORT)
                    {
                        vm.ReportNo = copyNo;
                        vm.ReportPageNo = copyReportPageNo;
                        vm.PageNo = copyPageNo;
                    }
                    else if (type == PAGE_NAVIGATE_OPTION.INPUT_REPORT_PAGE)
                    {
                        vm.ReportPageNo = copyNo;
                        vm.PageNo = copyPageNo;
                    }
                    else
                    {
                        vm.PageNo = copyNo;
                    }
                    vm.IEPageCursor = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                    changeflg = false;
                    return;
                }
                else
                {
                    // InputExecute argument order is page, report, report page. Only the slot for
                    // the box that changed carries its old number, and the others are 0.
                    vm.IsCancelExecuteFlg = false;
                    if (type == PAGE_NAVIGATE_OPTION.INPUT_REPORT)
                    {
                        vm.ReportNo = tempNo;
                        vm.InputExecute(PAGE_NAVIGATE_OPTION.INPUT_REPORT, 0, copyNo, 0);
                    }
                    else if (type == PAGE_NAVIGATE_OPTION.INPUT_REPORT_PAGE)
                    {
                        vm.ReportPageNo = tempNo;
                        vm.InputExecute(PAGE_NAVIGATE_OPTION.INPUT_REPORT_PAGE, 0, 0, copyNo);
                    }
                    else
                    {
                        vm.PageNo = tempNo;
                        vm.InputExecute(PAGE_NAVIGATE_OPTION.INPUT_PAGE, copyNo, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// 報告書ページNo.TextBox.KeyDown
        /// </summary>
        private void ReportPageNoTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Return handler for the report-page box. It clamps to 1..ReportPageCount, stops if
            // unchanged, then saves the current page under a cancellable progress dialog before
            // reloading. On cancel or failure, the report-page and page snapshots are restored.
            InspectionEditorViewModel vm;
            int tempReportPageNo;

            e.Handled =
                !(e.Key >= Key.D0 && e.Key <= Key.D9 && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) &&
                !(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) &&
                e.Key == Key.Return;

            if (e.Key == Key.Return)
            {
                vm = (InspectionEditorViewModel)this.DataContext;//InspectionEditorViewModel
                changeflg = true;
                vm.IEPageCursor = Cursors.Wait;
                vm.SetPageButtonCommand();
                tempReportPageNo = 0;
                // An empty box becomes 1; non-numeric text becomes 0 and is then raised to 1 by
                // the clamp.
                if (!int.TryParse(ReportPageNoTextBox.Text, out tempReportPageNo) && string.Empty.Equals(ReportPageNoTextBox.Text))
                {
                    tempReportPageNo = 1;   // 空欄の場合は1として扱う
                }

                //入力値がTextBoxのページ数量を超えたら
                if (tempReportPageNo > vm.ReportPageCount)
                {
                    // 最大値のページへ移動
                    tempReportPageNo = vm.ReportPageCount;
                    //入力値が現在のpageNumberより低かったら…
                }
                else if (tempReportPageNo < 1)
                {
                    // 1ページへ移動
                    tempReportPageNo = 1;
                }

                //入力したページが現在のページと同じなら中止
                if (tempReportPageNo == copyReportPageNo)
                {
                    vm.ReportPageNo = this.copyReportPageNo;
                    vm.PageNo = this.copyPageNo;
                    vm.IEPageCursor = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                    ReportPageNoTextBox.Focus();
                    changeflg = false;
                    return;
                }

                if (vm.Model.JobId == 0)
                {   //トランサクション実施なし
                    vm.ReportPageNo = this.copyReportPageNo;
                    vm.PageNo = this.copyPageNo;
                    vm.PatternPageChange(vm.PageNo);
                    vm.SetPageButtonCommand();
                    ReportPageNoTextBox.Focus();
                    changeflg = false;
                    return;
                }

                vm.PageMoveProgressStatus = 0;
                vm.Model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);
                vm.Model.ieProgressFactory.ShowDialog((res, prop) =>
                {
                    if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                    {
                        Logger.Error("IE Progress cancel.");
                        vm.PageMoveProgressStatus = 2;
                    }
                });

                vm.Model.SaveTrcInfoWithMinifinisher(copyPageNo, (ret) =>
                {
                    if (vm.PageMoveProgressStatus == 2)
                    {
                        vm.ReportPageNo = this.copyReportPageNo;
                        vm.PageNo = this.copyPageNo;
                        vm.IEPageCursor = Cursors.Arrow;
                        vm.SetPageButtonCommand();
                        ReportPageNoTextBox.Focus();
                        changeflg = false;
                        return;
                    }
                    if (!ret)
                    {
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, ReportPageNo={1}.", vm.Model.JobId, copyReportPageNo);
                        vm.ReportPageNo = this.copyReportPageNo;
                        vm.PageNo = this.copyPageNo;
                        vm.IEPageCursor = Cursors.Arrow;
                        vm.SetPageButtonCommand();
                        ReportPageNoTextBox.Focus();
                        changeflg = false;
                        return;
                    }
                    // On success, the page number is derived from the current report and the new
                    // report page before reloading.
                    vm.IsCancelExecuteFlg = false;
                    vm.ReportPageNo = tempReportPageNo;
                    vm.UpdatePageNo(vm.ReportNo, tempReportPageNo);
                    UpdatePageInfo(vm);
                });
                return;
            }
        }

        /// <summary>
        /// Shared completion step for the Return handlers, which call it after a successful save. A
        /// cancel seen during the reload restores all three snapshots. A successful reload
        /// refreshes the pattern page and preview rotation, empties the Ctrl+C selections so copies
        /// do not carry into the new page, clears the diagram cursor and adopts the new numbers as
        /// snapshots. A failed reload restores the snapshots.
        /// </summary>
        private void UpdatePageInfo(InspectionEditorViewModel vm)
        {
            vm.ChangPageInfo((result) =>
            {
                if (vm.PageMoveProgressStatus == 2)
                {
                    vm.PageNo = this.copyPageNo;
                    vm.ReportNo = this.copyReportNo;
                    vm.ReportPageNo = this.copyReportPageNo;
                    vm.IEPageCursor = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                    PageNoTextBox.Focus();
                }
                if (result)
                {
                    vm.Model.UpdatePatternPage();
                    vm.SetPreViewImageRotationAngle(false);
                    vm.CtrlCSelectShapeItems = new List<VELDEVAN.Controls.RadDiagramShape>();
                    vm.CtrlCSelectAreaItems = new List<InspectionAreaModel>();
                    vm.Diagram.Cursor = null;
                    this.copyPageNo = vm.PageNo;
                    this.copyReportNo = vm.ReportNo;
                    this.copyReportPageNo = vm.ReportPageNo;
                }
                else
                {
                    vm.PageNo = this.copyPageNo;
                    vm.ReportNo = this.copyReportNo;
                    vm.ReportPageNo = this.copyReportPageNo;
                }

                // The callers set IsCancelExecuteFlg to false before the move, so the wait cursor
                // is put back here only when it is true again by the time the reload finishes.
                if (vm.IsCancelExecuteFlg)
                {
                    vm.IEPageCursor = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                }

                // Focus always returns to the page box, whichever box started the move. It moves
                // before changeflg is cleared, so a LostFocus raised by the focus change still
                // sees changeflg set and does not navigate again.
                PageNoTextBox.Focus();
                changeflg = false;
            });
        }

        /// <summary>
        /// Double-clicks on a shape are forwarded only when the view model is in reference mode,
        /// only for the left button and only without Ctrl held.
        /// </summary>
        private void DataList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = (InspectionEditorViewModel)this.DataContext;

            if (vm != null)
            {
                if (!vm.IsReference)
                    return;

                if ((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                {
                    if (e.ChangedButton == MouseButton.Left)
                    {
                        vm.Shape_MouseDoubleClick(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// 倍率TextBox.KeyDown
        /// </summary>
        private void MagnificationTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // As in the number boxes, only Return is marked handled. Return moves focus to the
            // magnification combo, which makes the text box lose focus and so applies the typed
            // value through LostFocus.
            e.Handled =
            !(e.Key >= Key.D0 && e.Key <= Key.D9 && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) &&
            !(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) &&
            e.Key == Key.Return;

            if (e.Key == Key.Return)
            {
                this.MagnificationComboBox.Focus();
            }
        }

        /// <summary>
        /// Keeps the displayed magnification text so that LostFocus can detect a change and restore
        /// the text when the entry is rejected.
        /// </summary>
        private void MagnificationTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            this.magnification = vm.Magnification;
            string valtmp = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
        }

        /// <summary>
        /// 倍率TextBox.LostFocus
        /// </summary>
        private void MagnificationTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only when the text changed since focus was taken. An empty entry, or one whose
            // first character is not a digit, gets the previous text back. Otherwise a trailing
            // percent sign is removed and the number is clamped to 5..400. For example, "3"
            // becomes "5%", "450%" becomes "400%", and "250%" is passed to SetMagnificationValue
            // as 250. Every accepted value then goes through Magnification_InputChange.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext; //InspectionEditorViewModel

            int number = 0;

            if (!vm.Magnification.Equals(this.magnification))
            {
                if (vm.Magnification.Equals(string.Empty))
                {
                    vm.Magnification = this.magnification;
                }
                else
                {
                    if (!int.TryParse(vm.Magnification.Substring(0, 1), out number))
                    {
                        vm.Magnification = this.magnification;
                    }
                    else
                    {
                        string strMagn = string.Empty;

                        if (vm.Magnification.Contains("%"))
                        {
                            strMagn = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
                        }
                        else
                        {
                            strMagn = vm.Magnification;
                        }

                        if (double.TryParse(strMagn, out this.magnificationNo))
                        {
                            if (this.magnificationNo < 5)
                            {
                                vm.Magnification = "5%";
                                vm.Magnification_InputChange();
                            }
                            else if (this.magnificationNo > 400)
                            {
                                vm.Magnification = "400%";
                                vm.Magnification_InputChange();
                            }
                            else
                            {
                                vm.SetMagnificationValue(this.magnificationNo);
                                vm.Magnification_InputChange();
                            }
                        }
                    }
                }
            }
        }

        private void DiagramChanged(InspectionEditorViewModel vm)
        {
            double pagePreViewImageWidth = 0;
            double pagePreViewImageHeight = 0;

            if (vm.Model.IsJobProp)
            {
                pagePreViewImageWidth = vm.PagePreViewImageWidth;
                pagePreViewImageHeight = vm.PagePreViewImageHeight;
            }
            else
            {
                pagePreViewImageWidth = vm.PageViewWidth;
                pagePreViewImageHeight = vm.PageViewHeight;
            }
            vm.SetPagePreViewMagnification(pagePreViewImageWidth, pagePreViewImageHeight);

            int tmp = 0;
            if (int.TryParse(vm.SelectedMagnification, out tmp))
            {
                vm.ShowMagnification = vm._magnificationDict[((MagnificationEnum)tmp)];
            }
        }

        /// ▶Control+↑↓ ←→ Key_Down event
        private void Diagram_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed in the diagram is marked handled here, with or without Ctrl. With
            // Ctrl, the arrow keys move the selected shapes by one unit: left and up are negative,
            // right and down positive, and the boolean picks the horizontal (true) or vertical
            // (false) axis. Ctrl+C collects the shapes to copy and Ctrl+V pastes them.
            e.Handled = true;
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext;
                double count = 1;
                switch (e.Key)
                {
                    case Key.Left:
                        count *= (-1);
                        vm.Shape_Move(count,true);
                        break;
                    case Key.Right:
                        vm.Shape_Move(count,true);
                        break;
                    case Key.Down:
                        //↓key action
                        vm.Shape_Move(count,false);
                        break;
                    case Key.Up:
                        //↑key action
                        count *= (-1);
                        vm.Shape_Move(count,false);
                        break;
                    case Key.C:
                        vm.GetCopyShapes();
                        break;
                    case Key.V:
                        vm.CopyShapes();
                        break;
                }
            }
        }
        #endregion
    }
}
