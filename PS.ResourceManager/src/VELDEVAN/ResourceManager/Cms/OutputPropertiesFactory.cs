/*
 * Opens the output-profile properties dialog for one selected profile item. The constructor sets
 * the title, size and OK/Cancel buttons from the first printer device entry, the current locale
 * and the item's type. ShowDialog builds an OutputPropertiesModel from the stored item, start
 * mode, source type and WhereFrom, then loads it asynchronously. Only a successful load is wrapped
 * in a view model and shown; a failed load is logged and the opening is cancelled.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputPropertiesFactory : DialogFactory<OutputPropertiesModel, OutputPropertiesVM, OutputPropertiesView>
    {
        private ProFileItemModel _selectedItem = null;
        WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// The value is copied into the model inside ShowDialog, so it must be set before that call
        /// to have any effect.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom { get { return _whereFrom; } set { _whereFrom = value; } }

        private StartMode _startMode;

        private Framework.Models.FileSelection.FileSelectionSourceType _sourceType;

        public OutputPropertiesFactory(ProFileItemModel selectedItem, StartMode startMode, Framework.Models.FileSelection.FileSelectionSourceType sourceType)
        {
            this._selectedItem = selectedItem;
            this._startMode = startMode;
            this._sourceType = sourceType;

            // Only the first device entry decides the title: a continuous-sheet device gets the
            // no-spot title and any other device gets the normal one.
            Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? Foundation.Resources.Messages.ApplicationStrings.outputProperties_NoSpot_title : Foundation.Resources.Messages.ApplicationStrings.outputProperties_title;

            // Set dialog width
            if ("es-ES".Equals(Framework.AppSettings.Current.CurrentLocale))
            {
                Width = 700;
            }
            else if ("de-DE".Equals(Framework.AppSettings.Current.CurrentLocale))
            {
                Width = 720;
            }
            else if ("it-IT".Equals(Framework.AppSettings.Current.CurrentLocale))
            {
                Width = 700;
            }
            else if ("fr-FR".Equals(Framework.AppSettings.Current.CurrentLocale))
            {
                Width = 700;
            }
            else
            {
                // Every other locale gets 650, including a null one, since string Equals with a
                // null argument returns false.
                Width = 650;
            }
            // Touch mode overrides the locale width with 650. Because the height choice sits in
            // the same else-if chain, a touch dialog never has its height set here. Otherwise an
            // item whose type equals the ICC name gets 488 and every other type gets 750.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 650;
            }
            //Set dialog height
            else if (OutputProfileType.ICC.ToString().Equals(_selectedItem.Type))
            {
                Height = 488;
            }
            else
            {
                Height = 750;
            }
            Buttons = DialogButton.OKCancel;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            // When StartOpening returns true nothing is built; past this point the load callback
            // ends either in CreateDialogView or in CancelOpening.
            if (StartOpening()) return;

            OutputPropertiesModel model = new OutputPropertiesModel(this, _selectedItem, _startMode, _sourceType);
            // Set before Load is called, so the value is already on the model while loading runs.
            model.WhereFrom = WhereFrom;
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    OutputPropertiesVM vm = new OutputPropertiesVM(model);
                    CreateDialogView(vm,"OutputPropertiesSubView", callerback);
                }
                else
                {
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
