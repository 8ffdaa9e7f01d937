/*
 * Lists, selects and applies special toner resources, either from the server under the selected
 * resource set or from a local file when local data mode is on. Load fills SpTonerListModel once,
 * and later refreshes come from server events, resource-set changes and edits, all through
 * JobResourceListRefresh. Setting JobRscListSelectedCount drives the buttons and the detail
 * fields, and for a single selection it fetches details, the template name and a thumbnail. Apply
 * then hands the chosen resource set and item name to the factory. Constructors subscribe to
 * shared events, so RemoveEventHandler must run before the model is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;

using System.Windows.Controls;

using VELDEVAN.Framework;

using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Job.ViewModels;
using VELDEVAN.Framework.ViewModels;

using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class SpecialTonerModel : SettingCommonModel
	{

		/// <summary>
		/// Current selection, set from the first selected item when exactly one is selected or
		/// through JobRscListSelect; Apply fails while it is null.
		/// </summary>
		private SpecialTonerItemModel _SpTonerItem = null;
		/// <summary>
		/// Last single selection, used by an edit-mode refresh to reselect the same name after
		/// reloading; it starts as an item over an empty PropDict.
		/// </summary>
		public SpecialTonerItemModel orgSelItem = new SpecialTonerItemModel(new PropDict());

		/// <summary>
		/// Load treats null as "not loaded yet": the factory constructor leaves it null so the
		/// first Load fetches.
		/// </summary>
		public SpecialTonerListModel SpTonerListModel = null;
		private SpecialTonerFactory _SpTonerFactory = null;
		private SpecialTonerView _SpTonerView = null;
		private int _JobRscListSelectedCount = 0;
		/// <summary>
		/// Replaced by SetThumbNailModel on every single selection; the old instance's handlers are
		/// removed first.
		/// </summary>
		private ResThumbImageViewModel _SpecialToner_ThumbNail = null;

		/// <summary>
		/// Creates the list at once, so a later Load reports true without fetching; the thumbnail
		/// stays visible and IsLocalDataMode is not set here.
		/// </summary>
		public SpecialTonerModel()
		{
			JobRecType = 7;

			ResourceTitle = VELDEVAN.Foundation.Resources.Messages.TabStrings.JobResource_SpecialToner;
			_IsVisibleRecPropList = Visibility.Collapsed;
			_IsVisibleThumbNail = Visibility.Visible;
			_IsVisibleRecPropText = Visibility.Collapsed;
			_IsVisibleTemplate = Visibility.Visible;
			_ThumbNailHeight = 350;

			if (SpTonerListModel == null)
			{
				SpTonerListModel = new SpecialTonerListModel(this);
			}

			// The ResourceSetChanged subscription on the shared ResourceSetInfo.Current keeps this
			// instance reachable until RemoveEventHandler detaches it.
			ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
			ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
			ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
			// Runs after JobRecType is set because the thumbnail model is built with that type.
			SetThumbNailModel();
		}

		/// <summary>
		/// bMode true selects local data mode, which hides the thumbnail and makes Load read the
		/// local file; Apply writes into the factory given here.
		/// </summary>
		public SpecialTonerModel(SpecialTonerFactory SpTonerFactory, bool bMode = false)
		{
			JobRecType = 7;

			ResourceTitle = VELDEVAN.Foundation.Resources.Messages.TabStrings.JobResource_SpecialToner;

			IsLocalDataMode = bMode;

			_IsVisibleRecPropList = Visibility.Collapsed;
			if (!IsLocalDataMode)
			{
				_IsVisibleThumbNail = Visibility.Visible;
			}
			else
			{
				_IsVisibleThumbNail = Visibility.Collapsed;
			}
			_IsVisibleRecPropText = Visibility.Collapsed;
			_IsVisibleTemplate = Visibility.Visible;
			_ThumbNailHeight = 350;

			_SpTonerFactory = SpTonerFactory;

			// With edit mode off the list is single-select and refreshes take the non-edit branch,
			// which clears the selection.
			bEditMode = false;
			IsVisibleMode = Visibility.Collapsed;
			RecListSelectMode = SelectionMode.Single;

			ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
			ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
			ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
			SetThumbNailModel();
		}

		/// <summary>
		/// A resource-set switch reloads the list with no name to reselect.
		/// </summary>
		private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
		{
			JobResourceListRefresh();
		}

		/// <summary>
		/// Undoes the three subscriptions made by either constructor and the current thumbnail
		/// model's own handlers.
		/// </summary>
		public void RemoveEventHandler()
		{
			ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
			ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
			ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
			if (SpecialToner_ThumbNail != null)
			{
				SpecialToner_ThumbNail.RemoveEventHandler();
			}
		}

		public void SetView(SpecialTonerView view)
		{
			_SpTonerView = view;
		}

		public void SetThumbNailModel()
		{
			if (SpecialToner_ThumbNail != null)
			{
				SpecialToner_ThumbNail.RemoveEventHandler();
			}

			// Job-property mode reads from its own resource set; otherwise the globally selected
			// set is used.
			string sNewResourceSet = IsJobProp ? JobPropResourceSet : VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			SpecialToner_ThumbNail = new ResThumbImageViewModel(JobRecType, sNewResourceSet, 1);
		}

		private void JobResourceListRefresh(ServerEventArgs e)
		{
			// Broadcasts carry a type id, so refreshes for other resource types are ignored;
			// SelResName is optional in the args.
			if (e.id == JobRecType)
			{
				string sSelName = null;
				if (e.args != null)
				{
					sSelName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
				}
				JobResourceListRefresh(sSelName);
			}
		}

		private void JobResourceListCountRefresh(ServerEventArgs e)
		{
			// No id filter here: any count refresh re-raises the count.
			OnPropertyChanged("JobRecListCount");
		}

		/// <summary>
		/// A nonzero return from FileAccessor.Load counts as failure and reports false; items are
		/// numbered from 1, so three stored dicts get ids 1, 2 and 3.
		/// </summary>
		public void GetLocalResourceList(Action<bool> completed)
		{

			int item = 1;
			PropArray propArray = new PropArray();

			object objpropArray;

			if (FileAccessor.Load(ResourceType.SpTonerPath, out objpropArray, "") != 0)
			{
				completed(false);
				return;
			}

			propArray = (PropArray)objpropArray;
			if (propArray.Length != 0)
			{
				// The query is deferred, so items are built while the loop below enumerates it.
				IEnumerable<SpecialTonerItemModel> spTonerItemModels = from PropDict x in propArray.item select new SpecialTonerItemModel(x);
				if (SpTonerListModel == null)
				{
					SpTonerListModel = new SpecialTonerListModel(this);
				}
				// Clearing the reused list keeps a reload from appending a second copy of every
				// item.
				SpTonerListModel.Clear();
				foreach (SpecialTonerItemModel temp in spTonerItemModels)
				{
					temp.JobRecListId = item;
					SpTonerListModel.Add(temp);
					item++;
				}
				completed(true);
			}
			else
			{
				// An empty file still succeeds, leaving a fresh empty list.
				SpTonerListModel = new SpecialTonerListModel(this);
				completed(true);
			}
		}

		public override void Load(Action<bool> completed)
		{

			// Load only fetches when no list exists yet; the parameterless constructor already
			// creates one, so for that instance Load reports true at once.
			if (SpTonerListModel == null)
			{
				SpTonerListModel = new SpecialTonerListModel(this);
				if (!IsLocalDataMode)
				{
					// After a failed first fetch the retry reports true whatever its own result,
					// so callers cannot tell a failed load from an empty one.
					SpTonerListModel.LoadAsync(x =>
					{
						if (!x)
						{
							// 조회 실패시 다시 한번 시도.
							SpTonerListModel.LoadAsync(y =>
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
					if (FileAccessor.Exists(ResourceType.SpTonerPath))
					{
						GetLocalResourceList(x =>
						{
							completed(x);
						});
					}
					else
					{
						// In local mode a missing file is the only case where Load reports false
						// without trying to read.
						completed(false);
					}
				}
			}
			else
			{
				completed(true);
			}
		}

		public override void Apply(Action<bool> completed)
		{
			// Takes the globally selected set even when IsJobProp is set; the list passed on is
			// [resource set, selected item name].
			string sResourceSet = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			var ListItem = new List<string>();
			ListItem.Add(sResourceSet);
			if (_SpTonerItem != null)
			{
				ListItem.Add(_SpTonerItem.JobRecListName);
			}
			else
			{
				// With nothing selected, the factory is left unchanged and the caller gets false.
				AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");

				completed(false);
				return;
			}

			_SpTonerFactory.SetFactoryProps("", ListItem);

			completed(true);
		}

		/// <summary>
		/// In edit mode it reloads and reselects by SelResName, falling back to orgSelItem's name;
		/// in non-edit mode a reload clears the selection and details.
		/// </summary>
		public void JobResourceListRefresh(string SelResName = null)
		{
			if (bEditMode)
			{
				IsBtnRscNew = true;
				IsBtnRscLoad = true;
				if (VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
				{
					SpTonerListModel.LoadAsync(result =>
					{
						if (result)
						{
							string selResName = null;
							if (SelResName != null)
							{
								selResName = SelResName;
							}
							else if (orgSelItem != null)
							{
								selResName = orgSelItem.JobRecListName;
							}
							if (selResName != null)
							{
								foreach (var temp in SpTonerListModel)
								{
									// Names match exactly and the first match wins; if none
									// matches, JobRscListSelect keeps its old value while the
									// change is still raised.
									if (temp.JobRecListName.Equals(selResName))
									{
										JobRscListSelect = temp;
										break;
									}
								}
								OnPropertyChanged("JobRscListSelect");
								if (_SpTonerView != null)
								{
									_SpTonerView.ScrollSelectView();
								}
							}
							else
							{
								// Without a name to reselect the selection count is reset, which
								// blanks the detail fields through the count setter.
								JobRscListSelectedCount = 0;
								JobTemplateName = string.Empty;
								SpecialToner_ThumbNail.ResName = string.Empty;
								OnPropertyChanged("JobRscListSelectedCount");
								OnPropertyChanged("JobTemplateName");
							}
						}
						else
						{
							// One retry after a failed reload; whatever its result, the selection
							// and details are cleared.
							SpTonerListModel.LoadAsync(result2 =>
							{
								JobRscListSelectedCount = 0;
								JobTemplateName = string.Empty;
								SpecialToner_ThumbNail.ResName = string.Empty;
								OnPropertyChanged("JobRscListSelectedCount");
								OnPropertyChanged("JobTemplateName");
								OnPropertyChanged("JobRecListCount");
							});
						}
						OnPropertyChanged("JobRecListCount");
					});
				}
			}
			else
			{
				// Outside edit mode the New and Load buttons are always disabled.
				IsBtnRscNew = false;
				IsBtnRscLoad = false;

				if (VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
				{
					if (!IsLocalDataMode)
					{
						// Before Load has made the list there is nothing to reload; Load fills it.
						if (SpTonerListModel != null)
						SpTonerListModel.LoadAsync(result =>
						{
							if (result)
							{
								JobRscListSelectedCount = 0;
								JobTemplateName = string.Empty;
								SpecialToner_ThumbNail.ResName = string.Empty;
								OnPropertyChanged("JobRscListSelectedCount");
								OnPropertyChanged("JobTemplateName");
								OnPropertyChanged("JobRecListCount");
							}
							else
							{
								SpTonerListModel.LoadAsync(result2 =>
								{
									JobRscListSelectedCount = 0;
									JobTemplateName = string.Empty;
									SpecialToner_ThumbNail.ResName = string.Empty;
									OnPropertyChanged("JobRscListSelectedCount");
									OnPropertyChanged("JobTemplateName");
									OnPropertyChanged("JobRecListCount");
								});
							}
						});
					}
					else
					{
						// Local mode rereads the file only when no list exists, so a loaded local
						// list is kept across refreshes.
						if (SpTonerListModel == null)
						{
							if (FileAccessor.Exists(ResourceType.SpTonerPath))
							{
								GetLocalResourceList(result =>
								{
									OnPropertyChanged("JobRecListCount");
								});
							}
						}
					}
				}
				else
				{
					// The local file path does not depend on a resource set, so local mode can
					// fill the list even with no set selected.
					if (IsLocalDataMode)
					{
						if (SpTonerListModel == null)
						{
							if (FileAccessor.Exists(ResourceType.SpTonerPath))
							{
								GetLocalResourceList(result =>
								{
									OnPropertyChanged("JobRecListCount");
								});
							}
						}
					}
				}
			}
			// Raised synchronously, while the list updates above may arrive later through
			// callbacks.
			OnPropertyChanged("IsBtnRscNew");
			OnPropertyChanged("IsBtnRscLoad");
		}

		/// <summary>
		/// Merging orgDict and then distDict lets changed keys override the originals: orgDict
		/// {Name:A, Comment:x} with distDict {Comment:y} gives {Name:A, Comment:y}. The server
		/// receives the original dict and the merged one, and the list is refreshed before
		/// completed gets bResult.
		/// </summary>
		public void EditJobResourceList(PropDict distDict, PropDict orgDict, Action<bool> completed)
		{
			bool bRet = true;
			int nJobRecType = 7;
			int nRet = 0;
			// An empty change set sends nothing to the server and reports true.
			if (distDict.Length != 0)
			{
				PropDict editPropDict = new PropDict();
				editPropDict.Merge(orgDict);
				editPropDict.Merge(distDict);

				ServiceLocator.Job.EditJobResourceList(nJobRecType,
                                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                        orgDict,
                                                        editPropDict,
                                                        false,
                                                        VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID,
                                                        result =>
				 {
					 bRet = result.Get<bool>("bResult");
					 nRet = result.Get<int>("nDetail");
					 JobResourceListRefresh();
					 completed(bRet);
				 });
			}
			else
			{
				completed(bRet);
			}
		}

		/// <summary>
		/// Fetches the resource named by the current JobRecListName under the same set rule as the
		/// thumbnail; the template name is copied only if the reply has it, and a failed reply
		/// passes null and false.
		/// </summary>
		public void GetJobResource(Action<SpecialTonerItemModel, bool> props)
		{
			int nJobRecType = 7;
			PropDict propDict = new PropDict();

			SpecialTonerItemModel _item = new SpecialTonerItemModel(propDict);

			bool bResult = true;
			string sResourceSet = IsJobProp ? JobPropResourceSet : VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

			ServiceLocator.Job.GetSelectJobResourcList(nJobRecType, sResourceSet, JobRecListName, result =>
			{
				if (result.Get<bool>("bResult"))
				{

					_item.JobRecListName = result.Get<string>("JobRecListName");
					_item.JobRecListComment = result.Get<string>("JobRecListComment");
					if (result.Contains("JobTemplateName"))
					{
						_item.PrtOptTemplateName = result.Get<string>("JobTemplateName");
					}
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
		/// Selection state machine: more than one selected allows only Delete and blanks the
		/// details, zero or less disables everything, and exactly one loads that item's details.
		/// </summary>
		public override int JobRscListSelectedCount
		{
			get { return _JobRscListSelectedCount; }
			set
			{
				_JobRscListSelectedCount = value;
				if (_JobRscListSelectedCount > 1)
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
					OnPropertyChanged("IsBtnRscEdit");
					OnPropertyChanged("IsBtnRscCopy");
					OnPropertyChanged("IsBtnRscSave");
					OnPropertyChanged("IsBtnRscDelete");
					OnPropertyChanged("JobRecListName");
					OnPropertyChanged("JobRecListComment");
					OnPropertyChanged("JobTemplateName");
					OnPropertyChanged("RecPropList");
					OnPropertyChanged("RecPropText");
					OnPropertyChanged("JobResource_ThumbNail");
				}
				else if (_JobRscListSelectedCount <= 0)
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
					OnPropertyChanged("IsBtnRscEdit");
					OnPropertyChanged("IsBtnRscDelete");
					OnPropertyChanged("IsBtnRscCopy");
					OnPropertyChanged("IsBtnRscSave");
					OnPropertyChanged("JobRecListName");
					OnPropertyChanged("JobRecListComment");
					OnPropertyChanged("JobTemplateName");
					OnPropertyChanged("RecPropList");
					OnPropertyChanged("RecPropText");
					OnPropertyChanged("JobResource_ThumbNail");
				}
				else
				{
					// With exactly one selected outside edit mode, only Copy is touched; the other
					// buttons keep their earlier states.
					if (bEditMode == false)
					{
						IsBtnRscCopy = false;
						OnPropertyChanged("IsBtnRscCopy");
					}
					else
					{
						IsBtnRscNew = true;
						IsBtnRscDelete = true;
						IsBtnRscCopy = false;
						IsBtnRscEdit = true;
						IsBtnRscSave = true;
						OnPropertyChanged("IsBtnRscEdit");
						OnPropertyChanged("IsBtnRscSave");
						OnPropertyChanged("IsBtnRscCopy");
						OnPropertyChanged("IsBtnRscDelete");
					}

					// orgSelItem is updated here so a later edit-mode refresh can reselect this
					// item by name.
					_SpTonerItem = JobRscListSelectedItems[0] as SpecialTonerItemModel;
					this.orgSelItem = _SpTonerItem;
					JobRecListName = _SpTonerItem.JobRecListName;
					JobRecListComment = _SpTonerItem.JobRecListComment;


					// Local mode stops at the list item's name and comment: no server fetch,
					// template lookup or thumbnail.
					if (!IsLocalDataMode)
					{
						GetJobResource((orgSelItem, result) =>
						{
							if (result)
							{
								OnPropertyChanged("JobRecListName");
								OnPropertyChanged("JobRecListComment");

								int nResourceTypes = 7;
								// The template lookup answers on its own callback, so
								// JobTemplateName may update after the thumbnail below.
								GetJobResourceTemplate(nResourceTypes, (strtemp, result2) =>
								{
									if (result2)
									{
										JobTemplateName = strtemp;
									}
									else
									{
										JobTemplateName = string.Empty;
									}
									OnPropertyChanged("JobTemplateName");
								});

								// A new thumbnail model for the current set is named after the
								// selection and shared by the item and JobResource_ThumbNail; the
								// backing field is set directly and the change is raised by hand.
								SetThumbNailModel();
								SpecialToner_ThumbNail.ResName = this.JobRecListName;

								_SpTonerItem.SpecialTonerThumbNailBitMapImage = SpecialToner_ThumbNail;

								SpecialToner_ThumbNail.IsSecurityJob = _SpTonerItem.SpecialTonerSecurePrint;
								_JobResource_ThumbNail = SpecialToner_ThumbNail;
								OnPropertyChanged("JobResource_ThumbNail");

							}
							else
							{
								// The details are cleared and the list reloaded only when the user
								// confirms the warning with OK.
								AsyncMessage.ShowWarningMessage((sender, e) =>
								{
									if (e.result == AsyncMessageResult.OK)
									{
										JobRecListName = string.Empty;
										JobRecListComment = string.Empty;
										JobTemplateName = string.Empty;
										JobResource_ThumbNail = null;

										OnPropertyChanged("JobRecListName");
										OnPropertyChanged("JobRecListComment");
										OnPropertyChanged("JobTemplateName");
										OnPropertyChanged("JobResource_ThumbNail");

										JobResourceListRefresh();
									}
								}, 1, "common_resource_property_failed");
							}
						});
					}
				}
			}
		}

		/// <summary>
		/// Plain accessor with no change notification; refresh raises JobRscListSelect itself after
		/// setting it.
		/// </summary>
		public SpecialTonerItemModel JobRscListSelect
		{
			get { return _SpTonerItem; }
			set
			{
				_SpTonerItem = value;
			}
		}

		/// <summary>
		/// Only the name and the comment are copied into the new dict.
		/// </summary>
		public PropDict ChangeListItem(SpecialTonerItemModel listItem)
		{
			PropDict Selectdict = new PropDict();
			Selectdict.Add("JobRecListName", listItem.JobRecListName);
			Selectdict.Add("JobRecListComment", listItem.JobRecListComment);
			return Selectdict;
		}

		/// <summary>
		/// Same field as SpTonerListModel, so assigning null here makes the next Load fetch again.
		/// </summary>
		public SpecialTonerListModel jobRecList
		{
			get { return SpTonerListModel; }
			set { SpTonerListModel = value; }
		}

		/// <summary>
		/// Reported as text, "0" while no list exists.
		/// </summary>
		public string JobRecListCount
		{
			get
			{
				int nCount = 0;
				if (SpTonerListModel != null)
				{
					nCount = SpTonerListModel.Count;
				}
				return nCount.ToString();
			}
		}

		/// <summary>
		/// No change notification; callers raise JobResource_ThumbNail instead.
		/// </summary>
		public ResThumbImageViewModel SpecialToner_ThumbNail
		{
			get { return _SpecialToner_ThumbNail; }
			set { _SpecialToner_ThumbNail = value; }
		}

		private List<JobThumbImageViewModel.ThumbImageItem> SpecialTonerThumbItems { get; set; }
	}
}
