/*
 * Sets input limits on the CMYK text boxes of the device-link adjustment view once it has loaded.
 * The four grid ID boxes accept only digits, at most two. The input and adjust boxes share an
 * alphanumeric filter, and their maximum length is set from the view model's CmykMode: first on
 * load, then again from the selection-change handler whenever the mode changes.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Views {
    public partial class DeviceLinkAdjustProfUIView : VELDEVAN.Controls.UserControl {

        public DeviceLinkAdjustProfUIView() {
            InitializeComponent();
            this.Loaded += DeviceLinkAdjustProfView_Loaded;
        }

        private void DeviceLinkAdjustProfView_Loaded(object sender, RoutedEventArgs e) {
            // A single number-only filter instance is attached to all four grid ID boxes.
            AlphaNumericFilter _fileterGridId = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER, null);
            _fileterGridId.AddTextChangedEventHander(this.GridIdCValue);
            _fileterGridId.AddTextChangedEventHander(this.GridIdMValue);
            _fileterGridId.AddTextChangedEventHander(this.GridIdYValue);
            _fileterGridId.AddTextChangedEventHander(this.GridIdKValue);

            this.GridIdCValue.MaxLength = 2;
            this.GridIdMValue.MaxLength = 2;
            this.GridIdYValue.MaxLength = 2;
            this.GridIdKValue.MaxLength = 2;

            AlphaNumericFilter _fileterValue = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC, null);
            _fileterValue.AddTextChangedEventHander(this.InputCValue);
            _fileterValue.AddTextChangedEventHander(this.InputMValue);
            _fileterValue.AddTextChangedEventHander(this.InputYValue);
            _fileterValue.AddTextChangedEventHander(this.InputKValue);
            _fileterValue.AddTextChangedEventHander(this.AdjustCValue);
            _fileterValue.AddTextChangedEventHander(this.AdjustMValue);
            _fileterValue.AddTextChangedEventHander(this.AdjustYValue);
            _fileterValue.AddTextChangedEventHander(this.AdjustKValue);
            // Called last so the length limits match the current CmykMode at load; nothing is set
            // if the DataContext is still null at this point.
            SetTextBoxFilter();
        }

        private void AdjustCmykModeChanged(object sender, SelectionChangedEventArgs e) {

            // Reapplies the length limits, so switching modes changes how many characters the
            // input and adjust boxes accept.
            SetTextBoxFilter();
        }

        private void SetTextBoxFilter() {
            // A DataContext of any other type makes this cast throw InvalidCastException; a null
            // one skips every limit and leaves the earlier MaxLength values unchanged.
            DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)this.DataContext;
            if(vm != null) {
                int maxLength = 0;
                // CmykMode must parse as an int or this throws. Percent (Float) allows 6 characters, every
                // other mode 3.
                if(int.Parse(vm.CmykMode) == (int)DeviceLinkProfileCmykMode.Float) {
                    maxLength = 6;
                } else {
                    maxLength = 3;
                }

                this.InputCValue.MaxLength = maxLength;
                this.InputYValue.MaxLength = maxLength;
                this.InputMValue.MaxLength = maxLength;
                this.InputKValue.MaxLength = maxLength;

                this.AdjustCValue.MaxLength = maxLength;
                this.AdjustMValue.MaxLength = maxLength;
                this.AdjustYValue.MaxLength = maxLength;
                this.AdjustKValue.MaxLength = maxLength;
            }
        }
    }
}
