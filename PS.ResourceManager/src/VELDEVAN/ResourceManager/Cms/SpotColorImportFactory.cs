/*
 * Opens the spot colour import dialog at 808 by 700. ShowDialog creates a SpotColorImportModel and
 * loads it asynchronously. On a true result it wraps the model in a SpotColorImportVM and creates
 * the view; on a false result it shows the serviceCall_error message and calls CancelOpening.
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
    public class SpotColorImportFactory : DialogFactory<SpotColorImportModel, SpotColorImportVM, SpotColorImportView>
    {
        public  SpotColorImportFactory()
        {
            Title = ApplicationStrings.spotColorImport_tilte;
            Width = 808;
            Height = 700;
           
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the method ends before any model is created or
            // loaded.
            if (this.StartOpening()) return;           

            var model = new SpotColorImportModel(this);
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorImportVM(model);
                    this.CreateDialogView(vm, callerback, false, null);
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
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }
    }
}
