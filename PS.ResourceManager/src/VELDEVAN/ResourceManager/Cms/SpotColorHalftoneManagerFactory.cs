/*
 * Opens the spot colour halftone dialog in one of two modes. The constructor's switch on pageFrom
 * sets the title, buttons and an 805 by 600 size. MANAGER gets only a relabelled Cancel; QUOTA
 * gets OK and Cancel and keeps the dot gain curve text. ShowDialog loads a
 * SpotColorHalftoneManagerModel carrying that mode and text, then shows the view and makes its
 * busy indicator appear without delay. Once the view has loaded, it selects the file matching a
 * requested name.
 */
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorHalftoneManagerFactory : DialogFactory<SpotColorHalftoneManagerModel, SpotColorHalftoneManagerVM, SpotColorHalftoneManagerView>
    {
        private SpotColorHalftoneManagerModel.HalftoneManagerFrom _pageFrom;
        /// <summary>
        /// Stays empty unless pageFrom is QUOTA. For MANAGER, the constructor argument is ignored.
        /// </summary>
        private string dotGainCurveTextValue = string.Empty;
        public SpotColorHalftoneManagerFactory(SpotColorHalftoneManagerModel.HalftoneManagerFrom pageFrom, string dotGainCurveTextValue)
        {
            _pageFrom = pageFrom;
            // Any other enum value matches no case and leaves the title, buttons and size at their
            // defaults.
            switch (pageFrom)
            {
                case SpotColorHalftoneManagerModel.HalftoneManagerFrom.MANAGER:
                    Title = ApplicationStrings.spotColorHalftoneManager_title;
                    Buttons = DialogButtons.Cancel;
                    Width = 805;
                    Height = 600;
                    CustomizedButtonLabels(DialogButtons.Cancel, "spotColorHalftoneManager_cancel_btn");
                    break;
                case SpotColorHalftoneManagerModel.HalftoneManagerFrom.QUOTA:
                    Title = ApplicationStrings.spotColorHalftoneQuota_title;
                    Buttons = DialogButtons.OK | DialogButtons.Cancel;
                    Width = 805;
                    Height = 600;
                    this.dotGainCurveTextValue = dotGainCurveTextValue;
                    CustomizedButtonLabels(DialogButtons.OK, "spotColorHalftoneQuota_register_btn");
                    break;
            }

        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // This interface overload passes null as the name, so nothing is selected after
            // loading.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {

            if (this.StartOpening()) return;

            var model = new SpotColorHalftoneManagerModel(this);
            model.DotGainCurveTextValue = this.dotGainCurveTextValue;
            model.PageFrom = _pageFrom;

            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorHalftoneManagerVM(model);

                    this.CreateDialogView(vm, callerback, false, null, false,false);
                    // The indicator is looked up by name. If the view has none, or the element is
                    // another type, the display delay is left unchanged.
                    var busyIndicator = DialogView.FindName("BusyIndicator") as BusyIndicator;
                    if (busyIndicator != null)
                    {
                        busyIndicator.DisplayAfter = new TimeSpan(0, 0, 0);
                    }
                    // Selection waits for the view's Loaded event, so vm.Files is read only once
                    // the view is up. Every item named selectName is assigned in turn, so the last
                    // match stays selected; no match leaves the selection as it was.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            foreach (var item in vm.Files)
                            {
                                if (item.Name == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };

                }
                else
                {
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
