using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model of the custom note list, as the note list is: the list of the resource set (or of the
    /// local file), the selection, and, in a job property, the choice of one custom note.
    /// </summary>
    public class CustomNoteModel : SettingCommonModel
    {
        public CustomNoteItemModel orgSelItem = new CustomNoteItemModel(new PropDict());
        private CustomNoteItemModel _customnoteItem;
        private CustomNoteListModel _customnoteList;
        private readonly CustomNoteFactory _factory;
        private CustomNoteView _view;

        public CustomNoteModel()
        {
            JobRecType = (int)JOB_RESOURCE_ID.CUSTOM_NOTE;
            ResourceTitle = TabStrings.JobResource_CustomNote;
            _IsVisibleRecPropList = Visibility.Visible;
            _IsVisibleThumbNail = Visibility.Collapsed;

            // The handlers stay registered until RemoveEventHandler is called.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// The job property's choice of one custom note; bMode reads the local file instead of the
        /// server.
        /// </summary>
        public CustomNoteModel(CustomNoteFactory factory, bool bMode = false) : this()
        {
            _factory = factory;
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = SelectionMode.Single;
        }

        public void SetView(CustomNoteView view)
        {
            _view = view;
        }

        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// Reads the list once, from the server, or in local data mode from the local file.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (_customnoteList != null)
            {
                completed(true);
                return;
            }
            _customnoteList = new CustomNoteListModel(this);
            if (!IsLocalDataMode)
            {
                _customnoteList.LoadAsync(completed);
                return;
            }
            object data;
            if (FileAccessor.Load(ResourceType.CustomNote, out data) != 0)
            {
                completed(false);
                return;
            }
            int id = 1;
            foreach (var item in (((PropArray)data).item ?? new object[0]).Select(x => new CustomNoteItemModel((PropDict)x)))
            {
                item.JobRecListId = id++;
                _customnoteList.Add(item);
            }
            completed(true);
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh(false, null);
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            if (e.id == JobRecType)
            {
                JobResourceListRefresh(false, e.args != null && e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null);
            }
        }

        /// <summary>
        /// Reloads the list from the server; unless only the list is asked for (bListRefresh), the
        /// given custom note, or else the one selected before, is selected again in edit mode.
        /// </summary>
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {
            IsBtnRscNew = bEditMode;
            IsBtnRscLoad = bEditMode;
            if (_customnoteList != null && !IsLocalDataMode && ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
            {
                _customnoteList.LoadAsync(result =>
                {
                    string recName = SelResName ?? (orgSelItem == null ? null : orgSelItem.JobRecListName);
                    if (result && bEditMode && !bListRefresh && recName != null)
                    {
                        JobRscListSelect = _customnoteList.FirstOrDefault(x => x.JobRecListName == recName) ?? JobRscListSelect;
                        OnPropertyChanged("JobRscListSelect");
                        if (_view != null)
                        {
                            _view.ScrollSelectView();
                        }
                    }
                    OnPropertyChanged("JobRecListCount");
                });
            }
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        public CustomNoteListModel jobRecList
        {
            get { return _customnoteList; }
            set { _customnoteList = value; }
        }

        public string JobRecListCount
        {
            get { return (_customnoteList == null ? 0 : _customnoteList.Count).ToString(); }
        }

        /// <summary>
        /// The selected custom note; with none, the name and comment read empty and only New and
        /// Load stay enabled.
        /// </summary>
        public CustomNoteItemModel JobRscListSelect
        {
            get { return _customnoteItem; }
            set
            {
                _customnoteItem = value;
                bool selected = value != null;
                JobRecListName = selected ? value.JobRecListName : string.Empty;
                JobRecListComment = selected ? value.JobRecListComment : string.Empty;
                IsBtnRscEdit = selected;
                IsBtnRscDelete = selected;
                IsBtnRscCopy = selected;
                IsBtnRscSave = selected;
                OnPropertyChanged("JobRecListName");
                OnPropertyChanged("JobRecListComment");
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
            }
        }

        /// <summary>
        /// Hands the resource set and the chosen custom note's name to the job property; without a
        /// choice it warns and keeps the dialog open.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_factory == null)
            {
                completed(false);
                return;
            }
            if (_customnoteItem == null)
            {
                AsyncMessage.ShowErrorMessage(null, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            string rscSet = IsJobProp ? JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            _factory.SetFactoryProps("", new System.Collections.Generic.List<string> { rscSet, _customnoteItem.JobRecListName });
            completed(true);
        }
    }
}
