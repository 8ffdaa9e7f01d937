/*
 * A shared base for resource-list setting dialogs. It exposes the model's list state, selection,
 * thumbnail, template and busy values to data binding. It also provides the toolbar commands and
 * visibility flags that depend on the logged-on user's rights, the device and the platform. Each
 * command is created on first access and cached, checks the current selection to decide whether it
 * can run, and forwards to a virtual *CommandExecute method. That method only logs here, so a
 * subclass overrides it to do the work. After the grid selection changes, a subclass is expected
 * to call SetSelectedItems and then SetCommandsSelectable so that the bound buttons re-query
 * CanExecute.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Controls;

using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Printer;
using Telerik.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;
using RadGridView = VELDEVAN.Controls.RadGridView;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
	/// <summary>
	/// A subclass supplies KeyName, which selects the rights keys and the LCDS-specific layout. It
	/// implements SetSearchKeyword and overrides the Execute hooks for the buttons it uses.
	/// </summary>
	public abstract class SettingCommonVM : PropsDialogViewModel<SettingCommonModel>
	{
		/// <summary>
		/// The same model object passed to the base constructor. The busy properties read it
		/// through the base Model property, and every other property reads it through this field.
		/// </summary>
		public SettingCommonModel _model = null;

		/// <summary>
		/// Read only when ListPrintCommand or ListSaveCommand is first accessed. Whatever value it
		/// holds at that moment is the one stored in those command objects.
		/// </summary>
		public RadGridView view;

		/// <summary>
		/// Prefix for every rights key checked below. For example, "LCDS" yields "LCDS_New" and
		/// "LCDS_Edit". With the default empty string the keys become "_New", "_Edit" and so on.
		/// The value "LCDS" also switches several visibility flags.
		/// </summary>
		protected string KeyName = "";

		/// <summary>
		/// An override for the New button only. While it stays Collapsed, New follows the shared
		/// IsVisibleMode. Setting it to Visible shows New even when the other buttons are hidden.
		/// </summary>
		private Visibility _isNewVisibleMode = Visibility.Collapsed;

		/// <summary>
		/// Kept in a field because an anonymous delegate can only be unsubscribed through the same
		/// instance.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _logonStateChanged;

		public SettingCommonVM(SettingCommonModel model)
			: base(model)
		{
			_model = model;

			// The visibility getters below read the logged-on user's rights at the moment they are
			// called. When the logon state changes, every rights-dependent property is re-raised
			// so that bound buttons re-query. A new rights-based property must be added to this
			// list, or it keeps showing the previous user's state. OnClosed removes this handler and
			// the one below.
			SystemState.LogonState.PropertyChanged += _logonStateChanged = new System.ComponentModel.PropertyChangedEventHandler(delegate(object sender, System.ComponentModel.PropertyChangedEventArgs e)
				{
					OnPropertyChanged("IsNewVisibleMode");
					OnPropertyChanged("IsEditVisibleMode");
					OnPropertyChanged("IsReferenceVisibleMode");
					OnPropertyChanged("IsCopyVisibleMode");
					OnPropertyChanged("IsDeleteVisibleMode");
					OnPropertyChanged("IsExportVisibleMode");
					OnPropertyChanged("IsImportVisibleMode");
                    OnPropertyChanged("IsReLoadVisibleMode");
					OnPropertyChanged("IsListPrintVisibleMode");
					OnPropertyChanged("IsListSaveVisibleMode");
					// Included because it reads the current logon level rather than a rights key,
					// so it also changes when the user changes.
					OnPropertyChanged("LCDS_Sample_Visibility");
				});

			//Jobレイアウト場合、リソースプロパティ表示の表示状態を受信設定
			ServiceLocator.Event.AddEventHandler("RscPropExpand", RscPropExpand);
		}

		#region Busy indicator

		/// <summary>
		/// ビジー中かどうかを取得する。
		/// </summary>
		public bool IsBusyState
		{
			// The busy values are read from the model on every get. This class raises no change
			// notification for them.
			get { return this.Model.IsBusyState; }
		}

		/// <summary>
		/// ビジー中に表示するテキストを取得する。
		/// </summary>
		public string BusyStateText
		{
			get { return this.Model.BusyStateText; }
		}

		/// <summary>
		/// ビジー中に表示するプログレスバーが不定かどうかを取得する。
		/// </summary>
		public bool IsIndeterminateBusyState
		{
			get { return this.Model.IsIndeterminateBusyState; }
		}

		/// <summary>
		/// ビジー中に表示するプログレスバーの値を取得する。
		/// </summary>
		public int BusyStateProgressValue
		{
			get { return this.Model.BusyStateProgressValue; }
		}

		#endregion Busy indicator

		#region Gridview selected item(s)


		/// <summary>
		/// GridViewにおいて、対象が選択状態の場合に、各コマンドを実行可能にする。
		/// </summary>
		public virtual bool IsItemSelectedInList()
		{
			// The default returns true, so New, Load, ListPrint, ListSave, Redisp and
			// LCDSReference stay enabled unless a subclass overrides this.
			return true;
		}

		/// <summary>
		/// Gridviewで１行が選択されたかどうかを判断する。
		/// 上記IsItemSelectedInList()では、parameterを取得できないため追加メソッドを実装した
		/// </summary>
		public virtual bool IsOneItemSelectedInList()
		{
			// Used by Edit, Copy and RecSet_Edit. Traced: a null or empty selection gives false,
			// one item gives true, and three items give false.
			Boolean bFlag = true;

			if (JobRscListSelectedItems == null || JobRscListSelectedItems.Count == 0)
			{
				bFlag = false;
			}
			else
			{
				bFlag = (JobRscListSelectedItems.Count == 1) ? true : false;
			}
			return bFlag;
		}

		/// <summary>
		/// Gridviewで何れかの行が選択されたかどうかを判断する。
		/// 上記IsItemSelectedInList()では、上手く判断できないため、
		/// 追加メソッドを実装した
		/// </summary>
		public virtual bool IsAnyItemsSelectedInList(object parameter)
		{
			// The argument is not read. Both the stored count and the stored list must be set,
			// which SetSelectedItems does together. This check gates Delete, Save and Sample.
			if (JobRscListSelectedCount == 0 || JobRscListSelectedItems == null)
				return false;
			return true;
		}



		#endregion Gridview selected item(s)

		#region Command

		/// <summary>
		/// New　ボタンが押されたとき処理する。
		/// LCDS、　LCIのNew　はViewModelに処理するように　サブクラスのNewCommandExecute　を上書きする。
		/// </summary>
		public virtual void NewCommandExecute(object parameter)
		{
			// Each Execute hook in this region only writes a debug log line, so a button does
			// nothing until a subclass overrides the matching method.
			VELDEVAN.Foundation.Logger.Debug("NewCommandExecute is called.");

		}

		/// <summary>
		/// ’Edit’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void EditCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("EditCommandExecute is called.");
		}


		/// <summary>
		/// ’Delete’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void DeleteCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("DeleteCommandExecute is called.");
		}

		/// <summary>
		/// ＇Copy’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void CopyCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("CopyCommandExecute is called.");
		}

		/// <summary>
		/// Sample　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void SampleCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("SampleCommandExecute is colleed.");
		}

		/// <summary>
		/// ’Save’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void SaveCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("SaveCommandExecute is called.");
		}

		/// <summary>
		/// ＇Load’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void LoadCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("LoadCommandExecute is called.");
		}

		/// <summary>
		/// ’ListPrint’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void ListPrintCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("ListPrintCommandExecute is called.");
		}

		/// <summary>
		/// ’ListSave’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void ListSaveCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("ListSaveCommandExecute is called.");
		}

		/// <summary>
		/// ’Redisp’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void RedispCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("RedispCommandExecute is called.");
		}

		/// <summary>
		/// 記録紙編集ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void RecSetEditCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("RecSetEditCommandExecute is called.");
		}

		/// <summary>
		/// Runs when the chart print button, which lists that show IsVisibleChartPrint offer, is pressed.
		/// </summary>
		public virtual void ChartPrintCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("ChartPrintCommandExecute is called.");
		}

		/// <summary>
		/// Unlike the other commands, this one is a DelegateCommand with no can-execute check.
		/// SetCommandsSelectable does not refresh it.
		/// </summary>
		private ICommand _chartPrintCmd;
		public ICommand ChartPrintCommand
		{
			get { return _chartPrintCmd ?? (_chartPrintCmd = new DelegateCommand<object>(ChartPrintCommandExecute)); }
		}

		/// <summary>
		/// Read from the model on each get. The logon handler does not re-raise it.
		/// </summary>
		public Visibility IsVisibleChartPrint
		{
			get { return _model.IsVisibleChartPrint; }
		}

		/// <summary>
		/// ’リファレンス機能’　ボタンが押されたとき、処理する。
		/// </summary>
		public virtual void LCDSReferenceCommandExecute(object parameter)
		{
			VELDEVAN.Foundation.Logger.Debug("LCDSReferenceCommandExecute is called.");
		}

		/// <summary>
		/// The value lives in the shared AppSettings, so this only re-raises the property and bound
		/// views re-read the value another view has stored.
		/// </summary>
		private void RscPropExpand(ServerEventArgs e)
		{
			OnPropertyChanged("ResourceExpanded");
		}

		/// <summary>
		/// Once the dialog showing this view model has closed, the logon state and the event
		/// service no longer hold it.
		/// </summary>
		public override void OnClosed()
		{
			// The base runs first, then both subscriptions made in the constructor are removed.
			base.OnClosed();
			SystemState.LogonState.PropertyChanged -= _logonStateChanged;
			ServiceLocator.Event.RemoveEventHandler("RscPropExpand", RscPropExpand);
		}

		private ICommand _newCmd;
		/// <summary>
		/// Gets New command
		/// </summary>
		public ICommand NewCommand
		{
			// Created once and cached. The view binds to this instance, so RaiseCanExecuteChanged
			// reaches the bound button only if the same object is returned every time.
			get { return _newCmd ?? (_newCmd = new NewCommandImpl(this)); }
		}

		/// <summary>
		/// Every nested command class follows this shape. It holds the view model, asks one of the
		/// selection checks in CanExecute, and calls the matching virtual hook in Execute.
		/// </summary>
		public class NewCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				// The handler is copied to a local first, so one unsubscribed between the null
				// check and the call cannot turn into a null invocation.
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public NewCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				
				vm.NewCommandExecute(parameter);
			}
		}

		private ICommand _editCmd;
		/// <summary>
		/// Gets Edit command
		/// </summary>
		public ICommand EditCommand
		{
			get { return _editCmd ?? (_editCmd = new EditCommandImpl(this)); }
		}
		public class EditCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public EditCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				// Edit needs exactly one selected row.
				return vm.IsOneItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.EditCommandExecute(parameter);
			}
		}

		private ICommand _deleteCmd;
		/// <summary>
		/// Gets Delete command
		/// </summary>
		public ICommand DeleteCommand
		{
			get { return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this)); }
		}
		public class DeleteCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public DeleteCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				// Delete needs at least one selected row.
				return vm.IsAnyItemsSelectedInList(parameter);
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.DeleteCommandExecute(parameter);
			}
		}

		private ICommand _copyCmd;
		/// <summary>
		/// Gets Copy command
		/// </summary>
		public ICommand CopyCommand
		{
			get { return _copyCmd ?? (_copyCmd = new CopyCommandImpl(this)); }
		}
		public class CopyCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public CopyCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				// Copy needs exactly one selected row.
				return vm.IsOneItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.CopyCommandExecute(parameter);
			}
		}

		private ICommand _sampleCmd;
		/// <summary>
		/// Sample command を取得する
		/// </summary>
		public ICommand SampleCommand
		{
			get { return _sampleCmd ?? (_sampleCmd = new SampleCommandImpl(this)); }
		}
		public class SampleCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public SampleCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				// Passes the command object instead of the parameter. IsAnyItemsSelectedInList
				// does not read its argument, so the result depends only on the stored selection.
				return vm.IsAnyItemsSelectedInList(this);
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.SampleCommandExecute(parameter);
			}
		}

		private ICommand _saveCmd;
		/// <summary>
		/// Gets Save command
		/// </summary>
		public ICommand SaveCommand
		{
			get { return _saveCmd ?? (_saveCmd = new SaveCommandImpl(this)); }
		}
		public class SaveCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public SaveCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				// Save uses the same any-selection check as Delete.
				return vm.IsAnyItemsSelectedInList(parameter);
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.SaveCommandExecute(parameter);
			}
		}

		private ICommand _loadCmd;
		/// <summary>
		/// Gets Load command
		/// </summary>
		public ICommand LoadCommand
		{
			get { return _loadCmd ?? (_loadCmd = new LoadCommandImpl(this)); }
		}
		public class LoadCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public LoadCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.LoadCommandExecute(parameter);
			}
		}

		private ICommand _listPrintCmd;
		/// <summary>
		/// Gets List Print command
		/// </summary>
		public ICommand ListPrintCommand
		{
			// The view field is captured here at first access, along with the view model.
			get { return _listPrintCmd ?? (_listPrintCmd = new ListPrintCommandImpl(this, view)); }
		}
		public class ListPrintCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;
			private RadGridView view;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public ListPrintCommandImpl(SettingCommonVM svm, RadGridView sview)
			{
				vm = svm;
				view = sview;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.ListPrintCommandExecute(parameter);
			}
		}

		private ICommand _listsaveCmd;
		/// <summary>
		/// Gets List Save command
		/// </summary>
		public ICommand ListSaveCommand
		{
			// Captures the view field at first access, as ListPrintCommand does.
			get { return _listsaveCmd ?? (_listsaveCmd = new ListSaveCommandImpl(this, view)); }
		}
		public class ListSaveCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;
			private RadGridView view;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public ListSaveCommandImpl(SettingCommonVM svm, RadGridView sview)
			{
				vm = svm;
				view = sview;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.ListSaveCommandExecute(parameter);
			}
		}

		private ICommand _redispCmd;
		/// <summary>
		/// Gets Redisp command
		/// </summary>
		public ICommand RedispCommand
		{
			get { return _redispCmd ?? (_redispCmd = new RedispCommandImpl(this)); }
		}
		public class RedispCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public RedispCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.RedispCommandExecute(parameter);
			}
		}

		private ICommand _recsetEditCmd;
		/// <summary>
		/// 記録紙編集Commandを取得する
		/// </summary>
		public ICommand RecSet_EditCommand
		{
			// Record-sheet editing needs exactly one selected row.
			get { return _recsetEditCmd ?? (_recsetEditCmd = new RecSetEditCommandImpl(this)); }
		}
		public class RecSetEditCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public RecSetEditCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsOneItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.RecSetEditCommandExecute(parameter);
			}
		}

		private ICommand _referenceCmd;
		/// <summary>
		/// リファレンス機能Commandを取得する
		/// </summary>
		public ICommand LCDSReferenceCommand
		{
			get { return _referenceCmd ?? (_referenceCmd = new LCDSReferenceCommandImpl(this)); }
		}
		public class LCDSReferenceCommandImpl : ICommand
		{
			private SettingCommonVM vm = null;

			public void RaiseCanExecuteChanged()
			{
				EventHandler handler = CanExecuteChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public LCDSReferenceCommandImpl(SettingCommonVM svm)
			{
				vm = svm;
			}

			public bool CanExecute(object parameter)
			{
				return vm.IsItemSelectedInList();
			}

			public event EventHandler CanExecuteChanged;

			public void Execute(object parameter)
			{
				vm.LCDSReferenceCommandExecute(parameter);
			}
		}

		#endregion Command


		#region MVVMパターンの「見栄え調整情報」値

		/// <summary>
		/// Each subclass decides how the keyword filters its own list.
		/// </summary>
		public abstract void SetSearchKeyword(string keyword);

		public virtual String SearchText { get; set; }

		/// <summary>
		/// The inverse of Touchvisible. It is collapsed when the configured pointing device is
		/// touch and visible otherwise.
		/// </summary>
		public Visibility TouchInvisible
		{
			get
			{
				if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
					return Visibility.Collapsed;
				else
					return Visibility.Visible;
			}
		}

		public Visibility Touchvisible
		{
			get
			{
				if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
					return Visibility.Visible;
				else
					return Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Shared visibility base. The setters of Edit, Reference, Delete, Export, Import,
		/// ListPrint, ListSave and ReLoad all write this same model value, so setting any one of
		/// them changes the base for all of them.
		/// </summary>
		public Visibility IsVisibleMode
		{
			get { return _model.IsVisibleMode; }
			set { _model.IsVisibleMode = value; }
		}
		public Visibility IsNewVisibleMode
		{
			get 
			{ 
				// Rights come first. Without "<KeyName>_New" the button is collapsed whatever the
				// other flags say. Otherwise it is visible if either IsVisibleMode or the private
				// override is Visible.
				if (SystemState.LogonState.HasAuthority(KeyName + "_New") == false)
													return Visibility.Collapsed;

				if ((IsVisibleMode != Visibility.Visible) && (_isNewVisibleMode != Visibility.Visible))
                    return Visibility.Collapsed;
				else
					return Visibility.Visible; 
			}
			// Writes only the private override and raises no notification, so bound views see the
			// change only on their next read.
			set { _isNewVisibleMode = value; }
		}
		public Visibility IsEditVisibleMode
		{
			get
			{
                if (SystemState.LogonState.HasAuthority(KeyName + "_Edit") == false)
					return Visibility.Collapsed;

                return IsVisibleMode; 
			}
			set { _model.IsVisibleMode = value; }
		}
        public Visibility IsReferenceVisibleMode
        {
            get
            {
                if (SystemState.LogonState.HasAuthority(KeyName + "_Reference") == false)
					return Visibility.Collapsed;

                return IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }

		public Visibility IsCopyVisibleMode
		{ 
			get 
			{
				if (SystemState.LogonState.HasAuthority(KeyName + "_Copy") == false)
					return Visibility.Collapsed;

				// Copy alone reads its own model flag, IsCopyVisibleMode, instead of the shared
				// IsVisibleMode.
				return _model.IsCopyVisibleMode; 
			}
			set { _model.IsCopyVisibleMode = value; }
		}
		public Visibility IsDeleteVisibleMode
		{
			get 
			{
				if (SystemState.LogonState.HasAuthority(KeyName + "_Delete") == false)
					return Visibility.Collapsed;

				return IsVisibleMode; 
			}
			set { _model.IsVisibleMode = value; }
		}
        public Visibility IsExportVisibleMode
        {
            get
            {
				// FilesaveToUICDrive=True　且つ　AllowServerFullAccess=False　且つ　SilverLightの場合
                if (!Portability.Application.IsWpf && ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                {
                    // The platform check runs before the rights check. Outside WPF, with
                    // FileSaveToUICDrive on and AllowServerFullAccess off, export is hidden even
                    // for users who hold the right.
                    return Visibility.Collapsed;
                }

				if (SystemState.LogonState.HasAuthority(KeyName + "_Export") == false)
					return Visibility.Collapsed;
                return IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }
        public Visibility IsImportVisibleMode
        {
            get
            {
				// FilesaveToUICDrive=True　且つ　AllowServerFullAccess=False　且つ　SilverLightの場合
				if (!Portability.Application.IsWpf && ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                {
                    // The same platform gate as export, applied before the "_Import" rights check.
                    return Visibility.Collapsed;
                }

				if (SystemState.LogonState.HasAuthority(KeyName + "_Import") == false)
                    return Visibility.Collapsed;

                return IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }
		public Visibility IsListPrintVisibleMode
		{
			get
			{
				if (SystemState.LogonState.HasAuthority(KeyName + "_ListPrint") == false)
					return Visibility.Collapsed;

				return IsVisibleMode;
			}
			set { _model.IsVisibleMode = value; }
		}
		public Visibility IsListSaveVisibleMode
		{
			get
			{
				if (SystemState.LogonState.HasAuthority(KeyName + "_ListSave") == false)
					return Visibility.Collapsed;

				return IsVisibleMode;
			}
			set { _model.IsVisibleMode = value; }
		}


		public Visibility IsReLoadVisibleMode
		{
			get
			{
				if (SystemState.LogonState.HasAuthority(KeyName + "_ReLoad") == false)
					return Visibility.Collapsed;

				// ReLoad does not follow IsVisibleMode. It is hidden in local data mode or for job
				// properties, and visible otherwise when the right is held. Its setter still
				// writes the shared IsVisibleMode.
				if (_model.IsLocalDataMode || _model.IsJobProp)
					return Visibility.Collapsed;

				return Visibility.Visible;
			}
			set { _model.IsVisibleMode = value; }
		}


        public Visibility ExportImportVisibility
        {
            get
            {
                // Outside WPF this is visible when FileSaveToUICDrive is off or full server access
                // is allowed. For example, a drive save with no full access gives Collapsed. Under
                // WPF it is always visible. No rights key is checked.
                if (!Portability.Application.IsWpf)
                {
					// wpfじゃない＆＆　FilesaveToUICDrive=Trueの場合非表示
					if (!ProductDepend.Current.FileSaveToUICDrive ||
						SystemConfiguration.Current.AllowServerFullAccess)
					{
						return System.Windows.Visibility.Visible;
					}
					else
						return System.Windows.Visibility.Collapsed;

                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// This flag, LCDSVisibility and LCDSReferenceVisible are true or Visible only when KeyName
        /// is exactly "LCDS". IsVisibleComment, CommentVisibility and SearchVisible are their
        /// opposites.
        /// </summary>
        public bool IsVisibleLCDS
        {
            get
            {
                if (KeyName == "LCDS")
                    return true;
                else
                    return false;
            }
        }

        public bool IsVisibleComment
        {
            get
            {
                if (KeyName != "LCDS")
                    return true;
                else
                    return false;
            }
        }

        public Visibility LCDSVisibility
        {
            get
            {
                if (KeyName == "LCDS")
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

		public Visibility LCDS_Sample_Visibility
		{
			get
			{
				// The sample button shows only on the "LCDS" list and only for users below
				// FullAccess.
				if (KeyName != "LCDS" || SystemState.LogonState.CurrentLevel == VELDEVAN.Foundation.States.LogonLevel.FullAccess)
				{
					return Visibility.Collapsed;
				}

				return Visibility.Visible;
			}
		}

		public Visibility CommentVisibility
		{
			get
			{
				if (KeyName == "LCDS")
				{
					return Visibility.Collapsed;
				}

				return Visibility.Visible;
			}
		}

		public Visibility SearchVisible
		{
			get
			{
				if (KeyName == "LCDS")
				{
					return Visibility.Collapsed;
				}

				return Visibility.Visible;
			}
		}

		public Visibility LCDSReferenceVisible
		{
			get
			{
				if (KeyName == "LCDS")
				{
					return Visibility.Visible;
				}

				return Visibility.Collapsed;
			}
		}

		/// <summary>
		/// The argument must not be null, because its Count is read at once. This raises no
		/// CanExecuteChanged, so SetCommandsSelectable should follow for the buttons to update.
		/// </summary>
		public void SetSelectedItems(System.Collections.IList selects)
		{
			JobRscListSelectedItems = selects;
			JobRscListSelectedCount = selects.Count;
		}

		public SelectionMode RecListSelectMode
		{
			get { return _model.RecListSelectMode; }
			set { _model.RecListSelectMode = value; }
		}

		public System.Collections.IList JobRscListSelectedItems
		{
			get { return _model.JobRscListSelectedItems; }
			set { _model.JobRscListSelectedItems = value; }
		}

		/// <summary>
		/// 何個のアイテムを選択されたことを記録する。
		/// </summary>
		public virtual int JobRscListSelectedCount
		{
			// Virtual so that a subclass can count the selection differently.
			// IsAnyItemsSelectedInList reads this value rather than the list's own count.
			get { return _model.JobRscListSelectedCount; }
			set { _model.JobRscListSelectedCount = value; }
		}

		public Visibility IsVisibleRecPropList
		{
			get { return _model.IsVisibleRecPropList; }
			set { _model.IsVisibleRecPropList = value; }
		}

		public Visibility IsVisibleRecPropText
		{
			get { return _model.IsVisibleRecPropText; }
			set { _model.IsVisibleRecPropText = value; }
		}

		public Visibility IsVisibleThumbNail
		{
			get { return _model.IsVisibleThumbNail; }
			set { _model.IsVisibleThumbNail = value; }
		}

		public ResThumbImageViewModel JobResource_ThumbNail
		{
			get { return _model.JobResource_ThumbNail; }
			set { _model.JobResource_ThumbNail = value; }
		}

		public int ThumbNailHeight
		{
			get { return _model.ThumbNailHeight; }
			set { _model.ThumbNailHeight = value; }
		}

		public Visibility IsVisibleTemplate
		{
			get { return _model.IsVisibleTemplate; }
			set { _model.IsVisibleTemplate = value; }
		}

		/// <summary>
		/// ボタンの状態を変更する。
		/// ここで宣言すると、子クラスは引数なしで呼び出すことができる。
		/// </summary>
		public void SetCommandsSelectable()
		{
			(NewCommand as NewCommandImpl).RaiseCanExecuteChanged();
			(EditCommand as EditCommandImpl).RaiseCanExecuteChanged();
			(CopyCommand as CopyCommandImpl).RaiseCanExecuteChanged();
			(SampleCommand as SampleCommandImpl).RaiseCanExecuteChanged();
			(DeleteCommand as DeleteCommandImpl).RaiseCanExecuteChanged();
			(LoadCommand as LoadCommandImpl).RaiseCanExecuteChanged();
			(SaveCommand as SaveCommandImpl).RaiseCanExecuteChanged();
			(RedispCommand as RedispCommandImpl).RaiseCanExecuteChanged();
			(LCDSReferenceCommand as LCDSReferenceCommandImpl).RaiseCanExecuteChanged();
			(ListPrintCommand as ListPrintCommandImpl).RaiseCanExecuteChanged();
			(ListSaveCommand as ListSaveCommandImpl).RaiseCanExecuteChanged();
			(RecSet_EditCommand as RecSetEditCommandImpl).RaiseCanExecuteChanged();
		}

		/// <summary>
		/// リソースタイトル名を取得・設定する
		/// </summary>
		public String ResourceTitle
		{
			get { return _model.ResourceTitle; }
			set { _model.ResourceTitle = value; }
		}

		/// <summary>
		/// ジョブ記録紙設定の名前を取得・設定する。
		/// </summary>
		public String JobRecListName
		{
			get { return _model.JobRecListName; }
			set { _model.JobRecListName = value; }
		}

		/// <summary>
		/// ジョブ記録紙設定のコメントを取得・設定する。
		/// </summary>
		public String JobRecListComment
		{
			get { return _model.JobRecListComment; }
			set { _model.JobRecListComment = value; }
		}

		public ObservableCollection<JobResourcePropItemModel> RecPropList
		{
			get { return _model.RecPropList; }
			set { _model.RecPropList = value; }
		}

		/// <summary>
		/// リソースリストのテンプレート名を取得・設定する。
		/// </summary>
		public String JobTemplateName
		{
			get { return _model.JobTemplateName; }
			set { _model.JobTemplateName = value; }
		}


		public Boolean ResourceExpanded
		{
			// Stored in the application-wide AppSettings, so every view model of this kind reads
			// the same value.
			get { return AppSettings.Current.ResourcePropExpanded; }
			set
			{
                AppSettings.Current.ResourcePropExpanded = value;
				// Only this instance raises the change here. Other instances update when they
				// handle the RscPropExpand event.
				OnPropertyChanged("ResourceExpanded");
			}
		}

		public Visibility ResPropPane
		{
			get { return _model.ResPropPane; }
		}

		/// <summary>
		/// カットシート記録紙の場合の記録紙設定の可視/不可視を取得。
		/// </summary>
        public Visibility IsVisibleResourceSet
        {
            get
            {
                // Only the first entry of DeviceInfo.Items is consulted. A cut-sheet device hides
                // the record-sheet setting whatever the selection.
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    // カットシートの場合　常に不可視
                    return Visibility.Collapsed;
                }

                else
                {
                    return Visibility.Visible;
                }
            }
        }

		/// <summary>
		/// カットシート記録紙の場合の記録紙ダイアログの可視/不可視を取得。振り分けかを更に判断する
		/// </summary>
		public Visibility IsCutVisibleResourceSet
		{
			get
			{
				// Traced: a cut-sheet device with engine IJP gives Collapsed, a cut-sheet device
				// with another engine and a JobRecType of 18 gives Visible, and a non-cut-sheet
				// device always gives Collapsed.
				if (DeviceInfo.Items[0].IsCutSheet)
				{
					//カットシートかつED機（ディスクかタグアクセス）の場合はかならず非表示
					if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IVEDM ||
						DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IJPM ||
						DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IJP)
					{
						return Visibility.Collapsed;
					}

					//カットシートで選択リソースがインサーター指定の場合は表示する
					if (_model.JobRecType == 18)
					{
						return Visibility.Visible;
					}
					else
					{
						return Visibility.Collapsed;
					}
				}
				else
				{
					//カットシート以外は表示しない
					return Visibility.Collapsed;
				}
			}
		}

        #endregion //MVVMパターンの「見栄え調整情報」値
	}
}
