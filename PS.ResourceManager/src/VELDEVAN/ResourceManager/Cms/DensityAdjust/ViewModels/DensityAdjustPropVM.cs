/*
 * Backs a dialog for editing density-adjust control points for each ink color. The model's
 * Collection holds one item per color, GetPointData indexes those items by COMM_COLOR_TYPE, and
 * SetPointDataInformation makes the selected color's ControlPointCollection the live PointData
 * list that the graph and the add, edit and delete commands work on. A snapshot copy kept in
 * `collection` lets the PointData getter detect edits, set PointDataChangedFlag and, when
 * SplineColorValue is "6", copy the edited points onto other colors through SetInOutData. Changing
 * SelectedColorValue or EditType re-runs the color selection, and strBeforeColorValue records the
 * color that was current so that SetInOutData skips it. The nested commands expect this view model
 * as their command parameter.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using AMRE = VELDEVAN.Framework.Views.AsyncMessageViewBase;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels
{
    /// <summary>
    /// 制御点設定プロパティ
    /// </summary>
    public class DensityAdjustPropVM : PropsDialogViewModel<DensityAdjustPropModel>
    {
        #region

        // 制御点設定情報
        ObservableCollection<DensityAdjustPropItemModel> inOutData = new ObservableCollection<DensityAdjustPropItemModel>();

        // 制御点表示用データ
        ObservableCollectionWithSort<ControlPointItem> pointData = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// メンバ変数
        /// </summary>
        private DensityAdjustPropModel model;

        /// <summary>
        /// 余分の制御点表示用データ
        /// </summary>
        Dictionary<COMM_COLOR_TYPE, DensityAdjustPropItemModel> pointItem;

        /// <summary>
        /// 入力前の色
        /// </summary>
        private string strBeforeColorValue = string.Empty;

        // コマンドジャンプ入力座標値
        double addInValue;
        /// <summary>
        /// Both coordinates are read only by AddPointCommandImpl.Execute, which rounds the input to
        /// one decimal and takes the output as entered.
        /// </summary>
        double addOutValue;

        /// <summary>
        /// command
        /// </summary>
        private AddPointCommandImpl addPointCmd;
        /// <summary>
        /// The constructor creates the edit and delete commands with their checks switched on. The
        /// lazy getters below create unchecked instances only while these fields are still null.
        /// </summary>
        private EditCommandImpl editPointCmd;

        /// <summary>
        /// 選択中データ
        /// </summary>
        protected ControlPointItem selectedItem;
        private DeleteCommandImpl deletePointCmd;

        /// <summary>
        /// Set by the PointData getter when the live points differ from the snapshot. Nothing in
        /// this class clears it except the PointDataChangedFlag setter.
        /// </summary>
        private bool blnPointDataChangedFlag;

        /// <summary>
        /// Snapshot of pointData that holds separate copies of only the In and Out values, so edits
        /// to the live items show up as differences. It must be non-null before PointData is first
        /// read, because ComparePointData reads its Count.
        /// </summary>
        ObservableCollection<ControlPointItem> collection;

        /// <summary>
        /// StandardColorVisibility
        /// </summary>
        bool blnShowAllColorCurvesEnable;

        /// <summary>
        /// The OUT pair also bounds the output of every point selected through SelectedItem. The IN
        /// pair is only exposed through ExceptionalValueInMax and ExceptionalValueInMin.
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MAX_OUT = 130d;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = -20d;
        private const double EXCEPTIONAL_COLOR_VALUE_MAX_IN = 100d;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0d;

        // 制御点設定のポイントは最大３２数
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;

        /// <summary>
        /// 例外色No出力値　max
        /// </summary>
        public double ExceptionalValueOutMax
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MAX_OUT; }
        }

        /// <summary>
        /// 例外色No出力値　min
        /// </summary>
        public double ExceptionalValueOutMin
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MIN_OUT; }
        }

        /// <summary>
        /// 例外色No入力値　max
        /// </summary>
        public double ExceptionalValueInMax
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MAX_IN; }
        }

        /// <summary>
        /// 例外色No入力値　min
        /// </summary>
        public double ExceptionalValueInMin
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MIN_IN; }
        }
        #endregion

        /// <summary>
        /// 制御点の表示用データ
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            // Reading this property has side effects. If the live points differ from the snapshot
            // in count or in any exact In/Out pair, the snapshot is rebuilt and the change flag is
            // set, and in the "6" spline mode the points are copied to the other colors. Views
            // re-read it when a PointData notification fires, e.g. after InValue, OutValue or
            // PointSelectedIndex = -1.
            get 
            {
                //  制御点設定グラフの表示用データを作成する
                if (!ComparePointData(collection, pointData))
                {
                    CopyPointData(ref collection, pointData);

                    blnPointDataChangedFlag = true;

                    // SplineColorValue is compared as the string "6". In manual mode it is the
                    // selected color; in every other mode it is the COMM_COLOR_HP value.
                    if ((6).ToString().Equals(SplineColorValue))
                    {
                        SetInOutData();
                    }
                }
                
                return this.pointData;
            }
            // SetPointDataInformation passes the selected color's own ControlPointCollection here,
            // so edits through PointData go straight into that color's model item.
            set 
            {
                this.pointData = value;
                this.OnPropertyChanged("PointData");
                // Re-snapshotting right after the swap means that switching colors alone never
                // sets the change flag on the next read.
                CopyPointData(ref collection, pointData);
            }
        }

        /// <summary>
        /// InOutData
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> InOutData
        {
            get { return this.inOutData; }
            // The setter writes model.Collection only. The getter returns the inOutData field,
            // which is assigned in the constructor.
            set { model.Collection = value; }
        }

        /// <summary>
        /// 名前を取得・設定します
        /// </summary>
        public string Name
        {
            get { return model.Name; }
            set { model.Name = value; }
        }

        /// <summary>
        /// 旧名前を取得・設定します
        /// </summary>
        public string OldName
        {
            get { return model.OldName; }
            set { model.OldName = value; }
        }
        /// <summary>
        /// コメントを取得・設定します
        /// </summary>
        public string Comment
        {
            get { return model.Comment; }
            set { model.Comment = value; }
        }

        /// <summary>
        /// 1色ごとの出力カーブ表示
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get { return model.IsShowAllColorCurves; }
            set { model.IsShowAllColorCurves = value; }
        }

        /// <summary>
        /// 選択中の制御点
        /// </summary>
        public string SelectedColorValue
        {
            get { return model.SelectedColorValue; }
            // Order matters: the old value is saved to strBeforeColorValue before the model
            // changes, so SetInOutData can skip the color that was being edited. int.Parse throws
            // FormatException for a non-numeric value after the model has already been updated.
            set
            {
                strBeforeColorValue = model.SelectedColorValue;
                model.SelectedColorValue = value;
                // SplineColorValue and ShowAllColorCurvesEnable are computed from this value, so
                // they are raised too.
                this.OnPropertyChanged("SelectedColorValue");
                this.OnPropertyChanged("SplineColorValue");
                this.OnPropertyChanged("ShowAllColorCurvesEnable");

                SetPointDataInformation(int.Parse(SelectedColorValue));
            }
        }

        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalBlackChecked
        {
            get { return model.IsExceptionalBlackChecked; }
            set 
            { 
                // K, M, C and Y store the flag in the model and also add or remove their color in
                // ExceptionalOutputValueCheckedStatus.
                model.IsExceptionalBlackChecked = value;

                // [2015-01-22] Color-427 ADD-S
                SetExceptionalOutputValueCheckBoxList(COMM_COLOR_TYPE.K, IsExceptionalBlackChecked);
                // Color-427 ADD-E

                this.OnPropertyChanged("IsExceptionalBlackChecked");
            }
        }

        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalMagentaChecked
        {
            get { return model.IsExceptionalMagentaChecked; }
            set 
            { 
                model.IsExceptionalMagentaChecked = value;

                // [2015-01-22] Color-427 ADD-S
                SetExceptionalOutputValueCheckBoxList(COMM_COLOR_TYPE.M, IsExceptionalMagentaChecked);
                // Color-427 ADD-E

                this.OnPropertyChanged("IsExceptionalMagentaChecked");
            }
        }

        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalCyanChecked
        {
            get { return model.IsExceptionalCyanChecked; }
            set 
            { 
                model.IsExceptionalCyanChecked = value;

                // [2015-01-22] Color-427 ADD-S
                SetExceptionalOutputValueCheckBoxList(COMM_COLOR_TYPE.C, IsExceptionalCyanChecked);
                // Color-427 ADD-E

                this.OnPropertyChanged("IsExceptionalCyanChecked");
            }
        }

        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalYellowChecked
        {
            get { return model.IsExceptionalYellowChecked; }
            set 
            { 
                model.IsExceptionalYellowChecked = value;

                // [2015-01-22] Color-427 ADD-S
                SetExceptionalOutputValueCheckBoxList(COMM_COLOR_TYPE.Y, IsExceptionalYellowChecked);
                // Color-427 ADD-E

                this.OnPropertyChanged("IsExceptionalYellowChecked");
            }
        }

        // === Color-427 ADD-S ===
        bool _isExceptionalOrangeChecked;
        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalOrangeChecked
        {
            get { return _isExceptionalOrangeChecked; }
            set 
            { 
                // Held only in this view model. The flag is not written to the model and not added
                // to ExceptionalOutputValueCheckedStatus, and the same goes for Green and Violet.
                _isExceptionalOrangeChecked = value;
                this.OnPropertyChanged("IsExceptionalOrangeChecked");
            }
        }

        bool _isExceptionalGreenChecked;
        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalGreenChecked
        {
            get { return _isExceptionalGreenChecked; }
            set 
            { 
                _isExceptionalGreenChecked = value;
                this.OnPropertyChanged("IsExceptionalGreenChecked");
            }
        }

        bool _isExceptionalVioletChecked;
        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalVioletChecked
        {
            get { return _isExceptionalVioletChecked; }
            set 
            { 
                _isExceptionalVioletChecked = value;
                this.OnPropertyChanged("IsExceptionalVioletChecked");
            }
        }

        #region Exceptional RGB

        /// <summary>
        /// 非選択
        /// </summary>
        public bool IsExceptionalRGBChecked
        {
            get { return model.IsExceptionalRGBChecked; }
            set
            {
                // Written to the model without raising PropertyChanged, unlike the other check
                // boxes.
                model.IsExceptionalRGBChecked = value;
            }
        }

        #endregion

        /// <summary>
        /// Holds each checked color at most once and is kept up to date by
        /// SetExceptionalOutputValueCheckBoxList. If the setter swaps in another list, later
        /// K/M/C/Y changes edit that new list.
        /// </summary>
        List<COMM_COLOR_TYPE> _exceptionalOutputValueCheckedStatus = new List<COMM_COLOR_TYPE>();
        /// <summary>
        /// 非選択
        /// </summary>
        public List<COMM_COLOR_TYPE> ExceptionalOutputValueCheckedStatus
        {
            get { return _exceptionalOutputValueCheckedStatus; }
            set { _exceptionalOutputValueCheckedStatus = value; }
        }
        // === Color-427 ADD-E ===


        /// <summary>
        /// addIn数値
        /// </summary>
        public double AddInValue
        {
            get { return this.addInValue; }
            set { this.addInValue = value; }
        }

        /// <summary>
        /// addOut数値
        /// </summary>
        public double AddOutValue
        {
            get { return this.addOutValue; }
            set { this.addOutValue = value; }
        }

        /// <summary>
        /// 追加コマンド
        /// </summary>
        public AddPointCommandImpl AddPointCommand
        {
            // The constructor already assigns the field, so this getter normally returns that same
            // instance.
            get { return addPointCmd = addPointCmd ?? new AddPointCommandImpl(); }
        }

        /// <summary>
        /// 選択中の座標値
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                // Null and the item already selected are ignored, so selection cannot be cleared
                // through this setter.
                if (value != null && selectedItem != value)
                {
                    selectedItem = value;
                    // The input range is derived from the item's index in PointData. The output
                    // range is fixed to -20..130. Command availability is then re-queried, because
                    // edit and delete depend on the selection.
                    selectedItem.SetMaxMinInValue(PointData.IndexOf(value), PointData);
                    selectedItem.SetMaxMinOutValue(EXCEPTIONAL_COLOR_VALUE_MIN_OUT, EXCEPTIONAL_COLOR_VALUE_MAX_OUT);
                    SetCommandsSelectable();
                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }

        int _pointSelectedIndex = -1;
        /// <summary>
        /// 選択中の座標値
        /// </summary>
        public int PointSelectedIndex
        {
            get
            {
                return _pointSelectedIndex;
            }
            set
            {
                // Each change re-queries command availability. The value -1 (no row selected)
                // raises PointData so that the view re-reads the getter, which re-checks the
                // snapshot.
                _pointSelectedIndex = value;
                this.OnPropertyChanged("PointSelectedIndex");
                SetCommandsSelectable();

                if (value == -1)
                {
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// 削除コマンド
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            get { return deletePointCmd = deletePointCmd ?? new DeleteCommandImpl(); }
        }

        /// <summary>
        /// 編集コマンド
        /// </summary>
        public EditCommandImpl EditCommand
        {
            get { return editPointCmd = editPointCmd ?? new EditCommandImpl(); }
        }

        /// <summary>
        /// 制御点変更フラグ
        /// </summary>
        public bool PointDataChangedFlag
        {
            get { return blnPointDataChangedFlag; }
            set { blnPointDataChangedFlag = value; }
        }

        /// <summary>
        /// 制御点変更用データ
        /// </summary>
        public Dictionary<COMM_COLOR_TYPE, DensityAdjustPropItemModel> ColorItems
        {
            get { return pointItem; }
        }

        /// <summary>
        /// The getter is computed from SplineColorValue. It is true for any number other than
        /// COMM_COLOR_HP, and false for COMM_COLOR_HP or for text that does not parse. The setter's
        /// value is not read by the getter; assigning it raises the notification so that bindings
        /// re-read the computed result.
        /// </summary>
        public bool ShowAllColorCurvesEnable
        {
            get
            {
                bool flg = false;

                int intSelectedColor = 0;
                if (int.TryParse(SplineColorValue, out intSelectedColor))
                {
                    flg = intSelectedColor != (int)COMM_COLOR_TYPE.COMM_COLOR_HP;
                }

                return flg;

            }
            set
            {
                blnShowAllColorCurvesEnable = value;
                this.OnPropertyChanged("ShowAllColorCurvesEnable");
            }
        }

        /// <summary>
        /// 編集タイプ
        /// </summary>
        [DefaultValue(false)]
        public bool EditTypeNoAlert { get; set; }
        /// <summary>
        /// The value is a numeric string; uint.Parse throws on anything else, and null is ignored.
        /// Switching to AUTO asks for confirmation unless EditTypeNoAlert is set, and the answer is
        /// applied later in the callback. Any answer but OK re-applies model.EditType, and its
        /// notifications let a bound control revert.
        /// </summary>
        public string EditType
        {
            get { return base.Model.EditType.ToString(); }
            set
            {
                if (value != null)
                {
                    if (!EditTypeNoAlert && uint.Parse(value) == COMM_DENSITY_ADJUST_TYPE.COMM_ADJUST_TYPE_AUTO)
                    {
                         AsyncMessage.ShowWarningMessageWithCustomOption(
                            (object sender, AsyncMessageNotifyEventArgs ret) =>
                            {
                                // Stores the dialog's same-way choice, so later switches to AUTO
                                // skip the prompt once it is set.
                                EditTypeNoAlert = ret.sameway;
                                if (ret.result == AsyncMessageResult.OK)
                                {
                                    SetEditType(value);
                                }
                                else
                                {
                                    SetEditType(model.EditType.ToString());
                                }
                            },"userTrc_editType_confirm", "asyncMsg_sameProcess_warn");
                    }
                    else
                    {
                        SetEditType(value);
                    }
                }
            }
        }

        /// <summary>
        /// Parses and stores the mode, then raises every property derived from it.
        /// </summary>
        private void SetEditType(string value)
        {
            base.Model.EditType = uint.Parse(value);
            this.OnPropertyChanged("IsEachColorEnabled");

            this.OnPropertyChanged("SplineColorValue");

            this.OnPropertyChanged("ShowAllColorCurvesEnable");

            // 前回の色
            strBeforeColorValue = model.SelectedColorValue.ToString();

            // strBeforeColorValue is set just before this, so if the COMM_COLOR_HP selection
            // reaches SetInOutData, the color now shown in PointData serves as the source and is
            // not overwritten.
            if (EditType == COMM_DENSITY_ADJUST_TYPE.COMM_ADJUST_TYPE_AUTO.ToString())
            {
                //全色
                SetPointDataInformation((int)COMM_COLOR_TYPE.COMM_COLOR_HP);
            }
        }

        /// <summary>
        /// 全色にチェック
        /// </summary>
        public bool IsEachColorEnabled
        {
            // True only in MANUAL mode. The comparison is done on strings because EditType is
            // exposed as the uint's ToString().
            get { return EditType == COMM_DENSITY_ADJUST_TYPE.COMM_ADJUST_TYPE_MANUAL.ToString(); }
        }

        public string SplineColorValue
        {
            get
            {
                // Manual mode reports the user's chosen color. Every other mode reports
                // COMM_COLOR_HP, which ShowAllColorCurvesEnable treats as false.
                if (EditType == COMM_DENSITY_ADJUST_TYPE.COMM_ADJUST_TYPE_MANUAL.ToString())
                {
                    return SelectedColorValue;
                }
                else
                {
                    return ((int)COMM_COLOR_TYPE.COMM_COLOR_HP).ToString();
                }
            }
        }

        /// <summary>
        /// InValue
        /// </summary>
        public double InValue
        {
            get { return SelectedItem == null ? 0 : SelectedItem.InValue; }
            set
            {
                // Ignored when nothing is selected. After the input changes, its allowed range is
                // recomputed from PointSelectedIndex, and PointData is raised so that the getter's
                // snapshot check picks up the edit.
                if (SelectedItem != null)
                {
                    SelectedItem.InValue = value;
                    SelectedItem.SetMaxMinInValue(PointSelectedIndex, PointData);
                    this.OnPropertyChanged("InValue");
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// OutValue
        /// </summary>
        public double OutValue
        {
            get { return SelectedItem == null ? 0 : SelectedItem.OutValue; }
            set
            {
                // Unlike InValue, the output range is not recomputed here; it stays at the
                // -20..130 set on selection.
                if (SelectedItem != null)
                {
                    SelectedItem.OutValue = value;
                    this.OnPropertyChanged("OutValue");
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// obj.prop.nameUE
        /// </summary>
        [DependentProperty("FromPage")]
        [DependentProperty("PageKind")]
        public bool IsNameReadOnly
        {
            get
            {
                // Read-only only when the dialog is opened from JOBPROPERTY in EDIT mode. REGIST,
                // any other page kind or any other source page leaves the name editable.
                bool tmp = false;

                if (PageFrom.JOBPROPERTY == model.FromPage)
                {
                    // 作業プロパティ
                    switch (model.PageKind)
                    {
                        // 編集
                        case ShowPageKind.EDIT:
                            tmp = true;
                            break;

                        case ShowPageKind.REGIST:
                        default:
                            tmp = false;
                            break;
                    }
                }
                else
                {
                    tmp = false;
                }

                return tmp;
            }
        }

        /// <summary>
        /// obj.prop.cmd.ReadOnly
        /// </summary>
        /// <returns></returns>
        [DependentProperty("FromPage")]
        [DependentProperty("PageKind")]
        public bool IsCommandReadOnly
        {
            get
            {
                // Same rule as IsNameReadOnly: read-only only for JOBPROPERTY together with EDIT.
                bool tmp = false;

                if (PageFrom.JOBPROPERTY == model.FromPage)
                {
                    // 作業プロパティ
                    switch (model.PageKind)
                    {
                        // 編集
                        case ShowPageKind.EDIT:
                            tmp = true;
                            break;

                        case ShowPageKind.REGIST:
                        default:
                            tmp = false;
                            break;
                    }
                }
                else
                {
                    tmp = false;
                }

                return tmp;
            }
        }

        /// <summary>
        /// 制御点設定用のコンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public DensityAdjustPropVM(DensityAdjustPropModel model)
            : base(model)
        {
            // The order is required. CopyPointData gives `collection` a value (empty, since
            // pointData is still empty) so that later PointData reads can compare. GetPointData
            // must build pointItem before SetPointDataInformation indexes it, and
            // SelectedColorValue must already hold a numeric string.
            this.model = model;
            this.inOutData = this.model.Collection;
            CopyPointData(ref collection, pointData);

            GetPointData();
            SetPointDataInformation(int.Parse(SelectedColorValue));

            // Edit and delete are created with their checks on. The parameterless forms would
            // report CanExecute as true unconditionally.
            addPointCmd = new AddPointCommandImpl();
            deletePointCmd = new DeleteCommandImpl(true);
            editPointCmd = new EditCommandImpl(true);
        }

        /// <summary>
        /// 制御点に各色設定情報取得
        /// </summary>
        private void GetPointData()
        {
            // Rebuilds the color-to-item map from InOutData. The values are the very item objects
            // in InOutData, so points edited through PointData land in the model.
            pointItem = new Dictionary<COMM_COLOR_TYPE, DensityAdjustPropItemModel>();

            foreach (DensityAdjustPropItemModel item in InOutData)
            {
                // Items whose EditColor is a number not defined in COMM_COLOR_TYPE are skipped.
                // uint.Parse throws on non-numeric EditColor text, and Dictionary.Add throws
                // ArgumentException when two items share a color.
                if (Enum.IsDefined(typeof(COMM_COLOR_TYPE), uint.Parse(item.EditColor)))
                {
                    pointItem.Add((COMM_COLOR_TYPE)(Enum.Parse(typeof(COMM_COLOR_TYPE), item.EditColor, true)), item);
                }
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns></returns>
        private void SetPointDataInformation(int intSelectedColor)
        {
            // Each of the six listed colors makes its own item's collection the live PointData; a
            // listed color with no item throws KeyNotFoundException. Any other value keeps the
            // current PointData and, through SetInOutData, copies it to every item except the one
            // for strBeforeColorValue.
            switch (intSelectedColor)
            {
                case (int)COMM_COLOR_TYPE.K:
                    PointData = pointItem[COMM_COLOR_TYPE.K].ControlPointCollection;
                    ShowAllColorCurvesEnable = true;
                    break;

                case (int)COMM_COLOR_TYPE.C:
                    PointData = pointItem[COMM_COLOR_TYPE.C].ControlPointCollection;
                    ShowAllColorCurvesEnable = true;
                    break;

                case (int)COMM_COLOR_TYPE.M:
                    PointData = pointItem[COMM_COLOR_TYPE.M].ControlPointCollection;
                    ShowAllColorCurvesEnable = true;
                    break;

                case (int)COMM_COLOR_TYPE.Y:
                    PointData = pointItem[COMM_COLOR_TYPE.Y].ControlPointCollection;
                    ShowAllColorCurvesEnable = true;
                    break;

                case (int)COMM_COLOR_TYPE.COMM_COLOR_NO1:
                    PointData = pointItem[COMM_COLOR_TYPE.COMM_COLOR_NO1].ControlPointCollection;
                    // === Color-427 MOD-S ===
                    ShowAllColorCurvesEnable = true;
                    // === Color-427 MOD-E ===
                    break;

                case (int)COMM_COLOR_TYPE.COMM_COLOR_NO2:
                    PointData = pointItem[COMM_COLOR_TYPE.COMM_COLOR_NO2].ControlPointCollection;
                    // === Color-427 MOD-S ===
                    ShowAllColorCurvesEnable = true;
                    // === Color-427 MOD-E ===
                    break;

                default:
                    ShowAllColorCurvesEnable = false;
                    SetInOutData();
                    break;
            }
        }

        /// <summary>
        /// FrameWorkコマンド
        /// </summary>
        private void SetCommandsSelectable()
        {
            // Called on selection changes so that bound buttons re-query CanExecute.
            addPointCmd.RaiseCanExecuteChanged();
            deletePointCmd.RaiseCanExecuteChanged();
            editPointCmd.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// 追加したポイントデータ比較
        /// </summary>
        /// <param name="Collection"></param>
        /// <param name="Item"></param>
        /// <returns></returns>
        public bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        { 
            //inValue一致のポイントデータ
            if (Collection.Where(item => item.InValue - Item.InValue == 0).ToList().Count > 0)
            {
                // Only InValue is compared, with exact equality. A new point (50, 60) therefore
                // counts as a duplicate when (50, 40) already exists, and AddPointCommand rejects
                // it.
                return true;
            }
    
            return false;
        }

        /// <summary>
        /// 配布されたポイントデータ比較
        /// </summary>
        /// <param name="Collection"></param>
        /// <param name="Point"></param>
        /// <returns></returns>
        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // Equal only if the counts match and each point of Point has an entry in Collection
            // with exactly the same In and Out values; order is ignored.
            if (Collection.Count != Point.Count)
            { return false; }

            foreach (ControlPointItem item in Point)
            {
                // A difference equal to zero means exact floating equality, so an input of 50.0
                // against 50.05 counts as a change.
                if (Collection.Where(nitem => item.OutValue - nitem.OutValue == 0 && item.InValue - nitem.InValue == 0).Select(nitem => item).ToList().Count == 0)
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// 配布されたポイントデータをリセット、コピー
        /// </summary>
        /// <param name="Collection"></param>
        /// <param name="Point"></param>
        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem tmp = null;
            // Rebuilds the `collection` field from the pointData field. New ControlPointItem
            // objects receive only In and Out, so later edits to the live items do not alter the
            // snapshot.
            collection = new ObservableCollection<ControlPointItem>();
            foreach(ControlPointItem item in this.pointData)
            {
                tmp = new ControlPointItem(new PropDict() { });
                tmp.InValue = item.InValue;
                tmp.OutValue = item.OutValue;

                collection.Add(tmp);
                
            }
        }

        /// <summary>
        /// InOutDataに設定したポイントデータ
        /// </summary>
        private void SetInOutData()
        {
            // Replaces the points of every color item except the one whose EditColor equals
            // strBeforeColorValue with fresh copies of PointData. The skipped item's collection
            // can be the very object PointData refers to, and clearing it would empty the source
            // before the copy loop reads it.
            foreach (DensityAdjustPropItemModel item in InOutData)
            {
                if (!item.EditColor.Equals(this.strBeforeColorValue))
                {
                    item.ControlPointCollection.Clear();

                    foreach (ControlPointItem point in PointData)
                    {
                        ControlPointItem itemPoint = new ControlPointItem(new PropDict() { });
                        itemPoint.InValue = point.InValue;
                        itemPoint.OutValue = point.OutValue;

                        item.ControlPointCollection.Add(itemPoint);
                    }
                }
            }
        }

        // === Color-427 ADD-S ===
        private void SetExceptionalOutputValueCheckBoxList(COMM_COLOR_TYPE colorKind, bool isCheckedStatus)
        {
            // Check時、リストに存在しない色を追加する。
            if (isCheckedStatus)
            {
                // Keeps each color at most once: checking adds it if absent, and unchecking
                // removes it if present.
                if (!_exceptionalOutputValueCheckedStatus.Contains(colorKind))
                {
                    _exceptionalOutputValueCheckedStatus.Add(colorKind);
                }
            }
            // UnCheck時、リストに存在する色を削除する。
            else
            {
                if (_exceptionalOutputValueCheckedStatus.Contains(colorKind))
                {
                    _exceptionalOutputValueCheckedStatus.Remove(colorKind);
                }
            }
        }
        // === Color-427 ADD-E ===

        /// <summary>
        /// Undo Name from LoadCommand
        /// </summary>
        public void ReLoad()
        {
            // Loads the model and resets the dialog in the callback. EditType goes back to MANUAL
            // through the setter, which prompts only for AUTO. The per-color curve display is
            // turned off, the color map is rebuilt and the selected color is shown again.
            // OnPropertyChanged(null) at the end tells bindings that every property may have
            // changed.
            base.Model.Load(ret =>
            {
                // 制御点設定に戻る場合、作業編集からの場合、すでに編集する場合、【作業編集】画面はお粉色情報を戻る
                // 編集方法は【手動】に戻し、1色ごとの出力カーブ表示は解除する
                EditType = COMM_DENSITY_ADJUST_TYPE.COMM_ADJUST_TYPE_MANUAL.ToString();
                IsShowAllColorCurves = false;
                InOutData = model.Collection;

                // ポイント情報を情報を再取得する
                GetPointData();

                int intSelectedColor;
                // A non-numeric SelectedColorValue is logged and reported to the user instead of
                // letting int.Parse throw inside the callback.
                if (int.TryParse(SelectedColorValue, out intSelectedColor))
                {
                    //各色情報を画面に表示する
                    SetPointDataInformation(intSelectedColor);
                }
                else // データ変換失敗の場合
                {
                    // エラーログを残す
                    Logger.Error("Return to the previous edit failed by Other from {0}.", SelectedColorValue);
                    // メッセージ出力
                    // 以前の編集に戻ることができません。システムの管理者にお問い合わせください。
                    AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                }

                // notify
                this.OnPropertyChanged(null);
            });
        }

        #region " Commands "

        /// <summary>
        /// 編集時コマンド
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            /// <summary>
            /// When false, CanExecute always returns true. The view model's constructor passes
            /// true.
            /// </summary>
            bool isEdit;

            public EditCommandImpl()
                : this(false)
            {
            }

            public EditCommandImpl(bool forEdit)
            {
                isEdit = forEdit;
            }

            /// <summary>
            /// Fires CanExecuteChanged so that WPF re-queries CanExecute. The null check covers the
            /// case where nothing has subscribed yet.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// With checks on, the parameter must be this view model (any other non-null type makes
            /// the cast throw), a row index must be selected and SelectedItem must be set.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool ret = true;
                if (isEdit)
                {
                    if (parameter == null)
                    {
                        ret = false;
                    }
                    else
                    {
                        DensityAdjustPropVM vm = (DensityAdjustPropVM)parameter;

                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        ObservableCollectionWithSort<ControlPointItem> points = vm.PointData;

                        ControlPointItem point = vm.SelectedItem;
                        if (point == null)
                        {
                            ret = false;
                        }
                    }
                }
                return ret;
            }

            public event EventHandler CanExecuteChanged;


            public void Execute(object parameter)
            {
            }
        }

        /// <summary>
        /// 追加コマンド
        /// </summary>
        public class AddPointCommandImpl : ICommand
        {
            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Always true. The duplicate-input and 32-point limits are checked in Execute instead,
            /// where each rejection shows an error and leaves PointData unchanged.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                DensityAdjustPropVM vm = (DensityAdjustPropVM)parameter;

                // 追加座標値
                ControlPointItem item = new ControlPointItem(new PropDict() { });
                // The input is rounded to one decimal with Math.Round's default to-even midpoint
                // rule, so 12.25 becomes 12.2 and 33.333 becomes 33.3. The output is kept
                // unrounded.
                item.InValue = Math.Round(vm.AddInValue, 1);
                item.OutValue = vm.AddOutValue;

                // 座標同じチェック
                if (vm.Contains(vm.PointData, item))
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            // none
                        },
                        "densityAdjust_prop_same_point", ApplicationStrings.densityAdjust_prop_point_error_title);

                    return;
                }

                // 一色設定データ Point数
                if (vm.PointData.Count == POINTDATA_ITEMS_COUNT_MAX)
                {
                    // Reached when the color already holds POINTDATA_ITEMS_COUNT_MAX (32) points.
                    // As a nested class, this command can read the enclosing view model's private
                    // constant and its private SetInOutData.
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            // none
                        },
                        "densityAdjust_prop_add_point", ApplicationStrings.densityAdjust_prop_point_error_title);

                    return;
                }

                // The new point is appended and then sorted into place, so SelectedItem below
                // takes its input range from the sorted index.
                vm.PointData.Add(item);
                vm.PointData.Sort();

                // 選択ポイント設定
                vm.SelectedItem = item;

                // In the "6" spline mode, the new point set is copied to the other colors right
                // away instead of waiting for the next PointData read.
                if ((6).ToString().Equals(vm.SplineColorValue))
                {
                    vm.SetInOutData();
                }
            }
        }

        /// <summary>
        /// 削除コマンド
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            /// <summary>
            /// Same switch as isEdit: false makes CanExecute always true, and the view model's
            /// constructor passes true.
            /// </summary>
            bool isDelete;

            public DeleteCommandImpl()
                : this(false)
            {
            }

            public DeleteCommandImpl(bool forDelete)
            {
                isDelete = forDelete;
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            
            public bool CanExecute(object parameter)
            {
                bool ret = true;
                if (isDelete)
                {
                    if (parameter == null)
                    {
                        ret = false;
                    }
                    else
                    {
                        DensityAdjustPropVM vm = (DensityAdjustPropVM)parameter;
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        // Beyond the checks shared with edit, the first and last points of the
                        // curve cannot be deleted. With 5 points, indexes 0 and 4 are refused and
                        // 1 to 3 are allowed.
                        ControlPointItem point = vm.SelectedItem;
                        if (point == null)
                        {
                            ret = false;
                        }
                        else if (vm.PointData.IndexOf(point) == 0 || vm.PointData.IndexOf(point) == vm.PointData.Count - 1)
                        // 先頭と最後のポイントは削除できないように制御する
                        {
                            ret = false;
                        }
                    }
                }
                return ret;
            }

            public event EventHandler CanExecuteChanged;


            /// <summary>
            /// Removes the selected point without re-running CanExecute. In the "6" mode, the
            /// remaining points are then copied to the other colors.
            /// </summary>
            public void Execute(object parameter)
            {
                DensityAdjustPropVM vm = (DensityAdjustPropVM)parameter;

                ControlPointItem point = vm.SelectedItem;
                // Removing from PointData also removes the point from the selected color's model
                // item, since PointData is that item's own collection.
                vm.PointData.Remove(point);

                if((6).ToString().Equals(vm.SplineColorValue))
                {
                    vm.SetInOutData();
                }
            }
        }

        #endregion
    }
}
