/*
 * Builds the dialog for choosing summary columns. The constructor sizes and titles the window from
 * the configuration and keeps the summary dictionary. The callback overload of ShowDialog then
 * loads a SummaryColumnModel over that dictionary and wraps it in a view model, and the base
 * factory opens the view with the caller's callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Summary.Models;
using VELDEVAN.JobProperty.Summary.ViewModels;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Summary.Views;
using System;
using VELDEVAN.PrintService;

using System.Windows;
using VELDEVAN.Services;


namespace VELDEVAN.JobProperty.Summary
{
    public class SummaryColumnDialogFactory : DialogFactory<SummaryColumnModel, SummaryColumnViewModel, SummaryColumnView>
    {
        private PropDict _summary;
        public PrintOptionKind OptionKind { get; set; }
        public CommonInfoEnum.COMM_INPUT_FILE DataType { get; set; }

        public SummaryColumnDialogFactory(PrintOptionKind optionKind, PropDict summary, CommonInfoEnum.COMM_INPUT_FILE dataType)
        {
            _summary = summary;
            // The touch configuration gets the wider 720 width; every other configuration uses
            // 520.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 720;
            }
            else
            {
                this.Width = 520;
            }
            this.Title = JobPropertyStrings.Summary_SettingDialog_Title;
            this.Buttons = DialogButton.OKCancelButton;
            OptionKind = optionKind;
            DataType = dataType;
        }

        /// <summary>
        /// Does nothing; the chosen columns are only returned through the callback overload.
        /// </summary>
        public override void ShowDialog()
        {
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            var model = new SummaryColumnModel(this, _summary);
            // The view model and view are created inside the load callback, so the dialog opens
            // only after the model has loaded; the load result itself is not inspected.
            model.Load((res) =>
            {
                var vm = new SummaryColumnViewModel(model);
                base.CreateDialogView(vm, callerback, false, null, false, false);
            });
        }
    }
}
