/*
 * Holds the page-navigation commands of the raster image viewer as nested ICommand classes:
 * previous page, following page and last page. When its flag was set at construction, each
 * command's CanExecute disables it on the boundary page or while the viewer's RIVPageCursor is the
 * wait cursor. Otherwise it always returns true. Each Execute resets PageMoveProgressStatus to 0,
 * opens a new progress dialog whose callback sets the status to 2 on cancel, and switches the
 * cursor to wait. It then records the start time and button name on the model and calls
 * SetPageButtonCommand followed by CheckUserAdjust. The view model must be passed as the command
 * parameter.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageViewerVM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region Command
        /// <summary>
        /// PreviousPage Command
        /// </summary>
        public partial class PreviousPageCommand : ICommand
        {
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">parameter</param>
            /// <returns>CanExecute</returns>
            public bool CanExecute(object parameter)
            {
                // Starts as true, so when the flag is false the command is enabled for any
                // parameter and vm is never read.
                var vReturn = true;
                var vm = (RasterImageViewerVM)parameter;

                if (this.blnIsClickedFlag)
                {
                    // The null test runs first, so vm is not dereferenced on a null parameter. The
                    // wait cursor is set by Execute, so this keeps the command disabled while a
                    // move is under way and blocks repeat clicks.
                    if (parameter == null || vm.Model.PageNo == 1 || vm.RIVPageCursor == Cursors.Wait)
                    {
                        vReturn = false;
                    }
                    else
                    {
                        vReturn = true;
                    }
                }

                return vReturn;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter">parameter</param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // Resets the status before the dialog opens, so the cancel callback's value of 2
                // is the only thing that changes it from here.
                vm.PageMoveProgressStatus = 0;
                #region Update Loading dialog            

                // Replaces any progress factory the model already holds, so the callback below
                // belongs to this move only.
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                //// Add handler OnDialogResult
                vm._model.rivProgressFactory.ShowDialog((string res, object prop) =>
                {
                    // The callback's second argument is cast to RIV_STATUS. Only the cancel status
                    // is acted on, and any other result leaves the status at 0.
                    if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = 2;
                    }
                });
                #endregion
                // Setting the wait cursor is what makes CanExecute return false until something
                // resets it.
                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // The button name is stored on the model and also passed to CheckUserAdjust, which
                // is how later steps tell the three commands apart.
                vm.Model.ButtonName = "PreviousPage";
                vm.SetPageButtonCommand();
                // Passes the view model's PageNo, while CanExecute tests Model.PageNo.
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);                             
            }
        }

        /// <summary>
        /// FollowingPage Command
        /// </summary>
        public class FollowingPageCommand : ICommand
        {
            /// <summary>
            /// Fixed at construction; the parameterless constructor passes false, which leaves the
            /// command always enabled.
            /// </summary>
            private bool blnIsClickedFlag;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// FollowingPageCommand
            /// </summary>
            public FollowingPageCommand() : this(false)
            {
            }
            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="blnIsClicked">isClicked</param>
            public FollowingPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Raise the event when execute flag changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local first, so an unsubscribe between the null check
                // and the call cannot make the invocation hit null.
                var changed = this.CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">parameter</param>
            /// <returns>CanExecute</returns>
            public bool CanExecute(object parameter)
            {
                var vReturn = true;
                var vm = (RasterImageViewerVM)parameter;

                if (this.blnIsClickedFlag)
                {
                    // Disabled on the last page. For example, with PageCount 5, PageNo 5 gives
                    // false and PageNo 4 gives true, unless the wait cursor is showing.
                    if (parameter == null || vm.Model.PageNo == vm.PageCount || vm.RIVPageCursor == Cursors.Wait)
                    {
                        vReturn = false;
                    }
                    else
                    {
                        vReturn = true;
                    }
                }

                return vReturn;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter">parameter</param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // Same sequence as the previous-page command, differing only in the button name
                // recorded below.
                vm.PageMoveProgressStatus = 0;
                #region Update Loading dialog            

                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                //// Add handler OnDialogResult
                vm._model.rivProgressFactory.ShowDialog((string res, object prop) =>
                {
                    if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = 2;
                    }
                });
                #endregion
                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // This name is what SetPageButtonCommand and CheckUserAdjust receive through the
                // model to identify a forward step.
                vm.Model.ButtonName = "FollowingPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);                
            }
        }

        /// <summary>
        /// LastPage Command
        /// </summary>
        public class LastPageCommand : ICommand
        {
            /// <summary>
            /// Same role as in the following-page command: false makes CanExecute always true.
            /// </summary>
            private bool blnIsClickedFlag;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// LastPageCommand
            /// </summary>
            public LastPageCommand(): this(false)
            {
            }
            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="blnIsClicked">isClicked</param>
            public LastPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Raise the event when execute flag changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The local copy guards against a handler being removed between the check and the
                // call.
                var changed = this.CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">parameter</param>
            /// <returns>CanExecute</returns>
            public bool CanExecute(object parameter)
            {
                var vReturn = true;
                var vm = (RasterImageViewerVM)parameter;

                if (this.blnIsClickedFlag)
                {
                    // Uses the same rule as the following-page command, so both are disabled
                    // together on the last page.
                    if (parameter == null || vm.Model.PageNo == vm.PageCount || vm.RIVPageCursor == Cursors.Wait)
                    {
                        vReturn = false;
                    }
                    else
                    {
                        vReturn = true;
                    }
                }

                return vReturn;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter">parameter</param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // Cleared before the new dialog is shown, so a cancel from it is the only way it
                // becomes 2.
                vm.PageMoveProgressStatus = 0;
                #region Update Loading dialog            

                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                //// Add handler OnDialogResult
                vm._model.rivProgressFactory.ShowDialog((string res, object prop) =>
                {
                    if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = 2;
                    }
                });
                #endregion
                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // The name "LastPage" is all that separates this command's Execute from the
                // following-page one.
                vm.Model.ButtonName = "LastPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }
        }
        #endregion
    }
}
