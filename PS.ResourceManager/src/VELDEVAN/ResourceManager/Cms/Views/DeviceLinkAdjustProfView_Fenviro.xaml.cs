/*
 * Applies input filters and length limits to the text boxes of a device-link adjustment view after
 * the view loads. On load, one grid-ID filter is shared by four grid boxes capped at two
 * characters, and one CMYK-value filter is shared by eight input and adjust boxes.
 * SetTextBoxFilter then caps those eight boxes by the view model's CmykMode. The
 * AdjustCmykModeChanged handler reapplies the cap when the mode selection changes.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustProfView_Fenviro : VELDEVAN.Controls.UserControl
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceLinkAdjustProfView_Fenviro()
        {
            InitializeComponent();

            // Handle OnLoaded events to set up the filter after ViewModel is guaranteed to be ready
            this.Loaded += DeviceLinkAdjustProfView_Loaded;
        }

        /// <summary>
        /// Handle the Loaded event to set up the text box filters.
        /// </summary>
        private void DeviceLinkAdjustProfView_Loaded(object sender, RoutedEventArgs e)
        {
            DeviceLinkProfileAdjustProfVM model = (DeviceLinkProfileAdjustProfVM)DataContext;

            // A single filter instance handles the text-changed events of all four grid-ID boxes.
            AlphaNumericFilter filter1 = new AlphaNumericFilter(AlphaNumericFilter.TYPE.GRID_ID);
            filter1.AddTextChangedEventHander(GridIdCValue);
            filter1.AddTextChangedEventHander(GridIdMValue);
            filter1.AddTextChangedEventHander(GridIdYValue);
            filter1.AddTextChangedEventHander(GridIdKValue);
            // The grid-ID limit is fixed at two characters and does not depend on CmykMode.
            GridIdCValue.MaxLength = 2;
            GridIdMValue.MaxLength = 2;
            GridIdYValue.MaxLength = 2;
            GridIdKValue.MaxLength = 2;

            // Cmyk value
            AlphaNumericFilter filter2 = new AlphaNumericFilter(AlphaNumericFilter.TYPE.DEVICELINKADJUST_CMYK_VALUE);
            // These eight boxes share one filter, and SetTextBoxFilter gives all eight the same
            // MaxLength.
            filter2.AddTextChangedEventHander(InputCValue);
            filter2.AddTextChangedEventHander(InputMValue);
            filter2.AddTextChangedEventHander(InputYValue);
            filter2.AddTextChangedEventHander(InputKValue);
            filter2.AddTextChangedEventHander(AdjustCValue);
            filter2.AddTextChangedEventHander(AdjustMValue);
            filter2.AddTextChangedEventHander(AdjustYValue);
            filter2.AddTextChangedEventHander(AdjustKValue);
            // Called here so the initial CmykMode length applies before any selection change
            // happens.
            this.SetTextBoxFilter();
        }

        /// <summary>
        /// Handle AdjustCmykMode selection changed
        /// </summary>
        private void AdjustCmykModeChanged(object sender, SelectionChangedEventArgs e)
        {
            // Recomputes the CMYK box lengths from the mode now held by the view model.
            this.SetTextBoxFilter();
        }

        /// <summary>
        /// Set the MaxLength of CMYK values to letter limit of CmkyMode
        /// </summary>
        private void SetTextBoxFilter()
        {
            DeviceLinkProfileAdjustProfVM model = (DeviceLinkProfileAdjustProfVM)DataContext;
            // With no DataContext, the boxes keep their current MaxLength.
            if (model != null)
            {
                int length = 0;

                // CmykMode is a string parsed as an integer, so a value that is not numeric makes
                // int.Parse throw. For example, "0" gives 6 characters and "1" gives 3.
                if (int.Parse(model.CmykMode) == 0)
                {
                    length = 6;
                }
                else
                {
                    length = 3;
                }

                // Lowering MaxLength only limits further typing, so text already in a box is not
                // shortened.
                InputCValue.MaxLength = length;
                InputYValue.MaxLength = length;
                InputMValue.MaxLength = length;
                InputKValue.MaxLength = length;
                AdjustCValue.MaxLength = length;
                AdjustMValue.MaxLength = length;
                AdjustYValue.MaxLength = length;
                AdjustKValue.MaxLength = length;
            }
        }
        #endregion
    }
}
