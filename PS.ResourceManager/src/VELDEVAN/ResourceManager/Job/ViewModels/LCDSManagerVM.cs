/*
 * Presents the LCDS job resource list. Selection, search text and button states are read and
 * written through the shared LCDSManagerModel, and the rows are shown through a FilteredCollection
 * built over that model's list. The constructor first selects an item by name, loading the list
 * asynchronously when none is present. It then installs a filter that matches either file names
 * with ? and * wildcards or a comma-separated set of file types. Commands open the copy, sample,
 * export, import and delete dialogs for the current selection. The reference dialog feeds a
 * keyword and search type back through SetSearchKeyword, which re-runs the filter.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Models;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.LCDS;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
	/// <summary>
	/// LCDS Resources Viewmodel
	/// </summary>
	internal class LCDSManagerVM : SettingCommonVM
	{
		LCDSManagerModel _LCDSModel;
		private string _KeyName = "LCDS";
        private LCDSReferenceModel.SearchType _searchType;

		/// <summary>
		/// selectName, when given, picks the list item whose JobRecListName equals it. If the model
		/// has no list yet, the pick waits until LoadAsync calls back, so the selection may be set
		/// after the constructor has returned.
		/// </summary>
		public LCDSManagerVM(LCDSManagerModel model, string selectName=null) : base(model)
		{
			_LCDSModel = model;
			KeyName = _KeyName;

			if (jobRecList == null)
			{
                _LCDSModel.LCDSListModel.LoadAsync(
                    new Action<bool>(
                        (result2) =>
                        {
                            if (selectName != null)
                            {
                                // The loop does not stop at the first match, so with duplicate
                                // names the last matching item becomes the selection. No match
                                // leaves the selection unchanged.
                                foreach (LCDSListItemModel item in jobRecList)
                                {
                                    if (item.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = item;
                                        this.OnPropertyChanged("JobRscListSelect");
                                    }
                                }
                            }
                        }
                    )
                );
			}
			else
			{
                if (selectName != null)
                {
                    foreach (LCDSListItemModel item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            JobRscListSelect = item;
                            this.OnPropertyChanged("JobRscListSelect");
                        }
                    }
                }
			}
			// The filtered view wraps LCDSListModel. Its CollectionChanged handler re-raises
			// FilteredList and JobRecListCount, so the count shown tracks the filtered rows rather
			// than the full list.
			this.FilteredList = new FilteredCollection<LCDSListItemModel>(this._LCDSModel.LCDSListModel);
            this.FilteredList.CollectionChanged += (sender, ev) =>
                {
                    this.OnPropertyChanged("FilteredList");
                    this.OnPropertyChanged("JobRecListCount");
                };
            // The filter reads SearchText and SearchType on each call, so a change to either takes
            // effect only on the next ApplyFilter.
            this.FilteredList.FilterAction = (LCDSListItemModel item, string __nouse) =>
                {
                    var searchValue = this.SearchText;
                    if (this.SearchType == LCDSReferenceModel.SearchType.Filename)
                    {
                        // In Filename mode an empty or null search shows every item.
                        if (string.IsNullOrEmpty(searchValue))
                        {
                            return true;
                        }
                        // Each character is translated on its own: ? becomes any one character, *
                        // becomes any run, a dot becomes a literal dot, and anything else is
                        // escaped. For example AB*.FNT becomes ^AB.*[.]FNT$, which matches ABC.FNT
                        // but not XAB.FNT.
                        string sstr = "^";
                        sstr += System.Text.RegularExpressions.Regex.Replace(searchValue, @".",
                            delegate(System.Text.RegularExpressions.Match m)
                            {
                                string retstr;
                                string c = m.Value;
                                if (c.Equals("?"))
                                {
                                    retstr = ".";
                                }
                                else if (c.Equals("*"))
                                {
                                    retstr = ".*";
                                }
                                else if (c.Equals("."))
                                {
                                    retstr = @"[.]";
                                }
                                else
                                {
                                    retstr = System.Text.RegularExpressions.Regex.Escape(c);
                                }
                                return retstr;
                            }
                        );

                        // Only a search holding * or ? is anchored and used as a case-insensitive
                        // regex over name.type. The pattern is rebuilt for every item tested.
                        if (0 <= searchValue.IndexOf("*") || 0 <= searchValue.IndexOf("?"))
                        {
                            sstr += "$";
                            return (new System.Text.RegularExpressions.Regex(sstr, System.Text.RegularExpressions.RegexOptions.IgnoreCase)).IsMatch(item.DisplayName + "." + item.DisplayFileType);
                        }
                        else
                        {
                            // Without wildcards the built pattern is unused and the search is a
                            // case-insensitive substring test, so FNT matches any name.type
                            // containing it anywhere, such as ABC.FNT or FNTX.IMG.
                            return ((item.DisplayName + "." + item.DisplayFileType).IndexOf(searchValue, StringComparison.CurrentCultureIgnoreCase) != -1);
                        }
                    }
                    else
                    {
                        // FileType mode treats SearchText as a comma-separated list and accepts an
                        // item whose DisplayFileType equals any entry, ignoring case. Entries are
                        // compared untrimmed, so in "FNT, IMG" the second entry is " IMG". An
                        // empty search here matches only items whose type is empty.
                        string[] filter_types = searchValue.Split(new Char[] {','});
                        foreach (var filter_type in filter_types)
                        {
                            if (string.Compare(item.DisplayFileType, filter_type, true) == 0)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                };
		}

		/// <summary>
		/// Stored on the model rather than in this view model, so the text stays with the
		/// LCDSManagerModel.
		/// </summary>
		public override string SearchText
		{
			get
            {
				return _LCDSModel.SearchText;
			}
	        set
            {
				_LCDSModel.SearchText = value;
			}
		}
        /// <summary>
        /// Unlike SearchText, this is kept only in the view model. Setting it neither raises a
        /// change notification nor re-filters; SetSearchKeyword re-runs the filter after setting
        /// it.
        /// </summary>
        public LCDSReferenceModel.SearchType SearchType
        {
            get
            {
                return this._searchType;
            }
            set
            {
                this._searchType = value;
            }
        }

        public FilteredCollection<LCDSListItemModel> FilteredList { get; private set; }

		public bool IsBtnRscDelete
		{
			get
			{
				return _LCDSModel.IsBtnRscDelete;
			}
			set
			{
				_LCDSModel.IsBtnRscDelete = value;
			}
		}

		public bool IsBtnRscCopy
		{
			get
			{
				return _LCDSModel.IsBtnRscCopy;
			}
			set
			{
				_LCDSModel.IsBtnRscCopy = value;
			}
		}

		public bool IsBtnRscSave
		{
			get
			{
				return _LCDSModel.IsBtnRscSave;
			}
			set
			{
				_LCDSModel.IsBtnRscSave = value;
			}
		}

		public bool IsBtnRscLoad
		{
			get
			{
				return _LCDSModel.IsBtnRscLoad;
			}
			set
			{
				_LCDSModel.IsBtnRscLoad = value;
			}
		}

		/// <summary>
		/// Bound as IsBtnRscSample but backed by the model's IsBtnRscLCDSSample flag.
		/// </summary>
		public bool IsBtnRscSample
		{
			get
			{
				return _LCDSModel.IsBtnRscLCDSSample;
			}
			set
			{
				_LCDSModel.IsBtnRscLCDSSample = value;
			}
		}

 		/// <summary>
 		/// Counts the rows that pass the filter and returns the number as text for display.
 		/// </summary>
 		public string JobRecListCount
		{
			get
			{
				return FilteredList.Count.ToString();
			}
		}


		public int JobRecListIndex
		{
			get
			{
				return _LCDSModel.JobRecListIndex;
			}
			set
			{
				_LCDSModel.JobRecListIndex = value;
			}
		}

		public LCDSListModel jobRecList
		{
			get
			{
				return _LCDSModel.jobRecList;
			}
			set
			{
				_LCDSModel.jobRecList = value;
			}
		}

		/// <summary>
		/// DeleteCommandExecute - Common Functions
		/// </summary>
		public override void DeleteCommandExecute(object parameter)
		{
			ShowDelete();
		}

		/// <summary>
		/// With an empty selection no dialog is shown and nothing happens. Each selected item is
		/// named JobRecListName.FileType. These names go to the multi-selection warning and, on
		/// Yes, to DeleteJobResourceList.
		/// </summary>
		private void ShowDelete()
		{
			List<string> names;
			int count = _LCDSModel.JobRscListSelectedItems.Count;
			if (count > 0)
			{
				names = new List<string>();
				foreach (LCDSListItemModel model in _LCDSModel.JobRscListSelectedItems)
				{
					names.Add(model.JobRecListName + "." + model.FileType.ToString());
				}
				AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
				{
					switch (e.result)
					{
						case AsyncMessageResult.Yes:
							_LCDSModel.DeleteJobResourceList(names);
							break;
						// Any answer other than Yes turns the delete, copy, save and load buttons
						// back on; the sample button flag is not touched here.
						default:
							this._LCDSModel.IsBtnRscDelete = true;
							this._LCDSModel.IsBtnRscCopy = true;
							this._LCDSModel.IsBtnRscSave = true;
							this._LCDSModel.IsBtnRscLoad = true;
							break;
					}
				},
				"jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main",
				names, count, 12, 8);
			}

		}

		/// <summary>
		/// CopyCommandExecute - Function
		/// </summary>
		public override void CopyCommandExecute(object parameter)
		{
			// Copy works on a single item, so it runs only when exactly one row is selected.
			if (JobRscListSelectedItems.Count == 1)
			{
				ShowCopy();
			}
		}

		/// <summary>
		/// SampleCommandExecute - Function
		/// </summary>
		public override void SampleCommandExecute(object parameter)
		{
			// Sample accepts one or more selected rows. Which types qualify is checked in
			// IsAnyItemsSelectedInList.
			if (JobRscListSelectedItems.Count >= 1)
			{
				ShowSample();
			}
		}

		/// <summary>
		/// SaveCommandExecute - Function
		/// </summary>
		public override void SaveCommandExecute(object parameter)
		{
			ShowSave();
		}

		/// <summary>
		/// LoadCommandExecute - Function
		/// </summary>
		public override void LoadCommandExecute(object parameter)
		{
			ShowLoad();
		}

		/// <summary>
		/// ListPrintCommandExecute - Function
		/// </summary>
		public override void ListPrintCommandExecute(object parameter)
		{
			// The printed header joins the LCDS tab label and the selected LCDS resource set.
			// Nothing is logged or printed when no view is attached.
			string headerinfo = TabStrings.JobResource_Lcds + " : " + ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet;
			if (view != null)
			{
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.SYSD00401, new string[]{}); 
				view.Print(null, headerinfo); 
			}
		}

		/// <summary>
		/// ListSaveCommandExecute - Function
		/// </summary>
		public override void ListSaveCommandExecute(object parameter)
		{
			// The export dialog is built for the model's job resource type. Both the log entry and
			// the dialog require an attached view.
			var CSVexportDialog = new JobResListExportDialogFactory(_model.JobRecType);
			if (view != null)
			{
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.SYSD00402, new string[]{}); 
				CSVexportDialog.ShowDialog(view);
			}
		}

		/// <summary>
		/// RedispCommandExecute - Function
		/// </summary>
		public override void RedispCommandExecute(object parameter)
		{
			this._LCDSModel.orgSelItem = null;
			_LCDSModel.JobResourceListRefresh(null);
		}

		public override void LCDSReferenceCommandExecute(object parameter)
        {
			ShowLCDSReference();
        }
        
		#region -- Properties --

		public override int JobRscListSelectedCount
		{
			get
			{
				return _LCDSModel.JobRscListSelectedCount;
			}
			set
			{
				_LCDSModel.JobRscListSelectedCount = value;
			}
		}

		public LCDSListItemModel JobRscListSelect
		{
			get
			{
				return _LCDSModel.JobRscListSelect;
			}
			set
			{
				_LCDSModel.JobRscListSelect = value;
			}
		}

		#endregion

		#region -- Dialog Show --

		/// <summary>
		/// ShowCopy
		/// </summary>
		private void ShowCopy()
		{
			var title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Copy_title;
		
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				var dialogFactory = new LCDSCopyFactory(_LCDSModel.JobRscListSelect, _LCDSModel) { Title = title };
				dialogFactory.ShowDialog();
			}
			else
			{
				var dialogFactory = new LCDSCopyFactory(_LCDSModel.JobRscListSelect, _LCDSModel) { Title = title };
				dialogFactory.ShowDialog();
			}
		}

		/// <summary>
		/// ShowSave
		/// </summary>
		private void ShowSave()
		{
			var title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Export_title;
			// With no selection the names list stays empty and the export dialog still opens.
			var count = _LCDSModel.JobRscListSelectedItems.Count;
			var names = new List<string>();
			if (count > 0)
			{
				foreach (LCDSListItemModel model in _LCDSModel.JobRscListSelectedItems)
				{
					names.Add(model.JobRecListName + "." + model.FileType.ToString());
				}
			}
			// Touch setups get the touch variant of the export dialog. Both variants receive the
			// selected LCDS resource set and the names.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				var dialogFactory = new JobResTouchExportFactory(18,
														ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet,
														names) { Title = title };
				dialogFactory.ShowDialog();
			}
			else
			{
				var dialogFactory = new JobResExportFactory(18,
										ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet,
										names) { Title = title };
				dialogFactory.ShowDialog();
			}
		}

		/// <summary>
		/// ShowLoad
		/// </summary>
		private void ShowLoad()
		{
			var title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.LCDS_Resource_Import_title;
			// The import dialog targets the selected LCDS resource set, and touch setups use a
			// touch variant.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				if (SystemConfiguration.Current.IsFenviroTouch)
				{
					var dialogFactory = new JobResTouchImportFactory_Fenviro(18,
													ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet);
				}
				else
				{
					var dialogFactory = new JobResTouchImportFactory(18,
													ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet)
					{ Title = title };

					dialogFactory.ShowDialog();
				}
			}
			else
			{
				var dialogFactory = new JobResImportFactory(18,
													ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet)
				{ Title = title };
				dialogFactory.ShowDialog();
			}

		}

		/// <summary>
		/// ShowSample
		/// </summary>
		private void ShowSample()
		{
			// The sample dialog receives the whole current selection.
			var dialogFactory = new LCDSSampleFactory(JobRscListSelectedItems);
			dialogFactory.ShowDialog();
		}

		public void ShowLCDSReference()
        {
			var dialogFactory = new LCDSReferenceFactory();
			// The handler applies the dialog's keyword and search type only when the dialog closes
			// with a true DialogResult. Cancel, no result, or a DataContext that is not an
			// LCDSReferenceVM leave the filter as it was.
			dialogFactory.CloseHandler += (s, e) =>
			{
				if (dialogFactory.DialogView.DialogResult.HasValue)
				{
					if (dialogFactory.DialogView.DialogResult.Value)
					{
						//OK Procss
						var model = (dialogFactory.DialogView.DataContext as LCDSReferenceVM);
						if (model != null)
						{
							SetSearchKeyword(model.GetReferenceText(), model.SelectedSearchType);
						}
					}
				}
			};
			// The dialog opens preset with the current search text and type, so reopening it shows
			// the filter in force.
			dialogFactory.ShowDialog(this.SearchText,this.SearchType);
        }


       	/// <summary>
       	/// Keeps the current SearchType and raises no SearchText notification; only the filtered
       	/// rows are refreshed.
       	/// </summary>
       	public override void SetSearchKeyword(string keyword)
        {
            SearchText = keyword;
			FilteredList.ApplyFilter();
        }

		/// <summary>
		/// Text and type are set before ApplyFilter because the filter reads both when it runs. The
		/// SearchText notification lets a bound search box show the keyword chosen in the dialog.
		/// </summary>
		public void SetSearchKeyword(string keyword, LCDSReferenceModel.SearchType type)
        {
            SearchText = keyword;
            SearchType = type;
            this.OnPropertyChanged("SearchText");
			FilteredList.ApplyFilter();
        }

		public override bool IsAnyItemsSelectedInList(object parameter)
		{
			var parameterType = parameter as SampleCommandImpl;
			if (parameterType != null)
			{
				// For the sample command with at least one row selected, the selection qualifies
				// when every item is FNT, FRM, IMG, LGO or TIL and all items share one type. For
				// example, two FNT rows pass, FNT plus IMG fails, and any JDL row fails at once.
				if (JobRscListSelectedCount != 0 && null != this.JobRscListSelectedItems)
				{
					HashSet<LCDSListItemModel.FILETYPE> filetypeset = new HashSet<LCDSListItemModel.FILETYPE>();
					foreach (LCDSListItemModel model in this.JobRscListSelectedItems)
					{
						if (model.FileType != LCDSListItemModel.FILETYPE.FNT
							&& model.FileType != LCDSListItemModel.FILETYPE.FRM
							&& model.FileType != LCDSListItemModel.FILETYPE.IMG
							&& model.FileType != LCDSListItemModel.FILETYPE.LGO
							&& model.FileType != LCDSListItemModel.FILETYPE.TIL)
						{
							return false;
						}
						filetypeset.Add(model.FileType);
						// Two distinct types already fail, so scanning stops; the count check
						// below then returns false.
						if (1 < filetypeset.Count)
						{
							break;
						}
					}
					return 1 == filetypeset.Count;
				}
			}
			// Other commands, and the sample command with nothing selected or a null selection
			// list, fall back to the base rule.
			return base.IsAnyItemsSelectedInList(parameter);
		}
		#endregion
	}
}
