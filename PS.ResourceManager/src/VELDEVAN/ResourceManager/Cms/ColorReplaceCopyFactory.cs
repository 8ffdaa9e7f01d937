/*
 * Opens the save-as-copy dialog for a colour replacement entry. The constructor fixes size and
 * title and keeps the given property dictionary. ShowDialog with a callback hands that dictionary
 * and the factory to a new model and loads it. Only when loading succeeds does it wrap the model
 * in a view model and build the view with the caller's callback. If loading fails it shows the
 * service error and cancels the opening.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorReplaceCopyFactory : VELDEVAN.Framework.DialogFactory<ColorReplaceCopyModel,
        ColorReplaceCopyVM, ColorReplaceCopyView>
    {
        private const int DIALOG_HEIGHT = 350; //Dialog height 
        private const int DIALOG_WIDTH = 400; //Dialog width
        private VELDEVAN.PrintService.PropDict _saveAsInfo = new VELDEVAN.PrintService.PropDict();

        public ColorReplaceCopyFactory(PrintService.PropDict info)
        {
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
            _saveAsInfo = info;
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening reports true, the method returns before any model is built.
            if (StartOpening()) { return; }

            var model = new ColorReplaceCopyModel(_saveAsInfo, this);
            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new ColorReplaceCopyVM(model);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) { return; }
            throw new System.NotImplementedException();
        }
        public bool IsJobProp = false;
        /// <summary>
        /// Read once, when the factory is created, from the resource set selected at that moment;
        /// later changes to the selection do not update it.
        /// </summary>
        public string JobPropResourceSet = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
    }
}
