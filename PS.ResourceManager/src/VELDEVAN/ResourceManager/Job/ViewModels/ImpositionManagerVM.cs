/*
 * Backs the imposition tab: it forwards the list, the selection and the button flags to an
 * ImpositionManagerModel and turns ribbon commands into dialogs. The constructor loads the
 * resource list from the printer or from the local file, unless one is already held, and can
 * preselect an item by name once the list is available. A filtered view over the list serves the
 * search box. New, Edit, single Copy, Save and Load open touch or mouse dialogs depending on the
 * pointing device. Delete and Save first copy the names of all selected items.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using ModelsJobDefinition = VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
	/// <summary>
	/// Imposition tab ViewModel
	/// </summary>
	public class ImpositionManagerVM : SettingCommonVM
	{
		#region private field
        /// <summary>
        /// Holds the list, the selection and the button state; every list property below reads or
        /// writes straight through to it.
        /// </summary>
        private ModelsJobDefinition.ImpositionManagerModel _impModel;

        /// <summary>
        /// Assigned to KeyName in the constructor.
        /// </summary>
        private string _KeyName = "ImpositionManagerView";
		#endregion


		#region constructor
				/// <summary>
				/// selectName is optional. When it is given, the item with that exact name becomes
				/// the selection and JobRecListIndex takes its position in jobRecList.
				/// </summary>
				public ImpositionManagerVM(ModelsJobDefinition.ImpositionManagerModel model, string selectName = null)
			: base(model)
		{
			KeyName = _KeyName;
            _impModel = model;
			// A null list means nothing is loaded yet, so one of two loaders runs and the
			// selection is applied in its callback.
			if(jobRecList == null)
			{
				if(_impModel.IsLocalDataMode == false)
				{
					// Printer path: the lookup by name waits for the callback because the list is
					// filled only when the asynchronous load completes.
					_impModel.impListModel.LoadAsync((result) =>
					{
						if (selectName != null)
						{
						    int idx = 0;
						    // Linear scan where idx tracks the position and the first match wins;
						    // for names "A", "B", "C" and selectName "B", the index becomes 1. If
						    // no name matches, the selection is left as it was.
						    foreach (ModelsJobDefinition.ImpositionListItemModel item in jobRecList)
						    {
						        if (item.JobRecListName == selectName)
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
				else
				{
					// In local mode the list is only read when the imposition data file exists;
					// otherwise nothing is loaded and no item is selected.
					if(FileAccessor.Exists(ResourceType.ImpositionData))
					{
						_impModel.GetLocalResourceList((result) =>
						{
							// jobRecList is tested again because the local read can finish without
							// producing a list.
							if((selectName != null) && (jobRecList != null))
							{
								int idx = 0;
								foreach(ModelsJobDefinition.ImpositionListItemModel item in jobRecList)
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
				// The list is already present, so the named item is selected immediately with the
				// same first-match scan.
				if (selectName != null)
				{
				    int idx = 0;
				    foreach (ModelsJobDefinition.ImpositionListItemModel item in jobRecList)
				    {
				        if (item.JobRecListName == selectName)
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

            // Wraps the list object that jobRecList returns at this point in construction.
            FilteredList = new FilteredCollection<ModelsJobDefinition.ImpositionListItemModel>(jobRecList);
            // An empty or null keyword keeps every item; otherwise an item stays when its name or
            // comment contains the keyword, ignoring case, so "book" matches "Booklet 2up".
            FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1;
		}
		#endregion

		#region SearchKeyword
		public FilteredCollection<ModelsJobDefinition.ImpositionListItemModel> FilteredList
		{
			get;
			private set;
		}

		/// <summary>
		/// Stores the keyword on FilteredList, and the FilterAction set in the constructor receives
		/// it as kwd.
		/// </summary>
		public override void SetSearchKeyword(string keyword)
		{
			FilteredList.SearchKeyword = keyword;
		}
		#endregion

		#region RIBBONCONTROL

		#region Button New,Edit,Delete,Copy,Save,Load
		//--- A3MH ---
		public override void NewCommandExecute(object parameter)
		{
			// The currently selected resource set is the default; in job-property mode, the job's
			// own resource set is used instead.
			string tmpResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

			if (_impModel.IsJobProp)
			{
				tmpResourceSet = _impModel.JobPropResourceSet;
			}

			// A new resource starts with an empty name and comment. The mouse dialog factory is
			// built before the device check, but touch screens open the touch factory instead.
			ImpositionEditorFactory dlg = new ImpositionEditorFactory(_impModel, tmpResourceSet, "", "");
			// The touch factory takes the same model, resource set, name and comment as the mouse
			// factory.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				//--- タッチ画面ダイアログの生成 ---
				ImpositionEditorTouchFactory dlgTouch = new ImpositionEditorTouchFactory(_impModel, tmpResourceSet, "", "");
				dlgTouch.ShowNewDialog();
			}
			else
			{
				dlg.ShowNewDialog();
			}
		}

		//--- A3MH ---
		public override void EditCommandExecute(object parameter)
		{
			// Nothing happens when no item is selected.
			if ((_impModel != null) && 
                (_impModel.JobRscListSelect != null))
			{
			    // Together with NotificationContent, this is filled through ref by the permission
			    // check and becomes the title and content of the warning.
			    string NotificationTitleId = string.Empty;
			    object[] NotificationContent = null;
			    //---リソース編集権限の判定
			    if (_impModel.IsEditPermitSelectedRsc(ref NotificationTitleId,ref NotificationContent) == false)
			    {
			        // The warning callback does nothing; the method returns, so no editor opens
			        // for a resource that cannot be edited.
			        AsyncMessage.ShowWarningMessage((sender, e)=>{return;},1,NotificationTitleId,NotificationContent);
			        return;
			    }

				// The current name and comment are passed in so the editor opens with them filled
				// in.
				string editName = _impModel.JobRscListSelect.JobRecListName;
				string editComment = _impModel.JobRscListSelect.JobRecListComment;

				// Edit uses the globally selected resource set, or the job's own resource set in
				// job-property mode, as New does.
				string tmpResourceSet = _impModel.IsJobProp ? _impModel.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
				ImpositionEditorFactory dlg = new ImpositionEditorFactory(_impModel, tmpResourceSet, editName, editComment);
				if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
				{
					//--- タッチ画面ダイアログの生成 ---
					ImpositionEditorTouchFactory dlgTouch = new ImpositionEditorTouchFactory(_impModel, tmpResourceSet, editName, editComment);
					dlgTouch.ShowEditDialog();
				}
				else
					dlg.ShowEditDialog();
			}
			//--- A3MH ---

		}

		/// <summary>
		/// Deletion always passes through the confirmation prompt in ShowDelete.
		/// </summary>
		public override void DeleteCommandExecute(object parameter)
		{
			ShowDelete();
		}

		public override void CopyCommandExecute(object parameter)
		{
			// Exactly one selected item opens the single-copy dialog. Zero or several selected
			// items go to the multi-copy dialog.
			if (JobRscListSelectedItems.Count == 1)
			{
				ShowCopy();
				return;
			}
			ShowMultiCopy();
		}

		public override void SaveCommandExecute(object parameter)
		{
			ShowSave();
		}

		public override void LoadCommandExecute(object parameter)
		{
			ShowLoad();
		}

		/// <summary>
		/// The printout is labelled with the imposition tab string and is produced only when a grid
		/// view is attached.
		/// </summary>
		public override void ListPrintCommandExecute(object parameter)
		{
			string LabelNameStr = TabStrings.JobResource_Imposition;
			if(view != null)
			{
				view.Print(null, LabelNameStr);
			}
		}

		public override void ListSaveCommandExecute(object parameter)
		{
			// Built from the model's record type; it is shown only when a view is attached.
			JobResListExportDialogFactory dialog = new JobResListExportDialogFactory(_model.JobRecType);
			if(view != null)
			{
				dialog.ShowDialog(view);
			}
		}

		public override void RedispCommandExecute(object parameter)
		{
            // The previous selection marker is cleared first, then the whole list is reloaded.
            _impModel.orgSelItem = null;
            _impModel.JobResourceListRefresh(null);
		}
		#endregion

		/// <summary>
		/// Unlike the other list properties, this one has a setter, and it replaces the model's
		/// list.
		/// </summary>
		public ModelsJobDefinition.ImpositionListModel jobRecList
		{
			get { return _impModel.jobRecList; }
			set { _impModel.jobRecList = value; }
		}

		public ModelsJobDefinition.ImpositionListItemModel JobRscListSelect
		{
			get { return _impModel.JobRscListSelect; }
			set { _impModel.JobRscListSelect = value; }
		}

		public int JobRecListIndex
		{
			get { return _impModel.JobRecListIndex; }
			set { _impModel.JobRecListIndex = value; }
		}

        public bool IsBtnRscNew
        {
            get { return _impModel.IsBtnRscNew; }
            set { _impModel.IsBtnRscNew = value; }
        }

        public bool IsBtnRscEdit
        {
            get { return _impModel.IsBtnRscEdit; }
            set { _impModel.IsBtnRscEdit = value; }
        }

        public bool IsBtnRscDelete
        {
            get { return _impModel.IsBtnRscDelete; }
            set { _impModel.IsBtnRscDelete = value; }
        }

        public bool IsBtnRscCopy
        {
            get { return _impModel.IsBtnRscCopy; }
            set { _impModel.IsBtnRscCopy = value; }
        }

        public bool IsBtnRscSave
        {
            get { return _impModel.IsBtnRscSave; }
            set { _impModel.IsBtnRscSave = value; }
        }

        public bool IsBtnRscLoad
        {
            get { return _impModel.IsBtnRscLoad; }
            set { _impModel.IsBtnRscLoad = value; }
        }

		/// <summary>
		/// The count comes from the model as a string, ready for display.
		/// </summary>
		public string JobRecListCount
		{
			get { return _impModel.JobRecListCount; }
		}
		#endregion

		#region ShowUI

		/// <summary>
		/// 削除Dlgの表示
		/// </summary>
		private void ShowDelete()
		{
		    // The names are captured before the prompt, so deletion acts on the selection as it
		    // was when the prompt opened. With nothing selected, no prompt appears.
		    int count = _impModel.JobRscListSelectedItems.Count;
            // Nothing happens with an empty selection, so no prompt is shown.
            if (count > 0)
            {
                List<string> names = new List<string>();
                foreach (ModelsJobDefinition.ImpositionListItemModel item in _impModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                AsyncMessageViewBase.NotifyEventHandler action = (sender, e) =>
                {
                    // OK deletes the captured names with type code 2. Any other result turns all
                    // six resource buttons back on.
                    if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                    {
                        //--- 選択項目の削除処理 ---
                        _impModel.DeleteJobResourceList(2, names);
                    }
                    else
                    {
                        _impModel.IsBtnRscNew = true;
                        _impModel.IsBtnRscEdit = true;
                        _impModel.IsBtnRscDelete = true;
                        _impModel.IsBtnRscCopy = true;
                        _impModel.IsBtnRscSave = true;
                        _impModel.IsBtnRscLoad = true;
                    }
                };
                // The count is passed along with the names so the prompt can word itself for
                // multiple items.
                AsyncMessage.ShowWarningMessageForMultiSelection(action, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, count);
            }
		}


		/// <summary>
		/// コピーDlgの表示
		/// </summary>
		private void ShowCopy()
		{
            //--- ダイアログタイトルの備和化
            string StrTitle = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Copy_title;

			//--- A3MH --- >>>
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
                // A single copy starts from the model's JobRscListSelect, not from the collection
                // of selected items.
                new ImpositionTouchCopyFactory(_impModel.JobRscListSelect, _impModel) { Title = StrTitle }.ShowDialog();
			}
			// --- <<<
			else
			{
				// The mouse dialog takes the same source item and model as the touch dialog.
				new ImpositionCopyFactory(_impModel.JobRscListSelect, _impModel) { Title = StrTitle }.ShowDialog();
			}
		}

		/// <summary>
		/// The title joins the copy title and the multi-copy suffix, and the dialog receives every
		/// selected item.
		/// </summary>
		public void ShowMultiCopy()
		{
            //--- ダイアログタイトルの備和化
            string StrTitle = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Copy_title +
                              VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_MultiCopy_title;

			// Multi-copy always uses the mouse dialog, even on touch screens.
			new ImpositionCopyFactory(JobRscListSelectedItems, _impModel) { Title = StrTitle }.ShowDialog();
		}

		/// <summary>
		/// Export定義Dlgの表示
		/// </summary>
		public void ShowSave()
		{
            //--- ダイアログタイトルの備和化
		    string strTitle = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Export_title;

            //  A3FU
		    var SelectionCount = _impModel.JobRscListSelectedItems.Count;
            // With nothing selected, names stays empty and the export dialog still opens.
            List<string> names = new List<string>();

		    // Each selected name is collected so that the export dialog starts with those
		    // resources.
		    if (SelectionCount > 0)
		    {
		        foreach (ModelsJobDefinition.ImpositionListItemModel item in _impModel.JobRscListSelectedItems)
		        {
		            names.Add(item.JobRecListName);
		        }
		    }

			//--- A3MH ---
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				// Type code 2 is the same value used for import and delete on this tab.
				new JobResTouchExportFactory(2, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, _impModel.JobRecListComment) { Title = strTitle }.ShowDialog();

			}
			else
			{
				// The mouse export dialog gets the same type code, resource set, names and list
				// comment as the touch version.
				new JobResExportFactory(2, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, _impModel.JobRecListComment) { Title = strTitle }.ShowDialog();
			}
			//--- A3MH ---
		}

		/// <summary>
		/// Import定義Dlgの表示
		/// </summary>
		public void ShowLoad()
		{
			//--- ダイアログタイトルの備和化
			string strTitle = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Imposition_Resource_Import_title;

			//--- A3MH ---
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				// Import always targets the globally selected resource set, even in job-property
				// mode, whereas New and Edit switch to the job's own set there.
				new JobResTouchImportFactory(2, ResourceSetInfo.Current.RscSetList.SelectedResourceSet) { Title = strTitle }.ShowDialog();
			}
			else
			{
				// The mouse import dialog uses the same type code and resource set as the touch
				// one.
				new JobResImportFactory(2, ResourceSetInfo.Current.RscSetList.SelectedResourceSet) { Title = strTitle }.ShowDialog();
			}
			//--- A3MH ---
		}
		#endregion
	}
}
