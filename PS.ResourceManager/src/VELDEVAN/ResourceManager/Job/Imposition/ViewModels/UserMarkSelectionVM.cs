/*
 * Dialog view model over a UserMarkSelectionModel that exposes the model's mark list and selected
 * mark and writes the selection back into the model. It re-raises model property changes under the
 * same names so the view sees them.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using System.Windows.Input;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using System.ComponentModel;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class UserMarkSelectionVM : DefaultDialogViewModel<UserMarkSelectionModel>
    {
        public UserMarkSelectionVM(UserMarkSelectionModel model)
            : base(model)
        {
            // Subscribes to the object returned by DependentPropertyAttribute.Initialize for this
            // view model and model, forwarding each property name unchanged.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += OnModelPropertyChanged;
        }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public UserMarkItemListModel UserMarkCollection
        {
            get { return Model.UserMarkCollection; }
        }

        public UserMarkItemModel SelectedMarkItem
        {
            get { return Model.SelectedMarkItem; }
            set { Model.SelectedMarkItem = value; }
        }

        private ICommand _refreshCommand;
        public ICommand RefreshCommand
        {
            get
            {
                if (_refreshCommand == null)
                {
                    // Created on first read and reused afterwards; each execution calls
                    // Model.Refresh.
                    _refreshCommand = new DelegateCommand(Model.Refresh);
                }
                return _refreshCommand;
            }
        }
    }
}
