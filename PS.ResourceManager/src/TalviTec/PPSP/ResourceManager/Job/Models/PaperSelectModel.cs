/*
 * Gives a dialog for choosing a paper resource. The view fills the paper list through Reload and
 * binds the selection. Apply hands the selected resource's name and properties to the factory, or
 * shows a warning and fails when nothing is selected.
 */
using TalviTec.PPSP.ResourceManager.Job.Properties;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using Framework;
    using Framework.Views;
    using Framework.Models;
    using FactoryModels;
    using PrintService;

    /// <summary>
    /// 用紙選択
    /// </summary>
    public class PaperSelectModel : DefaultDialogModel
    {
        private PaperSelectFactory _factory;

        public PaperSelectModel(PaperSelectFactory factory)
        {
            _factory = factory;

            PaperItems = new PaperResourceListModel();
        }

        /// <summary>
        /// リロード
        /// </summary>
        public void Reload()
        {
            // The load result is ignored, so a failed load shows up only as an empty or stale
            // list.
            PaperItems.LoadAsync((_) => { });
        }

        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem == null)
            {
                // The warning has no callback, so completed(false) runs at once without waiting
                // for the message.
                AsyncMessage.ShowWarningMessage(null, PriorityType.Notification, "imposition_paper_notSelect");
                completed(false);
                return;
            }

            _factory.SetFactoryProps(SelectedItem.ResourceName, SelectedItem.ToPropDict());
            completed(true);
        }

        /// <summary>
        /// 用紙項目
        /// </summary>
        public PaperResourceListModel PaperItems { get; private set; }

        private PaperResourceItem _selectedItem;
        /// <summary>
        /// 選択された用紙項目
        /// </summary>
        public PaperResourceItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Setting the same reference again returns early, so no change notification is
                // raised.
                if (_selectedItem == value)
                {
                    return;
                }
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
    }
}
