/*
 * Exposes a ProfileInfoSettingModel to a properties dialog for choosing the printer config file
 * and the toner control mode and values, passing most properties straight to the model. The
 * constructor hands the view model and model to DependentPropertyAttribute.Initialize and
 * re-raises every PropertyChanged from the returned object under the same name. The TonerCtrlRadio
 * setter also raises both enabled flags directly, so the controls for each toner mode switch on
 * and off with the selected mode.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class ProfileInfoSettingVM : PropsDialogViewModel<ProfileInfoSettingModel>
    {
        private const uint TONER_LIMIT_MIN = 200;
        /// <summary>
        /// Keeps the model passed to the constructor; some members read this field and others the
        /// base Model property.
        /// </summary>
        private ProfileInfoSettingModel _model;
        public ProfileInfoSettingVM(ProfileInfoSettingModel model)
            : base(model)
        {
            _model = model;
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
        }

        /// <summary>
        /// Forwards each reported property name unchanged, so bindings on this view model are
        /// updated.
        /// </summary>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public String PrinterConfigFileName
        {
            get { return Model.PrinterConfigFileName; }
            set { Model.PrinterConfigFileName = value; }
        }

        public string TonerCtrlRadio
        {
            get { return _model.TonerCtrlRadio; }
            set
            {
                // A null value is ignored and the previous mode is kept; this avoids clearing the
                // mode when a radio binding pushes null.
                if (value != null)
                {
                    Model.TonerCtrlRadio = value;
                    OnPropertyChanged("TonerCtrlValEnabled");
                    OnPropertyChanged("TonerRegulateCtrlValEnable");
                }
            }
        }

        public System.Windows.Visibility PrintSetModeVisibility
        {
            get { return System.Windows.Visibility.Collapsed; }
        }


        public string SetMode
        {
            get { return _model.SetMode; }
            set
            {
                if (value != null)
                {
                    Model.SetMode = value;
                }
            }
        }

        /// <summary>
        /// Fixed lower bound of the split value range, the same value used in
        /// TonerCtrlValRangeLabel.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMin
        {
            get { return TONER_LIMIT_MIN; }
        }

        [DependentProperty("TonerCtrlRadio")]
        public bool TonerCtrlValEnabled
        {
            // True only when the mode string equals EXECUTE's numeric value; a null mode gives
            // false.
            get { return ((uint)TonerCtrlType.EXECUTE).ToString().Equals(TonerCtrlRadio); }
        }

        [DependentProperty("PrinterConfigFileName")]
        public uint SplitControlValue
        {
            get { return _model.SplitControlValue; }
            set
            {
                    _model.SplitControlValue = value;
            }
        }

        [DependentProperty("PrinterConfigFileTonerLimitMax")]
        public string TonerCtrlValRangeLabel
        {
            // For example, a maximum of 340 gives "(200 - 340)".
            get { return String.Format("({0} - {1})", TONER_LIMIT_MIN, PrinterConfigFileTonerLimitMax); }
        }

        public Collection<String> PrinterConfigFiles
        {
            get { return Model.PrinterConfigFiles; }
            set { Model.PrinterConfigFiles = value; }
        }

        public Collection<String> PrinterConfigFilesDisplay
        {
            get { return Model.PrinterConfigFilesDisplay; }
            set { Model.PrinterConfigFilesDisplay = value; }
        }

        public int SelectedPCFComboBoxIndex
        {
            get { return Model.SelectedPCFComboBoxIndex; }
            set { Model.SelectedPCFComboBoxIndex = value; }
        }

        [DependentProperty("PrinterConfigFileName")]
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return Model.PrinterConfigFileTonerLimitMax; }
            set { Model.PrinterConfigFileTonerLimitMax = value; }
        }

        [DependentProperty("TonerCtrlRadio")]
        public bool TonerRegulateCtrlValEnable
        {
            // True only when the mode string equals REGULATION's numeric value, so at most one of
            // the two enabled flags is true.
            get { return ((uint)TonerCtrlType.REGULATION).ToString().Equals(TonerCtrlRadio); }
        }

        public string TonerRegulateSelected
        {
            get { return _model.TonerRegulateSelected; }
            set { _model.TonerRegulateSelected = value; }
        }

        public Visibility UnDefaultValueShow
        {
            get { return _model.UnDefaultValueShow; }
            set { _model.UnDefaultValueShow = value; }
        }
    }
}
