/*
 * Backs a confirmation dialog built on DenviceLinkConfirmNewPropsModel: the confirm-content list
 * and the save-as-text and app-close flags read and write straight through to the model. The
 * save-as-text option is hidden when the model reports that the dialog came from feedback.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DenviceLinkConfirmNewPropsVM : PropsDialogViewModel<DenviceLinkConfirmNewPropsModel>
    {
        /// <summary>
        /// Kept so that Cancel can reach the model's _factory.
        /// </summary>
        DenviceLinkConfirmNewPropsModel _model;

        public bool IsFromFeedBack
        {
            get
            {
                return Model.IsFromFeedBack;
            }
        } 
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return Model.ConfirmContent;
            }

            set
            {
                Model.ConfirmContent= value;
            }
        }

        public bool IsSaveAsTxt
        {
            get
            {
                return Model.IsSaveAsTxt;
            }

            set
            {
                Model.IsSaveAsTxt = value;
            }
        }

        [DependentProperty("IsFromFeedBack")]
        public Visibility SaveAsTxtVisibility
        {
            get
            {
                if (IsFromFeedBack)
                {
                    return Visibility.Collapsed;
                } 
                return Visibility.Visible;
            }
        }

        public bool IsAppClose
        {
            get
            {
                return Model.IsAppClose;
            }

            set
            {
                Model.IsAppClose = value;
            }
        }
        public DenviceLinkConfirmNewPropsVM(DenviceLinkConfirmNewPropsModel model) : base(model)
        {
            _model = model;
        }

        public override void Cancel(Action<bool> completed)
        {
            // Completion is reported first, and only then does SetFactoryProps(null, null) clear
            // the factory's props, so the callback runs before the props are cleared.
            completed(true);
            _model._factory.SetFactoryProps(null, null);
        }
        
    }
}
