/*
 * Command for the special-pages layout choice. It raises CanExecuteChanged whenever any property
 * of the view model's Model changes, and CanExecute always returns true. On Execute, if special
 * page items exist, it asks the user to confirm. Yes deletes all special pages, and any other
 * answer sets the model's SelectedLayout back to 1. With no items, Execute does nothing.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpecialPagesAndLayoutCommand : ICommand
    {
        private ISpecialPagesAndLayoutViewModel viewModel;
        public SpecialPagesAndLayoutCommand(ISpecialPagesAndLayoutViewModel viewModel)
        {
            // Subscribed for the command's lifetime; a change to any model property, not only the
            // layout, makes bound controls re-query CanExecute.
            viewModel.Model.PropertyChanged += Model_PropertyChanged;
            this.viewModel = viewModel;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, new EventArgs());
        }

        #region ICommand 成员
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            // Both branches return true; a layout other than 1 additionally triggers IsEditable
            // with that layout first.
            if (viewModel.SelectedLayout != 1)
            {
                viewModel.IsEditable(viewModel.SelectedLayout);
                return true;
            }
            else
                return true;
        }

        public void Execute(object parameter)
        {
            if (viewModel.Model.SpecialPageItems.Count > 0)
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                        viewModel.Model.DeleteAllSpecialPagesList();
                    else
                        viewModel.Model.SelectedLayout = 1;
                }, "specialPages_Layout_Off_Comfirm", null);
        }
        #endregion 
    }
}
