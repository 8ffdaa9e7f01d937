/*
 * Exposes the paper list, the selection and the reload action of a PaperSelectModel for binding.
 * Apart from the cached command, it holds no state of its own.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class PaperSelectVM : DefaultDialogViewModel<PaperSelectModel>
    {
        private DelegateCommand _reloadCommand;

        public PaperSelectVM(PaperSelectModel model)
            : base(model)
        {
        }

        public PaperResourceListModel PaperItems 
        { 
            get
            {
                return this.Model.PaperItems;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the model, and this class raises no change notice for
        /// them.
        /// </summary>
        public PaperResourceItem SelectedItem
        {
            get
            {
                return this.Model.SelectedItem;
            }
            set
            {
                this.Model.SelectedItem = value;
            }
        }

        /// <summary>
        /// Created on first access around Model.Reload and then reused, so every binding gets the
        /// same instance.
        /// </summary>
        public DelegateCommand ReloadCommand
        {
            get
            {
                if (_reloadCommand == null)
                {
                    _reloadCommand = new DelegateCommand(Model.Reload, null);
                }
                return _reloadCommand;
            }
        }
    }
}
