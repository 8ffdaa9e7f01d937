/*
 * Builds the dialog for editing the setting item that is currently selected in the imposition
 * editor, and uses that item as the dialog's model. The item gets a link back to the editor view
 * model. The close handler uses that link to tell the editor the dialog has closed, after the
 * dialog's own view model has finished closing.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionSettingListEditFactory : DialogFactory<ImpositionSettingItemModel, ImpositionSettingListEditViewModel, ImpositionSettingListEditView>
    {
        public ImpositionSettingItemModel Model { get; set; }
        public ImpositionSettingListEditViewModel ViewModel { get; set; }

        private readonly double _dlgWidth;
        private readonly double _bookBindDlgWidth;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm"></param>
        public ImpositionSettingListEditFactory(ImpositionEditorViewModel vm)
        {
            _dlgWidth = 460;
            _bookBindDlgWidth = 750;

            // The model is whatever SelectedSettingItem returns at construction time, so a later
            // change of selection does not affect this dialog.
            Model = vm.SelectedSettingItem;
            Model.ChildDataContext = vm;

            // The bind/fold print type item keeps its own title and gets a 750 minimum width.
            // Every other item is titled by its property name and gets 460.
            this.Title = Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title) ? Model.Title : Model.PropertyName;
            this.Buttons = DialogButton.OK | DialogButton.Cancel;
            MinWidth = Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title) ? _bookBindDlgWidth : _dlgWidth;           
        }

        /// <summary>
        /// ShowDialog
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, the method stops before any view model or close
            // handler is created.
            if (StartOpening())
                return;

            ViewModel = new ImpositionSettingListEditViewModel(Model);
            ViewModel.Factory = this;

            // On close, the dialog's view model cleans up first, and then the editor is notified
            // through ChildDataContext.
            CloseHandler += (s, e) =>
            {
                ViewModel.OnClosing();
                Model.ChildDataContext.SettingEditDialogClosed();
            };

            CreateDialogView(ViewModel);

        }
    }
}
