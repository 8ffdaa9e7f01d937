/*
 * Exposes a job's information and output-handling settings as bindable properties for the job
 * property dialog. Most of them read and write straight through to Model, so Model is the one
 * store of values. On top of these pass-throughs sit derived getters for enable state and
 * visibility: each first checks a unit-level flag named Is...UnitEnabled, then looks at the
 * current model value. Other properties convert numeric model fields to text for the view and
 * parse the text back. The AFP abort flags map eight bits of one mask onto separate checkboxes
 * plus an all-or-nothing toggle. Tool tips are created lazily and cached, and a command caps how
 * many tags can be selected.
 */
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Job.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// プロパティウィンドウのビューモデル
    /// </summary>
    /// <remarks>
    /// プロパティウィンドウで扱うデータを取得、ビューに表示、ビューから取得したデータを、
    /// ビジネスロジックを起動して取得したデータを取得・反映を行います。
    /// </remarks>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Instance Property

        /// <summary>
        /// メールによるジョブ終了通知の有効状態を示す値を取得または設定します。
        /// </summary>
        /// <value>
        /// メールによるジョブ終了通知の有効状態を示す値
        /// </value>
        [DependentProperty("IsNotifyJobCompletionByEmailUnitEnabled")]
        [DependentProperty("MailNotifyJobEnd")]
        public bool IsMailNotifyJobEndEnable
        {
            get
            {
                // When the email notification unit is disabled, the result is false whatever the
                // model holds; otherwise it mirrors Model.MailNotifyJobEnd. For example, unit
                // enabled with the flag off gives false, and unit disabled with the flag on also
                // gives false.
                if (!IsNotifyJobCompletionByEmailUnitEnabled)
                {
                    return false;
                }

                return this.Model.MailNotifyJobEnd;
            }
        }

        /// <summary>
        /// MailAddressを取得または設定します。
        /// </summary>
        /// <value>
        /// MailAddress
        /// </value>
        public string MailAddress
        {
            // The view model keeps no field of its own for this value; reads and writes go to
            // Model every time, like the other simple pass-through properties in this file.
            get { return this.Model.MailAddress; }
            set { this.Model.MailAddress = value; }
        }

        /// <summary>
        /// AuthJobを取得または設定します。
        /// </summary>
        /// <value>
        /// AuthJob
        /// </value>
        public bool AuthJob
        {
            get { return this.Model.AuthJob; }
            set { this.Model.AuthJob = value; }
        }

        /// <summary>
        /// 認証要求ＵＩの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// 認証要求ＵＩの有効状態を示す値
        /// </value>
        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJob")]
        public bool IsAuthJobEnable
        {
            get
            {
                // While the authentication unit is enabled this returns exactly Model.AuthJob; the
                // getter only adds the unit gate in front of it.
                if (!IsRequireAuthenticationUnitEnabled)
                {
                    return false;
                }

                return this.Model.AuthJob;
            }
        }

        /// <summary>
        /// AuthJobUserIdTypeを取得または設定します。
        /// </summary>
        /// <value>
        /// AuthJobUserIdType
        /// </value>
        public string AuthJobUserIdType
        {
            get { return this.Model.AuthJobUserIdType; }
            set { this.Model.AuthJobUserIdType = value; }
        }

        /// <summary>
        /// ユーザーID入力UIの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// ユーザーID入力UIの有効状態
        /// </value>
        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJob")]
        [DependentProperty("AuthJobUserIdType")]
        public bool IsAuthJobUserIdEnable
        {
            get
            {
                // The unit gate comes first, so a disabled unit hides the user ID input even if
                // AuthJob is true and the type string is "0".
                if (!IsRequireAuthenticationUnitEnabled)
                {
                    return false;
                }

                // Both conditions must hold: AuthJob true and an ID type string exactly equal to
                // "0" (C# string == is an ordinal comparison). Any other type string, including
                // null or "1", leaves the input disabled; for example, AuthJob true with type "1"
                // gives false.
                return (this.Model.AuthJob && this.Model.AuthJobUserIdType == "0");
            }
        }

        /// <summary>
        /// AuthJobUserIdUIを取得または設定します。
        /// </summary>
        /// <value>
        /// AuthJobUserIdUI
        /// </value>
        public string AuthJobUserIdUI
        {
            get { return this.Model.AuthJobUserIdUI; }
            set { this.Model.AuthJobUserIdUI = value; }
        }

        /// <summary>
        /// AuthJobPasswordUIを取得または設定します。
        /// </summary>
        /// <value>
        /// AuthJobPasswordUI
        /// </value>
        public string AuthJobPasswordUI
        {
            get { return this.Model.AuthJobPasswordUI; }
            set { this.Model.AuthJobPasswordUI = value; }
        }

        /// <summary>
        /// AuthJobAccountUIを取得または設定します。
        /// </summary>
        /// <value>
        /// AuthJobAccountUI
        /// </value>
        public string AuthJobAccountUI
        {
            get { return this.Model.AuthJobAccountUI; }
            set { this.Model.AuthJobAccountUI = value; }
        }

        /// <summary>
        /// RgbImageWarningを取得または設定します。
        /// </summary>
        /// <value>
        /// RgbImageWarning
        /// </value>
        public bool RgbImageWarning
        {
            get { return this.Model.RgbImageWarning; }
            set { this.Model.RgbImageWarning = value; }
        }

        /// <summary>
        /// SpotColorWarningを取得または設定します。
        /// </summary>
        /// <value>
        /// SpotColorWarning
        /// </value>
        public bool SpotColorWarning
        {
            get { return this.Model.SpotColorWarning; }
            set { this.Model.SpotColorWarning = value; }
        }

        /// <summary>
        /// インク量警告UIの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// インク量警告UIの有効状態を示す値
        /// </value>
        [DependentProperty("IsInkQuantityWarningUnitEnabled")]
        [DependentProperty("InkWarning")]
        public bool IsInkWarningEnable
        {
            get
            {
                // Same two-step pattern as the other enable getters: a disabled ink quantity unit
                // forces false, otherwise the current InkWarning flag decides.
                if (!IsInkQuantityWarningUnitEnabled)
                {
                    return false;
                }

                return this.Model.InkWarning;
            }
        }

        /// <summary>
        /// InkWarningを取得または設定します。
        /// </summary>
        /// <value>
        /// InkWarning
        /// </value>
        public bool InkWarning
        {
            get { return this.Model.InkWarning; }
            set { this.Model.InkWarning = value; }
        }

        /// <summary>
        /// InkWarningAmountを取得または設定します。
        /// </summary>
        /// <value>
        /// InkWarningAmount
        /// </value>
        public int InkWarningAmount
        {
            get { return this.Model.InkWarningAmount; }
            set { this.Model.InkWarningAmount = value; }
        }

        /// <summary>
        /// HairLineWarningを取得または設定します。
        /// </summary>
        /// <value>
        /// HairLineWarning
        /// </value>
        public string HairLineWarning
        {
            get { return this.Model.HairLineWarning; }
            set { this.Model.HairLineWarning = value; }
        }

        /// <summary>
        /// 細線警告点サイズの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// 細線警告点サイズの有効状態を示す値
        /// </value>
        [DependentProperty("IsHairlineWarningUnitEnabled")]
        [DependentProperty("RipMode")]
        [DependentProperty("HairLineWarning")]
        public bool IsHairLineWarningPointEnabled
        {
            get
            {
                // A disabled hairline warning unit always disables the point size field, whatever
                // HairLineWarning holds.
                if (!IsHairlineWarningUnitEnabled)
                {
                    return false;
                }

                // 0.ToString() yields "0", and the ordinal comparison enables the field for any
                // other value. That includes null, an empty string or "1"; only the exact text "0"
                // disables it.
                var warningEnable = this.HairLineWarning != 0.ToString();
                return warningEnable;
            }
        }

        /// <summary>
        /// HairLineWarningPointを取得または設定します。
        /// </summary>
        /// <value>
        /// HairLineWarningPoint
        /// </value>
        public string HairLineWarningPoint
        {
            // Model keeps the point size as an integer count of thousandths. Dividing by 1000.0
            // and formatting with "N3" shows three decimals in the current culture, e.g. 1500
            // becomes "1.500" and 250 becomes "0.250".
            get { return (this.Model.HairLineWarningPoint / 1000.0).ToString("N3"); }
            // The reverse of the getter: the text is parsed as a double in the current culture,
            // scaled by 1000 and floored. For example, "1.2345" gives 1234.5 and stores 1234, so
            // digits beyond the third decimal are dropped, not rounded. Non-numeric text makes
            // double.Parse throw FormatException, and null makes it throw ArgumentNullException.
            set { this.Model.HairLineWarningPoint = (int)Math.Floor((double.Parse(value) * 1000.0)); }
        }

        /// <summary>
        /// OverPrintWarningを取得または設定します。
        /// </summary>
        /// <value>
        /// OverPrintWarning
        /// </value>
        public string OverPrintWarning
        {
            get { return this.Model.OverPrintWarning; }
            set { this.Model.OverPrintWarning = value; }
        }

        /// <summary>
        /// QrWarningを取得または設定します。
        /// </summary>
        /// <value>
        /// QrWarning
        /// </value>
        public bool QrWarning
        {
            get { return this.Model.QrWarning; }
            set { this.Model.QrWarning = value; }
        }

        /// <summary>
        /// QRコード検出有効UI Hiddenの状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// QRコード検出UIの状態
        /// </value>
        public System.Windows.Visibility IsDetectQRCodeVisible
        {
            get
            {
                // The controls collapse only when the entry at index 0 of DeviceInfo.Items reports
                // the PCL engine type and DiaNumDevice equals zero. Every other combination, such
                // as PCL with a nonzero DiaNumDevice, shows them. Only that first entry is
                // consulted, so it must exist when the view reads this.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.PCL && VELDEVAN.Framework.Printer.DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// QRコード検出UIの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// QRコード検出UIの有効状態
        /// </value>
        [DependentProperty("IsDetectQRCodeUnitEnabled")]
        [DependentProperty("QrWarning")]
        public bool IsQrWarningEnable
        {
            get
            {
                // With QR detection disabled at unit level the threshold UI stays off; otherwise
                // it follows the QrWarning flag.
                if (!IsDetectQRCodeUnitEnabled)
                {
                    return false;
                }

                return this.Model.QrWarning;
            }
        }

        /// <summary>
        /// QrThresholdを取得または設定します。
        /// </summary>
        /// <value>
        /// QrThreshold
        /// </value>
        public int QrThreshold
        {
            get { return this.Model.QrThreshold; }
            set { this.Model.QrThreshold = value; }
        }

        /// <summary>
        /// Gets リソース情報
        /// </summary>
        /// <value>
        /// リソース情報
        /// </value>
        public ObservableCollection<VELDEVAN.Framework.Job.ResourceInfo> Items
        {
            // Returns the static ResourceInfo.Items collection itself rather than anything taken
            // from Model, so every instance of this view model binds the same list.
            get { return VELDEVAN.Framework.Job.ResourceInfo.Items; }
        }


        /// <summary>
        /// リソースセット名称を取得または設定します。
        /// </summary>
        /// <value>
        /// リソースセット名称
        /// </value>
        public string JobRscSetName
        {
            // The tool tip below binds to this property by its name string, so a rename must also
            // update that binding path; otherwise WPF fails the binding without an exception.
            get { return this.Model.JobRscSetName; }
            set { this.Model.JobRscSetName = value; }
        }

        /// <summary>
        /// Gets リソースセット名称のマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip JobRscSetNameToolTip
        {
            get
            {
                // Built on first access and cached in the field, so every later read returns the
                // same ToolTip instance.
                if (this._jobRscSetNameToolTip == null)
                {
                    this._jobRscSetNameToolTip = new ToolTip();
                    // The binding has no explicit Source, so it resolves against the tool tip's
                    // DataContext. OneWay makes the text follow JobRscSetName without writing
                    // anything back.
                    var tooltipBind = new System.Windows.Data.Binding("JobRscSetName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._jobRscSetNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._jobRscSetNameToolTip;
            }
        }

        /// <summary>
        /// Gets フォルダ名の一覧を取得または設定します。
        /// </summary>
        /// <value>
        /// フォルダ名の一覧
        /// </value>
        public ObservableCollection<JobFolderListItemModel> FolderList
        {
            // There is no setter: the view can change the contents of Model's folder list but
            // cannot replace the collection through this property.
            get { return this.Model.FolderList; }
        }

        /// <summary>
        /// フォルダ名を取得または設定します。
        /// </summary>
        /// <value>
        /// フォルダ名
        /// </value>
        public string Folder
        {
            get { return this.Model.Folder; }
            set
            {
                // A null write is ignored, so Model.Folder keeps its previous value instead of
                // being cleared.
                if (value != null)
                {
                    this.Model.Folder = value;
                }
            }
        }

        /// <summary>
        /// Gets Tagの一覧を取得又は設定します。
        /// </summary>
        /// <value>
        /// Tag一覧
        /// </value>
        public ObservableCollection<JobTagListItemModel> TagList
        {
            get { return this.Model.TagList; }
        }

        /// <summary>
        /// 選択したTagの一覧を取得または設定します。
        /// </summary>
        /// <value>
        /// 選択したTagの一覧
        /// </value>
        public ObservableCollection<string> SelectedTags
        {
            get { return this.Model.SelectedTags; }
            // Replacing the whole collection swaps Model's instance; ClearIconVisible reads the
            // Count of whichever collection is current.
            set { this.Model.SelectedTags = value; }
        }

        /// <summary>
        /// Gets クリアアイコンの表示状態を取得または設定します。
        /// </summary>
        /// <value>
        /// クリアアイコンの表示状態
        /// </value>
        public System.Windows.Visibility ClearIconVisible
        {
            get
            {
                // Zero selected tags hides the clear icon, and one or more shows it. For example,
                // removing the last tag gives a Count of 0 and therefore Collapsed.
                if (this.SelectedTags.Count == 0)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Tags属性を取得または設定します。
        /// </summary>
        /// <value>
        /// Tags
        /// </value>
        public string Tags
        {
            get { return this.Model.Tags; }
            set { this.Model.Tags = value; }
        }

        /// <summary>
        /// カバー印刷可否を取得または設定します。
        /// </summary>
        /// <value>
        /// カバー印刷可否
        /// </value>
        public string CoverPagePrint
        {
            get { return this.Model.CoverPagePrint.ToString(); }
            // Model keeps the cover page mode as a uint, and the view works with its decimal text.
            // uint.Parse throws FormatException on non-numeric text and OverflowException on
            // negative text such as "-1". For example, "2" stores 2u, which the cover page enable
            // getters below treat as a special mode.
            set { this.Model.CoverPagePrint = uint.Parse(value); }
        }

        /// <summary>
        /// カバー印刷可否のUI表示状態を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷可否の状態
        /// </value>
        public System.Windows.Visibility CoverPagePrintVisible
        {
            get
            {
                // Lcds時の表示制御は別で行うため、Lcdsの場合は、このコントロールは非表示にする
                if (this.Model.DataType == Services.CommonInfoEnum.COMM_INPUT_FILE.PS_LCDS)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// カバー印刷可否(Lcds)のUI表示状態を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷可否の状態
        /// </value>
        public System.Windows.Visibility CoverPagePrintLcdsVisible
        {
            // CoverPagePrintVisible only returns Collapsed or Visible, so this yields Visible
            // exactly when DataType is PS_LCDS. One of the two cover page controls is therefore
            // shown for every data type.
            get
            {
                // CoverPagePrintVisibleの逆
                if (CoverPagePrintVisible != System.Windows.Visibility.Collapsed)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Enforces a cap on how many tags may be selected. It counts the selected items, then
        /// enables or disables each unselected item depending on whether the count is still below
        /// SelectableMax.
        /// </summary>
        private void UpdateSelectableMax(int SelectableMax)
        {
            // Counts the current selections on every call instead of keeping a running total, so
            // the result is right after any mix of selecting and deselecting.
            var DoneCount = TagList.Count(x => x.IsSelected == true);
            // Items that are already selected are never touched, so a user can always deselect
            // one. ToList creates the List that provides ForEach.
            TagList.ToList().ForEach(x =>
            {
                if (x.IsSelected == false)
                {
                    // Worked example with SelectableMax 3: three selected gives 3 < 3, which is
                    // false, so every unselected tag is disabled. After one is deselected, 2 < 3
                    // is true and they are all enabled again. A SelectableMax of 0 disables every
                    // unselected tag.
                    x.IsEnabled = DoneCount < SelectableMax;
                }
            });
        }

        public ICommand SelectedItemsChangedCommand
        {
            get
            {
                // The command is created once and cached through the ??= pattern. Its int
                // parameter is passed on as the selection cap, so the view must supply that number
                // with each invocation.
                return this._selectedItemsChangedCommand
                    ?? (this._selectedItemsChangedCommand = new DelegateCommand<int>(parameter =>
                        {
                            UpdateSelectableMax(parameter);
                        }));
            }
        }

        /// <summary>
        /// カバー印刷可否UIの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷可否UIの有効状態
        /// </value>
        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        public bool IsCoverPagePrintEnabled
        {
            get
            {
                // This reduces to the unit flag itself; the model's cover page mode plays no part
                // here.
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// カバー印刷指定ページ数を取得または設定します。
        /// </summary>
        /// <value>
        /// カバー印刷指定ページ数
        /// </value>
        public uint CustomCoverPageNum
        {
            // This value is only editable when the cover page mode is 2; see
            // IsCustomCoverPageNumEnabled.
            get { return this.Model.CustomCoverPageNum; }
            set { this.Model.CustomCoverPageNum = value; }
        }

        /// <summary>
        /// カバー印刷指定ページ数の有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷指定ページ数の有効状態
        /// </value>
        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCustomCoverPageNumEnabled
        {
            get
            {
                // The double negation simplifies to: unit enabled AND mode equal to 2u. For
                // example, with the unit on, mode 2 gives true, while mode 0 or 1 gives false.
                var uiEnabled = !(!this.IsPrintCoverPageUnitEnabled || this.Model.CoverPagePrint != 2u);

                return uiEnabled;
            }
        }

        /// <summary>
        /// カバー印刷コメントの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷コメントの有効状態
        /// </value>
        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPageCommentEnabled
        {
            get
            {
                // The comment is enabled for every mode except 2, which is the opposite of the
                // custom page number field while the unit is on. For example, mode 1 enables the
                // comment and disables the page number.
                if (!this.IsPrintCoverPageUnitEnabled || (this.Model.CoverPagePrint == 2u))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// カバー印刷トレーUIの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷トレーUIの有効状態
        /// </value>
        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPageTrayEnabled
        {
            get
            {
                // Mode 0 disables the tray choice; modes 1 and 2 enable it while the unit is on.
                if (!this.IsPrintCoverPageUnitEnabled || (this.Model.CoverPagePrint == 0u))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// カバー印刷トレー一覧選択ボタンの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷トレー一覧選択ボタンの有効状態
        /// </value>
        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPageTrayButtonEnabled
        {
            get
            {
                // The same gate as IsCoverPageTrayEnabled, so the button can never be enabled
                // while the tray itself is disabled.
                if (!this.IsPrintCoverPageUnitEnabled || (this.Model.CoverPagePrint == 0u))
                {
                    return false;
                }
                else
                {
                    // 仮想トレー表示の可否により可と不可を判別する
                    return this.IsClientUIMockInvisible == System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// カバー印刷トレーメディア属性ボタンの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷トレーメディア属性ボタンの有効状態
        /// </value>
        [DependentProperty("IsCoverPageTrayUnitEnabled")]
        [DependentProperty("CoverPageTrayUI")]
        [DependentProperty("CoverPageTrayUIEx")]
        public bool IsCoverPageTrayMediaEnabled
        {
            get
            {
                // The gate here is the separate IsCoverPageTrayUnitEnabled flag, not the cover
                // page unit flag used by the getters above.
                if (!this.IsCoverPageTrayUnitEnabled)
                {
                    return false;
                }

                // This is an ordinal comparison with the text "25" made by 25.ToString(); any
                // other CoverPageTrayUIEx value, including null, disables the media button.
                var uiEnabled = this.CoverPageTrayUIEx == 25.ToString();
                return uiEnabled;
            }
        }

        /// <summary>
        /// プロパティシート印刷可否を取得または設定します。
        /// </summary>
        /// <value>
        /// プロパティシート印刷可否
        /// </value>
        public bool JobPropSheetPrint
        {
            get { return this.Model.JobPropSheetPrint; }
            set { this.Model.JobPropSheetPrint = value; }
        }

        /// <summary>
        /// カバー印刷トレーを取得または設定します。
        /// </summary>
        /// <value>
        /// カバー印刷トレー
        /// </value>
        public CommonInfoEnum.COMM_TRAY CoverPageTrayUI
        {
            // Casting between int and an enum is unchecked in C#, so a model value with no
            // matching COMM_TRAY member still round-trips as the same number.
            get { return (CommonInfoEnum.COMM_TRAY)this.Model.CoverPageTrayUI; }
            set { this.Model.CoverPageTrayUI = (int)value; }
        }

        /// <summary>
        /// カバー印刷トレー(Ex)を取得または設定します。
        /// </summary>
        /// <value>
        /// カバー印刷トレー(Ex)
        /// </value>
        [DependentProperty("CoverPageTrayUI")]
        public string CoverPageTrayUIEx
        {
            // The text form is stored in its own model field. Writing CoverPageTrayUI here does
            // not update CoverPageTrayUIEx, and writing this one does not update CoverPageTrayUI.
            get { return this.Model.CoverPageTrayUIEx; }
            set { this.Model.CoverPageTrayUIEx = value; }
        }

        /// <summary>
        /// カバー印刷トレーのUI表示状態を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷トレーの状態
        /// </value>
        public System.Windows.Visibility CoverPageTrayVisible
        {
            get
            {
                // Lcds時の表示制御は別で行うため、Lcdsの場合は、このコントロールは非表示にする
                if (this.Model.DataType == Services.CommonInfoEnum.COMM_INPUT_FILE.PS_LCDS)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// カバー印刷トレー(Lcds)のUI表示状態を取得します。
        /// </summary>
        /// <value>
        /// カバー印刷トレーの状態
        /// </value>
        public System.Windows.Visibility CoverPageTrayLcdsVisible
        {
            get
            {
                // This mirrors CoverPageTrayVisible: Visible only for PS_LCDS input, so exactly
                // one of the two tray controls shows for any data type.
                if (this.Model.DataType != Services.CommonInfoEnum.COMM_INPUT_FILE.PS_LCDS)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// メディア属性を取得または設定します。
        /// </summary>
        /// <value>
        /// メディア属性
        /// </value>
        public string CoverPageMediaName
        {
            // CoverPageMediaNameToolTip binds to this property by name, so the two must stay in
            // step.
            get { return this.Model.CoverPageMediaName; }
            set { this.Model.CoverPageMediaName = value; }
        }

        /// <summary>
        /// カバー印刷メディア属性名称のマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip CoverPageMediaNameToolTip
        {
            get
            {
                // Same lazy, cached pattern as JobRscSetNameToolTip, bound one-way to
                // CoverPageMediaName.
                if (this._coverPageMediaNameToolTip == null)
                {
                    this._coverPageMediaNameToolTip = new ToolTip();
                    var tooltipBind = new System.Windows.Data.Binding("CoverPageMediaName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._coverPageMediaNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._coverPageMediaNameToolTip;
            }
        }

        /// <summary>
        /// カバー印刷コメントを取得または設定します。
        /// </summary>
        /// <value>
        /// カバー印刷コメント
        /// </value>
        public string CoverPageComment
        {
            get { return this.Model.CoverPageComment; }
            set { this.Model.CoverPageComment = value; }
        }


        /// <summary>
        /// ユーザー名を取得または設定します。
        /// </summary>
        /// <value>
        /// ユーザー名
        /// </value>
        public string UserName
        {
            get { return this.Model.UserName; }
            set { this.Model.UserName = value; }
        }

        /// <summary>
        /// ユーザー名の常時表示の状態を取得させる。
        /// </summary>
        /// <value>
        /// ユーザー名の状態
        /// </value>
        public System.Windows.Visibility IsUserNameVisible
        {
            get
            {
                // Visible only for the Driver and DropUtility option kinds; any other OptionKind
                // hides the user name row.
                if (this.Model.OptionKind != PrintOptionKind.Driver && 
                    this.Model.OptionKind != PrintOptionKind.DropUtility)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// アカウントを取得または設定します。
        /// </summary>
        /// <value>
        /// アカウント
        /// </value>
        public string Account
        {
            get { return this.Model.Account; }
            set { this.Model.Account = value; }
        }

        /// <summary>
        /// アカウントの常時表示の状態を取得させる。
        /// </summary>
        /// <value>
        /// アカウントの状態
        /// </value>
        public System.Windows.Visibility IsAccountVisible
        {
            get
            {
                // Uses the same condition as IsUserNameVisible, so the user name and account rows
                // always show or hide together.
                if (this.Model.OptionKind != PrintOptionKind.Driver && 
                    this.Model.OptionKind != PrintOptionKind.DropUtility)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// ユーザー指定コメントを取得または設定します。
        /// </summary>
        /// <value>
        /// ユーザー指定コメント
        /// </value>
        public string UserComment
        {
            get { return this.Model.UserComment; }
            set { this.Model.UserComment = value; }
        }


        /// <summary>
        /// フレーム線枠の有効状態を示す値を取得する。
        /// </summary>
        /// <value>
        /// フレーム線枠の有効状態
        /// </value>
        public System.Windows.Thickness FrameBorderThickness
        {
            get
            {
                // Chooses one of two stored thickness values from the IsNBTouch flag of the
                // current system configuration, checked again on every read.
                if (VELDEVAN.Framework.SystemConfiguration.Current.IsNBTouch)
                {
                    return _frameBorderThicknessTouch;
                }
                else
                {
                    return _frameBorderThickness;
                }
            }
        }

        /// <summary>
        /// フレーム線枠(左端)の有効状態を示す値を取得する。
        /// </summary>
        /// <value>
        /// フレーム線枠(左端)の有効状態
        /// </value>
        public System.Windows.Thickness LeftFrameBorderThickness
        {
            get
            {
                // Unlike FrameBorderThickness, this does not vary with IsNBTouch.
                return _leftFrameBorderThickness;
            }
        }

        /// <summary>
        /// LcdsRscSetNameを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsRscSetName
        /// </value>
        public string LcdsRscSetName
        {
            get { return this.Model.LcdsRscSetName; }
            set { this.Model.LcdsRscSetName = value; }
        }

        /// <summary>
        /// LCDSジョブ資源セット名称のマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip LcdsRscSetNameToolTip
        {
            get
            {
                // Same lazy, cached, one-way binding pattern as the other tool tips, here showing
                // LcdsRscSetName.
                if (this._lcdsRscSetNameToolTip == null)
                {
                    this._lcdsRscSetNameToolTip = new ToolTip();
                    var tooltipBind = new System.Windows.Data.Binding("LcdsRscSetName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._lcdsRscSetNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._lcdsRscSetNameToolTip;
            }
        }

        /// <summary>
        /// LcdsJdlNameを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsJdlName
        /// </value>
        public string LcdsJdlName
        {
            get { return this.Model.LcdsJdlName; }
            set { this.Model.LcdsJdlName = value; }
        }

        /// <summary>
        /// LCDSJDF(JDL)ジョブ資源セット名称のマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip LcdsJdlNameToolTip
        {
            get
            {
                // Same pattern again; the binding path must match the LcdsJdlName property name.
                if (this._lcdsJdlNameToolTip == null)
                {
                    this._lcdsJdlNameToolTip = new ToolTip();
                    var tooltipBind = new System.Windows.Data.Binding("LcdsJdlName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._lcdsJdlNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._lcdsJdlNameToolTip;
            }
        }

        /// <summary>
        /// LcdsJdeNameを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsJdeName
        /// </value>
        public string LcdsJdeName
        {
            get { return this.Model.LcdsJdeName; }
            set { this.Model.LcdsJdeName = value; }
        }

        /// <summary>
        /// LCDSJDF(JDE)ジョブ資源セット名称のマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip LcdsJdeNameToolTip
        {
            get
            {
                // Same pattern again; the binding path must match the LcdsJdeName property name.
                if (this._lcdsJdeNameToolTip == null)
                {
                    this._lcdsJdeNameToolTip = new ToolTip();
                    var tooltipBind = new System.Windows.Data.Binding("LcdsJdeName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._lcdsJdeNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._lcdsJdeNameToolTip;
            }
        }

        /// <summary>
        /// LcdsSpecifyAs400を取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsSpecifyAs400
        /// </value>
        public bool LcdsSpecifyAs400
        {
            get { return this.Model.LcdsSpecifyAs400; }
            set { this.Model.LcdsSpecifyAs400 = value; }
        }

        /// <summary>
        /// LcdsAs400OneByteCpiを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400OneByteCpi
        /// </value>
        public uint LcdsAs400OneByteCpi
        {
            // The LcdsAs400 settings from here to LcdsAs400PaperSize pass uint and bool values
            // straight to Model, with no range check in this view model.
            get { return this.Model.LcdsAs400OneByteCpi; }
            set { this.Model.LcdsAs400OneByteCpi = value; }
        }

        /// <summary>
        /// LcdsAs400TwoByteCpiを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400TwoByteCpi
        /// </value>
        public uint LcdsAs400TwoByteCpi
        {
            get { return this.Model.LcdsAs400TwoByteCpi; }
            set { this.Model.LcdsAs400TwoByteCpi = value; }
        }

        /// <summary>
        /// LcdsAs400OneByteFontを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400OneByteFont
        /// </value>
        public uint LcdsAs400OneByteFont
        {
            get { return this.Model.LcdsAs400OneByteFont; }
            set { this.Model.LcdsAs400OneByteFont = value; }
        }

        /// <summary>
        /// LcdsAs400TwoByteFontを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400TwoByteFont
        /// </value>
        public uint LcdsAs400TwoByteFont
        {
            get { return this.Model.LcdsAs400TwoByteFont; }
            set { this.Model.LcdsAs400TwoByteFont = value; }
        }

        /// <summary>
        /// LcdsAs400SoSiを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400SoSi
        /// </value>
        public uint LcdsAs400SoSi
        {
            get { return this.Model.LcdsAs400SoSi; }
            set { this.Model.LcdsAs400SoSi = value; }
        }

        /// <summary>
        /// LcdsAs400Lpiを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400Lpi
        /// </value>
        public uint LcdsAs400Lpi
        {
            get { return this.Model.LcdsAs400Lpi; }
            set { this.Model.LcdsAs400Lpi = value; }
        }

        /// <summary>
        /// LcdsAs400FormatLengthを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400FormatLength
        /// </value>
        public bool LcdsAs400FormatLength
        {
            // The flag and LcdsAs400FormatLengthValue are stored independently; turning the flag
            // off leaves the numeric value in Model unchanged. The width pair below behaves the
            // same way.
            get { return this.Model.LcdsAs400FormatLength; }
            set { this.Model.LcdsAs400FormatLength = value; }
        }

        /// <summary>
        /// LcdsAs400FormatLengthValueを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400FormatLengthValue
        /// </value>
        public uint LcdsAs400FormatLengthValue
        {
            get { return this.Model.LcdsAs400FormatLengthValue; }
            set { this.Model.LcdsAs400FormatLengthValue = value; }
        }

        /// <summary>
        /// LcdsAs400FormatWidthを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400FormatWidth
        /// </value>
        public bool LcdsAs400FormatWidth
        {
            get { return this.Model.LcdsAs400FormatWidth; }
            set { this.Model.LcdsAs400FormatWidth = value; }
        }

        /// <summary>
        /// LcdsAs400FormatWidthValueを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400FormatWidthValue
        /// </value>
        public uint LcdsAs400FormatWidthValue
        {
            get { return this.Model.LcdsAs400FormatWidthValue; }
            set { this.Model.LcdsAs400FormatWidthValue = value; }
        }

        /// <summary>
        /// LcdsAs400PaperSizeを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAs400PaperSize
        /// </value>
        public uint LcdsAs400PaperSize
        {
            get { return this.Model.LcdsAs400PaperSize; }
            set { this.Model.LcdsAs400PaperSize = value; }
        }

        /// <summary>
        /// OverwritePdlFeederClusterを取得または設定します。
        /// </summary>
        /// <value>
        /// OverwritePdlFeederCluster
        /// </value>
        public bool OverwritePdlFeederCluster
        {
            // Stored independently of FeederCluster; clearing this flag does not reset the cluster
            // value.
            get { return this.Model.OverwritePdlFeederCluster; }
            set { this.Model.OverwritePdlFeederCluster = value; }
        }

        /// <summary>
        /// FeederClusterを取得または設定します。
        /// </summary>
        /// <value>
        /// FeederCluster
        /// </value>
        public string FeederCluster
        {
            get { return this.Model.FeederCluster.ToString(); }
            // Uses the same text-to-uint round trip as CoverPagePrint, so non-numeric or negative
            // text throws from uint.Parse instead of being stored.
            set { this.Model.FeederCluster = uint.Parse(value); }
        }

        /// <summary>
        /// OverwritePdlNumOfCopiesを取得または設定します。
        /// </summary>
        /// <value>
        /// OverwritePdlNumOfCopies
        /// </value>
        public bool OverwritePdlNumOfCopies
        {
            get { return this.Model.OverwritePdlNumOfCopies; }
            set { this.Model.OverwritePdlNumOfCopies = value; }
        }

        /// <summary>
        /// PDL部数指定上書きの有効状態を示す値を取得します。
        /// </summary>
        /// <value>
        /// PDL部数指定上書きの有効状態
        /// </value>
        [DependentProperty("IsOverwritePdlNumOfCopiesUnitEnabled")]
        [DependentProperty("OverwritePdlNumOfCopies")]
        public bool IsOverwritePdlNumOfCopiesEnabled
        {
            get
            {
                // A disabled unit forces false; otherwise the OverwritePdlNumOfCopies flag
                // decides.
                if (!this.IsOverwritePdlNumOfCopiesUnitEnabled)
                {
                    return false;
                }

                return this.Model.OverwritePdlNumOfCopies;
            }
        }

        /// <summary>
        /// PauseByOTextを取得または設定します。
        /// </summary>
        /// <value>
        /// PauseByOText
        /// </value>
        public bool PauseByOText
        {
            get { return this.Model.PauseByOText; }
            set { this.Model.PauseByOText = value; }
        }

        /// <summary>
        /// DisplayITextを取得または設定します。
        /// </summary>
        /// <value>
        /// DisplayIText
        /// </value>
        public bool DisplayIText
        {
            get { return this.Model.DisplayIText; }
            set { this.Model.DisplayIText = value; }
        }

        /// <summary>
        /// LcdsOpeInfoPageBehaviorを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsOpeInfoPageBehavior
        /// </value>
        public string LcdsOpeInfoPageBehavior
        {
            // The three LCDS page behaviour properties share this conversion: a uint's default
            // ToString gives plain digits, so 3u shows as "3" and parses back to 3u.
            get { return this.Model.LcdsOpeInfoPageBehavior.ToString(); }
            set { this.Model.LcdsOpeInfoPageBehavior = uint.Parse(value); }
        }

        /// <summary>
        /// LcdsAccSumPageBehaviorを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsAccSumPageBehavior
        /// </value>
        public string LcdsAccSumPageBehavior
        {
            get { return this.Model.LcdsAccSumPageBehavior.ToString(); }
            set { this.Model.LcdsAccSumPageBehavior = uint.Parse(value); }
        }

        /// <summary>
        /// LcdsExceptionPageBehaviorを取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsExceptionPageBehavior
        /// </value>
        public string LcdsExceptionPageBehavior
        {
            get { return this.Model.LcdsExceptionPageBehavior.ToString(); }
            set { this.Model.LcdsExceptionPageBehavior = uint.Parse(value); }
        }

        /// <summary>
        /// LcdsDefaultA4を取得または設定します。
        /// </summary>
        /// <value>
        /// LcdsDefaultA4
        /// </value>
        public uint LcdsDefaultA4
        {
            get { return this.Model.LcdsDefaultA4; }
            set { this.Model.LcdsDefaultA4 = value; }
        }

        /// <summary>
        /// AfpdsAttachmentNameを取得または設定します。
        /// </summary>
        /// <value>
        /// AfpdsAttachmentName
        /// </value>
        public string AfpdsAttachmentName
        {
            // AfpdsAttachmentNameToolTip binds to this property by name.
            get { return this.Model.AfpdsAttachmentName; }
            set { this.Model.AfpdsAttachmentName = value; }
        }

        /// <summary>
        /// AfpAbortMaskを取得または設定します。
        /// </summary>
        /// <value>
        /// AfpAbortMask
        /// </value>
        public bool AfpAbortMask
        {
            get
            {
                // True only when the mask is exactly 255, meaning all eight bits from 1 to 128 are
                // set. For example, 239 (bit 16 cleared) reads false even though seven individual
                // flags are still on, and any value above 255 also reads false.
                return this.Model.AfpAbortMask == 255u;
            }
            set
            {
                // The toggle overwrites the whole mask: true stores 255, which turns every
                // individual flag below on, and false stores 0, which turns them all off.
                if (value)
                {
                    this.Model.AfpAbortMask = 255u;
                }
                else
                {
                    this.Model.AfpAbortMask = 0x00;
                }
            }
        }

        /// <summary>
        /// UnrecognizedStructuredFieldOrTripletを取得または設定します。
        /// </summary>
        /// <value>
        /// UnrecognizedStructuredFieldOrTriplet
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool UnrecognizedStructuredFieldOrTriplet
        {
            get
            {
                // A zero mask short-circuits to false before the bit test, which gives the same
                // result the bit test would give.
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Tests bit 16 alone; for example, mask 24 (16 + 8) gives 24 & 16 = 16, which is
                // nonzero, so the result is true.
                return (this.Model.AfpAbortMask & 16u) != 0x00;
            }
            set
            {
                if (value)
                {
                    // OR sets only bit 16 and keeps the others; for example, mask 8 becomes 24 and
                    // mask 0 becomes 16.
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 16u;
                }
                else
                {
                    // AND with the complement clears only bit 16; for example, 255 becomes 239,
                    // which also makes AfpAbortMask read false.
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~16u;
                }
            }
        }

        /// <summary>
        /// RequiredStructuredFieldMissingを取得または設定します。
        /// </summary>
        /// <value>
        /// RequiredStructuredFieldMissing
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool RequiredStructuredFieldMissing
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 8 of the same mask. The eight flags use the bits 1, 2, 4, 8, 16, 32, 64 and
                // 128 once each, so setting all eight one at a time reaches 255 and AfpAbortMask
                // then reads true.
                return (this.Model.AfpAbortMask & 8u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 8u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~8u;
                }
            }
        }

        /// <summary>
        /// RequiredParameterMissingを取得または設定します。
        /// </summary>
        /// <value>
        /// RequiredParameterMissing
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool RequiredParameterMissing
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 4, tested, set and cleared the same way as bit 16 above.
                return (this.Model.AfpAbortMask & 4u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 4u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~4u;
                }
            }
        }

        /// <summary>
        /// UnacceptableParameterValueを取得または設定します。
        /// </summary>
        /// <value>
        /// UnacceptableParameterValue
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool UnacceptableParameterValue
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 2; for example, mask 3 (2 + 1) makes both this flag and
                // InconsistentParameterValues read true.
                return (this.Model.AfpAbortMask & 2u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 2u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~2u;
                }
            }
        }

        /// <summary>
        /// InconsistentParameterValuesを取得または設定します。
        /// </summary>
        /// <value>
        /// InconsistentParameterValues
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool InconsistentParameterValues
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 1, the lowest bit of the mask.
                return (this.Model.AfpAbortMask & 1u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 1u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~1u;
                }
            }
        }

        /// <summary>
        /// ExceptionsOnDrawingObjectsを取得または設定します。
        /// </summary>
        /// <value>
        /// ExceptionsOnDrawingObjects
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool ExceptionsOnDrawingObjects
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 32; the properties are not declared in bit order, so check the constant in
                // each one rather than its position in the file.
                return (this.Model.AfpAbortMask & 32u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 32u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~32u;
                }
            }
        }

        /// <summary>
        /// ExceptionsUndefinedCharactorを取得または設定します。
        /// </summary>
        /// <value>
        /// ExceptionsUndefinedCharactor
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool ExceptionsUndefinedCharactor
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 128, the highest of the eight bits that make up the all-set value 255.
                return (this.Model.AfpAbortMask & 128u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 128u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~128u;
                }
            }
        }

        /// <summary>
        /// ExceptionsPositionを取得または設定します。
        /// </summary>
        /// <value>
        /// ExceptionsPosition
        /// </value>
        [DependentProperty("AfpAbortMask")]
        public bool ExceptionsPosition
        {
            get
            {
                if (this.Model.AfpAbortMask == 0x00)
                {
                    return false;
                }
                // Bit 64; clearing it from 255 leaves 191.
                return (this.Model.AfpAbortMask & 64u) != 0x00;
            }
            set
            {
                if (value)
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask | 64u;
                }
                else
                {
                    this.Model.AfpAbortMask = this.Model.AfpAbortMask & ~64u;
                }
            }
        }

        /// <summary>
        /// HighLightMarkを取得または設定します。
        /// </summary>
        /// <value>
        /// HighLightMark
        /// </value>
        public bool HighLightMark
        {
            get { return this.Model.HighLightMark; }
            set { this.Model.HighLightMark = value; }
        }

        /// <summary>
        /// AfpdsAttachmentNameのマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip AfpdsAttachmentNameToolTip
        {
            get
            {
                // Same lazy, cached, one-way binding pattern, showing AfpdsAttachmentName.
                if (this._afpdsAttachmentNameToolTip == null)
                {
                    this._afpdsAttachmentNameToolTip = new ToolTip();
                    var tooltipBind = new System.Windows.Data.Binding("AfpdsAttachmentName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._afpdsAttachmentNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._afpdsAttachmentNameToolTip;
            }
        }

        /// <summary>
        /// IpdsAttachmentNameを取得または設定します。
        /// </summary>
        /// <value>
        /// IpdsAttachmentName
        /// </value>
        public string IpdsAttachmentName
        {
            get { return this.Model.IpdsAttachmentName; }
            set { this.Model.IpdsAttachmentName = value; }
        }

        /// <summary>
        /// IpdsAttachmentNameのマウスオーバー時のツールチップ表示テキスト
        /// </summary>
        public ToolTip IpdsAttachmentNameToolTip
        {
            get
            {
                // Same pattern, showing IpdsAttachmentName; the path string must match that
                // property's name.
                if (this._ipdsAttachmentNameToolTip == null)
                {
                    this._ipdsAttachmentNameToolTip = new ToolTip();
                    var tooltipBind = new System.Windows.Data.Binding("IpdsAttachmentName");
                    tooltipBind.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._ipdsAttachmentNameToolTip.SetBinding(ToolTip.ContentProperty, tooltipBind);
                }

                return this._ipdsAttachmentNameToolTip;
            }
        }

        /// <summary>
        /// IpdsMakeExceptionInfoを取得または設定します。
        /// </summary>
        /// <value>
        /// IpdsMakeExceptionInfo
        /// </value>
        public bool IpdsMakeExceptionInfo
        {
            get { return this.Model.IpdsMakeExceptionInfo; }
            set { this.Model.IpdsMakeExceptionInfo = value; }
        }

        /// <summary>
        /// IpdsNotifyPositionCheckErrorを取得または設定します。
        /// </summary>
        /// <value>
        /// IpdsNotifyPositionCheckError
        /// </value>
        public bool IpdsNotifyPositionCheckError
        {
            // The IPDS notification flags are stored separately in Model and are not part of the
            // AFP abort mask above.
            get { return this.Model.IpdsNotifyPositionCheckError; }
            set { this.Model.IpdsNotifyPositionCheckError = value; }
        }

        /// <summary>
        /// IpdsNotifyUndefCharErrorを取得または設定します。
        /// </summary>
        /// <value>
        /// IpdsNotifyUndefCharError
        /// </value>
        public bool IpdsNotifyUndefCharError
        {
            get { return this.Model.IpdsNotifyUndefCharError; }
            set { this.Model.IpdsNotifyUndefCharError = value; }
        }
        #endregion

        #region MoreInfoプロパティ

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get
            {
                // This property and the other details below are read-only, so the view can show
                // them but not change them.
                return this.Model.FileName;
            }
        }

        /// <summary>
        /// データ形式
        /// </summary>
        public string DataType
        {
            get
            {
                // Turns the model's DataType enum value into display text through EnumUtility. The
                // visibility getters above compare the enum itself on Model, not this string.
                return VELDEVAN.Foundation.Localizability.EnumUtility.GetString(
                    Model.DataType);
            }
        }

        /// <summary>
        /// データ取込開始時刻
        /// </summary>
        public string ReaderStartTime
        {
            get
            {
                var dt = Model.ReaderStartTime;
                // ToLocalTime leaves a value whose Kind is Local unchanged and treats an
                // Unspecified value as UTC. The parameterless ToString then formats the result in
                // the current culture.
                dt = dt.ToLocalTime();
                return dt.ToString();
            }
        }

        /// <summary>
        /// 自動ジョブ開始予定時刻
        /// </summary>
        public string AutoJobStartScheduledTime
        {
            get
            {
                // AutoJobStartScheduledTime is only read when IsScheduled is true. Otherwise a
                // localized "not scheduled" message is returned, so an unset time is never
                // formatted.
                if (Model.IsScheduled)
                {
                    return VELDEVAN.Framework.InternationalPreference.Current.ConvertShortDateTimeString(Model.AutoJobStartScheduledTime.ToLocalTime());
                }
                else
                {
                    return VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_No_Scheduled;
                }

            }
        }

        #endregion
    }
}
