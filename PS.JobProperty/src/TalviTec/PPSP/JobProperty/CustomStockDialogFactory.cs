/*
 * Opens the custom stock dialog for one paper tray. The tray and an ICustomStockModel source are
 * stored at construction. Each ShowDialog call builds a fresh CustomStockModel from them, and in
 * the Load callback it creates the view model and view with the caller's action.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// CustomStockダイアログ
    /// </summary>
    public class CustomStockDialogFactory : DialogFactory<CustomStockModel, CustomStockVM, CustomStockView>
    {
        /// <summary>
        /// The tray the stock settings apply to; passed unchanged into every new CustomStockModel.
        /// </summary>
        private PaperTrayEnum _param;
        /// <summary>
        /// Source model handed to each CustomStockModel so it can start from the caller's current
        /// values.
        /// </summary>
        private ICustomStockModel _sourceModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomStockDialogFactory(PaperTrayEnum param, ICustomStockModel model)
        {
            _param = param;
            _sourceModel = model;
            this.Title = JobPropertyStrings.CustomStockDialog_title;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new CustomStockModel(_param, _sourceModel);
            model.Load((result) =>
            {
                var vm = new CustomStockVM(model);
                CreateDialogView(vm, action);
            });
        }
    }
}
