/*
 * Serves as the model behind a form-resource tab. It holds a list of form records, tracks the
 * selected record, and drives button flags, name, comment and template fields and a thumbnail view
 * model through property-change notifications. Records come from the server through the list's
 * LoadAsync or, in local data mode, from a property array read through FileAccessor. Two named
 * service events and changes of the selected resource set trigger refreshes, and the handlers each
 * constructor registers stay attached until RemoveEventHandler runs. Choosing a record goes
 * through the JobRscListSelectedCount setter, and Apply passes the resource set and the selected
 * record's name to the FormFactory.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class FormModel : SettingCommonModel
    {
        /// <summary>
        /// Starts as an item over an empty PropDict, so JobResourceListRefresh can read a name from
        /// it before any selection. The count setter replaces it with the selected item so a later
        /// refresh can reselect that record.
        /// </summary>
        public FormItemModel orgSelItem = new FormItemModel(new PropDict());

        /// <summary>
        /// 선택된 리소스 아이템
        /// </summary>
        private FormItemModel _formItem = null;

        /// <summary>
        /// 리소스 리스트
        /// </summary>
        public FormListModel formListModel;

        /// <summary>
        /// FormFactory에 출력 리소스를 전달.
        /// </summary>
        private FormFactory _formFactory = null;

        private VELDEVAN.ResourceManager.Job.Views.FormView _formView;

        /// <summary>
        /// Backing field for JobRscListSelectedCount. The setter of that property writes it and
        /// then updates every dependent flag and field.
        /// </summary>
        int _JobRscListSelectedCount;

        /// <summary>
        /// Backing field for Form_ThumbNail. SetThumbNailModel replaces it after detaching the
        /// previous instance's handlers.
        /// </summary>
        private ResThumbImageViewModel _Form_ThumbNail;

        /// <summary>
        /// Creates the list at once, so a later Load on an instance built here reports true without
        /// fetching anything. Apply uses the form factory, and only the other constructor sets it.
        /// </summary>
        public FormModel()
        {
            // The refresh handler compares event ids with JobRecType, and the thumbnail model
            // receives it. EditJobResourceList, GetJobResource and the template lookup pass the
            // literal 9 instead, so the two values must stay equal.
            base.JobRecType = 9;

            this.ResourceTitle = TabStrings.JobResource_Form;

            // Shows the thumbnail and template areas and hides the property list and text. Both
            // constructors apply the same layout, except that local data mode hides the thumbnail.
            this._IsVisibleRecPropList = Visibility.Collapsed;
            this._IsVisibleThumbNail = Visibility.Visible;
            this._IsVisibleRecPropText = Visibility.Collapsed;
            this._IsVisibleTemplate = Visibility.Visible;
            this._ThumbNailHeight = 350;
            
            if (formListModel == null)
            {
                formListModel = new FormListModel(this);
            }

            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;

            // Builds the thumbnail model at construction, so the refresh callbacks that set
            // Form_ThumbNail.ResName find an instance.
            SetThumbNailModel();
        }

        /// <summary>
        /// Leaves formListModel null, so the first Load fetches the list. bMode selects local data
        /// mode, where records come from a file and the thumbnail stays hidden.
        /// </summary>
        public FormModel(FormFactory formFactory, bool bMode = false)
        {

            base.JobRecType = 9;
            base.IsLocalDataMode = bMode;

            this.ResourceTitle = TabStrings.JobResource_Form;

            this._IsVisibleRecPropList = Visibility.Collapsed;
            if (!IsLocalDataMode)
            {
                this._IsVisibleThumbNail = Visibility.Visible;
            }
            else
            {
                this._IsVisibleThumbNail = Visibility.Collapsed;
            }
            this._IsVisibleRecPropText = Visibility.Collapsed;
            this._IsVisibleTemplate = Visibility.Visible;
            this._ThumbNailHeight = 350;

            this._formFactory = formFactory;

            // Starts outside edit mode with single selection. This makes JobResourceListRefresh
            // take its non-edit branch until bEditMode changes.
            this.bEditMode = false;
            this.IsVisibleMode = Visibility.Collapsed;
            this.RecListSelectMode = System.Windows.Controls.SelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;

            SetThumbNailModel();
        }

        /// <summary>
        /// A change of the selected resource set reloads the list with no preferred record name.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh();
        }

        /// <summary>
        /// Detaches everything the constructors attached, plus the thumbnail model's own handlers.
        /// The service events and the resource set list hold delegates to this instance, so they
        /// keep calling it until this runs.
        /// </summary>
        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;

            if (Form_ThumbNail != null)
                Form_ThumbNail.RemoveEventHandler();
        }

        public void SetView(FormView view)
        {
            this._formView = view;
        }

        /// <summary>
        /// IsJobProp chooses between the job's own resource set and the globally selected one. The
        /// old model is detached first so it stops reacting to events once it is replaced.
        /// </summary>
        public void SetThumbNailModel()
        {
            if (Form_ThumbNail != null)
                Form_ThumbNail.RemoveEventHandler();

            var jobprm = IsJobProp ? JobPropResourceSet : VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            Form_ThumbNail = new ResThumbImageViewModel(JobRecType, jobprm, 1);
        }

        /// <summary>
        /// Events for other record types are ignored. An optional SelResName argument is passed on
        /// so that the reload reselects that record by name.
        /// </summary>
        private void JobResourceListRefresh(VELDEVAN.Services.ServerEventArgs e)
        {
            if (e.id == JobRecType)
            {
                string orgSelResName = null;
                if (e.args != null)
                {
                    orgSelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                } 

                JobResourceListRefresh(orgSelResName);
            }
        }

        /// <summary>
        /// Only raises a notification, because the JobRecListCount getter recomputes the count from
        /// the list on each read.
        /// </summary>
        private void JobResourceListCountRefresh(VELDEVAN.Services.ServerEventArgs e)
        {
            this.OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Reads the User_Media data through FileAccessor, and any nonzero return reports false
        /// with the list untouched. When the array is non-empty, each entry becomes an item with a
        /// 1-based JobRecListId in array order, so three records get 1, 2 and 3. When it is empty,
        /// a fresh empty list replaces the old one. The callback runs synchronously.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            int JobRecListId = 1;
            PropArray formResourcePropArray = new PropArray();

            object value;
            if (VELDEVAN.Framework.FileAccessor.Load(VELDEVAN.Framework.ResourceType.User_Media, out value, "") != 0)
            {
                completed(false);                
                return;
            }
            formResourcePropArray = (PropArray)value;
            
            if (formResourcePropArray.Length != 0)
            {
                // Select is lazy, so the items are built, with each entry cast to PropDict, while
                // the foreach below runs.
                var records = formResourcePropArray.item.Select(x => new FormItemModel((PropDict)x));

                if (this.formListModel == null)
                    this.formListModel = new FormListModel(this);

                // Clears the list first, so that repeated loads replace the records instead of
                // appending duplicates.
                this.formListModel.Clear();

                foreach (var rec in records)
                {
                    rec.JobRecListId = JobRecListId;
                    this.formListModel.Add(rec);

                    JobRecListId += 1;
                }

                completed(true);
            }
            else 
            {
                this.formListModel = new FormListModel(this);
                completed(true);
            }
        }

        /// <summary>
        /// Loads only once; a call made when the list already exists reports true at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // In server mode a failed load is retried once. The retry's result is not inspected,
            // and completed gets true either way. In local mode a missing User_Media file reports
            // false and leaves the newly created empty list in place.
            if (formListModel == null)
            {
                this.formListModel = new FormListModel(this);

                if (!IsLocalDataMode)
                {
                    this.formListModel.LoadAsync((result) =>
                    {
                        if (!result)
                        {
                            this.formListModel.LoadAsync((result2) =>
                            {
                                completed(true);
                            });
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    if (VELDEVAN.Framework.FileAccessor.Exists(VELDEVAN.Framework.ResourceType.User_Media))
                    {
                        GetLocalResourceList((result) =>
                        {
                            completed(result);
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Builds a two-entry list of the selected resource set name followed by the selected
        /// record's name. Without a selection it shows a warning and reports false, and the factory
        /// is not touched.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            string strRes = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> strlistRec = new List<string>();

            strlistRec.Add(strRes);

            if (this._formItem != null)
            {
                strlistRec.Add(this._formItem.JobRecListName);
            }                
            else
            {
                VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            this._formFactory.SetFactoryProps("", strlistRec);

            completed(true);
        }

        /// <summary>
        /// In edit mode it enables New and Load, reloads, and reselects a record by SelResName,
        /// falling back to orgSelItem's name. With no name it clears the selection fields, and a
        /// failed load is retried once and then clears them too. Outside edit mode it disables
        /// those buttons. A server reload always clears the selection, while local mode reads the
        /// file only if no list exists yet. The button notifications at the end fire before any
        /// asynchronous reload finishes.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                if (VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    formListModel.LoadAsync((result) => {

                        if (result == true)
                        {
                            string resName = null;
                            if (SelResName != null)
                                resName = SelResName;
                            else if (orgSelItem != null)
                                resName = orgSelItem.JobRecListName;

                            if (resName != null)
                            {
                                // Exact string comparison, and the first match wins. If nothing
                                // matches, JobRscListSelect keeps its earlier value, yet the
                                // notification and scroll below still happen.
                                foreach (var item in this.formListModel)
                                {
                                    if (item.JobRecListName.Equals(resName))
                                    {
                                        this.JobRscListSelect = item;
                                        break;
                                    }
                                }

                                this.OnPropertyChanged("JobRscListSelect");

                                if (_formView != null)
                                    _formView.ScrollSelectView();
                            }
                            else
                            {
                                JobRscListSelectedCount = 0;

                                JobTemplateName = string.Empty;

                                this.Form_ThumbNail.ResName = string.Empty;

                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobTemplateName");
                            }

                        }
                        else
                        {
                            this.formListModel.LoadAsync((result2) => {
                                JobRscListSelectedCount = 0;

                                JobTemplateName = string.Empty;

                                this.Form_ThumbNail.ResName = string.Empty;

                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobTemplateName");
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // Runs right after the first load attempt, without waiting for a retry, so
                        // JobRecListCount can be notified twice.
                        this.OnPropertyChanged("JobRecListCount");

                    });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;

                if (VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (!IsLocalDataMode)
                    {
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (this.formListModel != null)
                        this.formListModel.LoadAsync((result) => {
                            if (result == true)
                            {
                                JobRscListSelectedCount = 0;

                                JobTemplateName = string.Empty;

                                this.Form_ThumbNail.ResName = string.Empty;

                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobTemplateName");
                                this.OnPropertyChanged("JobRecListCount");

                            }
                            else
                            {
                                this.formListModel.LoadAsync((result2) =>
                                {
                                    JobRscListSelectedCount = 0;

                                    JobTemplateName = string.Empty;

                                    this.Form_ThumbNail.ResName = string.Empty;

                                    this.OnPropertyChanged("JobRscListSelectedCount");
                                    this.OnPropertyChanged("JobTemplateName");
                                    this.OnPropertyChanged("JobRecListCount");

                                });
                            }
                        });
                    }
                    else
                    {
                        // Only a missing list triggers a file read here. An existing local list is
                        // kept as it is.
                        if (this.formListModel == null && VELDEVAN.Framework.FileAccessor.Exists(VELDEVAN.Framework.ResourceType.User_Media))
                        {
                            GetLocalResourceList((result) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    }
                }
                else
                {
                    if (IsLocalDataMode)
                    {
                        if (this.formListModel == null && VELDEVAN.Framework.FileAccessor.Exists(VELDEVAN.Framework.ResourceType.User_Media))
                        {
                            GetLocalResourceList((result) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    }
                }
            }

            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// Sends the original record and a merged copy to the server; keys in distDict override
        /// those in orgDict because it is merged second. An empty distDict sends nothing and
        /// reports true; otherwise completed gets the server's result once it answers.
        /// </summary>
        public void EditJobResourceList(PropDict distDict, PropDict orgDict, Action<bool> completed)
        {
            // Starts true, so an empty distDict reports success without any server call.
            bool bRet = true;
            int JobRecType = 9;
            int nRet = 0;

            if (distDict.Length != 0)
            {
                PropDict edittedDict = new PropDict();
                // The merge order makes distDict win on shared keys. For example, orgDict
                // {JobRecListComment: a} with distDict {JobRecListComment: b} yields b.
                edittedDict.Merge(orgDict);
                edittedDict.Merge(distDict);

                ServiceLocator.Job.EditJobResourceList(JobRecType, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, orgDict, edittedDict, false, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    // The list reload starts before completed runs, so the caller sees the result
                    // while the refresh may still be pending.
                    this.JobResourceListRefresh();
                    completed(bRet);
                });
            }
            else
            {
                completed(bRet);
            }
        }

        /// <summary>
        /// Asks the server for the record named by this model's JobRecListName, in the job's or the
        /// selected resource set. On success it fills a new item over an empty PropDict with only
        /// name and comment. On failure it passes null and false.
        /// </summary>
        public void GetJobResource(Action<FormItemModel, bool> props)
        {
            int JobRecType = 9;
            PropDict resultDict = new PropDict();
            FormItemModel _item = new FormItemModel(resultDict);
            bool bResult = true;

            var jobprm = IsJobProp ? JobPropResourceSet : VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ServiceLocator.Job.GetSelectJobResourcList(JobRecType,jobprm, this.JobRecListName, (result) =>
            {
                if (result.Get<bool>("bResult"))
                {
                    _item.JobRecListName = result.Get<string>("JobRecListName");
                    _item.JobRecListComment = result.Get<string>("JobRecListComment");
                }
                else
                {
                    bResult = false;
                    _item = null;
                }

                props(_item, bResult);
            });
        }

        /// <summary>
        /// Three cases. Above 1 enables only Delete and clears the detail fields. Zero or below
        /// disables Edit, Delete, Copy and Save and clears them. Exactly 1 loads the selected
        /// record's details. For example, setting 2 gives Delete true and Edit false.
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                return this._JobRscListSelectedCount;
            }
            set
            {
                this._JobRscListSelectedCount = value;

                // Backing fields such as JobResource_ThumbNail are cleared through properties
                // here, but the notifications are raised explicitly afterwards.
                if(this._JobRscListSelectedCount > 1)
                {
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;
                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    JobTemplateName = string.Empty;
                    RecPropList = null;
                    RecPropText = null;
                    JobResource_ThumbNail = null;

                    this.OnPropertyChanged("IsBtnRscEdit");
                    this.OnPropertyChanged("IsBtnRscCopy");
                    this.OnPropertyChanged("IsBtnRscSave");
                    this.OnPropertyChanged("IsBtnRscDelete");
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("JobTemplateName");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("RecPropText");
                    this.OnPropertyChanged("JobResource_ThumbNail");
                }
                else if(this._JobRscListSelectedCount <= 0)
                {
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    JobTemplateName = string.Empty;
                    RecPropList = null;
                    RecPropText = null;
                    JobResource_ThumbNail = null;

                    this.OnPropertyChanged("IsBtnRscEdit");
                    this.OnPropertyChanged("IsBtnRscDelete");
                    this.OnPropertyChanged("IsBtnRscCopy");
                    this.OnPropertyChanged("IsBtnRscSave");
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("JobTemplateName");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("RecPropText");
                    this.OnPropertyChanged("JobResource_ThumbNail");
                }
                else
                {
                    // Outside edit mode only Copy is touched. In edit mode every button except
                    // Copy is enabled, and Copy stays off in all three cases.
                    if (!bEditMode)
                    {
                        IsBtnRscCopy = false;
                        this.OnPropertyChanged("IsBtnRscCopy");

                    }
                    else
                    {
                        IsBtnRscNew = true;
                        IsBtnRscDelete = true;
                        IsBtnRscCopy = false;
                        IsBtnRscLoad = true;
                        IsBtnRscEdit = true;
                        IsBtnRscSave = true;

                        this.OnPropertyChanged("IsBtnRscEdit");
                        this.OnPropertyChanged("IsBtnRscSave");
                        this.OnPropertyChanged("IsBtnRscCopy");
                        this.OnPropertyChanged("IsBtnRscDelete");
                    }

                    // Relies on JobRscListSelectedItems holding at least one item whenever the
                    // count is 1.
                    _formItem = this.JobRscListSelectedItems[0] as FormItemModel;

                    this.orgSelItem = _formItem;

                    JobRecListName = _formItem.JobRecListName;
                    JobRecListComment = _formItem.JobRecListComment;

                    // Local mode stops after copying the name and comment, so the template and
                    // thumbnail keep their previous values.
                    if (!IsLocalDataMode)
                    {
                        // Only the result flag is read. The name and comment notified are the ones
                        // already copied from _formItem above.
                        GetJobResource((orgSelItem, result) =>
                        {
                            if (result == true)
                            {
                                this.OnPropertyChanged("JobRecListName");
                                this.OnPropertyChanged("JobRecListComment");

                                int JobRecType = 9;
                                // The template lookup completes on its own, and the thumbnail
                                // below is built without waiting for it.
                                GetJobResourceTemplate(JobRecType, (strtemp, result2) =>
                                {
                                    if (result2 == true)
                                    {
                                        JobTemplateName = strtemp;
                                    }
                                    else
                                    {
                                        JobTemplateName = string.Empty;
                                    }

                                    this.OnPropertyChanged("JobTemplateName");
                                });

                                // Each single selection gets a fresh thumbnail model, and
                                // SetThumbNailModel detaches the previous one. The same instance
                                // goes onto the item and into the backing field, which skips the
                                // property setter, so the notification is raised by hand.
                                SetThumbNailModel();
                                Form_ThumbNail.ResName = JobRecListName;
                                Form_ThumbNail.IsSecurityJob = _formItem.FormSecurePrint;

                                this._formItem.FormThumbNailBitMapImage = Form_ThumbNail;
                                this._JobResource_ThumbNail = Form_ThumbNail;

                                this.OnPropertyChanged("JobResource_ThumbNail");
                            }
                            else
                            {
                                // On failure a warning is shown, and only a Yes answer clears the
                                // detail fields and reloads the list. Any other answer leaves the
                                // copied name and comment in place.
                                VELDEVAN.Framework.AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                                    {
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        JobTemplateName = string.Empty;
                                        JobResource_ThumbNail = null;

                                        this.OnPropertyChanged("JobRecListName");
                                        this.OnPropertyChanged("JobRecListComment");
                                        this.OnPropertyChanged("JobTemplateName");
                                        this.OnPropertyChanged("JobResource_ThumbNail");

                                        this.JobResourceListRefresh();
                                    }
                                }, 1, "common_resource_property_failed");
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The setter stores the item without a notification, so callers such as
        /// JobResourceListRefresh raise JobRscListSelect themselves.
        /// </summary>
        public FormItemModel JobRscListSelect
        {
            get
            {
                return this._formItem;
            }
            set 
            {
                this._formItem = value;
            }
        }

        /// <summary>
        /// Returns a new dictionary with only the record's name and comment keys. Other properties
        /// of the item are not copied.
        /// </summary>
        public PropDict ChangeListItem(FormItemModel listItem)
        {
            PropDict retDict = new PropDict();

            retDict.Add("JobRecListName", listItem.JobRecListName);
            retDict.Add("JobRecListComment", listItem.JobRecListComment);

            return retDict;
        }

        /// <summary>
        /// Another name for formListModel, so both always read and write the same list.
        /// </summary>
        public FormListModel jobRecList
        {
            get
            {
                return formListModel;
            }
            set 
            {
                formListModel = value;
            }
        }

        /// <summary>
        /// Returns "0" while no list exists. The empty setter drops any value written through a
        /// binding.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int listCount = 0;

                if (this.formListModel != null)
                    listCount = this.formListModel.Count;

                return listCount.ToString();
            }
            set { }
        }

        /// <summary>
        /// The setter neither detaches the old model nor raises a notification. SetThumbNailModel
        /// does the detaching.
        /// </summary>
        public ResThumbImageViewModel Form_ThumbNail
        {
            get
            {
                return _Form_ThumbNail;
            }
            set
            {
                _Form_ThumbNail = value;
            }
        }
    }
}
