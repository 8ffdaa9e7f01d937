/*
 * Builds the dialog for importing a CMYK input profile of a given type. The window size depends
 * only on IsFenviroTouch: 804 by 900 when it is set, 808 by 700 otherwise. ShowDialog passes the
 * stored profile type to a CmykInputProfImportModel and loads it. It builds the view on success;
 * on failure it shows the serviceCall_error message and cancels the opening.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CmykInputProfImportFactory : DialogFactory<CmykInputProfImportModel, CmykInputProfImportVM, CmykInputProfImportView>
    {
        private CmykProfileType _cmykProfileType;
        public CmykInputProfImportFactory(CmykProfileType cmykProfileType)
        {
            _cmykProfileType = cmykProfileType;
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.cmykInputProfImport_tilte;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Height = 900;
                Width = 804;
            }
            else
            {
                this.Width = 808;
                this.Height = 700;
            }
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing is created and no error is shown.
            if (StartOpening())
                return;

            CmykInputProfImportModel model = new CmykInputProfImportModel(this, _cmykProfileType);
            model.Load(result =>
            {
                if (result)
                {
                    CmykInputProfImportVM vm = new CmykInputProfImportVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
