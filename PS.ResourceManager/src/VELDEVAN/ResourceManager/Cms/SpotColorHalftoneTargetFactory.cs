/*
 * Opens the spot colour halftone target dialog, 788 by 522 with OK and Cancel, for a spot colour
 * name and its TintTargetInfo. ShowDialog builds a SpotColorHalftoneTargetModel from the tint
 * info, loads it asynchronously, and shows the view on success.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorHalftoneTargetFactory : DialogFactory<SpotColorHalftoneTargetModel, SpotColorHalftoneTargetVM, SpotColorHalftoneTargetView>
    {
        private TintTargetInfo _tintTargetInfo;
        private string _spotColorName = string.Empty;
        public SpotColorHalftoneTargetFactory(string spotColorName ,TintTargetInfo tintTargetinfo )
        {
            Title = ApplicationStrings.spotColorHalftoneTarget_title;
            Buttons = DialogButtons.OK | DialogButtons.Cancel;
          

            Width = 788;
            Height = 522;

            _spotColorName = spotColorName;
            _tintTargetInfo = tintTargetinfo;
            CustomizedButtonLabels(DialogButtons.OK, "spotColorHalftoneTarget_ok_btn");
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening()) return;

            var model = new SpotColorHalftoneTargetModel(this,_tintTargetInfo);
            // The view model and view are built only after the asynchronous load reports true.
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorHalftoneTargetVM(model);
                    this.CreateDialogView(vm,callerback, false, null);                   
                }
                else
                {
                    // A failed load calls the callback at once with a null key and a null value
                    // after CancelOpening, so callers must treat a null key as a failed open.
                    this.CancelOpening();
                    callerback(null,null);
                }
            });
        }
                public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }
    }
}
