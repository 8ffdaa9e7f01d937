using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class SpotColorHalftoneTargetFactory : DialogFactory<SpotColorHalftoneTargetModel, SpotColorHalftoneTargetVM, SpotColorHalftoneTargetView>
    {
        private TintTargetInfo _tintTargetInfo = null;
        private string _spotColorName = string.Empty;

        /// <summary>
        /// Initialization of  spot color halftone target dialog
        /// </summary>
        /// <param name="spotColorName">spot color name</param>
        /// <param name="tintTargetinfo">tint target information</param>
        public SpotColorHalftoneTargetFactory(string spotColorName, TintTargetInfo tintTargetinfo)
        {
            Title = Resources.Messages.ApplicationStrings.spotColorHalftoneTarget_title;
            Buttons = DialogButtons.Cancel | DialogButtons.Ok;
            Width = 700;
            Height = 522;
            this._spotColorName = spotColorName;
            // The tint target information is passed to the model when the dialog opens.
            this._tintTargetInfo = tintTargetinfo;
            CustomizedButtonLabels(DialogButtons.Ok, "spotColorHalftoneTarget_ok_btn");
        }

        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            //Start opening dialog
            if (base.StartOpening()) return;
            //Initialize the model of the dialog
            SpotColorHalftoneTargetModel model = new SpotColorHalftoneTargetModel(this, _tintTargetInfo);
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    SpotColorHalftoneTargetVM viewModel = new SpotColorHalftoneTargetVM(model);
                    base.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    base.CancelOpening();
                    // On failure the caller is called back with (null, null), so it learns the
                    // dialog did not open.
                    callerback(null, null);
                }
            });
        }

        /// <summary>
        /// show not support async model dialog
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening()) return;
            throw new System.NotImplementedException();
        }

    }
}
