/*
 * Keeps the color patch resources of the selected resource set as a list, either loaded through
 * the service or, in local data mode, read from a file, and tracks which item is selected. The
 * parameterless constructor creates the list at once, while the factory constructor leaves it null
 * so that Load creates and fills it. Both constructors subscribe to two service events: a list
 * refresh reloads the list and reselects an item by name, and a count refresh only re-raises
 * JobRecListCount. Setting JobRscListSelect copies the item's name and comment, checks them
 * against the service outside local mode, sets the button flags and rebuilds the thumbnail. Apply
 * passes the resource set name and the selected item's name to the factory.
 */
using System;
using System.IO.Compression;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;

using VELDEVAN.Framework.Job.Models;

using System.Windows.Controls.Primitives;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ColorPatchModel : SettingCommonModel
    {
        /// <summary>
        /// Backing field of JobRscListSelect; null until the first set, and never null afterwards
        /// because the setter replaces null with an empty item.
        /// </summary>
        ColorPatchItemModel _colorpatchItem;

        public ColorPatchModel()
        {
            // The refresh event handler compares each incoming event id with this value, so only
            // events for this record type reload the list.
            this.JobRecType = 17;
            this.ResourceTitle = TabStrings.JobResource_ColorPatch;

            this._IsVisibleRecPropList = System.Windows.Visibility.Collapsed;
            _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            _IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            _IsVisibleTemplate = System.Windows.Visibility.Collapsed;
            _ThumbNailHeight = 350;


            // Because the list exists from here on, a later Load call finds it non-null and
            // reports true without loading anything.
            if (this.colorpatchModel == null)
            {
                colorpatchModel = new ColorPatchListModel(this);
            }

            Services.ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            Services.ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            // JobRecType has to be set before this call, because the thumbnail model is built from
            // it and from the currently selected resource set.
            SetThumbNailModel();
        }
        ColorPatchFactory _colorPatchFactory;
        /// <summary>
        /// Fallback source of the name to reselect when an edit-mode refresh is given no name; it
        /// starts as an item built from an empty PropDict.
        /// </summary>
        public ColorPatchItemModel orgSelItem = new ColorPatchItemModel(new PropDict());
        /// <summary>
        /// The list is left null here, so the first Load call creates it; bMode chooses between
        /// service loading and local file loading.
        /// </summary>
        public ColorPatchModel(ColorPatchFactory colorPatchFactory, bool bMode = false)
        {
            this.JobRecType = 17;
            this.ResourceTitle = TabStrings.JobResource_ColorPatch;
            this._colorPatchFactory = colorPatchFactory;
            this.IsLocalDataMode = bMode;
            this.bEditMode = false;

            this.IsVisibleMode = Visibility.Collapsed;
            this.IsCopyVisibleMode = Visibility.Collapsed;

            this._IsVisibleRecPropList = System.Windows.Visibility.Collapsed;
            _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            _IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            _IsVisibleTemplate = System.Windows.Visibility.Collapsed;
            _ThumbNailHeight = 350;

            RecListSelectMode = SelectionMode.Single;

            Services.ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            Services.ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            SetThumbNailModel();
        }

        ColorPatchView _colorView;
        /// <summary>
        /// The view is used only to scroll to the reselected item after an edit-mode refresh; until
        /// this is called it stays null and the scroll is skipped.
        /// </summary>
        public void SetView(ColorPatchView view)
        {
            this._colorView = view;
        }
        ResThumbImageViewModel _ColorPatch_ThumbNail = null;

        public void SetThumbNailModel()
        {
            // Each call replaces the thumbnail model with a new one for the resource set selected
            // at that moment.
            this.ColorPatch_ThumbNail = new ResThumbImageViewModel(JobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, 1);
        }

        public ResThumbImageViewModel ColorPatch_ThumbNail
        {
            get { return this._ColorPatch_ThumbNail; }
            set
            {
                this._ColorPatch_ThumbNail = value;
            }
        }

        private List<Framework.Job.ViewModels.JobThumbImageViewModel.ThumbImageItem> ColorPatchThumbItems { get; set; }
        /// <summary>
        /// Events whose id is not this record type are ignored; the optional "SelResName" argument
        /// names the item to reselect after reloading.
        /// </summary>
        void JobResourceListRefresh(Services.ServerEventArgs e)
        {
            if (e.id == this.JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(SelResName);
            }
        }
        void JobResourceListCountRefresh(Services.ServerEventArgs e)
        {
            this.OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Reports false when the file load returns a nonzero code; otherwise each PropDict entry
        /// becomes an item numbered from 1 in file order, e.g. three entries get JobRecListId 1, 2
        /// and 3.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            int recCnt = 1;
            PropArray props = new PropArray();

            object obj_props;
            if (FileAccessor.Load(ResourceType.ColorPatch, out obj_props, "") != 0)
            {
                completed(false);
                return;
            }
            props = (PropArray)obj_props;
            if (props.Length != 0)
            {
                var recLists = props.item.Select(x => new ColorPatchItemModel((PropDict)x));

                if (colorpatchModel == null)
                    colorpatchModel = new ColorPatchListModel(this);
                // Clearing first keeps a repeated local load from appending a second copy of every
                // entry.
                colorpatchModel.Clear();
                foreach (ColorPatchItemModel rec in recLists)
                {
                    rec.JobRecListId = recCnt;
                    colorpatchModel.Add(rec);
                    recCnt++;
                }
                completed(true);
            }
            else
            {
                // An empty file replaces any existing list with a new empty one and still reports
                // success.
                colorpatchModel = new ColorPatchListModel(this);
                completed(true);
            }
        }
        public override void Load(Action<bool> completed)
        {
            // Runs only while the list is null, so calling Load again loads nothing and reports
            // true at once.
            if (colorpatchModel == null)
            {
                colorpatchModel = new ColorPatchListModel(this);

                if (!IsLocalDataMode)
                {
                    colorpatchModel.LoadAsync(result =>
                    {
						if (!result)
						{
							// A failed load is retried once, and completed receives true whatever
							// the retry returns.
							colorpatchModel.LoadAsync(result2 =>
							{
								completed(true);
							});
							return;
						}
						completed(true);
					});
				}
				else
				{
					// for local, imposition
					if (FileAccessor.Exists(ResourceType.ColorPatch))
					{
						// The list was already created above, so even when the file is missing and
						// false is reported, later Load calls report true.
						this.GetLocalResourceList(result =>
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
		/// On success the factory receives two strings, the selected resource set name then the
		/// selected item name; with no selection or an empty name a warning is shown, false is
		/// reported and the factory is left unchanged.
		/// </summary>
		public override void Apply(Action<bool> completed)
		{
			string recSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			List<string> props = new List<string>();
            props.Add(recSetName);
			if (_colorpatchItem != null && !string.IsNullOrEmpty(_colorpatchItem.JobRecListName))
            {
                props.Add(_colorpatchItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            this._colorPatchFactory.SetFactoryProps("", props);
			completed(true);
		}

		/// <summary>
		/// Edit mode reloads the list and reselects an item by name; otherwise a reload clears the
		/// selection count, template name and thumbnail name.
		/// </summary>
		public void JobResourceListRefresh(string SelResName = null)
		{
			if (bEditMode == true)
			{
				IsBtnRscNew = true;
				IsBtnRscSave = true;

				if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
				{
					colorpatchModel.LoadAsync(result =>
					{
						if (result == true)
						{
							string SelResNameTmp = null;
							// The explicit name wins; otherwise the name of orgSelItem is used.
							if (SelResName != null)
							{
								SelResNameTmp = SelResName;
							}
							else if (orgSelItem != null)
							{
								SelResNameTmp = orgSelItem.JobRecListName;
							}

							if (SelResNameTmp != null)
							{
								foreach (ColorPatchItemModel rec in colorpatchModel)
								{
									// Exact, case-sensitive match, and the first matching item
									// wins; when nothing matches, the previous selection stays but
									// the change notification is still raised.
									if (rec.JobRecListName.Equals(SelResNameTmp))
									{
										this.JobRscListSelect = rec;
										break;
									}
								}
								this.OnPropertyChanged("JobRscListSelect");
								if (_colorView != null)
								{
									this._colorView.ScrollSelectView();
								}
							}
							else
							{
								// With no name to look for, the selection details are cleared
								// instead.
								JobRscListSelectedCount = 0;
								JobTemplateName = string.Empty;
								this.ColorPatch_ThumbNail.ResName = string.Empty;
								this.OnPropertyChanged("JobRscListSelectedCount");
								this.OnPropertyChanged("JobTemplateName");
							}
						}
						else
						{
							// After a failed load, one retry is made and the selection details are
							// cleared whatever it returns.
							colorpatchModel.LoadAsync(result2 =>
							{
								JobRscListSelectedCount = 0;
								JobTemplateName = string.Empty;
								this.ColorPatch_ThumbNail.ResName = string.Empty;
								this.OnPropertyChanged("JobRscListSelectedCount");
								this.OnPropertyChanged("JobTemplateName");
								this.OnPropertyChanged("JobRecListCount");
							});
						}
						// Raised as soon as the first load reports, even while a retry is still
						// running.
						this.OnPropertyChanged("JobRecListCount");
					});
				}
			}
			else
			{
				IsBtnRscNew = false;
				IsBtnRscSave = false;
				if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
				{
					if (IsLocalDataMode == false)
					{
						// Before Load has made the list there is nothing to reload; Load fills it.
						if (colorpatchModel != null)
						colorpatchModel.LoadAsync(result =>
						{
							if (result == true)
							{
								JobRscListSelectedCount = 0;
								JobTemplateName = string.Empty;
								this.ColorPatch_ThumbNail.ResName = string.Empty;
								this.OnPropertyChanged("JobRscListSelectedCount");
								this.OnPropertyChanged("JobTemplateName");
								this.OnPropertyChanged("JobRecListCount");
							}
							else
							{
								colorpatchModel.LoadAsync(result2 =>
								{
									JobRscListSelectedCount = 0;
									JobTemplateName = string.Empty;
									this.ColorPatch_ThumbNail.ResName = string.Empty;
									this.OnPropertyChanged("JobRscListSelectedCount");
									this.OnPropertyChanged("JobTemplateName");
									this.OnPropertyChanged("JobRecListCount");
								});
							}
						});
					}
					else
					{
						// In local mode an existing list is kept; the file is read only when no
						// list exists yet.
						if ((colorpatchModel == null) && FileAccessor.Exists(ResourceType.ColorPatch))
						{
							this.GetLocalResourceList(result =>
							{
								this.OnPropertyChanged("JobRecListCount");
							});
						}
					}
				}
				else
				{
					// With no resource set selected, only local mode reads anything, and only when
					// no list exists yet.
					if ((IsLocalDataMode == true) && (colorpatchModel == null) && FileAccessor.Exists(ResourceType.ColorPatch))
					{
						this.GetLocalResourceList(result =>
						{
							this.OnPropertyChanged("JobRecListCount");
						});
					}
				}
			}

			// These notifications go out at once, before any of the asynchronous loads above have
			// finished.
			this.OnPropertyChanged("IsBtnRscNew");
			this.OnPropertyChanged("IsBtnRscSave");
		}

		/// <summary>
		/// Asks the service about the item named by the current JobRecListName; on success the
		/// callback gets a new item holding the returned name and comment with true, otherwise null
		/// with false.
		/// </summary>
		public void GetJobResource(Action<ColorPatchItemModel, bool> props)
		{
			int _recType = 17;
			PropDict _result = new PropDict();
			ColorPatchItemModel _item = new ColorPatchItemModel(_result);

			bool bResult = true;
			Services.ServiceLocator.Job.GetSelectJobResourcList(_recType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListName, result =>
			{
				if (result.Get<bool>("bResult") == true)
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
		/// Selecting an item drives the name and comment fields, the button flags and, outside
		/// local mode, the thumbnail.
		/// </summary>
		public ColorPatchItemModel JobRscListSelect
		{
			get
			{
				return _colorpatchItem;
			}
			set
			{
				_colorpatchItem = value;
				// A null selection is turned into an empty item, so the getter returns non-null
				// after any set and the edit, delete, copy and save buttons are turned off.
				if (_colorpatchItem == null)
				{
					_colorpatchItem = new ColorPatchItemModel(new PropDict());
					_colorpatchItem.JobRecListName = "";
					_colorpatchItem.JobRecListComment = "";
					_colorpatchItem.JobRecListDateTime = "";
					_colorpatchItem.ColorPatchFileName = "";
					IsBtnRscEdit = false;
					IsBtnRscDelete = false;
					IsBtnRscCopy = false;
					IsBtnRscSave = false;
					JobRecListComment = "";
				}
				else
				{
					// These are copied before the service query because GetJobResource looks the
					// item up by JobRecListName.
					JobRecListName = _colorpatchItem.JobRecListName;
					JobRecListComment = _colorpatchItem.JobRecListComment;

					if (IsLocalDataMode == false)
					{
						// Only the result flag of the reply is used; the returned item itself is
						// not stored.
						GetJobResource(new Action<ColorPatchItemModel, bool>((orgSelItem, result) =>
						{
							if (result == true)
							{
								this.OnPropertyChanged("JobRecListName");
								this.OnPropertyChanged("JobRecListComment");
							}
							else
							{
								// if property fail, remove resouce select , refleshed lit.
								AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
								{
									// Only after the user confirms are the name and comment
									// cleared and the list refreshed, so that the failed item
									// drops out.
									if (e.result == AsyncMessageResult.OK)
									{
										JobRecListName = string.Empty;
										JobRecListComment = string.Empty;
										this.OnPropertyChanged("JobRecListName");
										this.OnPropertyChanged("JobRecListComment");
										JobResourceListRefresh();
									}
								}, 1, "common_resource_property_failed");
							}
						}));
					}
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

				// After/ RscSetList.SelectedResourceSet, load a Image
				if (IsLocalDataMode == false)
				{
					// Outside local mode every selection, including a null one, builds a new
					// thumbnail model named after JobRecListName; the item and
					// JobResource_ThumbNail share that model.
					SetThumbNailModel();
					this.ColorPatch_ThumbNail.ResName = JobRecListName;
					_colorpatchItem.ColorPatchThumbNailBitMapImage = ColorPatch_ThumbNail;
					ColorPatch_ThumbNail.IsSecurityJob = false;
					_JobResource_ThumbNail = this.ColorPatch_ThumbNail;
					this.OnPropertyChanged(nameof(JobResource_ThumbNail));
				}

				this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
        this.OnPropertyChanged("JobRecListComment");

			}
		}


		/// <summary>
		/// Null until the parameterless constructor, Load or GetLocalResourceList creates it;
		/// jobRecList reads and writes this same field.
		/// </summary>
		public ColorPatchListModel colorpatchModel;


		public ColorPatchListModel jobRecList
		{
			get { return this.colorpatchModel; }
			set
			{
				this.colorpatchModel = value;
			}
		}
		/// <summary>
		/// Returned as text, and "0" while the list is still null.
		/// </summary>
		public string JobRecListCount
		{
			get
			{
				int count = 0;
				if (this.colorpatchModel != null)
				{
					count = colorpatchModel.Count;
			}
				return count.ToString();
			}
		}

		/// <summary>
		/// Stops the list refresh events of the service reaching this model; the factory calls it
		/// when its dialog closes.
		/// </summary>
		public void RemoveEventHandler()
		{
			Services.ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", new Action<Services.ServerEventArgs>(JobResourceListRefresh));
			Services.ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", new Action<Services.ServerEventArgs>(JobResourceListCountRefresh));
		}
	}
}
