/*
 * Dialog view model for the new device-link props confirmation. It exposes the model's list of
 * items and its save-as-text and app-close flags directly from the model. The save-as-text option
 * is visible only when the model's IsFromFeedBack is false. Cancelling hands null props to the
 * model's factory and then reports completion.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using System.Collections.ObjectModel;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DenviceLinkConfirmNewPropsVM : PropsDialogViewModel<DenviceLinkConfirmNewPropsModel>
    {
        /// <summary>
        /// The same model that base.Model holds, kept under its concrete type so Cancel can reach
        /// _factory.
        /// </summary>
        DenviceLinkConfirmNewPropsModel _model;
        public bool IsFromFeedBack
        {
            get
            {
                return this.Model.IsFromFeedBack;

            }
        }

        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return base.Model.ConfirmContent;
            }
            set
            {
                base.Model.ConfirmContent = value;
            }
        }


        public bool IsSaveAsTxt
        {
            get
            {
                return base.Model.IsSaveAsTxt;
            }
            set
            {
                base.Model.IsSaveAsTxt = value;
            }
        }

        /// <summary>
        /// The attribute ties this property to IsFromFeedBack, so the visibility is re-evaluated
        /// when that value changes.
        /// </summary>
        [VELDEVAN.Framework.ViewModels.DependentProperty("IsFromFeedBack")]
        public Visibility SaveAsTxtVisibility
        {
            get
            {
                if (this.IsFromFeedBack==false)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public bool IsAppClose
        {
            get
            {
                return base.Model.IsAppClose;
            }
            set
            {
                base.Model.IsAppClose = value;
            }
        }

        public DenviceLinkConfirmNewPropsVM(DenviceLinkConfirmNewPropsModel model) : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// Clears the factory's props with two nulls before calling completed. The callback always
        /// receives true.
        /// </summary>
        public override void Cancel(System.Action<bool> completed)
        {
            _model._factory.SetFactoryPropsEX(null, null);
            completed(true);
        }
    }
}
