/*
 * View models for three trapping dialogs: copying a trapping record, editing one ink style, and
 * the trapping property sheet. Each class keeps the model handed to its constructor and forwards
 * almost every property straight to it, so the state lives in that model and is shared with
 * anything else holding it. Several setters are empty, which makes those values read-only to
 * bindings. Numbers are converted on the way through: widths are stored in the model as text and
 * parsed on every read, and threshold values are stored as integer tenths. The ink-style commands
 * open further dialogs that work on the same property model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using System.Collections.ObjectModel;
using VELDEVAN.PrintService;
using Telerik.Windows.Data;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Trapping;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    #region "Copy, Property"
    /// <summary>
    /// Copy-dialog state. Source names and lists are read from the model, and their setters discard
    /// values. Only the destination name, the three visibility flags and the resource-set index
    /// accept changes.
    /// </summary>
    public class TrappingCopyVM : PropsDialogViewModel<TrappingCopyModel>
    {
        // ビュー用のモデル
        private TrappingCopyModel _trapCopyModel;

        //コンストラクタ
        public TrappingCopyVM(TrappingCopyModel model) : base(model)
        {
            // The same instance passed to the base constructor is kept here for typed access, so
            // the properties below reach model members without casts.
            _trapCopyModel = model;
        }

        //トラッピングレコード用リソース名（コピー元のトラッピングレコード用リソース）
        public string CopyJobRecSetName_Src
        {
            get { return _trapCopyModel.CopyJobRecSetName_Src; }

            // Assigned values are discarded, so a two-way binding cannot change the source name;
            // it changes only inside the model.
            set
            {
            }
        }

        //トラッピングレコード用リソース名（コピー元のトラッピングレコード用リソース）
        public string CopyJobRecListName_Src
        {
            get { return _trapCopyModel.CopyJobRecListName_Src; }

            // Like CopyJobRecSetName_Src, the setter drops whatever is assigned.
            set
            {
            }
        }

        //トラッピングレコード用リソース名（コピー元のトラッピングレコード用リソース in Multi Rip）
        public string MultiCopyJobRecListName_Src
        {
            get { return _trapCopyModel.MultiCopyJobRecListName_Src; }

            // The setter drops assigned values, so this multi-RIP source name is controlled only
            // by the model.
            set
            {
            }
        }

        //リソースセット名リスト_Allデータ
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _trapCopyModel.CopyJobRecSetAll; }
            // The setter ignores replacements, but the returned collection is the model's own
            // instance, so changes made to its contents are visible here.
            set
            {
            }
        }

        //リソースセット名リストのインデックス
        public int JobRecSetIndex
        {
            get { return _trapCopyModel.JobRecSetIndex; }

            set
            {
                // Negative values are dropped, for example the -1 a WPF list reports when its
                // selection is cleared, so the model keeps its last valid index.
                if (value >= 0)
                {
                    // The model is written only on a real change, so setting the same index again
                    // causes no model write.
                    if (_trapCopyModel.JobRecSetIndex != value)
                    {
                        _trapCopyModel.JobRecSetIndex = value;
                    }
                }
            }
        }

        //トラッピングレコード用リソース名（コピー先のトラッピングレコード用リソース）
        public string CopyJobRecListName_Dist
        {
            get { return _trapCopyModel.CopyJobRecListName_Dist; }

            set
            {
                _trapCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        //トラッピングレコード用リソース名（コピー元のトラッピングレコード用リソース）の表示/非表示
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _trapCopyModel.IsVisibleCopyJobRecListName_Src; }

            set
            {
                _trapCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        //トラッピングレコード用リソース名（コピー元のトラッピングレコード用リソース in Multi Rip）の表示/非表示
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _trapCopyModel.IsVisibleMultiCopyJobRecListName_Src; }

            set
            {
                _trapCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }


        //トラッピングレコード用リソース名（コピー先のトラッピングレコード用リソース）
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _trapCopyModel.IsVisibleCopyJobRecListName_Dist; }

            set
            {
                _trapCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        //リソースセット設定表示/非表示
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only the first device entry is consulted. The setting is hidden only when that
                // device is neither continuous-sheet nor colour: a monochrome cut-sheet device
                // gives Collapsed, and a colour cut-sheet device or any continuous-sheet device
                // gives Visible.
                if (!VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet &&
                    !VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
    }
    #endregion

    #region "Property"
    //トラッピングインクスタイルの編集ダイアログ用
    public class TrappingPropInkStyleEditVM : PropsDialogViewModel<TrappingInkStyleModel>
    {
        private TrappingInkStyleModel _inkModel;
        /// <summary>
        /// Built once in the constructor. Its CanExecute is SelectCanExecute, so spot selection is
        /// offered only while the model marks the ink name as chosen from a list.
        /// </summary>
        private RelayCommand<TrappingPropInkStyleEditVM> _selectCommand;

        //コンストラクタ
        public TrappingPropInkStyleEditVM(TrappingInkStyleModel model) : base(model)
        {
            _inkModel = model;
            _selectCommand = new RelayCommand<TrappingPropInkStyleEditVM>(
                SelectExecute,
                SelectCanExecute);
        }

        //スポット選択コマンド
        public RelayCommand<TrappingPropInkStyleEditVM> SelectCommand
        {
            get { return _selectCommand; }
        }

        /// <summary>
        /// スポット選択コマンドExecute処理
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void SelectExecute(object parameter)
        {
            // Opens the spot-selection dialog in the trapping context. The current InkName is
            // passed as the last argument, and the callback writes the chosen values back through
            // this view model's properties into the model.
            ColorReplaceSelectSpotFactory fc = new ColorReplaceSelectSpotFactory(
                                                    false,
                                                    WHERE_FROM_ENUM.TRAPPING,
                                                    false);
            fc.ShowDialog(
                        (string result, object dict) =>
                        {
                            // A null result dictionary leaves the name, ND and type exactly as
                            // they were.
                            if (dict != null)
                            {
                                // A missing SpotName clears the name instead of keeping the old
                                // one, while ND and type are overwritten only when their keys are
                                // present. For example, a result holding only InkStyle_ND = 0.5
                                // sets InkName to empty and InkND to 0.5, and it leaves InkTypeId
                                // unchanged.
                                if (((PropDict)dict).Contains("SpotName"))
                                {
                                    InkName = ((PropDict)dict).Get<string>("SpotName");
                                }
                                else
                                {
                                    InkName = string.Empty;
                                }
                                if (((PropDict)dict).Contains("InkStyle_ND"))
                                {
                                    InkND = ((PropDict)dict).Get<double>("InkStyle_ND");
                                }
                                if (((PropDict)dict).Contains("InkStyle_Type"))
                                {
                                    InkTypeId = ((PropDict)dict).Get<int>("InkStyle_Type");
                                }
                            }
                        },
                        InkName);
        }

        /// <summary>
        /// スポット選択コマンドのCanExecute処理
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <returns>コマンド可否結果</returns>
        public bool SelectCanExecute(object parameter)
        {
            // Depends only on the model flag and ignores the parameter.
            return this.IsInkNameList;
        }

        //インクスタイルのインク名
        public InkStyleItemModel InkNameSelect
        {
            get { return _inkModel.SelInkName; }
            set
            {
                _inkModel.SelInkName = value;
            }
        }

        //インクスタイルのインク名
        public string InkName
        {
            get { return _inkModel.InkName; }
            set
            {
                _inkModel.InkName = value;
            }
        }

        //インクスタイルのインク名選択リスト判定
        public bool IsInkNameList
        {
            get { return _inkModel.IsInkNameList; }
            set
            {
                _inkModel.IsInkNameList = value;
            }
        }

        //インクスタイルのインク名プロパティ選択状態
        public bool IsInkNameReadOnly
        {
            // Reports read-only unconditionally. A new name still arrives through the selection
            // callback or through the InkName and InkNameSelect setters.
            get { return true; }
        }

        //インクスタイルのND値
        public double InkND
        {
            get { return _inkModel.InkND; }
            set
            {
                _inkModel.InkND = value;
            }
        }

        //インクスタイルのインクタイプ名リスト
        public ObservableCollection<string> InkTypeList
        {
            get { return _inkModel.InkTypeList; }
        }

        //インクスタイルのインクタイプのインデックス
        public int InkTypeId
        {
            get { return _inkModel.InkTypeId; }

            set
            {
                // This is also set from InkStyle_Type in the spot-selection callback, not only
                // from bindings.
                _inkModel.InkTypeId = value;
            }
        }
    }
    #endregion

    #region "Property"
    /// <summary>
    /// Property-sheet state for one trapping record: widths, image options, styles, thresholds and
    /// the ink-style list, all stored in the TrappingPropModel.
    /// </summary>
    public class TrappingPropVM : PropsDialogViewModel<TrappingPropModel>
    {
        //隠蔽用プライベート
        private TrappingPropModel _trapPropModel;
        /// <summary>
        /// Consulted before each ink-style dialog opens. While it is null, every command builds a
        /// fresh TrappingInkStyleProps.
        /// </summary>
        private TrappingInkStyleProps propDlg;
        /// <summary>
        /// Upper bound shared by both width fields. It reaches the user only after ConvertCepToUi
        /// has converted it.
        /// </summary>
        private readonly int TRAP_DEFAULT_WIDTH_MAX = 1600;
        /// <summary>
        /// These two defaults are overwritten on every read of TrapWidth_Decimal and
        /// TrapWidth_Increment, which recompute them from the current unit.
        /// </summary>
        private int _TrapDefaultWidth_Decimal = 3;
        private double _TrapDefaultWidth_Increment = 0.001;

        #region declare ICommand fields
        private ICommand _newCmd;
        private ICommand _editCmd;
        private ICommand _deleteCmd;
        #endregion declare ICommand fields

        // コンストラクタ
        public TrappingPropVM(TrappingPropModel model) : base(model)
        {
            _trapPropModel = model;
        }

        //トラッピングレコード用リソース名
        public string JobRecListNameProp
        {
            get { return _trapPropModel.JobRecListNameProp; }
            set
            {
                _trapPropModel.JobRecListNameProp = value;
            }
        }

        //トラッピングレコード用リソースコメント
        public string JobRecListCommentProp
        {
            get { return _trapPropModel.JobRecListCommentProp; }

            set
            {
                _trapPropModel.JobRecListCommentProp = value;
            }
        }

        //トラップ範囲の単位名
        public string TrappingUnit
        {
            get
            {
                return _trapPropModel.TrappingUnit;
            }
            // The unit name is fixed by the model, and assigned values are discarded.
            set
            {
            }
        }

        /* Trap Default Width */
        //トラップの幅
        public double TrapDefaultWidth
        {
            get
            {
                // The model keeps the width as text, and it is parsed with the current culture on
                // each read. The stored string must therefore be a number in that culture.
                return double.Parse(_trapPropModel.TrapWidth_Default);
            }

            set
            {
                //値が設定されたら下位層に設定
                double val = value;
                // Written back with ToString under the same culture, so a read-then-write
                // round-trips; for example, 0.125 is stored as "0.125" in a culture that uses a
                // period decimal separator.
                _trapPropModel.TrapWidth_Default = val.ToString();

                //自身のプロパティの更新を通知する
                OnPropertyChanged("TrapDefaultWidth");
            }
        }

        //トラップ幅の最大値
        public string TrapDefaultWidthMax
        {
            get
            {
                // Converts the fixed 1600 with ConvertCepToUi, passing 2, to build the display
                // string for the limit.
                string num = Framework.InternationalPreference.Current.ConvertCepToUi(TRAP_DEFAULT_WIDTH_MAX, 2); 
                // The check is an exact comparison with "mm". Any other unit string returns the
                // converted text unchanged.
                if (Framework.InternationalPreference.Current.CurrentUnit.Equals("mm"))
                {
                    num += "2"; //mm単位なら小数点第3位まで
                }
                return num;
            }

            set
            {
            }
        }

        //トラップ幅の小数桁数
        public int TrapWidth_Decimal
        {
            get
            {
                // mm gives 3 decimals and every other unit gives 2. The value is chosen afresh on
                // each read, so a unit change takes effect the next time the view reads it.
                if (Framework.InternationalPreference.Current.CurrentUnit.Equals("mm"))
                {
                    _TrapDefaultWidth_Decimal = 3;
                }
                else
                {
                    _TrapDefaultWidth_Decimal = 2;
                }
                return _TrapDefaultWidth_Decimal;
            }

            set
            {
            }
        }

        //トラップ幅のステップ値
        public double TrapWidth_Increment
        {
            get
            {
                // The step matches the decimal count above: 0.001 for mm (3 places) and 0.01
                // otherwise (2 places).
                if (Framework.InternationalPreference.Current.CurrentUnit.Equals("mm"))
                {
                    _TrapDefaultWidth_Increment = 0.001;
                }
                else
                {
                    _TrapDefaultWidth_Increment = 0.01;
                }
                return _TrapDefaultWidth_Increment;
            }

            set
            {
            }
        }


        /* Trap blackimage */
        //コーナーの幅
        public double TrapBlackWidth
        {
            get
            {
                // Uses the same text storage and culture parsing as TrapDefaultWidth.
                return double.Parse(_trapPropModel.TrapWidth_Black);
            }

            set
            {
                //値が設定されたら下位層に設定
                double val = value;
                _trapPropModel.TrapWidth_Black = val.ToString();

                //自身のプロパティの更新を通知する
                OnPropertyChanged("TrapBlackWidth");
            }
        }

        //トラップ幅の最大値
        public string TrapBlackWidthMax
        {
            get
            {
                // Uses the same 1600 limit and the same mm handling as TrapDefaultWidthMax.
                string num = Framework.InternationalPreference.Current.ConvertCepToUi(TRAP_DEFAULT_WIDTH_MAX, 2); 
                if (Framework.InternationalPreference.Current.CurrentUnit.Equals("mm"))
                {
                    num += "2"; //mm単位なら小数点第3位まで
                }
                return num;
            }

            set
            {
            }
        }

        //トラップファクターの分布名リスト
        public ObservableCollection<string> TrapDistList
        {
            get { return _trapPropModel.TrapDistList; }

            set
            {
            }
        }

        //トラップファクターの分布のインデックス
        public int TrapDistId
        {
            // Backed by the model field TrapImage_Distribution, which is paired with the names in
            // TrapDistList.
            get { return _trapPropModel.TrapImage_Distribution; }

            set
            {
                _trapPropModel.TrapImage_Distribution = value;
            }
        }

        //対象画像
        public bool IsTrapObject
        {
            get { return _trapPropModel.TrapImage_IsObject; }

            set
            {
                _trapPropModel.TrapImage_IsObject = value;
            }
        }

        //画像間にあるように見えるトラップ
        public bool IsTrapBetweenImages
        {
            get { return _trapPropModel.TrapImage_IsBetweenImages; }

            set
            {
                _trapPropModel.TrapImage_IsBetweenImages = value;
            }
        }

        //画像内にトラップ
        public bool IsTrapInsideImages
        {
            get { return _trapPropModel.TrapImage_IsInsideImages; }

            set
            {
                _trapPropModel.TrapImage_IsInsideImages = value;
            }
        }

        //1-bit ntc
        public bool IsTrap1bitImages
        {
            get { return _trapPropModel.TrapImage_Is1bitImages; }

            set
            {
                _trapPropModel.TrapImage_Is1bitImages = value;
            }
        }

        //トラップスタイルのコンバイン名リスト
        public ObservableCollection<string> CombineStyleList
        {
            get { return _trapPropModel.CombineStyleList; }

            set
            {
            }
        }

        //トラップスタイルのコンバインのインデックス
        public int CombineStyleId
        {
            get { return _trapPropModel.TrapStyle_Combine; }

            set
            {
                _trapPropModel.TrapStyle_Combine = value;
            }
        }

        //トラップスタイルのエッジ名リスト
        public ObservableCollection<string> EdgeStyleList
        {
            get { return _trapPropModel.EdgeStyleList; }

            set
            {
            }
        }

        //トラップスタイルのエッジのインデックス
        public int EdgeStyleId
        {
            get { return _trapPropModel.TrapStyle_Edge; }

            set
            {
                _trapPropModel.TrapStyle_Edge = value;
            }
        }

        //色変化許容度
        public double ColorDiffNum
        {
            get
            {
                // The model holds tenths as an int, and dividing by 10 gives the shown value; for
                // example, stored 25 reads as 2.5.
                return (double.Parse(_trapPropModel.TrapThreshold_ColorDiff.ToString())) / 10;
            }

            set
            {
                // The value is rounded to one decimal before it is scaled and cast. Because the
                // cast truncates, 2.46 without rounding would store 24; with rounding it becomes
                // 2.5 and is stored as 25.
                double val = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_ColorDiff = (int)(val * 10);

                //自身のプロパティの更新を通知する
                OnPropertyChanged("ColorDiffNum");
            }
        }

        //黒色を基準とする色限界許容度
        public double BlackColorLimitNum
        {
            get
            {
                // Uses the same tenths encoding as ColorDiffNum; for example, stored 15 reads as
                // 1.5.
                return (double.Parse(_trapPropModel.TrapThreshold_BlackColorLimit.ToString())) / 10;
            }

            set
            {
                // Rounded to one decimal, then stored as int tenths, exactly as in ColorDiffNum.
                double val = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_BlackColorLimit = (int)(val * 10);

                //自身のプロパティの更新を通知する
                OnPropertyChanged("BlackColorLimitNum");
            }
        }

        //黒濃度の下限値
        public double BlackDensityLimit
        {
            get
            {
                // Uses the same int-tenths storage; for example, stored 8 reads as 0.8.
                return (double.Parse(_trapPropModel.TrapThreshold_BlackDensityLimit.ToString())) / 10;
            }

            set
            {
                double val = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_BlackDensityLimit = (int)(val * 10);

                //自身のプロパティの更新を通知する
                OnPropertyChanged("BlackDensityLimit");
            }
        }

        //黒色のトラップスライド限界
        public double TrapLimitSlideNum
        {
            get
            {
                // Uses the same int-tenths storage as the other thresholds.
                return (double.Parse(_trapPropModel.TrapThreshold_TrapLimitSlide.ToString())) / 10;
            }

            set
            {
                double val = Math.Round(value, 1);
                // Rounding first keeps truncation in the cast from dropping a tenth; for example,
                // 0.96 becomes 1.0 and is stored as 10.
                _trapPropModel.TrapThreshold_TrapLimitSlide = (int)(val * 10);

                //自身のプロパティの更新を通知する
                OnPropertyChanged("TrapLimitSlideNum");
            }
        }

        //トラップによって変更される色を元の色に戻す可能限界
        public double TrapReducedColorNum
        {
            get
            {
                // Uses the same int-tenths storage as ColorDiffNum.
                return (double.Parse(_trapPropModel.TrapThreshold_TrapReducedColor.ToString())) / 10;
            }

            set
            {
                double val = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_TrapReducedColor = (int)(val * 10); 

                //自身のプロパティの更新を通知する
                OnPropertyChanged("TrapReducedColorNum");
            }
        }

        //インクスタイルリスト
        public InkStyleItemModel[] InkStyleList
        {
            get { return _trapPropModel.InkStyleList; }

            // The array is owned by the model, and assignments here are ignored.
            set
            {
            }
        }

        //インクスタイル編集ボタンのアクティブ状態を判定
        public bool IsEditBtnCheck
        {
            get { return _trapPropModel.IsEditBtnCheck; }

            // The setter discards values, so the edit button's state comes only from the model.
            set
            {
            }
        }

        //インクスタイル削除ボタンのアクティブ状態を判定
        public bool IsDelBtnCheck
        {
            get { return _trapPropModel.IsDelBtnCheck; }

            // Like IsEditBtnCheck, this is read-only to bindings and controlled by the model.
            set
            {
            }
        }

        //インクスタイルリストの選択項目
        public InkStyleItemModel InkListSelect
        {
            get { return _trapPropModel.InkListSelect; }
            set
            {
                _trapPropModel.InkListSelect = value;
            }
        }

        //インクスタイルのリストボックスの選択インデックス
        public int InkListIndex
        {
            get { return _trapPropModel.InkListIndex; }

            set
            {
                // SetInkListIndex goes through this same setter, so both routes reach the model
                // the same way.
                _trapPropModel.InkListIndex = value;
            }
        }

        public void SetInkListIndex(int index)
        {
            // Routes through the InkListIndex property rather than the model field, so behaviour
            // matches a binding write.
            InkListIndex = index;
        }

        //インクスタイルのリストボックスの数
        public int InkListCount
        {
            get { return _trapPropModel.InkListCount; }

            // The count is maintained by the model, and assigned values are discarded.
            set
            {
            }
        }


        // Handles the 'NewCommand' command being invoked.
        public void NewCommandExecute(object parameter)
        {
            (propDlg ?? new TrappingInkStyleProps(null, _trapPropModel)).ShowNew();
        }

        // Handles the 'EditCommand' command being invoked.
        public void EditCommandExecute(object parameter)
        {
            (propDlg ?? new TrappingInkStyleProps(_trapPropModel.InkListSelect, _trapPropModel)).ShowEdit();
        }

        // Handles the 'DeleteCommand' command being invoked.
        public void DeleteCommandExecute(object parameter)
        {
            (propDlg ?? new TrappingInkStyleProps(_trapPropModel.InkListSelect, _trapPropModel)).ShowDelete();
        }

        #region parts binding
        /// <summary>
        /// Shared CanExecute for the New, Edit and Delete command objects. Returning true keeps all
        /// three enabled unless a subclass overrides it.
        /// </summary>
        public virtual bool IsItemSelectedInList()
        {
            return true;
        }

        /// <summary>
        /// ボタンのMarginを返す
        /// </summary>
        /// <value>The button_Margin.</value>
        public Thickness Button_Margin
        {
            get
            {
                return VELDEVAN.Framework.ResourceLayoutSetting.Button_Margin;
            }
        }

        #endregion parts binding

        #region ICommand impl
        /// <summary>
        /// Execute goes to NewCommandExecute, which opens the ink-style dialog with no item (or
        /// uses propDlg when set) and calls ShowNew.
        /// </summary>
        public class NewCommandImpl : System.Windows.Input.ICommand
        {
            private TrappingPropVM vm;

            /// <summary>
            /// Inside this class, CanExecuteChanged is raised only here, so bound controls re-query
            /// CanExecute when this method is called.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public NewCommandImpl(TrappingPropVM svm)
            {
                vm = svm;
            }
            public bool CanExecute(object parameter) { return vm.IsItemSelectedInList(); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.NewCommandExecute(parameter); }
        }
        /// <summary>
        /// Execute goes to EditCommandExecute, which builds the dialog from the model's selected
        /// ink style at execution time, not at creation, and calls ShowEdit.
        /// </summary>
        public class EditCommandImpl : System.Windows.Input.ICommand
        {
            private TrappingPropVM vm;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public EditCommandImpl(TrappingPropVM svm)
            {
                vm = svm;
            }
            public bool CanExecute(object parameter) { return vm.IsItemSelectedInList(); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.EditCommandExecute(parameter); }
        }
        /// <summary>
        /// Execute goes to DeleteCommandExecute, which works like edit on the current selection but
        /// calls ShowDelete.
        /// </summary>
        public class DeleteCommandImpl : System.Windows.Input.ICommand
        {
            private TrappingPropVM vm;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public DeleteCommandImpl(TrappingPropVM svm)
            {
                vm = svm;
            }
            public bool CanExecute(object parameter) { return vm.IsItemSelectedInList(); }
            public event EventHandler CanExecuteChanged;
            public void Execute(object parameter) { vm.DeleteCommandExecute(parameter); }
        }
        /// <summary>
        /// Created on first access and cached, so every binding to NewCommand gets the same object
        /// and the same CanExecuteChanged subscribers.
        /// </summary>
        public ICommand NewCommand { get { return _newCmd ?? (_newCmd = new NewCommandImpl(this)); } }
        public ICommand EditCommand { get { return _editCmd ?? (_editCmd = new EditCommandImpl(this)); } }
        public ICommand DeleteCommand { get { return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this)); } }
        #endregion ICommand impl
    }
    #endregion
}
