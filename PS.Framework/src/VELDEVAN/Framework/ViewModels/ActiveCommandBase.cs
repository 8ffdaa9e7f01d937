using System;
using System.Windows.Input;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Base of the commands that act on one view model: the view model is handed in once, and a
    /// derived command decides from it whether it can run.
    /// </summary>
    public abstract class ActiveCommandBase<TViewModel> : ICommand
    {
        protected TViewModel _viewModel;

        protected ActiveCommandBase(TViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public abstract bool CanExecute(object parameter);

        public abstract void Execute(object parameter);

        /// <summary>
        /// Tells bound controls to ask CanExecute again.
        /// </summary>
        public void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// An ActiveCommandBase whose work and check are delegates over the view model. Without a
    /// check it can always run.
    /// </summary>
    public class ActiveDelegateCommand<TViewModel> : ActiveCommandBase<TViewModel>
    {
        protected readonly Action<TViewModel> _execute;
        protected readonly Func<TViewModel, bool> _canExecute;

        public ActiveDelegateCommand(TViewModel viewModel, Action<TViewModel> execute, Func<TViewModel, bool> canExecute = null)
            : base(viewModel)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public override bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(_viewModel);
        }

        public override void Execute(object parameter)
        {
            _execute(_viewModel);
        }
    }
}
