using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model of the PCL resource list, as the other job resource lists are: the list of the
    /// resource set, the selection, deletion, and, in a job property, the choice of one PCL
    /// resource.
    /// </summary>
    public class PCLModel : SettingCommonModel
    {
        public PCLItemModel orgSelItem = new PCLItemModel(new PropDict());
        private PCLItemModel _pclItem;
        private PCLListModel _pclList;
        private readonly PCLFactory _factory;

        public PCLModel()
        {
            JobRecType = (int)JOB_RESOURCE_ID.FLAT_PCL;
            ResourceTitle = TabStrings.JobResource_PCL;
            _pclList = new PCLListModel(this);

            // The handlers stay registered until RemoveEventHandler is called.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// The job property's choice of one PCL resource.
        /// </summary>
        public PCLModel(PCLFactory factory) : this()
        {
            _factory = factory;
            _IsVisibleThumbNail = Visibility.Collapsed;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            VisibleTouchResourceSet = Visibility.Collapsed;
            RecListSelectMode = SelectionMode.Single;
        }

        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        public override void Load(Action<bool> completed)
        {
            _pclList.LoadAsync(completed);
        }

        /// <summary>
        /// Deletes the named resources of the selected resource set, when a row is selected.
        /// </summary>
        public void DeleteJobResourceList(int type, List<string> names)
        {
            if (JobRscListSelectedItems != null && JobRscListSelectedItems.Count > 0)
            {
                DeleteJobResource(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, false, false, false, false);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh(SelResName: null);
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            if (e.id == JobRecType)
            {
                JobResourceListRefresh(e.args != null && e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null);
            }
        }

        /// <summary>
        /// Reloads the list; in edit mode the given resource, or else the one selected before, is
        /// selected again.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            IsBtnRscLoad = bEditMode;
            if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
            {
                _pclList.LoadAsync(result =>
                {
                    string recName = SelResName ?? (orgSelItem == null ? null : orgSelItem.JobRecListName);
                    if (result && bEditMode && recName != null)
                    {
                        foreach (PCLItemModel record in _pclList)
                        {
                            if (record.JobRecListName == recName)
                            {
                                JobRscListSelect = record;
                                break;
                            }
                        }
                        OnPropertyChanged("JobRscListSelect");
                    }
                    OnPropertyChanged("JobRecListCount");
                });
            }
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        public PCLListModel jobRecList
        {
            get { return _pclList; }
            set { _pclList = value; }
        }

        public string JobRecListCount
        {
            get { return (_pclList == null ? 0 : _pclList.Count).ToString(); }
        }

        /// <summary>
        /// The selected resource; no selection (none or several rows) reads as an empty item and
        /// leaves only New and Load enabled.
        /// </summary>
        public PCLItemModel JobRscListSelect
        {
            get { return _pclItem; }
            set
            {
                _pclItem = value ?? new PCLItemModel(new PropDict()) { JobRecListName = "", JobRecListComment = "", JobRecListDateTime = "" };
                bool selected = value != null;
                IsBtnRscEdit = selected;
                IsBtnRscDelete = selected;
                IsBtnRscCopy = selected;
                IsBtnRscSave = selected;
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// Hands the chosen resource's name to the job property; without a choice it warns and
        /// keeps the dialog open.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_factory == null)
            {
                completed(false);
                return;
            }
            if (JobRscListSelect != null && !string.IsNullOrEmpty(JobRscListSelect.DisplayName))
            {
                _factory.SetFactoryProps(null, JobRscListSelect.DisplayName);
                completed(true);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, "imposition_paper_notSelect");
                completed(false);
            }
        }
    }
}
