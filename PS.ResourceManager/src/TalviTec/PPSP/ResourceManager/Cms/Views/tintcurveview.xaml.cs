/*
 * Code-behind for a tint curve editor that ties a TintCurveVM to one main point canvas, two
 * thumbnail canvases and a point data grid. On Loaded it takes the view model from DataContext,
 * picks a 0–100 or 0–255 scale from the view model's input maximum, labels the axes, and gives
 * each color's control points to all three canvases. Afterwards, grid layout passes redraw the
 * curves only while the view model's point-data-changed flag is set.
 */
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services.CommonInfoEnum;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// TintCurveView.xaml の相互作用ロジック
	/// </summary>
	public partial class TintCurveView : UserControl
	{
		/// <summary>
		/// Assigned from DataContext in both the Loaded handler and the grid layout handler.
		/// </summary>
		TintCurveVM vm;

		#region member variable
		/// <summary>
		/// Axis label values for the 0–100 scale; Loaded replaces them with 127 and 255 when the
		/// view model's maximum is not 100.
		/// </summary>
		private int canvasXYRangeMiddleValue = 50;
		private int canvasXYRangeMaxValue    = 100;
		
		private Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);
		
		// Max Value(Constant)
		private const double XY_MAX_VALUE_100 = 100.0;
		/// <summary>
		/// Written into the view model's exceptional in/out limits, chosen by the comparison in
		/// Loaded.
		/// </summary>
		private const double XY_MAX_VALUE_255 = 255.0;

		// Center of Canvas X and Y (Constant)
		private const int CANVAS_MIDDLE_VALUE = 127;
		// Max Value of Canvas X and Y (Constant)
		private const int CANVAS_MAX_VALUE = 255;
		#endregion member variable

		//-----------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		//-----------------------------------------------------------------
		public TintCurveView()
		{
			this.InitializeComponent();

			this.Loaded += new RoutedEventHandler(TintCurveView_Loaded);

            // Redraw the curves after the point data grid has changed
            PointDataInformation.PointDataGrid.LayoutUpdated += new System.EventHandler(PointDataGrid_LayoutUpdated);
			
			//profile name
			ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			// Applies the Windows-default prohibited characters as a filter on the profile name
			// box's text changes.
			TextInputFilter nameFilter = new TextInputFilter();
			nameFilter.ProhibitWinDefaultChars();
			nameFilter.AddTextChangedEventHander(this.ProfileName);

			//comment
			CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

			//Output and Input movement
			lblOutput.Margin = new Thickness(0, 0, -10, 0); 
			lblInput.Margin  = new Thickness(0, -10, 0, 0); 

			PointCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(PointCanvas_MouseLeftButtonDown);
		}

		void PointCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
            // Clicking the canvas cancels the point grid's current edit.
            PointDataInformation.PointDataGrid.CancelEdit();
		}

		//-----------------------------------------------------------------
		/// <summary>
		/// Loaded
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">RoutedEventArgs</param>
		//-----------------------------------------------------------------
		private void TintCurveView_Loaded(object sender, RoutedEventArgs e)
		{
			// A DataContext that is not a TintCurveVM makes this cast throw InvalidCastException.
			vm = (TintCurveVM)this.DataContext;

			// Check whether the maximum value is 100
			if (vm.InValueMax == XY_MAX_VALUE_100)
			{
				// Exact comparison: only an InValueMax of exactly 100.0 keeps the 0–100 scale; any
				// other value, such as 255 or 200, takes the 255 limits and axis labels 127 and
				// 255.
				vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
				vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
			}
			else
			{
				vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
				vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;

				canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
				canvasXYRangeMaxValue    = CANVAS_MAX_VALUE;
			}

			// Show the range values on the X and Y axes
			SetXYRangeCoordinateContent();

			// Clearing first means a repeated Loaded starts from an empty source rather than
			// stacking entries.
			PointCanvas.AllItemsSource.Clear();
			foreach (COMM_COLOR_TYPE colorKey in vm.ColorItems.Keys)
			{
				// The same ControlPointCollection objects are passed to all three canvases, so
				// each one draws from shared point data.
				PointCanvas.AllItemsSource.Add(colorKey, vm.ColorItems[colorKey].ControlPointCollection);
			}

			minCanvas.AllItemsSource.Clear();
			foreach (COMM_COLOR_TYPE colorKey in vm.ColorItems.Keys)
			{
				minCanvas.AllItemsSource.Add(colorKey, vm.ColorItems[colorKey].ControlPointCollection);
			}

			maxCanvas.AllItemsSource.Clear();
			foreach (COMM_COLOR_TYPE colorKey in vm.ColorItems.Keys)
			{
				maxCanvas.AllItemsSource.Add(colorKey, vm.ColorItems[colorKey].ControlPointCollection);
			}
		}

		//-----------------------------------------------------------------
		/// <summary>
		/// LayoutUpdated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//-----------------------------------------------------------------
		private void PointDataGrid_LayoutUpdated(object sender, System.EventArgs e)
		{
			vm = (TintCurveVM)this.DataContext;
			// LayoutUpdated fires on every layout pass, so this flag limits redraws to passes
			// after point data changed.
			if (vm.PointDataChangedFlag == false)
			{
				return;
			}
			// Cleared before drawing so later passes return early until the view model sets it
			// again.
			vm.PointDataChangedFlag = false;
	
			PointCanvas.DrawSingleLineOrAllLine();
			minCanvas.DrawThumbnailSingleLineOrAllLine();
			maxCanvas.DrawThumbnailSingleLineOrAllLine();
		}

		//-----------------------------------------------------------------
		/// <summary>
		/// Sets the middle and end values of the X and Y axis labels
		/// </summary>
		//-----------------------------------------------------------------
		private void SetXYRangeCoordinateContent()
		{
			// Middle labels show 50 or 127 and end labels 100 or 255, so this must run after
			// Loaded has chosen the scale.
			lblXMiddle.Content = canvasXYRangeMiddleValue;
			lblYMiddle.Content = canvasXYRangeMiddleValue;

			lblXEnd.Content = canvasXYRangeMaxValue;
			lblYEnd.Content = canvasXYRangeMaxValue;
		}
	}
}
