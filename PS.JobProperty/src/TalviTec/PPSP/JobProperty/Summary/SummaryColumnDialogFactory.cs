/*
 * Builds the dialog where the user picks which summary columns to show. The constructor stores the
 * option kind, the data type and the summary property dictionary, and it sets the dialog's width,
 * title and buttons. ShowDialog first creates a SummaryColumnModel over that dictionary and loads
 * it asynchronously. Only inside the load callback does it wrap the model in a
 * SummaryColumnViewModel and open the view, passing the caller's callback through unchanged.
 */
using System;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.JobProperty.Summary.Views;


using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Summary.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.JobProperty.Summary
{
    public class SummaryColumnDialogFactory
        : DialogFactory<SummaryColumnModel, SummaryColumnViewModel, SummaryColumnView>
    {
        /// <summary>
        /// Kept exactly as the caller gave it and handed to a new model on every ShowDialog call.
        /// </summary>
        private PropDict _summary;

        public PrintOptionKind OptionKind { get; set; }
        public COMM_INPUT_FILE DataType { get; set; }

        public SummaryColumnDialogFactory(PrintOptionKind optionKind, PropDict summary, COMM_INPUT_FILE dataType)
        {
            _summary = summary;

            this.Width = 400f;
            this.Title = JobPropertyStrings.Summary_SettingDialog_Title;
            this.Buttons = 9;
            OptionKind = optionKind;
            DataType = dataType;
        }
        
        public override void ShowDialog(Action<string, object> callerback)
        {
            // 開いている場合はなにもせず終了する（コントロールはフォーカスだけあてられる）
            if (base.StartOpening()) { return; }

            // The model is created only after the already-open check, so a second click while the
            // dialog is open neither builds nor loads another model.
            var model = new SummaryColumnModel(this, _summary);

            // The view exists only once Load reports back, and the load result is not inspected
            // before opening.
            model.Load(res =>
            {
                var vm = new SummaryColumnViewModel(model);
                // OPEN!
                CreateDialogView(vm, callerback,false);


            });
        }
    }
}
