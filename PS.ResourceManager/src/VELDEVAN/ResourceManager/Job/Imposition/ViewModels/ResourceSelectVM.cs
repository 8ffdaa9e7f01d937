/*
 * Lets the user pick a resource set and then one imposition template in it, pushing the chosen
 * template's name and comment into the shared editor model. Choosing a set, or running
 * RefreshCommand, reloads the template list from the job service, which fills Resources from its
 * callback. Apply then either loads that template into the model or overwrites it with the model's
 * settings, depending on Mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// The choice of an imposition template of a resource set: in Read mode the editor then loads it,
    /// in Write mode the editor saves its settings under it.
    /// </summary>
    public class ResourceSelectVM : PropsDialogViewModel<ImpositionEditorModel>
    {
        private string _selectedResourceSet;
        private ImpositionListItemModel _selectedResource;

        public ResourceSelectVM(ImpositionEditorModel model, RscEditMode mode) : base(model)
        {
            Mode = mode;
            // This must exist before SelectedResourceSet is assigned below, because that setter
            // calls LoadResources, which clears this collection.
            Resources = new ObservableCollection<ImpositionListItemModel>();
            RefreshCommand = new DelegateCommand(LoadResources);
            // With no resource sets this is null, and loading stops after emptying the list.
            SelectedResourceSet = ResourceSetList.FirstOrDefault();
        }

        public RscEditMode Mode { get; private set; }

        public List<string> ResourceSetList
        {
            get { return Model.ResourceSetList ?? new List<string>(); }
        }

        public string SelectedResourceSet
        {
            get { return _selectedResourceSet; }
            set
            {
                _selectedResourceSet = value;
                OnPropertyChanged("SelectedResourceSet");
                LoadResources();
            }
        }

        /// <summary>
        /// The imposition templates of the selected resource set.
        /// </summary>
        public ObservableCollection<ImpositionListItemModel> Resources { get; private set; }

        public ImpositionListItemModel SelectedResource
        {
            get { return _selectedResource; }
            set
            {
                _selectedResource = value;
                // A null selection also clears the name and comment held by the model.
                Model.ResourceName = value == null ? null : value.JobRecListName;
                Model.Comment = value == null ? null : value.JobRecListComment;
                OnPropertyChanged("SelectedResource");
            }
        }

        public ICommand RefreshCommand { get; private set; }

        private void LoadResources()
        {
            Resources.Clear();
            // Deselecting first clears the model's name and comment, so a template from the
            // previous set does not stay chosen after a reload.
            SelectedResource = null;
            if (string.IsNullOrEmpty(SelectedResourceSet))
            {
                return;
            }
            ServiceLocator.Job.GetJobResourceList(LayoutPropsModel.ImpositionResourceId, SelectedResourceSet, (PropArray list, bool result, int detail) =>
            {
                // On a failed call the list stays empty. Entries that are not PropDict are skipped
                // below.
                if (!result || list == null || list.item == null)
                {
                    return;
                }
                foreach (PropDict dict in list.item.OfType<PropDict>())
                {
                    Resources.Add(new ImpositionListItemModel(dict));
                }
            });
        }

        /// <summary>
        /// Loads the chosen template into the editor (Read) or saves the editor's settings as it
        /// (Write); without a choice the dialog stays open.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SelectedResource == null)
            {
                completed(false);
                return;
            }
            // Any mode other than Read takes the overwrite path.
            if (Mode == RscEditMode.Read)
            {
                Model.LoadResourceSetting(completed);
                return;
            }
            Model.OverwirteResource(completed);
        }
    }
}
