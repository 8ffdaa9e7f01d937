/*
 * Opens the spot color halftone dialog in one of two forms chosen by where it is opened from:
 * MANAGER gives a Cancel-only list, QUOTA gives an Ok/Cancel form that keeps the dot gain curve
 * text. ShowDialog passes that text and the origin to a new model and loads it asynchronously. On
 * success it creates the view, makes its busy indicator show without delay and, once the view has
 * loaded, selects the list entry whose name matches the requested one.
 */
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
    public class SpotColorHalftoneManagerFactory : DialogFactory<SpotColorHalftoneManagerModel, SpotColorHalftoneManagerVM, SpotColorHalftoneManagerView>
    {
        private Models.SpotColorHalftoneManagerModel.HalftoneManagerFrom _pageFrom;
        string dotGainCurveTextValue = string.Empty;

        /// <summary>
        /// Initialization of  spot color halftone manager dialog
        /// </summary>
        /// <param name="pageFrom">page the dialog is opened from</param>
        /// <param name="dotGainCurveTextValue">dot gain curve text value</param>
        public SpotColorHalftoneManagerFactory(Models.SpotColorHalftoneManagerModel.HalftoneManagerFrom pageFrom, string dotGainCurveTextValue)
        {
            this._pageFrom = pageFrom;
            // Any other origin leaves title, buttons and size unset here, and the dot gain text
            // stays empty.
            switch (pageFrom)
            {
                case Models.SpotColorHalftoneManagerModel.HalftoneManagerFrom.MANAGER:
                    {
                        Title = Resources.Messages.ApplicationStrings.spotColorHalftoneManager_title;
                        Buttons = DialogButtons.Cancel;
                        Width = 805;
                        Height = 600;
                        CustomizedButtonLabels(DialogButtons.Cancel, "spotColorHalftoneManager_cancel_btn");
                    }
                    break;
                case Models.SpotColorHalftoneManagerModel.HalftoneManagerFrom.QUOTA:
                    {
                        Title = Resources.Messages.ApplicationStrings.spotColorHalftoneQuota_title;
                        Buttons = DialogButtons.Cancel | DialogButtons.Ok;
                        Width = 805;
                        Height = 600;
                        // Only the QUOTA form keeps the text passed in; for MANAGER the field
                        // stays empty, so the model later receives an empty string.
                        this.dotGainCurveTextValue = dotGainCurveTextValue;
                        CustomizedButtonLabels(DialogButtons.Ok, "spotColorHalftoneQuota_register_btn");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Delegates with no name, so nothing is preselected when the view loads.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            //Start opening dialog
            if (base.StartOpening()) return;
            //Initialize the model of the dialog
            SpotColorHalftoneManagerModel model = new SpotColorHalftoneManagerModel(this);
            model.DotGainCurveTextValue = dotGainCurveTextValue;
            model.PageFrom = _pageFrom;
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    SpotColorHalftoneManagerVM viewModel = new SpotColorHalftoneManagerVM(model);
                    base.CreateDialogView(viewModel, callerback, false);

                    // FindName gives null when no element has that name, and the as-cast gives
                    // null for another type; either way the delay change is skipped. A zero
                    // TimeSpan lets the indicator appear at once.
                    Controls.BusyIndicator busyIndicator = DialogView.FindName("BusyIndicator") as Controls.BusyIndicator;
                    if(busyIndicator != null)
                    {
                         busyIndicator.DisplayAfter = new TimeSpan();
                    }
                    // Selection waits for the view's Loaded event rather than happening right
                    // after creation. Every item is checked with no break, so with duplicate names
                    // the last match wins; with no match the selection is left as it was.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if(selectName != null)
                        {
                            foreach(Models.SpotColorHalftoneManagerListItemModel item in viewModel.Files)
                            {
                                if(item.Name == selectName)
                                {
                                    viewModel.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else
                {
                    // Failure cancels the opening without calling the callback or showing a
                    // message.
                    base.CancelOpening();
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
