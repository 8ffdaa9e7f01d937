/*
 * Binds the start-up settings dialog to its model: the display mode, props setting mode, page size
 * display, setting guide and guide color, reduce ratio and interpolation mode. Each of these
 * properties writes straight through to the model. The choice lists come from the model, and the
 * interpolation list is static on the model type. The only change notification raised here is for
 * IsEnabled_GuideColor, so the guide color control follows the guide checkbox.
 */
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Portability;
using VELDEVAN.ResourceManager.Job.Imposition.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class ImpositionStartUpSettingVM : PropsDialogViewModel<ImpositionStartUpSettingModel>
    {
        public ImpositionStartUpSettingVM(ImpositionStartUpSettingModel model)
            : base(model)
        {

        }
        /// <summary>
        /// An auto property with no link to the model; whatever sets it decides the display mode
        /// row's visibility.
        /// </summary>
        public Visibility DisplayModeVisiblity { get; set; }

        public PROPS_SETTING_MODE ImpositionPropsSettingMode
        {
            get
            {
                return base.Model.ImpositionPropsSettingMode;
            }
            set
            {
                // Writes go straight to the model and raise no change notification here.
                base.Model.ImpositionPropsSettingMode = value;
            }
        }

        public DISPLAY_MODE ImpositionDisplayMode
        {
            get
            {
                return base.Model.ImpositionDisplayMode;
            }
            set
            {
                base.Model.ImpositionDisplayMode = value;
            }
        }
        /// <summary>
        /// These dictionaries map each mode to its display text for the dialog's choice lists.
        /// </summary>
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get { return base.Model.PropsSettingModeDict; }
        }

        public IDictionary<DISPLAY_MODE, string> DisplayModeDict
        {
            get { return base.Model.DisplayModeDict; }
        }
        public bool ImpositionShowPageSize
        {
            get
            {
                return base.Model.ImpositionShowPageSize;
            }
            set
            {
                // The editor's StartUpSettingCommand compares its page size flag before and after
                // this dialog closes.
                base.Model.ImpositionShowPageSize = value;
            }
        }
        public bool ImpositionShowSettingGuide
        {
            get { return base.Model.ImpositionShowSettingGuide; }
            set
            {
                base.Model.ImpositionShowSettingGuide = value;
                // Raised because IsEnabled_GuideColor reads the same flag and would otherwise stay
                // stale.
                this.OnPropertyChanged("IsEnabled_GuideColor");
            }
        }

        public bool IsEnabled_GuideColor
        {
            get
            {
                // The guide color can be chosen only while the setting guide is shown.
                return base.Model.ImpositionShowSettingGuide;
            }
        }

        public string ImpositionSettingGuideColor
        {
            get
            {
                return base.Model.ImpositionSettingGuideColor;
            }

            set
            {
                base.Model.ImpositionSettingGuideColor = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<GuideColorItem> SettingGuideColorItems
        {
            get { return base.Model.SettingGuideColorItems; }
        }

        public int ReduceRatio
        {
            get
            {
                return base.Model.ReduceRatio;
            }

            set
            {
                base.Model.ReduceRatio = value;
            }
        }

        public IDictionary<string, InterpolationMode> InterpolationModeDict
        {
            // Static on the model type, so every dialog instance shares one list.
            get { return ImpositionStartUpSettingModel.InterpolationModeDict; }
        }

        public InterpolationMode InterpolationMode
        {
            get
            {
                return base.Model.InterpolationMode;
            }

            set
            {
                base.Model.InterpolationMode = value;
            }
        }

        public Thickness CheckBoxMargin
        {
            // Read from the view settings type on every access; it is not stored here.
            get { return ImpositionStartUpSettingViewSetting.CheckBoxMargin; }
        }
    }
}
