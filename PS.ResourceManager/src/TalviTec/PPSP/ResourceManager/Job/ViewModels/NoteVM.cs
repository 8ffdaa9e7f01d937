/*
 * Shows the note list tab for a NoteModel and keeps no state of its own: the list, selection,
 * index, button flags and count are all read from and written to the model, so other views of the
 * same model see the same values. The constructor first makes sure the model has a list. If the
 * model is not in local mode, it loads the list from the service; otherwise it loads from the
 * local note file when that file exists. When a name is given, it selects the first item with that
 * name once items are there. A FilteredCollection over the same list drives keyword search. Ribbon
 * commands open a NoteProps dialog on the current selection, and print and export work through the
 * bound view.
 */
using System.Windows;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using ModelsJobDefinition = TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Note tab ViewModel
    /// </summary>
    public class NoteVM : SettingCommonVM
    {
        #region private field

        private NoteProps propDlg;

        private ModelsJobDefinition.NoteModel _noteModel;

        private string _KeyName = "NoteView";

        #endregion
        #region constructor
        public NoteVM(ModelsJobDefinition.NoteModel model, string selectName = null)
			: base(model)
		{
			KeyName = _KeyName;
			_noteModel = model;
			// A null list means this model has not been filled yet, so the list is created and
			// loaded. Otherwise the existing items are searched at once, without reloading.
			if(jobRecList == null)
			{
				// Created before loading starts, so the filtered list built below wraps the list
				// that the load fills.
				jobRecList = new ModelsJobDefinition.NoteListModel(_noteModel);
				if(_noteModel.IsLocalDataMode == false)
				{
					// The result argument is not read, so the name search runs however the load
					// ended.
					_noteModel.noteListModel.LoadAsync((result) =>
					{
						if (selectName != null)
						{
						    // idx counts positions so the index matches the item, e.g. a match on
						    // the third item gives 2. The break keeps the first of any items with
						    // the same name. With no match, the selection is left unchanged.
						    int idx = 0;
						    foreach (ModelsJobDefinition.NoteItemModel item in jobRecList)
						    {
						        if (item.JobRecListName == selectName)
						        {
						            JobRscListSelect = item;
						            JobRecListIndex = idx;
						            // The setters only write into the model, so the change has to
						            // be raised here for the bindings to update.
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
					// In local mode without the note file, nothing is loaded and the list stays
					// empty.
					if(FileAccessor.Exists(ResourceType.NoteData))
					{
						_noteModel.GetLocalResourceList((result) =>
						{
							if((selectName != null) && (jobRecList != null))
							{
								int idx = 0;
								foreach(ModelsJobDefinition.NoteItemModel item in jobRecList)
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
				// The list already exists, so the selection is applied at once instead of in a
				// callback.
				if (selectName != null)
				{
				    int idx = 0;
				    foreach (ModelsJobDefinition.NoteItemModel item in jobRecList)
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

			// This is built after every branch, so it wraps the list the model now holds.
			FilteredList = new FilteredCollection<ModelsJobDefinition.NoteItemModel>(jobRecList);
			// A null or empty keyword keeps every item. Otherwise an item is kept when its name or
			// comment contains the keyword in the current culture, ignoring case, e.g. "inv" keeps
			// "Invoice".
			FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
				|| item.JobRecListName.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1
				|| item.JobRecListComment.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1;
		}
        #endregion

        #region SearchKeyword
        public FilteredCollection<ModelsJobDefinition.NoteItemModel> FilteredList
        {
            get;
            private set;
        }

        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }
        #endregion

        #region RIBBONCONTROL

        #region Button New,Edit,Delete,Copy,Save,Load

        /// <summary>
        /// New starts from no item, so null is passed where the other commands pass the current
        /// selection.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            (this.propDlg ?? new NoteProps(null,_noteModel)).ShowNew();
        }
		public override void EditCommandExecute(object parameter)
		{
			(this.propDlg ?? new NoteProps(_noteModel.JobRscListSelect, _noteModel)).ShowEdit();
		}

		/// <summary>
		/// Delete and redisplay clear the model's orgSelItem before the dialog runs, while the
		/// other commands leave it as it is.
		/// </summary>
		public override void DeleteCommandExecute(object parameter)
		{
			NoteProps dlg = this.propDlg ?? new NoteProps(_noteModel.JobRscListSelect, _noteModel);
			_noteModel.orgSelItem = null;
			dlg.ShowDelete();
		}

		public override void CopyCommandExecute(object parameter)
		{
			(this.propDlg ?? new NoteProps(_noteModel.JobRscListSelect, _noteModel)).ShowCopy();
		}

		public override void SaveCommandExecute(object parameter)
		{
			(this.propDlg ?? new NoteProps(_noteModel.JobRscListSelect, _noteModel)).ShowSave();
		}

		public override void LoadCommandExecute(object parameter)
		{
			(this.propDlg ?? new NoteProps(_noteModel.JobRscListSelect, _noteModel)).ShowLoad();
		}

		/// <summary>
		/// Printing is skipped when no view is attached.
		/// </summary>
		public override void ListPrintCommandExecute(object parameter)
		{
			string LabelNameStr = TabStrings.JobResource_Note;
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
				// The view must be a RadGridView here, or the cast throws.
				dialog.ShowDialog((RadGridView)view);
			}
		}

		public override void RedispCommandExecute(object parameter)
		{
			NoteProps dlg = this.propDlg ?? new NoteProps(_noteModel.JobRscListSelect, _noteModel);
			_noteModel.orgSelItem = null;
			dlg.ReDisplay();
		}
		#endregion

        /// <summary>
        /// The setter stores into the model, so the list the constructor assigns becomes the
        /// model's list.
        /// </summary>
        public ModelsJobDefinition.NoteListModel jobRecList
		{
			get { return _noteModel.jobRecList; }
			set { _noteModel.jobRecList = value; }
		}

		public ModelsJobDefinition.NoteItemModel JobRscListSelect
		{
			get { return _noteModel.JobRscListSelect; }
			set { _noteModel.JobRscListSelect = value; }
		}

		public int JobRecListIndex
		{
			get { return _noteModel.JobRecListIndex; }
			set { _noteModel.JobRecListIndex = value; }
		}

		public bool IsBtnRscNew
		{
			get { return _noteModel.IsBtnRscNew; }
			set { _noteModel.IsBtnRscNew = value; }
		}

		public bool IsBtnRscEdit
		{
			get { return _noteModel.IsBtnRscEdit; }
			set { _noteModel.IsBtnRscEdit = value; }
		}

		public bool IsBtnRscDelete
		{
			get { return _noteModel.IsBtnRscDelete; }
			set { _noteModel.IsBtnRscDelete = value; }
		}

		public bool IsBtnRscCopy
		{
			get { return _noteModel.IsBtnRscCopy; }
			set { _noteModel.IsBtnRscCopy = value; }
		}

		public bool IsBtnRscSave
		{
			get { return _noteModel.IsBtnRscSave; }
			set { _noteModel.IsBtnRscSave = value; }
		}

		public bool IsBtnRscLoad
		{
			get { return _noteModel.IsBtnRscLoad; }
			set { _noteModel.IsBtnRscLoad = value; }
		}

		/// <summary>
		/// This is read-only and reports the count string the model builds.
		/// </summary>
		public string JobRecListCount
		{
			get { return _noteModel.JobRecListCount; }
		}
        #endregion


    }
}
