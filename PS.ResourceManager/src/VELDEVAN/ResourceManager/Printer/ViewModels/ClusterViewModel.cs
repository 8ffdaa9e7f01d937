/*
 * Backs a dialog that lists clusters and feeder trays and assigns clusters to trays. It reads and
 * writes nearly all of its list, selection and edit-flag state through the shared ClusterModel.
 * The cluster list is loaded asynchronously, then the earlier or requested cluster is selected
 * again by exact name. A "Cluster_Refresh" server event and, between AssignEventHandler and
 * RemoveEventHandler, resource-set changes both trigger a reload. Two commands build PropArray
 * payloads of clusters and trays, ask for confirmation, then pass them to the model's
 * AssignClusterToTray.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
	public class ClusterViewModel : PropsDialogViewModel<PropsDialogModel>
	{
		/// <summary>
		/// Holds the cluster list, selection, counts and edit flags that the properties below
		/// forward to. Only the tray selection is kept locally.
		/// </summary>
		private ClusterModel _model;

		private const int ONE_ITEM = 1;

		public bool IsPropView;

		/// <summary>
		/// The empty default handler lets the event be raised without a null check.
		/// </summary>
		public event EventHandler<VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };


		/// <summary>
		/// showButtons drives ButtonsVisibility, HButtonsVisibility and SelectionMode. selectName
		/// is stored in both _selectName and select_name for SetSelectCluster.
		/// </summary>
		public ClusterViewModel(ClusterModel model, bool showButtons, string selectName = null)
			: base(model)
		{
			_model = model;

			_selectName = selectName;

			_buttonsVisibility = showButtons;

			ButtonVisibility = Visibility.Visible;

            // The method group binds to the ServerEventArgs overload of ClusterListRefresh,
            // because that overload matches the handler's delegate type.
            VELDEVAN.Services.ServiceLocator.Event.AddEventHandler("Cluster_Refresh", ClusterListRefresh);
            if (selectName != null)
            {
                select_name = selectName;

            }

            //メニュー動的表示対応
            VELDEVAN.Foundation.SystemState.LogonState.PropertyChanged += (sender, e) =>
            {
                //ボタン表示状態
                OnPropertyChanged("IsEditVisible");
                OnPropertyChanged("IsReferenceVisible");
                OnPropertyChanged("IsExportVisible");
                OnPropertyChanged("IsImportVisible");
            };

			// Both commands take the view model as T, and both CanExecute methods return false for
			// a null parameter, so the view must pass a CommandParameter.
			_allocateCommand = new ClusterCommand<ClusterViewModel>(AllocateExecute, AllocateCanExecute);
			_defaultCommand = new ClusterCommand<ClusterViewModel>(DefaultExecute, DefaultCanExecute);
			// Wraps the ClusterList instance present at construction. GetClusterList later builds
			// pcv over this wrapper.
			FilteredList = new VELDEVAN.Foundation.Collections.FilteredCollection<ClusterListItemModel>(ClusterList);
		}

		/// <summary>
		/// Runs one asynchronous load. The count is copied only on success, but pcv is rebuilt and
		/// completed(true) is called on either outcome.
		/// </summary>
		public void GetClusterList(Action<bool> completed)
		{
			ClusterList.LoadAsync((result) =>
			{
				if (result)
				{
					listCount = ClusterList.Count;
					OnPropertyChanged("listCount");
				}

				pcv = new System.Windows.Data.ListCollectionView(FilteredList);

				completed(true);
			});
		}

		private string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";
		private string sCopyMessage = VELDEVAN.Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";

		private string media_delete_using_error = string.Empty;

		private string _selectName = string.Empty;
		private string select_name = string.Empty;

		/// <summary>
		/// Stays null until the first GetClusterList callback has run.
		/// </summary>
		public System.Windows.Data.ListCollectionView pcv;

		/// <summary>
		/// Selects the first item whose ClusterName equals _selectName, together with its position.
		/// For example, with the list A, B, C and the name "B", the index is 1. With no match the
		/// selection is left as it was, and with no name it is cleared.
		/// </summary>
		public void SetSelectCluster()
		{
			if (select_name != string.Empty)
			{
				int index = 0;
				foreach (var item in ClusterList)
				{
					if (item.ClusterName == _selectName)
					{
						ClusterListSelect = item;
						ClusterListIndex = index;

						OnPropertyChanged("ClusterListSelect");
						OnPropertyChanged("ClusterListIndex");
						break;
					}
					index++;
				}
			}
			else
			{
				ClusterListSelect = null;
			}


			OnPropertyChanged("ClusterListSelect");
		}

		public void AssignEventHandler()
		{

			ResourceSetInfo.Current.RscSetList.ResourceSetChanged += OnResourceSetChanged;
		}

		public void RemoveEventHandler()
		{
			ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= OnResourceSetChanged;
		}

		public void OnResourceSetChanged(object sender, EventArgs e)
		{
			// The cast selects the string overload. A bare null would match both
			// ClusterListRefresh overloads and fail to compile.
			ClusterListRefresh((string)null);
		}

		/// <summary>
		/// Reads an optional "SelResName" from the event args to choose which cluster to select
		/// again, then reloads the cluster list and the tray list.
		/// </summary>
		private void ClusterListRefresh(VELDEVAN.Services.ServerEventArgs e)
		{
			string selItem = null;
			List<string> importNameList = new List<string>();
			if (e.args != null)
			{
				// 編集先Resource名取得
				if (e.args.Contains("SelResName"))
				{
					selItem = e.args.Get<string>("SelResName");
				}
				if (e.args.Contains("FinallyImportNameList"))
				{
					importNameList = e.args.Get<List<string>>("FinallyImportNameList");
				}
			}

			GetClusterListReload(selItem);
			_model.TrayListReload();
		}

		/// <summary>
		/// WPF hosts always show export and import. Other hosts hide them only when
		/// FileSaveToUICDrive is set and full server access is not allowed.
		/// </summary>
		public Visibility ExportImportVisibility
		{
			get
			{
				if (!Portability.Application.IsWpf)
				{
					if (ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
					{
						return Visibility.Collapsed;
					}
					else
					{
						return Visibility.Visible;
					}
				}
				return Visibility.Visible;
			}

		}

		/// <summary>
		/// Shows busy state while loading. On success it clears IsEditCluster and selects a
		/// cluster: an explicit SelResName wins over the name of the model's orgSelItem. On failure
		/// only the busy state is cleared.
		/// </summary>
		public void GetClusterListReload(string SelResName = null)
		{
			IsBusyState = true;
			_model.ClusterList.LoadAsync((result) =>
			{
				IsBusyState = false;

				if (result)
				{
					_model.IsEditCluster = false;
					OnPropertyChanged("ClusterList");
					OnPropertyChanged("IsEditCluster");

					string selCluster = null;
					if (SelResName != null)
					{
						// ResourceSet編集などから渡されるリソース名を選ぶ
						selCluster = SelResName;
					}
					else if (_model.orgSelItem != null)
					{
						// 選択Resource名を保持しておく
						selCluster = _model.orgSelItem.ClusterName;
					}

					// 特定名にする場合、該当Resourceを選択する
					if (selCluster != null)
					{
						int index = 0;
						foreach (var item in _model.ClusterList)
						{
							// The match is exact and case-sensitive, so a name that differs only
							// in case selects nothing.
							if (item.ClusterName.Equals(selCluster))
							{
								_model.ClusterListSelect = item;
								break;
							}
							index++;
						}
						OnPropertyChanged("ClusterListIndex");
						OnPropertyChanged("ClusterListSelect");
					}
				}
			});
		}

		#region Resource List

		public ClusterListModel ClusterList
		{
			get { return this._model.ClusterList; }
			set { this._model.ClusterList = value; }
		}

		public VELDEVAN.Foundation.Collections.FilteredCollection<ClusterListItemModel> FilteredList { get; private set; }

		public int listCount
		{
			get { return _model.ClusterListCount; }
			set { _model.ClusterListCount = value; }
		}

		public ClusterListItemModel ClusterListSelect
		{
			get { return _model.ClusterListSelect; }
			set { _model.ClusterListSelect = value; }
		}

		/// <summary>
		/// A negative index means nothing is selected and forces editing off. A non-negative index
		/// leaves IsEditCluster unchanged.
		/// </summary>
		public int ClusterListIndex
		{
			get { return _model.ClusterListIndex; }
			set
			{
				_model.ClusterListIndex = value;
				if (_model.ClusterListIndex < 0 )
				{
					_model.IsEditCluster = false;
				}
				OnPropertyChanged("IsEditCluster");
			}
		}

		/// <summary>
		/// Changing the multi-selection re-queries both commands so their buttons enable or
		/// disable.
		/// </summary>
		public IList ClusterListSelectedItems
		{
			get { return this._model.ClusterListSelectedItems; }
			set
			{
				this._model.ClusterListSelectedItems = value;
				SetCommandsSelectable();
			}
		}

		/// <summary>
		/// Editing is allowed only when exactly one cluster is selected. For example, 0 gives
		/// false, 1 gives true and 3 gives false.
		/// </summary>
		public int ClusterListSelectedCount
		{
			get { return _model.ClusterListSelectedCount; }
			set
			{
				_model.ClusterListSelectedCount = value;
				if (_model.ClusterListSelectedCount > 1 || _model.ClusterListSelectedCount <= 0)
				{
					_model.IsEditCluster = false;
				}
				else
				{
					_model.IsEditCluster = true;
				}
				OnPropertyChanged("IsEditCluster");
			}
		}

		public bool IsEditCluster
		{
			get { return _model.IsEditCluster; }
			set { _model.IsEditCluster = value; }
		}

		public bool IsImportCluster
		{
			get { return _model.IsImportCluster; }
			set { _model.IsImportCluster = value; }
		}

		public bool IsExportCluster
		{
			get { return _model.IsExportCluster; }
			set { _model.IsExportCluster = value; }
		}

		/// <summary>
		/// Stays 1 and is sent as "IotId" in every tray dictionary and in the extra dictionary
		/// passed to AssignClusterToTray.
		/// </summary>
		private uint _iotid = 1;

		private bool _buttonsVisibility = true;

		/// <summary>
		/// ButtonsVisibility and HButtonsVisibility are always opposite. With buttons hidden,
		/// SelectionMode is Single instead of Extended.
		/// </summary>
		public Visibility ButtonsVisibility
		{
			get
			{
				if (_buttonsVisibility == false)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}

		/// <summary>
		/// Each button is shown only if the logged-on user holds the named authority. Export and
		/// Import additionally return ButtonVisibility, which the constructor sets to Visible.
		/// </summary>
		public Visibility IsEditVisible
		{
			get
			{
				if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("ClusterView_Edit"))
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility IsReferenceVisible
		{
			get
			{
				if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("ClusterView_Reference"))
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility IsExportVisible
		{
			get
			{
				if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("ClusterView_Export"))
				{
					return Visibility.Collapsed;
				}
				return ButtonVisibility;
			}
		}

		public Visibility IsImportVisible
		{
			get
			{
				if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("ClusterView_Import"))
				{
					return Visibility.Collapsed;
				}
				return ButtonVisibility;
			}
		}
		
		public Visibility IsReLoadVisible
		{
			get
			{
				if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("ClusterView_ReLoad"))
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility HButtonsVisibility
		{
			get
			{
				if (_buttonsVisibility == false)
				{
					return Visibility.Visible;
				}
				else
				{
					return Visibility.Collapsed;
				}
			}
		}

		public Visibility ButtonVisibility { get; set; }

		public DataGridSelectionMode SelectionMode
		{
			get
			{
				if (_buttonsVisibility == false)
				{
					return DataGridSelectionMode.Single;
				}
				else
				{
					return DataGridSelectionMode.Extended;
				}
			}
		}

		/// <summary>
		/// Used for resource-set changes. A failed load shows the "serviceCall_error" message and
		/// leaves the selection alone. A successful load selects the first exact name match, if
		/// selItem is given, and re-raises listCount from the model.
		/// </summary>
		public void ClusterListRefresh(string selItem = null)
		{
			IsBusyState = true;

			ClusterList.LoadAsync(result =>
			{
				IsBusyState = false;

				if (!result)
				{
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					return;
				}

				if (selItem != null && selItem!=null)
				{
					foreach (var item in _model.ClusterList)
					{
						if (item.ClusterName.Equals(selItem))
						{
							_model.ClusterListSelect = item;
							break;
						}
					}
					OnPropertyChanged("ClusterListSelect");
				}

				OnPropertyChanged("listCount");

			});
		}
		
		#endregion Resource List

		#region TrayList

		public FeederTrayListModel TrayList
		{
			get { return _model.TrayList; }
		}

		/// <summary>
		/// Starts as null and is only set through binding. AllocateExecute and DefaultExecute read
		/// its Count, so they need it set first.
		/// </summary>
		private IList _traySelectedItems = null;

		public IList TraySelectedItems
		{
			get { return this._traySelectedItems; }
			set
			{
				this._traySelectedItems = value;
				SetCommandsSelectable();
			}
		}

		private FeederTrayItemModel _traySelectedItem = null;

		/// <summary>
		/// 2017/09/11 追加
		/// 画面同期
		/// </summary>
		public FeederTrayItemModel TraySelectedItem
		{
			get { return this._traySelectedItem; }
			set
			{
				if (_traySelectedItem != value)
				{
					this._traySelectedItem = value;
					SetCommandsSelectable();
					SetTrayCommandsSelectable();
				}
			}
		}

		/// <summary>
		/// Raises CanExecuteChanged on both commands. ClusterCommand does not hook CommandManager,
		/// so this is the only way buttons re-query.
		/// </summary>
		void SetCommandsSelectable()
		{
			_allocateCommand.RaiseCanExecuteChanged();
			_defaultCommand.RaiseCanExecuteChanged();
		}

		void SetTrayCommandsSelectable()
		{
			_allocateCommand.RaiseCanExecuteChanged();
			_defaultCommand.RaiseCanExecuteChanged();
		}

		#endregion TrayList

		#region AllocateCommand

		private ClusterCommand<ClusterViewModel> _allocateCommand;

		public ClusterCommand<ClusterViewModel> AllocateCommand
		{
			get { return _allocateCommand; }
		}

		/// <summary>
		/// For example, with clusters A and B selected and two trays chosen, each tray dictionary
		/// gets IotId, SelectedCluster "A/B" and its TrayNumber. Clusters already flagged for that
		/// tray are appended to cluster_list. After a Yes answer, both lists go to
		/// AssignClusterToTray. Nothing happens when no tray is selected.
		/// </summary>
		public void AllocateExecute(object parameter)
		{
			if (this.TraySelectedItems.Count > 0)
			{
				var cluster_list = new PropArray();
				var tray_list = new PropArray();

				string strTrayName = string.Empty;
				string strClustey = string.Empty;

				// Every selected cluster is added first, and its name is added to a '/'-joined
				// string used for the message and for SelectedCluster.
				foreach (var item in this.ClusterListSelectedItems)
				{
					ClusterListItemModel ClusterItem = item as ClusterListItemModel;

					var dict = new PropDict();
					dict.Add("ClusterID", ClusterItem.ClusterID);
					dict.Add("ClusterName", ClusterItem.ClusterName);

					strClustey = strClustey + "/" + ClusterItem.ClusterName;
					cluster_list.Add(dict);
				}

				for (int i = 0; i < this.TraySelectedItems.Count; i++)
				{
					var dict_tray = new PropDict();

					dict_tray.Add("IotId", this._iotid);

					// An item that is not a FeederTrayItemModel becomes null here and fails on
					// .Number.
					FeederTrayItemModel FeederTrayItem = this.TraySelectedItems[i] as FeederTrayItemModel;

					// Tray display names come from EnumUtility and are joined with "," for the
					// confirmation text.
					if (strTrayName != string.Empty)
					{
						strTrayName = strTrayName + "," + EnumUtility.GetString((VELDEVAN.Services.CommonInfoEnum.COMM_TRAY)FeederTrayItem.Number);
					}
					else
					{
						strTrayName = EnumUtility.GetString((VELDEVAN.Services.CommonInfoEnum.COMM_TRAY)FeederTrayItem.Number);
					}

					// Removes the leading '/' left by the concatenation, so "/A/B" becomes "A/B".
					// Later passes find no leading slash and change nothing.
					if (strClustey != string.Empty)
					{
						strClustey = strClustey.TrimStart('/');
					}

					dict_tray.Add("SelectedCluster", strClustey);
					dict_tray.Add("TrayNumber", FeederTrayItem.Number);

					// Clusters already assigned to the tray are appended to the newly selected
					// ones. The switch uses the tray of the current loop pass.
					// Tray numbers map to flags irregularly: 7 to bTray6, 8
					// to bTray7, 11 to bTray8, 12 to bTray9, and 9 to bInterposer; any other
					// number adds nothing.
					foreach (ClusterListItemModel c in ClusterList)
					{
						var dict = new PropDict();
						
						switch (FeederTrayItem.Number)
						{
							case 1:
								if (c.bTray1)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 2:
								if (c.bTray2)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 3:
								if (c.bTray3)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 4:
								if (c.bTray4)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 5:
								if (c.bTray5)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 7:
								if (c.bTray6)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 8:
								if (c.bTray7)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							// 2018.2.13 追加
							case 11:
								if (c.bTray8)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 12:
								if (c.bTray9)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;

							case 9:
								if (c.bInterposer)
								{
									dict.Add("ClusterID", c.ClusterID);
									dict.Add("ClusterName", c.ClusterName);
									cluster_list.Add(dict);
								}
								break;
						}
					}
					tray_list.Add(dict_tray);
				}

				// The tray and cluster names fill the confirmation message. Only a YesOk answer
				// sends the assignment.
				AsyncMessage.ShowMessageQuestion((Send, Result) =>
				{
					if (Result.result == AsyncMessageResult.YesOk)
					{
						var dict = new PropDict();
						dict.Add("IotId", this._iotid);
						_model.AssignClusterToTray(cluster_list, tray_list, dict);
					}
				}, "cluster_allocate_Comfirm", strTrayName, strClustey);
			}
		}

		/// <summary>
		/// Requires a parameter, a single tray selection and a single cluster selection. The
		/// multi-selection lists are not checked here.
		/// </summary>
		public bool AllocateCanExecute(object parameter)
		{
			if (parameter == null)
			{
				return false;
			}

			if (TraySelectedItem == null)
			{
				return false;
			}

			if (ClusterListSelect != null && TraySelectedItem != null)
			{
				return true;
			}

			return false;
		}
		#endregion

		#region DefaultCommand

		private ClusterCommand<ClusterViewModel> _defaultCommand;

		public ClusterCommand<ClusterViewModel> DefaultCommand
		{
			get { return _defaultCommand; }
		}

		/// <summary>
		/// Sends an empty cluster list with each selected tray's number, display name and current
		/// ClusterName. After confirmation it uses the same AssignClusterToTray call as allocation.
		/// For example, two trays give "name1/name2" in the message once the leading '/' is
		/// trimmed.
		/// </summary>
		public void DefaultExecute(object parameter)
		{
			if (this.TraySelectedItems.Count > 0)
			{
				var cluster_list = new PropArray();
				var tray_list = new PropArray();
				var dict = new PropDict();
				dict.Add("IotId", this._iotid);

                string strTrayName = string.Empty;
                foreach (var item in this.TraySelectedItems)
				{
                    FeederTrayItemModel FeederTrayItem = item as FeederTrayItemModel;
					var dict_tray = new PropDict();

					dict_tray.Add("TrayNumber", FeederTrayItem.Number);
                    dict_tray.Add("TrayName", EnumUtility.GetString((VELDEVAN.Services.CommonInfoEnum.COMM_TRAY)FeederTrayItem.Number));
                    dict_tray.Add("ClusterName", FeederTrayItem.ClusterName);

                    strTrayName = strTrayName + "/" + EnumUtility.GetString((VELDEVAN.Services.CommonInfoEnum.COMM_TRAY)FeederTrayItem.Number);
					tray_list.Add(dict_tray);
				}
                if (strTrayName != string.Empty)
                {
                    strTrayName = strTrayName.TrimStart('/');
                }

                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    if (Result.result == AsyncMessageResult.YesOk)
                    {
                        _model.AssignClusterToTray(cluster_list, tray_list, dict);
                    }
                }, "cluster_release_Comfirm", strTrayName);

            }
        }

        /// <summary>
        /// Unlike AllocateCanExecute, no cluster selection is needed, only a parameter and a tray.
        /// </summary>
        public bool DefaultCanExecute(object parameter)
        {
            if (parameter == null || TraySelectedItem == null)
            {
                return false;
            }
            return true;
        }

		#endregion

		#region ClusterCommand Class

		/// <summary>
		/// Minimal ICommand that forwards to the given delegates. The parameter is cast to T, so
		/// Execute throws InvalidCastException for a parameter of another type.
		/// </summary>
		public class ClusterCommand<T> : ICommand
		{
			private readonly Action<T> _execute;
			private readonly Func<T, bool> _canExecute;

			public ClusterCommand(Action<T> execute)
				: this(execute, null)
			{
			}

			public ClusterCommand(Action<T> execute, Func<T, bool> canExecute)
			{
				// A command without an execute action is rejected at construction, so Execute
				// never calls null.
				if (execute == null)
					throw new ArgumentNullException("execute");
				_execute = execute; _canExecute = canExecute;
			}

			public event EventHandler CanExecuteChanged;

			public void RaiseCanExecuteChanged()
			{

				// Copying to a local means a handler removed between the check and the call cannot
				// cause a null call.
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}

			public void Execute(object parameter)
			{
				_execute((T)parameter);
			}

			public bool CanExecute(object parameter)
			{
				bool ret = true;

				// Without a canExecute delegate, the parameter is cast to ClusterViewModel
				// regardless of T, and the command is enabled only when a cluster is selected.
				if (_canExecute == null)
				{
					if (parameter == null)
					{
						ret = false;
					}
					else
					{
						ret = ((ClusterViewModel)parameter).ClusterListSelect != null;

					}
				}
				else
				{
					ret = _canExecute((T)parameter);
				}

				return ret;
			}
		}

		#endregion ClusterCommand Class
		
		# region Properties

		/// <summary>
		/// Layout and header colour come from the shared ResourceLayoutSetting, so every resource
		/// view uses the same values.
		/// </summary>
		public Thickness Button_Margin
		{
			get { return ResourceLayoutSetting.Button_Margin; }
		}

		public SolidColorBrush Resource_HeaderFontColor
		{
			get
			{
				// ヘッダー文字色
				return ResourceLayoutSetting.Resource_HeaderFontColor;
			}
		}

		#endregion
	}
}
