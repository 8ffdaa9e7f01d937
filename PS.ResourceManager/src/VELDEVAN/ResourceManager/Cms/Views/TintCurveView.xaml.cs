/*
 * Sets up a tint curve editor. On load it takes the view model from DataContext, picks a 0–100 or
 * 0–255 axis scale and labels the axes, then gives each color type's control point collection to
 * the main canvas and both thumbnail canvases. The point grid's layout passes trigger one redraw
 * of all three canvases when the view model has flagged changed point data. Clicking the main
 * canvas cancels any pending grid edit.
 */
using System.Windows;
using System.Windows.Media;
using PF = VELDEVAN.Framework;
using CI_ENUM = VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.SpotColor.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// Interaction logic for TintCurveView.xaml
	/// </summary>
	public partial class TintCurveView : UserControl
	{
		TintCurveVM vm;
		/// <summary>
		/// These axis label values fit the 0–100 scale. On load they become 127 and 255 whenever
		/// the maximum is not 100.
		/// </summary>
		private int canvasXYRangeMiddleValue = 50;
		private int canvasXYRangeMaxValue = 100;

		// convert Color Value to RGB value
		Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);

		private const double XY_MAX_VALUE_100 = 100;
		private const double XY_MAX_VALUE_255 = 255;
		private const int CANVAS_MIDDLE_VALUE = 127;
		private const int CANVAS_MAX_VALUE = 255;


		public TintCurveView()
		{
			InitializeComponent();

			this.Loaded += TintCurveView_Loaded;

			// Redraws happen on the grid's layout passes, not on each value change; see
			// PointDataGrid_LayoutUpdated.
			PointDataInformation.PointDataGrid.LayoutUpdated += new System.EventHandler(PointDataGrid_LayoutUpdated);
			
			// [Parameter name Restriction]
			// 1. Cannot use Windows prohibited characters (10 character)
			ProfileName.MaxLength = PF.TextInputFilter.RESOURCE_NAME_LENGTH;
			// Only the name filter bans Windows-prohibited characters; the comment filter below
			// sets only its handler.
			PF.TextInputFilter nameFilter = new PF.TextInputFilter();
			nameFilter.ProhibitWinDefaultChars();
			nameFilter.AddTextChangedEventHander(ProfileName);

			// [Parameter comment Restriction]
			CommentTextBox.MaxLength = PF.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
			PF.TextInputFilter commentFilter = new PF.TextInputFilter();
			commentFilter.AddTextChangedEventHander(CommentTextBox);

			lblOutput.Margin = new Thickness(0, 0, -10, 0); // Rotation Compensation
			lblInput.Margin = new Thickness(0, -10, 0, 0);  // Rotation Compensation
			PointCanvas.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(PointCanvas_MouseLeftButtonDown);
		}

		private void PointCanvas_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			PointDataInformation.PointDataGrid.CancelEdit();
		}

		void TintCurveView_Loaded(object sender, RoutedEventArgs e)
		{
			vm = (TintCurveVM)DataContext;

			// Only an exact 100 selects the percent scale. Any other maximum, e.g. 255, gets 255
			// limits and axis labels 127 and 255.
			if (vm.InValueMax == XY_MAX_VALUE_100)
			{
				vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
				vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
			}
			else
			{
				vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
				vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;

				canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
				canvasXYRangeMaxValue = CANVAS_MAX_VALUE;
			}

			SetXYRangeCoordinateContent();

			// fill source in PointCanvas
			PointCanvas.AllItemsSource.Clear();
			// Each source is cleared first because Loaded can fire again. All three canvases hold
			// the same collection for each color type.
			foreach (CI_ENUM.COMM_COLOR_TYPE colorType in vm.ColorItems.Keys)
			{
				PointCanvas.AllItemsSource.Add(colorType, vm.ColorItems[colorType].ControlPointCollection);
			}

			// fill source in MinThumbnailLineView
			this.minCanvas.AllItemsSource.Clear();
			foreach (CI_ENUM.COMM_COLOR_TYPE colorType in vm.ColorItems.Keys)
			{
				this.minCanvas.AllItemsSource.Add(colorType, vm.ColorItems[colorType].ControlPointCollection);
			}

			// fill source in MaxThumbnailLineView
			this.maxCanvas.AllItemsSource.Clear();
			foreach (CI_ENUM.COMM_COLOR_TYPE colorType in vm.ColorItems.Keys)
			{
				this.maxCanvas.AllItemsSource.Add(colorType, vm.ColorItems[colorType].ControlPointCollection);
			}
		}

		void PointDataGrid_LayoutUpdated(object sender, System.EventArgs e)
		{
			vm = (TintCurveVM)DataContext;

			// If the value has changed as the input value changes, call the redraw code once
			if (!vm.PointDataChangedFlag) { return; }
			// LayoutUpdated fires on every layout pass, so the flag is cleared before drawing.
			// Later passes then skip the redraw until the data changes again.
			vm.PointDataChangedFlag = false;

			this.PointCanvas.DrawSingleLineOrAllLine();
			this.minCanvas.DrawThumbnailSingleLineOrAllLine();
			this.maxCanvas.DrawThumbnailSingleLineOrAllLine();
		}

		#region * Private method.
		/// <summary>
		/// Modify XY range coordinate contents.
		/// </summary>
		private void SetXYRangeCoordinateContent()
		{
			this.lblXMiddle.Content = canvasXYRangeMiddleValue;
			this.lblYMiddle.Content = canvasXYRangeMiddleValue;
			this.lblXEnd.Content = canvasXYRangeMaxValue;
			this.lblYEnd.Content = canvasXYRangeMaxValue;
		}
		#endregion
	}
}
