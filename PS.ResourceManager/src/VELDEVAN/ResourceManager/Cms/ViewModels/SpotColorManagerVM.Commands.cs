/*
 * Builds the commands of the spot colour list and the plumbing that carries the list's selection.
 * The grid's selection goes through SetSelectedItems into the model, and the commands read it from
 * there. SelectionCommand subclasses are enabled only while the model has a SelectedListItem, and
 * delete and restore turn SelectedListItems into a list of names. The edit, new and palette
 * commands reload the list when their dialog closes. Delete and restore pass their names to Run,
 * which calls the service for one name after another and reloads when it ends or fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The commands of the spot colour list: each opens its dialog or service call and reloads
    /// the list where the spot colours may have changed.
    /// </summary>
    public partial class SpotColorManagerVM
    {
        /// <summary>
        /// The list chosen from by the colour replacement, which hands the choice back through
        /// its factory.
        /// </summary>
        public SpotColorManagerVM(SpotColorManagerModel model, bool isDialog, ColorReplaceSelectSpotFactory factory)
            : this(model, isDialog)
        {
            SelectSpotFactory = factory;
        }

        public SpotColorManagerVM(SpotColorManagerModel model)
            : this(model, false)
        {
        }

        public ColorReplaceSelectSpotFactory SelectSpotFactory { get; private set; }

        /// <summary>
        /// Selection the views take over into their grids.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };

        private int _dataListCount;

        /// <summary>
        /// Number of spot colours the view's list shows.
        /// </summary>
        public int DataListCount
        {
            get { return _dataListCount; }
            set
            {
                _dataListCount = value;
                OnPropertyChanged("DataListCount");
            }
        }

        public void SetSelectedItems(IList selectedItems)
        {
            // The list is stored as given and read only when a command runs, so SelectedNames sees
            // the selection as it is at that moment.
            model.SelectedListItems = selectedItems;
        }

        private static void Reload(SpotColorManagerModel model)
        {
            // The completion ignores its result, so a failed reload is not reported here.
            model.LoadAsync(completed => { });
        }

        private static List<string> SelectedNames(SpotColorManagerModel model)
        {
            var names = new List<string>();
            // A null selection gives an empty list, which Run answers with a reload and no service
            // call.
            if (model.SelectedListItems != null)
            {
                // The foreach casts every element, so an element that is not a
                // SpotColorListItemModel throws InvalidCastException.
                foreach (SpotColorListItemModel item in model.SelectedListItems)
                {
                    names.Add(item.SpotColorName);
                }
            }
            return names;
        }

        /// <summary>
        /// A command of the list whose enabled state the list re-queries on a selection change.
        /// </summary>
        public abstract class SpotCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;

            public virtual bool CanExecute(object parameter)
            {
                return true;
            }

            public abstract void Execute(object parameter);

            /// <summary>
            /// Bound controls re-query CanExecute only when this event fires, so a SelectionCommand
            /// button keeps its old enabled state until something calls this after the selection
            /// changes.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A command that needs a selected spot colour.
        /// </summary>
        public abstract class SelectionCommand : SpotCommand
        {
            protected readonly SpotColorManagerModel Model;

            protected SelectionCommand(SpotColorManagerModel model)
            {
                Model = model;
            }

            public override bool CanExecute(object parameter)
            {
                // Enablement checks the single SelectedListItem, while delete and restore act on
                // all of SelectedListItems.
                return Model.SelectedListItem != null;
            }
        }

        public class NewCommandImpl : SpotCommand
        {
            private readonly SpotColorManagerModel _model;

            public NewCommandImpl(SpotColorManagerModel model)
            {
                _model = model;
            }

            public override void Execute(object parameter)
            {
                // False with a null item opens the editor for a new colour; the list reloads
                // whatever the dialog returns.
                new SpotColorEditFactory(false, null).ShowDialog((result, name) => Reload(_model));
            }
        }

        public class EditCommandImpl : SelectionCommand
        {
            public EditCommandImpl(SpotColorManagerVM viewModel, SpotColorManagerModel model)
                : base(model)
            {
            }

            public override void Execute(object parameter)
            {
                // The list reloads on any dialog result, including cancel.
                new SpotColorEditFactory(true, Model.SelectedListItem).ShowDialog((result, name) => Reload(Model));
            }
        }

        public class PaletteCommandImpl : SelectionCommand
        {
            public PaletteCommandImpl(SpotColorManagerVM viewModel, SpotColorManagerModel model)
                : base(model)
            {
            }

            public override void Execute(object parameter)
            {
                new SpotColorPaletteFactory(Model.SelectedListItem, Model.ResourceSetName).ShowDialog((result, name) => Reload(Model));
            }
        }

        public class PrintChartCommandImpl : SpotCommand
        {
            public PrintChartCommandImpl(SpotColorManagerModel model)
            {
            }

            public override void Execute(object parameter)
            {
                // No completion is passed, so the list is not reloaded after the chart dialog.
                new SpotColorChartFactory().ShowDialog(null);
            }
        }

        /// <summary>
        /// Deletes the selected spot colours after one question.
        /// </summary>
        public class DeleteCommandImpl : SelectionCommand
        {
            public DeleteCommandImpl(SpotColorManagerVM viewModel, SpotColorManagerModel model)
                : base(model)
            {
            }

            public override void Execute(object parameter)
            {
                // The names are taken before the question, so deletion acts on the selection as it
                // was when the command ran, even if it changes while the question is open.
                List<string> names = SelectedNames(Model);
                AsyncMessage.ShowWarningMessageForMultiSelection((s, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        Run(Model, names, ResourceProxy.DeleteCmsSpotData, "spotcolorManager_delete_error");
                    }
                }, "spotcolorManager_delete_confirm", "spotColorManager_deleteMore_confirm", names, names.Count, 12, 8);
            }
        }

        /// <summary>
        /// Restores the selected spot colours to their standard values after one question.
        /// </summary>
        public class SpotRestoreCommandImpl : SelectionCommand
        {
            public SpotRestoreCommandImpl(SpotColorManagerVM viewModel, SpotColorManagerModel model)
                : base(model)
            {
            }

            public override void Execute(object parameter)
            {
                AsyncMessage.ShowWarningMessageYN((s, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Unlike delete, restore reads the names only after Yes, so it uses the
                        // selection as it stands when the answer comes.
                        Run(Model, SelectedNames(Model), ResourceProxy.RestoreCmsSpotData, "spotcolorManager_restore_error");
                    }
                }, "spotcolorManager_restore_confirm");
            }
        }

        /// <summary>
        /// Runs the call for each name in turn, stops at the first failure with the message, and
        /// reloads the list.
        /// </summary>
        private static void Run(SpotColorManagerModel model, List<string> names, Action<PropDict, Action<CmsResResult>> call, string errorTag)
        {
            // This is the end of the recursion: once every name has been processed, the list
            // reloads once.
            if (names.Count == 0)
            {
                Reload(model);
                return;
            }
            var props = new PropDict();
            // Each call carries exactly one name together with the resource set.
            props.Add("SpotName", names[0]);
            props.Add("RsName", model.ResourceSetName);
            call(props, result =>
            {
                if (result != CmsResResult.OK)
                {
                    Logger.Error("Spot colour operation failed : {0} {1}", names[0], result);
                    AsyncMessage.ShowErrorMessage(null, errorTag, names[0]);
                    Reload(model);
                    return;
                }
                // The finished name is removed from the shared list, and the next call starts from
                // inside this callback, so calls never overlap. For names A, B, C: A is OK and
                // leaves [B, C]; B fails, shows the message for B and reloads; C is never tried.
                names.RemoveAt(0);
                Run(model, names, call, errorTag);
            });
        }

        public class SpotPrefCommandImpl : SpotCommand
        {
            public SpotPrefCommandImpl(SpotColorManagerModel model)
            {
            }

            public override void Execute(object parameter)
            {
                // No completion is passed, so closing the preferences does not reload the list.
                new SpotColorPreferencesFactory().ShowDialog(null);
            }
        }

        public class SpotReloadCommandImpl : SpotCommand
        {
            private readonly SpotColorManagerModel _model;

            public SpotReloadCommandImpl(SpotColorManagerModel model)
            {
                _model = model;
            }

            public override void Execute(object parameter)
            {
                // Re-reads the spot colours from the service, with no dialog and no question.
                Reload(_model);
            }
        }

        public class HalftoneCommandImpl : SpotCommand
        {
            public HalftoneCommandImpl(SpotColorManagerModel model)
            {
            }

            public override void Execute(object parameter)
            {
                // No completion is passed, so the spot colour list is not reloaded after the
                // halftone manager closes.
                new SpotColorHalftoneManagerFactory(SpotColorHalftoneManagerModel.HalftoneManagerFrom.MANAGER, string.Empty).ShowDialog(null);
            }
        }
    }
}
