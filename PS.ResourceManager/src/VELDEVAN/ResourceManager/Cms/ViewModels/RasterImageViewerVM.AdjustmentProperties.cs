/*
 * Adds to the raster image viewer view model its bindable adjustment, color-management, preview
 * and warning properties, plus helpers that manage register points and user tone curve control
 * points. Most properties read and write straight through to the model. Setters that change what
 * the device-link, photo, text or register commands may do call RaiseCanExecuteChanged on those
 * commands, so bound buttons check their state again. Computed values such as WarningText get
 * change notification from DependentProperty attributes, which InitVariable wires to
 * DependentPropertyChanged so that model changes are raised again here. Register point state is
 * spread across the model's register point dictionary, both color adjustment collections, the
 * hidden item list and the visibility dictionary, and DeleteRegisterPointList clears them
 * together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using System.Drawing;
using System.Windows.Media.Effects;
using ColorKind = VELDEVAN.ResourceManager.Cms.Models.RasterImageViewerModel.ColorKind;
using Visibility = System.Windows.Visibility;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Telerik.Windows.Controls;
using TelerikCoreData = Telerik.Windows.Data;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
	public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
	{
		/// <summary>
		/// This is read from the running application's resources when the view model is
		/// constructed. Application.Current must exist and the entry must be a BitmapImage, or the
		/// cast throws.
		/// </summary>
		private System.Windows.Media.Imaging.BitmapImage RIGHT_ARROW = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Item_Close"];
		private string _selectedRotationAngle = "1";
		private double _preViewImageVerticalOffset = -0.001;
		private double _preViewImageHorizontalOffset = -0.001;
		private Visibility _isNavigatorCursorImageCanvasVisibility = Visibility.Collapsed;
		private string _preViewCursorImageUrl = string.Empty;
		private Visibility _isPreViewCursorImageCanvasVisibility = Visibility.Collapsed;
		private Visibility _isOriginalPreViewCursorImageCanvasVisibility = Visibility.Collapsed;
		private PointerPalmMagnifyingEnableEnum _pointerPalmMagnifyingEnable = PointerPalmMagnifyingEnableEnum.POINTER_SELECTED;
		private System.Windows.Input.Cursor _imageCanvasCursor = System.Windows.Input.Cursors.Arrow;
		private System.Windows.Input.Cursor _originalImageCanvasCursor = System.Windows.Input.Cursors.Arrow;
		private string _preViewCursorUrl = string.Empty;
		private string _originalPreViewCursorUrl = string.Empty;
		private string _navigatorCursorUrl = string.Empty;
		private System.Windows.Input.Cursor _navigatorCursorImageCanvasCursor = System.Windows.Input.Cursors.Arrow;
		private string _defaultUserAdjustmentPhotoCurveName = string.Empty;
		private string _defaultUserAdjustmentTextCurveName = string.Empty;
		private Dictionary<int, System.Windows.Point> _registerPointMarginDict = new Dictionary<int, System.Windows.Point>();
		private double _colorSettingsWidth = 100d;
		private double _colorSettingsHeight = 100d;
		private string _viewMagnification = string.Empty;
		/// <summary>
		/// This field is public and DeleteRegisterPointList replaces it with a new dictionary, so
		/// code holding the old reference keeps the old contents.
		/// </summary>
		public Dictionary<int, System.Windows.Point> _visiblePointDict = new Dictionary<int, System.Windows.Point>();
		private int _preViewRowSpan = 3;
		private int _preViewColumnSpan = 3;
		private Visibility _previewsShow = Visibility.Collapsed;
		private Visibility _redPointVisibility = Visibility.Collapsed;
		private Visibility _yellowPointVisibility = Visibility.Collapsed;
		private Visibility _greenPointVisibility = Visibility.Collapsed;
		private Visibility _lightBluePointVisibility = Visibility.Collapsed;
		private Visibility _bluePointVisibility = Visibility.Collapsed;
		private Visibility _pinkPointVisibility = Visibility.Collapsed;
		private Visibility _orangePointVisibility = Visibility.Collapsed;
		private Visibility _springGreenPointVisibility = Visibility.Collapsed;
		private Visibility _blueVioletPointVisibility = Visibility.Collapsed;
		private Visibility _grayPointVisibility = Visibility.Collapsed;
		private string _navigatorCursorImageUrl = string.Empty;
		private bool _isPageAreaEnabled = true;

		#region PUBLIC PROPERTIES
		public bool IsModeless
		{
			// Reading this getter has side effects. It uses up the IsFromlUserTrcProp and
			// IsFromDeviceLinkProfileProp flags, clearing each one that is set and asking the
			// related commands to evaluate CanExecute again. Any binding or code that reads
			// IsModeless therefore triggers that refresh.
			get
			{
            if (this.IsFromlUserTrcProp)
            {
               // The flag is cleared before the commands are raised, so a nested read of
               // IsModeless during the refresh finds it false and does not repeat the work.
               this.IsFromlUserTrcProp = false;
               this.PhotoSelectCmd.RaiseCanExecuteChanged();
               this.PhotoEditCmd.RaiseCanExecuteChanged();
               this.TextEditCmd.RaiseCanExecuteChanged();
               this.TextSelectCmd.RaiseCanExecuteChanged();
            }
            if (this.IsFromDeviceLinkProfileProp)
            {
               this.IsFromDeviceLinkProfileProp = false;
               this.DeviceLinkSelectCmd.RaiseCanExecuteChanged();
               this.DeviceLinkEditCmd.RaiseCanExecuteChanged();
            }
				return Model.IsModeless;
			}
			set
			{
				Model.IsModeless = value;
			}
		}
		public bool IsFromlUserTrcProp
		{
			get
			{
				return Model.IsFromlUserTrcProp;
			}
			set
			{
				Model.IsFromlUserTrcProp = value;
			}
		}
		/// <summary>
		/// 反映画像編集モード
		/// </summary>
		public List<string> EditKind
		{
			get { return Model.EditKind; }
			set { Model.EditKind = value; }
		}
		/// <summary>
		/// 写真のユーザー調整が可能
		/// </summary>
		public bool IsUserAdjustmentPhotoEnable
		{
			get { return Model.IsUserAdjustmentPhotoEnable; }
			set { Model.IsUserAdjustmentPhotoEnable = value; }
		}
		/// <summary>
		/// 写真のユーザー調整で変更した変更後トーンカーブ名があるか
		/// </summary>
		public bool IsUserAdjustmentPhotoCurveNameEnable
		{
			get { return Model.IsUserAdjustmentPhotoCurveNameEnable; }
			set { Model.IsUserAdjustmentPhotoCurveNameEnable = value; }
		}
		/// <summary>
		/// テキストのユーザー調整で変更した変更後トーンカーブ名があるか
		/// </summary>
		public bool IsUserAdjustmentTextCurveNameEnable
		{
			get
			{
			   // IsModeless is read here only to run its flag-clearing side effect whenever this
			   // property is evaluated.
			   var v = this.IsModeless;
				return Model.IsUserAdjustmentTextCurveNameEnable;
			}
			set { Model.IsUserAdjustmentTextCurveNameEnable = value; }
		}
		/// <summary>
		/// 写真とテキストのユーザー調整が可能
		/// </summary>
		public bool IsUserAdjustmentPhotoAndTextEnable
		{
			get { return Model.IsUserAdjustmentPhotoAndTextEnable; }
			set { Model.IsUserAdjustmentPhotoAndTextEnable = value; }
		}
		/// <summary>
		/// CMYK処理 - CMYKの調整
		/// </summary>
		public bool IsCMYKColorCorrectionChecked
		{
            get
            {
                return Model.IsCMYKColorCorrectionChecked;
            }
            set
            {
                // When register points exist, changing CMYK correction first asks the user to
                // confirm clearing all of them. The setter returns at once, and the model value
                // changes later, in the callback, only when the answer is YES. Any other answer
                // leaves the stored value and the register points as they were.
                if (Model._registerPointDict.ToList().Count > 0)
                {
                    AsyncMessage.ShowMessageQuestion((sender, evt) => 
                    {
                        if(evt.result == AsyncMessageResult.YES)
                        {
                            // All register points and their adjustment rows are removed before the
                            // new value is stored and the device-link commands are refreshed.
                            DeleteRegisterPointList(this);
                            Model.IsCMYKColorCorrectionChecked = value;
                            DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                            DeviceLinkEditCmd.RaiseCanExecuteChanged();
                        }
                    }, "rasterImageViewer_RegisterPoint_ClearAll");
                }
                else
                {
                    // With no register points there is nothing to lose, so the value is applied
                    // right away without asking.
                    Model.IsCMYKColorCorrectionChecked = value;
                    DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                    DeviceLinkEditCmd.RaiseCanExecuteChanged();
                }
            }
        }
		/// <summary>
		/// CMYK処理ON時のユニット活性化
		/// </summary>
		public bool IsCMYKColorCorrectionUnitEnabled
		{
			get { return Model.IsCMYKColorCorrectionUnitEnabled; }
			set { Model.IsCMYKColorCorrectionUnitEnabled = value; }
		}

		/// <summary>
		/// カラーマネジメントシステム -  プリンタプロファイルの選択
		/// </summary>
		public bool IsCmykDeviceLinkEnabled
		{
			get
			{
				return Model.IsCmykDeviceLinkEnabled;
			}
			set
			{
				// Enabling or disabling the device link affects the select, edit and register
				// commands, so all three are asked to check CanExecute again.
				Model.IsCmykDeviceLinkEnabled = value;
				this.DeviceLinkSelectCmd.RaiseCanExecuteChanged();
				this.DeviceLinkEditCmd.RaiseCanExecuteChanged();
				this.RegisterCmd.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		///CMS設定が上書きされる : True ユーザ調整した値が表示される
		///CMS設定に戻る : False カラーマネージメントシステムで指定されたプロファイルで変換された値が表示される
		/// </summary>
		public bool IsInputProfileEnabled
		{
			get
			{
				return Model.IsInputProfileEnabled;
			}
			set
			{
				Model.IsInputProfileEnabled = value;
			}
		}
		/// <summary>
		/// プリンタプロファイルの選択を表示
		/// </summary>
		public Visibility IsCmykDeviceLinkShow
		{
			get
			{
				return Model.IsCmykDeviceLinkShow;
			}
			set
			{
				Model.IsCmykDeviceLinkShow = value;
			}
		}
		/// <summary>
		/// カラーマネージメントシステムで指定されたプロファイルで変換された値が表示されるラジオボタンの表示
		/// </summary>
		public Visibility IsInputProfileShow
		{
			get
			{
				return Model.IsInputProfileShow;
			}
			set
			{
				Model.IsInputProfileShow = value;
			}
		}
		/// <summary>
		/// カラーマネジメントシステムでのデバイスリンクプロファイルの保存ファイル
		/// </summary>
		public string CmykDeviceLinkProfile
		{
			get { return Model.CmykDeviceLinkProfile; }
			set 
			{ 
				// Only the edit command is refreshed after a profile name change; the select
				// command's state is left as it is.
				Model.CmykDeviceLinkProfile = value;
				this.DeviceLinkEditCmd.RaiseCanExecuteChanged();
			}
      }
      public DeviceLinkProfileItemModel SelectedDeviceLinkItem
		{
			get
			{
				return _selectedDeviceLinkItem;
			}
			set
			{
				// The item is stored only when it differs from the current one. This setter raises
				// no PropertyChanged itself.
				if (_selectedDeviceLinkItem != value)
				{
					_selectedDeviceLinkItem = value;
				}
			}
		}
		/// <summary>
		/// カラーマネージメントシステムでのデバイスリンクプロファイルの保存上書用ファイル
		/// </summary>
		public string CmykImageProfileName
		{
			get { return Model.CmykImageProfileName; }
			set { Model.CmykImageProfileName = value; }
		}
		public bool IsCMYKEnabled
		{
			get { return Model.IsCMYKEnabled; }
			set { Model.IsCMYKEnabled = value; }
		}
		/// <summary>
		/// ユーザー調整 有効可否
		/// </summary>
		public bool IsUserAdjustmentEnabled
		{
			get { return Model.IsUserAdjustmentEnabled; }
			set { Model.IsUserAdjustmentEnabled = value; }
		}
		/// <summary>
		/// CMYKレジスタポイントリスとの活性制御
		/// </summary>
		public bool IsRegisterPointListEnable
		{
			get { return Model.IsRegisterPointListEnable; }
			set { Model.IsRegisterPointListEnable = value; }
		}
		public bool DviceLinkFeedBackStatus
		{
			get { return Model.DviceLinkFeedBackStatus; }
		 	set { Model.DviceLinkFeedBackStatus = value; }
		}
		public bool IsDeviceLinkFileNotFound
		{
			get { return Model.IsDeviceLinkFileNotFound; }
			set 
			{
            Model.IsDeviceLinkFileNotFound = value;
			}
		}
		public bool IsFromDeviceLinkProfileProp
		{
			get { return Model.IsFromDeviceLinkProfileProp; }
			set 
			{
            Model.IsFromDeviceLinkProfileProp = value;
			}
      }

      public bool UsePdfXProfile
      {
         get { return Model.UsePdfXProfile; }
         set { Model.UsePdfXProfile = value; }
      }

      public bool GrayMode
      {
         get { return Model.GrayMode; }
         set { Model.GrayMode = value; }
      }
      public bool CmykColorCorrectionSystem
      {
         get { return Model.CmykColorCorrectionSystem; }
         set { Model.CmykColorCorrectionSystem = value; }
      }

		/// <summary>
		/// デバイスリンクプロファイル選択コマンド
		/// </summary>
		public DeviceLinkSelectCommand DeviceLinkSelectCmd
		{
			// The command is created on first access, and the same instance is returned every time
			// after that. Raising CanExecuteChanged from the setters therefore reaches the
			// instance the view uses.
			get { return _deviceLinkSelectCmd ?? (_deviceLinkSelectCmd = new DeviceLinkSelectCommand()); }
		}
		/// <summary>
		/// デバイスリンクプロファイル名編集コマンド
		/// </summary>
		public DeviceLinkNameEditCommand DeviceLinkEditCmd
		{
			get { return _deviceLinkEditCmd ?? (_deviceLinkEditCmd = new DeviceLinkNameEditCommand()); }
		}
		#endregion

		/// <summary>
		/// レジスタポイントを全て削除する
		/// </summary>
		private static void DeleteRegisterPointList(RasterImageViewerVM vm)
		{
			// Each collection is copied with ToList before items are removed from it, because
			// removing from a collection while enumerating it directly would throw.
			vm.ColorAdjustmentData.ToList().ForEach(d => vm.ColorAdjustmentData.Remove(d));
			vm.AllColorAdjustmentData.ToList().ForEach(d => vm.AllColorAdjustmentData.Remove(d));
			// For each register point, the key is removed and its marker collapsed. The hidden
			// adjustment item list is emptied inside this loop, so when there are no register
			// points it is left untouched.
			vm.Model._registerPointDict.ToList().ForEach(p =>
			{
				vm.Model._registerPointDict.Remove(p.Key);
				vm.SetRegisterPointVisibility(p.Key, Visibility.Collapsed);
				vm.Model._hidenColorAdjustmentItemList.ToList().ForEach(d => vm.Model._hidenColorAdjustmentItemList.Remove(d));
			});
			// The visibility map is rebuilt only after every removal, so it reflects the emptied
			// state.
			vm._visiblePointDict = vm.SetRegisterPointVisibility();
		}

		#region PUBLIC METHODS

      /// <summary>
		/// Button_Commands_-_Reduction_/_Expansion
		/// </summary>
		private void SetReductionAndExpansionButtonCommand()
		{
			// This refreshes both the reduction and the expansion buttons together, because a zoom
			// change can affect either limit.
			this._reductionCmd.RaiseCanExecuteChanged();
			this._expansionCmd.RaiseCanExecuteChanged();
		}
		/// <summary>
		/// Contains
		/// </summary>
		private bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
		{
			// Two control points count as the same when their input values are equal; output
			// values are ignored. For example, a curve with inputs 0, 128 and 255 contains a
			// candidate with input 128, whatever its output.
			if (Collection.Where(item => (item.InValue - Item.InValue) == 0).ToList().Count > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// InitVariable
		/// </summary>
		private void InitVariable(RasterImageViewerModel model)
		{
			// The model is stored first, and the rest of the setup follows.
			_model = model;
			// 写真とテキストのプロパティに表示する変更後トーンカーブ名を保存
			this._defaultUserAdjustmentPhotoCurveName = this.UserAdjustmentPhotoCurveName;
			this._defaultUserAdjustmentTextCurveName = this.UserAdjustmentTextCurveName;
			// 依存プロパティ情報を登録
			DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
			// 色調整画像切替ボタンコマンド初期化
			this._showColorImageCmd = new DelegateCommand<ColorConcentrationItemModel>(ShowColorImageExecute, ShowColorImageCanExecute);
			// IsColorSettingCheckedをtrueにする
			IsColorSettingChecked = true;
		}
		/// <summary>
		/// レジスタポイントをユーザートーンカーブプロパティに登録する
		/// </summary>
		/// <param name="colorAdjustmentItemList">色調整情報</param>
		private void RegisterIntoUserTrcProp(List<ColorAdjustmentItemModel> colorAdjustmentItemList)
		{
			// 色変更データ全体のレジスタポイント情報を仮登録したレジスタポイント情報で更新
			foreach (int key in this.Model._registerPointDict.Keys)
			{
				// This picks this point's rows whose attribute is empty, photo or text. The first
				// such row refreshes the stored register point data, and a point with no matching
				// row keeps its data unchanged.
				List<ColorAdjustmentItemModel> cadList = this.Model.ColorAdjustmentData
															.Where(cad => cad.PointNum == key && (
															 string.IsNullOrEmpty(cad.Attribute) ||
															 cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo) ||
															 cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))).ToList();
				if (cadList.Count > 0)
				{
					this.Model.UpdateRegisterPointData(key, this.Model._registerPointDict[key], cadList[0]);
				}
			}
			//　色変更データ全体の有効性を更新
			colorAdjustmentItemList.ForEach((si) =>
			{
				// Only rows with the same point number whose point tree entry is collapsed become
				// control points. Each becomes input = unapplied value and output = applied value,
				// labelled with the point number.
				AllColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility == System.Windows.Visibility.Collapsed && acad.PointNum == si.PointNum).ToList().ForEach((tl) =>
				{
					ControlPointItem cpi = new ControlPointItem(new PropDict());
					cpi.InValue = tl.UnappliedValue;
					cpi.OutValue = tl.AppliedValue;
					cpi.No = tl.PointNum.ToString();
					this.UserTrcPropModel.Collection.ToList().ForEach(cl =>
					 {
						 int colorId = 0;
						 // EditColor holds a ColorKind number as text. Entries that do not parse
						 // are skipped, and the rest match when the enum name equals the row's
						 // color kind name.
						 if (int.TryParse(cl.EditColor, out colorId))
						 {
							 if (tl.PointColorKindName.Equals(((ColorKind)colorId).ToString()))
							 {
								 // A curve's control point collection is built from its ColorPoint
								 // data the first time a point is offered to that color.
								 if (cl.ControlPointCollection == null) cl.ControlPointCollection = UserTrcPropModel.CoverToObservableCollection(cl.ColorPoint);
								 // A point whose input already exists on the curve is not added,
								 // so the existing point keeps its output. For example, a curve
								 // with a point at input 100 ignores a new point 100→120.
								 if (!Contains(cl.ControlPointCollection, cpi))
								 {
									 cl.ControlPointCollection.Add(cpi);
									 // The collection is sorted after each insertion, so it stays
									 // in the order that ControlPointItem's comparison defines.
									 cl.ControlPointCollection.Sort();
									 // When the updated color is the one currently selected in the
									 // tone curve model, PointData is pointed at the updated
									 // collection so that color's current points are shown.
									 if (cl.EditColor.Equals(UserTrcPropModel.SelectedColorValue))
									 {
										 UserTrcPropModel.PointData = cl.ControlPointCollection;
									 }
								 }
							 }
						 }
					 });
				});
			});
		}
		/// <summary>
		/// DependentPropertyChanged
		/// </summary>
		private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Dependent-property changes are raised again on this view model under the same
			// property name.
			OnPropertyChanged(e.PropertyName);
		}
		/// <summary>
		/// ResetPointNumTreeCmdAndPointNumCmd
		/// </summary>
		public void ResetPointNumTreeCmdAndPointNumCmd()
		{
			// Both commands are replaced with new instances, and each gets a back-reference to
			// this view model. Anything still holding the old instances keeps using them.
			_pointNumTreeCmd = new RasterImageViewerVM.PointNumTreeCommand(true);
			_pointNumCmd = new RasterImageViewerVM.PointNumCommand(true);
			_pointNumTreeCmd.VM = this;
			_pointNumCmd.VM = this;
		}
		/// <summary>
		/// SetPreviewTextFieldInfo
		/// </summary>
		public void SetPreviewTextFieldInfo(EDITVIEW_TYPE currentViewType)
		{
			if (EDITVIEW_TYPE.ORIGINAL_PREVIEW == currentViewType)
			{
				Int32 colorSelectedValue = 0;
				// In the original preview, the label is cleared only when the selected color
				// setting parses to a number other than K. For K, or a value that does not parse,
				// the current label is kept.
				if (Int32.TryParse(this.SelectedColorSettingValue, out colorSelectedValue) && (Int32)ColorKind.K != colorSelectedValue)
				{
					this.CurrentPreView = string.Empty;
				}
			}
			else if (EDITVIEW_TYPE.PREVIEW == currentViewType)
			{
				// The processed preview shows the applied label.
				this.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
			}
			else
			{
				// Every view type other than the two above shows the unapplied label.
				this.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied;
			}
		}   
		#endregion



		/// <summary>
		/// Each DependentProperty attribute names a property whose change also raises WarningText,
		/// so the text is rebuilt when any of them changes.
		/// </summary>
		[DependentProperty("ImageEnhance")]
		[DependentProperty("UsePdfXProfile")]
		[DependentProperty("GrayMode")]
		[DependentProperty("CmykColorCorrectionSystem")]
		[DependentProperty("WarningFeatureInfo")]
		public string WarningText
		{
			get
			{
				var sb = new StringBuilder();
				// Only the first device's engine type is checked, so DeviceInfo.Items must hold at
				// least one entry. The HYPERION_LITE engine reports only detection and image
				// enhancement warnings.
				if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HYPERION_LITE)
				{
					if (WarningFeatureInfo != (int)ColorDetectionEnum.COLOR_DETECTING_OFF)
					{
						sb.AppendLine(MessageStrings.riv_warningDetection_on_warning);
					}
					if (ImageEnhance)
					{
						sb.AppendLine(MessageStrings.RIV_outlineEmphasisImageEnhance_on);
					}
				}
				else
				{
					if (WarningFeatureInfo != (int)ColorDetectionEnum.COLOR_DETECTING_OFF)
					{
						sb.AppendLine(MessageStrings.riv_warningDetection_on_warning);
					}
					// This message is added when spot color adjustment is off, not when it is on.
					if (!CmykAdjustmentSpotColor)
					{
						sb.AppendLine(MessageStrings.RIV_cmykAdjustmentSpotColor_off);
					}
					if (ImageEnhance)
					{
						sb.AppendLine(MessageStrings.RIV_outlineEmphasisImageEnhance_on);
					}
					// At most one of the gray mode, CMYK color correction system and PDF/X
					// messages is added, in that order of priority. For example, when GrayMode and
					// UsePdfXProfile are both true, only the gray mode line appears.
					if (GrayMode)
					{
						sb.AppendLine(MessageStrings.riv_grayMode);
					}
					else if (CmykColorCorrectionSystem)
					{
						sb.AppendLine(MessageStrings.riv_overprint_off_warning);
					}
					else if (UsePdfXProfile)
					{
						sb.AppendLine(MessageStrings.riv_usePdfXProfile);
					}
				}
				// Each message ends with the line break added by AppendLine. With no warnings, the
				// result is an empty string.
				return sb.ToString();
			}
		}

		[DependentProperty("WarningFeatureInfo")]
		public Visibility WarningImageVisibility
		{
			get
			{
				// The warning image is visible whenever color detection is set to anything other
				// than off.
				if (WarningFeatureInfo != (int)ColorDetectionEnum.COLOR_DETECTING_OFF)
				{
					return Visibility.Visible;
				}
				return Visibility.Collapsed;
			}
		}

		/// <summary>
		/// 「画像強調」 "CMYKの特色を調整"する
		/// </summary>
		public bool CmykAdjustmentSpotColor
		{
			get
			{
				return this._model.CmykAdjustmentSpotColor;
			}
			set
			{
				this._model.CmykAdjustmentSpotColor = value;
			}
		}

		public int ProgressStatus
		{
			get
			{
				return this._model.ProgressStatus;
			}
			set
			{
				this._model.ProgressStatus = value;
			}
		}

		public int PageMoveProgressStatus
		{
			get
			{
				return this._model.PageMoveProgressStatus;
			}
			set
			{
				this._model.PageMoveProgressStatus = value;
			}
		}

		public string PrinterMode
		{
			get
			{
				return this._model.PrinterMode;
			}
			set
			{
				this._model.PrinterMode = value;
				// Changing the printer mode makes the photo select command check CanExecute again.
				this._photoSelectCmd.RaiseCanExecuteChanged();
			}
		}

		public bool ImageEnhance
		{
			get
			{
				return this._model.ImageEnhance;
			}
			set
			{
				this._model.ImageEnhance = value;
			}
		}

      public RasterImageViewerFactory factory
      {
         get { return Model.factory; }
         set
         {
            Model.factory = value;
         }
      }

      public bool LockJob
      {
         get { return Model.LockJob; }
         set
         {
            Model.LockJob = value;
         }
      }

      public bool IsDRPHighquality
      {
         get
         {
            // The printer mode text is compared with a mode number that depends on the engine.
            // ORION with DiaNumDevice 0 needs "10", while ORION with any other value and all other
            // engines need "3". PrinterMode must be non-null, because Equals is called on it.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ORION)
            {
               if (DeviceInfo.Items[0].DiaNumDevice == 0)
               {
                  if (this.PrinterMode.Equals(10u.ToString()))
                  {
                     return true;
                  }
                  else
                  {
                     return false;
                  }
               }
               else
               {
                  if (this.PrinterMode.Equals(3u.ToString()))
                  {
                     return true;
                  }
                  else
                  {
                     return false;
                  }
               }
            }
            else
            {
               if (this.PrinterMode.Equals(3u.ToString()))
               {
                  return true;
               }
               else
               {
                  return false;
               }
            }
         }
      }

      public int WarningFeatureInfo
      {
         get
         {
            return this.Model.WarningFeatureInfo;
         }
         set
         {
            this.Model.WarningFeatureInfo = value;
         }
      }

      /// <summary>
      /// This callback is assigned from outside and run by ColumnSettingApply.
      /// </summary>
      public Action ViewColmunSettingApply { get; set; }

      public void ColumnSettingApply()
      {
         // The delegate is invoked only when one has been assigned; otherwise the call does
         // nothing.
         if(ViewColmunSettingApply != null)
         {
            ViewColmunSettingApply();
         }
      }

      public bool IsPageMoveShowMsg
      {
         get
         {
             return this._model.IsPageMoveShowMsg;
         }
         set
         {
             this._model.IsPageMoveShowMsg = value;
         }
      }
	}
}
