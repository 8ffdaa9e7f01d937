/*
 * Shows the print dialog. The constructor stores the title, whether the IOT and save options show,
 * and an optional custom control. ShowDialog builds a CommonPrintModel from these values and loads
 * it. Only after a successful load does it create the view model and the dialog view.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework
{
    public class CommonPrintDialog : DialogFactory<CommonPrintModel, CommonPrintVM, CommonPrintView>
    {
        /// <summary>
        /// custom user control
        /// </summary>
        UserControl _customControl = null;
        private bool _isIOTShow = true;
        private bool _isSaveShow = true;


        /// <summary>
        /// Initializes a new instance of the <see cref="CommonPrintDialog" /> class.
        /// </summary>
        public CommonPrintDialog(string title, bool isIOTShow = true, bool isSaveShow = true, UserControl control = null)
        {
            // A null title falls back to the print_title resource string.
            this.Title = title != null ? title : ApplicationStrings.print_title;
            Buttons = (int)DialogButtons.OK | (int)DialogButtons.Cancel;

            _isIOTShow = isIOTShow;
            _isSaveShow = isSaveShow;
            _customControl = control;
        }

        /// <summary>
        /// Show dialog with callback.
        /// </summary>
        /// <param name="callerback">ShowDialog callerback.</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the method returns at once without building a model
            // or calling callerback.
            if (StartOpening())
            {
                return;
            }
            CommonPrintModel modle = new CommonPrintModel(this, _isIOTShow, _isSaveShow, _customControl);
            modle.Load(result =>
                {
                    if (result)
                    {
                        CommonPrintVM vm = new CommonPrintVM(modle);
                        // CloseHandler is set to the view model's WindowClose before
                        // CreateDialogView runs.
                        CloseHandler = vm.WindowClose;
                        CreateDialogView(vm, callerback);
               }
                else
                {
                    // A failed load shows the print_start_fail error and calls CancelOpening, so
                    // no view is created.
                    AsyncMessage.ShowErrorMessage(null, "print_start_fail");
                    CancelOpening();
                }
                       
            });
        }
    }
}
