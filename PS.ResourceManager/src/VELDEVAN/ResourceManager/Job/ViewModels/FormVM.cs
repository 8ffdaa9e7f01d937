/*
 * Shows the form list tab for a FormModel and hides the copy option from the start. The list,
 * selection, index, button flags and count all pass through to the model. The constructor makes
 * sure the model has a list, loads it from the service or, in local mode, from the local job
 * definition file if it exists, and can select the first item with a given name. A
 * FilteredCollection over that list drives keyword search. The constructor also subscribes to the
 * current JobInfo's preview change event, and OnClosed removes that handler. Ribbon commands open
 * a FormProps dialog on the current selection, and print and export use the bound view.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Telerik.Windows.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using ModelsJobDefinition = VELDEVAN.ResourceManager.Job.Models;
using ModelsJobRes = VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Job;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Form tab ViewModel
    /// </summary>
    public class FormVM : SettingCommonVM
    {
        #region private field
        private FormProps propDlg;
		 private VELDEVAN.ResourceManager.Job.Models.FormModel _formModel;
        private string _KeyName = "FormView";
        /// <summary>
        /// Holds the exact delegate added to EnablePreviewChanged, since OnClosed can only remove
        /// the same instance. A new lambda would not match and the handler would stay attached.
        /// </summary>
        private System.EventHandler _enablePreviewChanged;
        #endregion

//--VM--

        #region constructor
		public FormVM(ModelsJobDefinition.FormModel model, string selectName = null)
			: base(model)
		{
			KeyName = _KeyName;
			_formModel = model;
			// This is set before any load starts, so the copy option is hidden from the start.
			IsCopyVisibleMode = Visibility.Collapsed;
			if(jobRecList == null)
			{
				// Created before loading starts, so the filtered collection built below wraps the
				// list that the load fills.
				_formModel.jobRecList = new ModelsJobDefinition.FormListModel(_formModel);
				if(_formModel.IsLocalDataMode == false)
				{
					_formModel.formListModel.LoadAsync((result) =>
					{
						// The result argument is not read. The first item whose name equals
						// selectName is selected, and idx becomes its position, e.g. 0 for the
						// first item.
						if(selectName != null)
						{
							int idx = 0;
							foreach(ModelsJobDefinition.FormItemModel item in jobRecList)
							{
								if(item.JobRecListName == selectName)
								{
									JobRscListSelect = item;
									JobRecListIndex = idx;
									// The setters only write into the model, so the changes are
									// raised here for the bindings.
									this.OnPropertyChanged("JobRscListSelect");
									this.OnPropertyChanged("JobRecListIndex");
									break;
								}
								idx++;
							}
						}
					});
				}
				else
				{
					// In local mode, the list is filled only when the job definition file exists;
					// otherwise it stays empty.
					if(FileAccessor.Exists(ResourceType.JobDefData))
					{
						_formModel.GetLocalResourceList((result) =>
						{
							if((selectName != null) && (jobRecList != null))
							{
								int idx = 0;
								foreach(ModelsJobDefinition.FormItemModel item in jobRecList)
								{
									if(item.JobRecListName == selectName)
									{
										JobRscListSelect = item;
										JobRecListIndex = idx;
										this.OnPropertyChanged("JobRscListSelect");
										this.OnPropertyChanged("JobRecListIndex");
										break;
									}
									idx++;
								}
							}
						});
					}
				}
			}
			else
			{
				// The list already exists, so the named item is selected at once instead of after
				// a load.
				if(selectName != null)
				{
					int idx = 0;
					foreach(ModelsJobDefinition.FormItemModel item in jobRecList)
					{
						if(item.JobRecListName == selectName)
						{
							JobRscListSelect = item;
							JobRecListIndex = idx;
							this.OnPropertyChanged("JobRscListSelect");
							this.OnPropertyChanged("JobRecListIndex");
							break;
						}
						idx++;
					}
				}
			}

			FilteredList = new FilteredCollection<ModelsJobDefinition.FormItemModel>(jobRecList);
			// A null or empty keyword keeps every item. Otherwise the name or comment must contain
			// it in the current culture, ignoring case.
			FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
				|| item.JobRecListName.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1
				|| item.JobRecListComment.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1;

            // When preview enabling changes, the single selected item is reassigned so the item
            // shown in the property view refreshes. With zero or several items selected, nothing
            // happens. OnClosed removes it again.
            JobInfo.Current.EnablePreviewChanged += _enablePreviewChanged = (s, e) =>
            {
                //- プロパティー表示中の項目も更新行う
                if (JobRscListSelectedCount == 1)
                {
                    // If the selected object is not a FormItemModel, the as cast yields null and
                    // the selection becomes null.
                    JobRscListSelect = JobRscListSelectedItems[0] as ModelsJobDefinition.FormItemModel;
                    //- プロパティー表示は処理不要(プロパティー画面でJobInfoの更新監視を行っているため)
                }
            };
        }
        #endregion

        #region SearchKeyword
        public FilteredCollection<ModelsJobDefinition.FormItemModel> FilteredList
        {
            get;
            private set;
        }

        /// <summary>
        /// The keyword goes to the filtered list, where the FilterAction set in the constructor
        /// decides which items match.
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// Once the dialog has closed, the job info no longer holds this view model.
        /// </summary>
        public override void OnClosed()
        {
            base.OnClosed();
            // The base close runs first, then the handler stored at construction is detached.
            JobInfo.Current.EnablePreviewChanged -= _enablePreviewChanged;
        }
        #endregion

//--VM--

		#region RIBBONCONTROL

		#region Button New,Edit,Delete,Copy,Save,Load

		public override void NewCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(null, _formModel)).ShowNew();
		}

		public override void EditCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel)).ShowEdit();
		}

		/// <summary>
		/// Unlike the note tab, delete here does not clear orgSelItem before the dialog opens.
		/// </summary>
		public override void DeleteCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel)).ShowDelete();
		}

		public override void CopyCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel)).ShowCopy();
		}

		public override void SaveCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel)).ShowSave();
		}

		public override void LoadCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel)).ShowLoad();
		}

		public override void ListPrintCommandExecute(object parameter)
		{
			string LabelNameStr = TabStrings.JobResource_Form;
			if(view != null)
			{
				view.Print(null, LabelNameStr);
			}
		}

		public override void ListSaveCommandExecute(object parameter)
		{
			JobResListExportDialogFactory dialog = new JobResListExportDialogFactory(_model.JobRecType);
			if(view != null)
			{
				// Here the view is passed without a cast to RadGridView.
				dialog.ShowDialog(view);
			}
		}

		public override void RedispCommandExecute(object parameter)
		{
			(propDlg ?? new FormProps(_formModel.JobRscListSelect, _formModel)).ReDisplay();
		}
		#endregion

		/// <summary>
		/// This is read-only, so it can only be replaced through the model, as the constructor
		/// does.
		/// </summary>
		public ObservableCollection<ModelsJobDefinition.FormItemModel> jobRecList
		{
			get { return _formModel.jobRecList; }
		}

		public ModelsJobDefinition.FormItemModel JobRscListSelect
		{
			get { return _formModel.JobRscListSelect; }
			set { _formModel.JobRscListSelect = value; }
		}

		public int JobRecListIndex
		{
			get { return _formModel.JobRecListIndex; }
			set { _formModel.JobRecListIndex = value; }
		}

        public bool IsBtnRscNew
        {
            get { return _formModel.IsBtnRscNew; }
            set { _formModel.IsBtnRscNew = value; }
        }

        public bool IsBtnRscEdit
		{
            get { return _formModel.IsBtnRscEdit; }
            set { _formModel.IsBtnRscEdit = value; }
		}

        public bool IsBtnRscDelete
		{
            get { return _formModel.IsBtnRscDelete; }
            set { _formModel.IsBtnRscDelete = value; }
		}

        public bool IsBtnRscCopy
		{
            get { return _formModel.IsBtnRscCopy; }
            set { _formModel.IsBtnRscCopy = value; }
		}

        public bool IsBtnRscSave
		{
            get { return _formModel.IsBtnRscSave; }
            set { _formModel.IsBtnRscSave = value; }
		}

        public bool IsBtnRscLoad
		{
            get { return _formModel.IsBtnRscLoad; }
            set { _formModel.IsBtnRscLoad = value; }
		}

		public string JobRecListCount
		{
			get { return _formModel.JobRecListCount; }
		}
		#endregion
    }
}
