/*
 * Backs the spot color selection dialog, forwarding its data mode and origin flags to the model.
 * Cancelling unhooks the hosted spot color list's refresh handler from the SColor_LogIn_Refresh
 * event before reporting true, so a closed dialog no longer receives list refreshes.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class ColorReplaceSelectSpotVM : PropsDialogViewModel<ColorReplaceSelectSpotModel>
    {
        /// <summary>
        /// Same object that is passed to the base constructor, kept for direct access.
        /// </summary>
        private ColorReplaceSelectSpotModel model;
        public ColorReplaceSelectSpotVM(ColorReplaceSelectSpotModel model) : base(model)
        {
            this.model = model;
        }


        public bool IsLocalDataMode
        {
            get => model.IsLocalDataMode;
            set => model.IsLocalDataMode = value;
        }

        public bool IsFromJobPorperty
        {
            get => model.IsFromJobPorperty;
            set => model.IsFromJobPorperty = value;
        }
        public WHERE_FROM_ENUM IsFromPage
        {
            get => model.IsFromPage;
            set => model.IsFromPage = value;
        }

        public override void Cancel(Action<bool> completed)
        {
            // The dialog content must be a ColorReplaceSelectSpotView whose DataContext is a
            // SpotColorManagerVM, because the handler removed below belongs to that view model.
            var view = (ColorReplaceSelectSpotView)model.factory.DialogView.DialogContent;
            if (view != null)
            {
                ServiceLocator.Event.RemoveEventHandler("SColor_LogIn_Refresh", ((SpotColorManagerVM)view.DataContext).SColorListRefresh);
            }
            completed(true);
        }


    }
}
