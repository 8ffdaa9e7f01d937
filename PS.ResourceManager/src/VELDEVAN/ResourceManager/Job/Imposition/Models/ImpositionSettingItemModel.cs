/*
 * Builds one row of the imposition property list from a settings panel. It reads the panel's
 * labels, check boxes, radio buttons, combo boxes, numeric fields, text boxes and grids to get a
 * display name and a summary string, and hooks their change events so the row can mark itself
 * changed. The constructor builds the title and calls ParseControls once while _initialized is
 * still false, then sets the flag. Event handlers are therefore attached, and TargetCtrls filled,
 * only during that first parse; later calls refresh visibility, name and text only.
 * UpdateDisplayContent rebuilds the summary from TargetCtrls alone, and change marks go to the
 * shared ImpositionPropertyUnit unless the static EditDialogOpening flag is set. The same file
 * holds a start-up settings model that copies preview options between ImpositionSettings.Current
 * and its properties on Load and Apply, plus a small color-option class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Images;
using VELDEVAN.ResourceManager.Job.Models;
using Label = VELDEVAN.Controls.Label;
using CheckBox = VELDEVAN.Controls.CheckBox;
using ComboBox = VELDEVAN.Controls.ComboBox;
using RadioButton = VELDEVAN.Controls.RadioButton;
using NumericUpDown = VELDEVAN.Controls.NumericUpDown;
using TextBox = VELDEVAN.Controls.TextBox;
using DataGrid = VELDEVAN.Controls.DataGrid;
using TextBlock = VELDEVAN.Controls.TextBlock;
using FrameworkElement = System.Windows.FrameworkElement;

namespace VELDEVAN.ResourceManager.Job.Imposition.Models
{
    /// <summary>
    /// 拼版属性设置项目的数据模型
    /// </summary>
    public class ImpositionSettingItemModel : PropsDialogModel
    {
        #region Fields & Properties

        /// <summary>
        /// 属性项目标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 设定属性面板
        /// </summary>
        public ImpositionPropertyUnit PropertyUnit { get; set; }
        /// <summary>
        /// 拼版属性设置对应的属性编辑器的数据上下文
        /// </summary>
        public ImpositionEditorViewModel ChildDataContext { get; set; }
        /// <summary>
        /// 自制拼版属性设置对应的属性编辑器的数据上下文
        /// </summary>
        public CustomImposerEditorViewModel ChildDataContextByCustomImposer { get; set; }
        /// <summary>
        /// 可视状态标志
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }
        private bool _isVisible;
        /// <summary>
        /// 属性项目显示名
        /// </summary>
        public string PropertyName
        {
            get { return _propertyName; }
            set
            {
                _propertyName = value;
                OnPropertyChanged("PropertyName");
            }
        }
        private string _propertyName;
        /// <summary>
        /// 编辑框显示的内容
        /// </summary>
        public string DisplayContent
        {
            get { return _displayContent; }
            set
            {
                _displayContent = value;
                OnPropertyChanged("DisplayContent");
            }
        }
        /// <summary>
        /// Starts as empty text; the numeric overload treats null and empty alike as "no summary
        /// yet" and writes a bare number instead of appending.
        /// </summary>
        private string _displayContent = "";
        /// <summary>
        /// 当前打开编辑框的项目数据（用于抑制该编辑框弹出期间自相关属性项目的变更标志的更新操作）
        /// </summary>
        public static bool EditDialogOpening
        {
            // Static, so one flag covers every item at once; while it is true the Changed setter
            // ignores writes and raises no notification.
            get { return _editDialogOpening; }
            set { _editDialogOpening = value; }
        }
        private static bool _editDialogOpening = false;
        /// <summary>
        /// 变更状态标志
        /// </summary>
        public bool Changed
        {
            // Reads and writes the flag on PropertyUnit rather than a field, so rows built over
            // the same unit share the same state; PropertyUnit must be non-null for either
            // accessor.
            get { return PropertyUnit.Changed; }
            set
            {
                if (!EditDialogOpening)
                {
                    // A write made while EditDialogOpening is true is dropped entirely, including
                    // its notification; false is written through the same way as true.
                    PropertyUnit.Changed = value;
                    OnPropertyChanged("Changed");
                }
            }
        }
        /// <summary>
        /// 变更状态标志字符串
        /// </summary>
        public string ChangedText
        {
            get
            {
                // Computed on every read from Changed: the check-mark resource string when set,
                // otherwise empty text.
                if (Changed)
                {
                    return ApplicationStrings.common_checkMark_string;
                }
                return "";
            }
        }
        /// <summary>
        /// 子属性項目リスト
        /// </summary>
        public List<FrameworkElement> TargetCtrls = new List<FrameworkElement>();
        #endregion

        #region Constructor

        /// <summary>
        /// 拼版属性設置項目的構造函数
        /// </summary>
        /// <param name="BookBind">装订位置</param>
        /// <param name="item">拼版属性面板</param>
        public ImpositionSettingItemModel(int BookBind, ImpositionPropertyUnit item)
        {
            // Example: Menu "Layout" with Category "Margins" gives the title "Layout > Margins"; a
            // null or empty Category leaves the menu text alone. ParseControls matches the
            // bind-fold and settings routes with Equals against this full title, suffix included.
            PropertyUnit = item;
            Title = item.Menu;
            if (!string.IsNullOrEmpty(item.Category))
            {
                Title += " > " + item.Category;
            }
            PropertyName = item.PropertyName;
            // _initialized is still false here because its initializer runs before this body, so
            // this first parse attaches handlers and fills TargetCtrls; the flag is set only
            // afterwards, and any later ParseControls call skips both steps.
            ParseControls(BookBind, item);
            _initialized = true;
        }
        #endregion

        private bool _initialized = false;

        /// <summary>
        /// 子面板对应的控件解析
        /// </summary>
        /// <param name="BookBind">装订设置内容</param>
        /// <param name="panel">子面板</param>
        public void ParseControls(int BookBind, ImpositionPropertyUnit panel)
        {
            // 根据对应的Panel的可视状态设置数据项目的可视状态
            IsVisible = panel.Visibility == Visibility.Visible && panel.IsEnableSetting;
            // 拼版属性仅能对应单版或多版版面
            int layoutTypeFlag = 1; // 单版
            // IsVisible, set just above, is true only for a visible panel with IsEnableSetting,
            // and the layout check can only turn it off. BookBind 12 or 13 selects flag 2 and
            // every other value flag 1, which is then tested as a bit of SupportLayout. Example:
            // SupportLayout 1 with BookBind 12 gives 1 & 2 = 0, so the row is hidden;
            // SupportLayout 3 passes for either flag.
            if (BookBind == 12 || BookBind == 13)
            {
                // 多版
                layoutTypeFlag = 2;
            }
            if ((panel.SupportLayout & layoutTypeFlag) == 0)
            {
                // 不封合项目
                IsVisible = false;
            }
            // Cleared here because the numeric overload appends to any text already present;
            // without the reset, a second parse would keep the old summary in front of the new
            // one.
            DisplayContent = "";
            // The bind-fold row takes its name and text from the book-bind value alone and returns
            // before reading any controls, so its TargetCtrls stays empty. Its change mark comes
            // from the model's BookBindChanged event, which is subscribed on the first parse only
            // so that repeated calls do not stack handlers.
            if (Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title))
            {
                // 装订属性
                _setBookBindProperty(BookBind);
                if (!_initialized)
                {
                    GetDataContext(panel).Model.BookBindChanged += (s, e) =>
                    {
                        Changed = true;
                    };
                }
                return;
            }
            // Settings-title rows go to the custom imposer parser. The panel named bookBind is
            // handled like the bind-fold row, with its name and text coming from the book-bind
            // value and BookBindChanged as its change source.
            if (Title.Equals(ApplicationStrings.SettingView_Title))
            {
                if (panel.Name == "bookBind")
                {
                    // 装订方式（自制定拼版）
                    _setBookBindPropertyByCustomImposer(BookBind);
                    if (!_initialized)
                    {
                        GetDataContextByCustomImposer(panel).Model.BookBindChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                    return;
                }
                _parseControlsByCustomImposer(panel);
                return;
            }
            // Titles containing the page title also use the custom imposer parser, except the
            // blank-space offset title, which falls through to _parseControls. Contains is used
            // here, so a category suffix does not stop the match.
            if
            (
                Title.Contains(DataGridStrings.Page_Title) 
             && !Title.Contains(ApplicationStrings.Imposition_BlankSpace_Title) // 但是，“页空白位置偏移”，需要走普通画面处理
            )
            {
                _parseControlsByCustomImposer(panel);
                return;
            }
            _parseControls(panel);
        }
        /// <summary>
        /// 对视图Panel上的控件进行解析并获取编辑界面上的属性设置项目
        /// </summary>
        private void _parseControls(Panel panel)
        {
            // Walks the panel's children in order and recurses into nested panels. Each
            // value-bearing control overwrites DisplayContent, except numeric fields, which append
            // to it, so the last control read decides the text. On the first parse, every
            // non-panel child reached, labels included, is stored in TargetCtrls for
            // UpdateDisplayContent to replay.
            if (panel == null) return;
            foreach (FrameworkElement ctrl in panel.Children)
            {
                if (ctrl is Label)
                {
                    // Labelの場合は、プロパティ名を取得
                    if (PropertyName == "" || PropertyName == null)
                    {
                        // A label fills PropertyName only when no name is set yet, so the first
                        // label wins; the panel-specific and control-name checks below can still
                        // replace it.
                        PropertyName = (ctrl as Label).Content.ToString();
                    }
                    // On recursion a nested panel is passed in, so this depends on that panel's
                    // DataContext being an ImpositionEditorViewModel or a BlankExceptionGapsVM;
                    // for any other type GetDataContext returns null.
                    var dataContext = GetDataContext(panel);
                    if ((dataContext.RepeatLandscape_PropertyUnit != null)
                        && dataContext.RepeatLandscape_PropertyUnit.Name.Equals(panel.Name)
                    )
                    {
                        // When this panel is the repeat landscape or repeat portrait unit, the
                        // view model's title replaces the label text; the assignment is skipped
                        // when the value is already equal, which avoids a redundant change
                        // notification.
                        var propertyName = dataContext.ImpositionRepeatLandscapeTitle;
                        if (PropertyName != propertyName) PropertyName = propertyName;
                    }
                    else if ((dataContext.RepeatPortrait_PropertyUnit != null)
                        && dataContext.RepeatPortrait_PropertyUnit.Name.Equals(panel.Name)
                    )
                    {
                        var propertyName = dataContext.ImpositionRepeatPortraitTitle;
                        if (PropertyName != propertyName) PropertyName = propertyName;
                    }
					if (ctrl.Name.Equals("backMarginTitle"))
					{
                        var propertyName = dataContext.BackMarginTitle;
                        if (PropertyName != propertyName) PropertyName = propertyName;
					}
                    // Each recognised label name sets a fixed resource title unconditionally;
                    // these checks run after the repeat checks, so they take precedence when both
                    // apply.
                    if (ctrl.Name.Equals("barcodeOffsetTitle")) PropertyName = ApplicationStrings.BarcodeSettingOffset_Title;
                    if (ctrl.Name.Equals("cutMarkSizeTitle")) PropertyName = ApplicationStrings.CutMarkSettingSize_Title;
                    if (ctrl.Name.Equals("cutMarkOffsetTitle")) PropertyName = ApplicationStrings.CutMarkSettingOffset_Title;
                    if (ctrl.Name.Equals("blankExceptionGapsXTitle")) PropertyName = ApplicationStrings.MarginsSettingsExceptionGaps_X_Title;
                    if (ctrl.Name.Equals("blankExceptionGapsYTitle")) PropertyName = ApplicationStrings.MarginsSettingsExceptionGaps_Y_Title;
                    if (ctrl.Name.Equals("impositionGangUpXTitle")) PropertyName = ApplicationStrings.Layout_ImpositionGangUpX_Title;
                    if (ctrl.Name.Equals("impositionGangUpYTitle")) PropertyName = ApplicationStrings.Layout_ImpositionGangUpY_Title;
                    if (ctrl.Name.Equals("othersAutoInsertWhitePaperPositionTitle")) PropertyName = ApplicationStrings.AutoInsertBlankPagePosition_Title;
                    if (ctrl.Name.Equals("markaddJobInfomationFontSizeTitle")) PropertyName = ApplicationStrings.PageMarks_FontSizeTwo_Title;
                    if (ctrl.Name.Equals("blankImageShiftXTitle")) PropertyName = ApplicationStrings.ImageShiftShift_Title + ApplicationStrings.ImageShiftShiftX_Title;
                    if (ctrl.Name.Equals("othersMaximumSheetsperSubsetTitle")) PropertyName = ApplicationStrings.MaximumSheetsperSubset_Title;
                }
                // A check box replaces the name with its own content, using the TextBlock's text
                // or else ToString(), so a preceding label's name does not survive on this route;
                // the summary becomes ON or OFF.
                if (ctrl is CheckBox)
                {
                    // チェックボックスの場合は、編集エリアに表示するコンテンツを取得
                    var chk = ctrl as CheckBox;
                    PropertyName = chk.Content is TextBlock ? (chk.Content as TextBlock).Text : chk.Content.ToString();
                    _updateDisplayContent(chk);
                    if (!_initialized)
                    {
                        // Both handlers capture this row, so any toggle, in either direction,
                        // marks it changed.
                        chk.Checked += (s, e) =>
                        {
                            Changed = true;
                        };
                        chk.Unchecked += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                    // The loop stops at the first checkbox, so any later sibling is neither parsed
                    // nor added to TargetCtrls.
                    if (!_initialized) TargetCtrls.Add(ctrl);
                    break;
                }
                // Combo boxes, radio buttons, numeric fields, text boxes and grids each update
                // DisplayContent through the matching overload and, on the first parse only, hook
                // their change event to set Changed.
                if (ctrl is ComboBox)
                {
                    // コンボボックスの場合は、編集エリアに表示するコンテンツを取得
                    var cmb = ctrl as ComboBox;
                    _updateDisplayContent(cmb);
                    if (!_initialized)
                    {
                        cmb.SelectionChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                if (ctrl is RadioButton)
                {
                    // ラジオボタンの場合は、編集エリアに表示するコンテンツを取得
                    var rdo = ctrl as RadioButton;
                    _updateDisplayContent(rdo);
                    if (!_initialized)
                    {
                        rdo.Checked += (s, e) =>
                        {
                            Changed = true;
                        };
                        rdo.Unchecked += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                // Numeric fields append with " x ". Two fields in one panel reading 10 and 20 with
                // no decimals therefore give "10 x 20", provided the formatter renders the numbers
                // that way.
                if (ctrl is NumericUpDown)
                {
                    // 数値入力コンボボックスの場合は、編集エリアに表示するコンテンツを取得
                    var numeric = ctrl as NumericUpDown;
                    _updateDisplayContent(numeric);
                    if (!_initialized)
                    {
                        numeric.ValueChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                if (ctrl is TextBox)
                {
                    // テキストボックスの場合は、編集エリアに表示するコンテンツを取得
                    var textBox = ctrl as TextBox;
                    _updateDisplayContent(textBox);
                    if (!_initialized)
                    {
                        textBox.TextChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                // A grid produces text only when its DataContext is a BlankExceptionGapsVM; both
                // item changes and finished cell edits mark the row changed.
                if (ctrl is DataGrid)
                {
                    // DataGridの場合は、編集エリアに表示するコンテンツを取得
                    var dg = ctrl as DataGrid;
                    _updateDisplayContent(dg);
                    if (!_initialized)
                    {
                        dg.ItemsChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                        dg.CellEditEnding += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                // Nested panels are parsed recursively and are never stored in TargetCtrls
                // themselves; the inner call stores their leaf controls.
                if (ctrl is Panel)
                {
                    _parseControls(ctrl as Panel); continue;
                }
                else
                {
                    // Runs for every non-panel child that is not a check box, so labels and other
                    // plain elements are stored as well; UpdateDisplayContent skips the types it
                    // has no overload for.
                    if (!_initialized) TargetCtrls.Add(ctrl);
                }
            }
        }

        /// <summary>
        /// 对视图Panel上的控件进行解析并获取编辑界面上的属性设置项目（针对自制拼版条目）
        /// </summary>
        private void _parseControlsByCustomImposer(Panel panel)
        {
            // Follows the same walk as _parseControls but handles only labels, combo boxes, check
            // boxes, radio buttons and numeric fields. Text boxes and grids found here get no
            // display text and no change handler, although they are still added to TargetCtrls.
            if (panel == null) return;
            // These panel names set fixed resource titles first; a later label fills PropertyName
            // only while it is still empty, so these titles take priority.
            if (panel.Name == "paperSizeType")
            {
                //用紙サイズは、サイズ表示コンボボックスの名称を設定
                PropertyName = ApplicationStrings.papersize_lbl;
            }
            if (panel.Name == "customWidth")
            {
                //カスタム用紙幅の名称を設定
                PropertyName = ApplicationStrings.CustomImposerPaperWidth;
            }
            if (panel.Name == "customHeight")
            {
                //カスタム用紙高さの名称を設定
                PropertyName = ApplicationStrings.CustomImposerPaperHeight;
            }
            if (panel.Name == "IsTemplateRepeat")
            {
                //繰り返し設定の名称を設定
                PropertyName = ApplicationStrings.CustomImposerRepeat_Setting;
            }
            if (panel.Name == "RepeatPageRange")
            {
                //繰り返し範囲の名称を設定
                PropertyName = ApplicationStrings.CustomImposerRepeat_Range;
            }
            // A canvas panel is summarised by its DataContext's ToString() and its children are
            // not scanned, so nothing from it enters TargetCtrls and no change handler is
            // attached; its DataContext must be non-null.
            if (panel.Name == "normalCanvas" || panel.Name == "customImposerCanvas")
            {
                DisplayContent = panel.DataContext.ToString();
                return;
            }
            foreach (FrameworkElement ctrl in panel.Children)
            {
                if (ctrl is Label)
                {
                    // Labelの場合は、プロパティ名を取得
                    if (PropertyName == "" || PropertyName == null)
                    {
                        // A label with null content leaves the name unset, so a later label can
                        // still supply it.
                        if ((ctrl as Label).Content != null)
                        {
                            PropertyName = (ctrl as Label).Content.ToString();
                        }
                    }
                }
                if (ctrl is ComboBox)
                {
                    // コンボボックスの場合は、編集エリアに表示するコンテンツを取得
                    var cmb = ctrl as ComboBox;
                    _updateDisplayContent(cmb);
                    if (!_initialized)
                    {
                        cmb.SelectionChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                if (ctrl is CheckBox)
                {
                    // チェックボックスの場合は、編集エリアに表示するコンテンツを取得
                    var chk = ctrl as CheckBox;
                    PropertyName = chk.Content is TextBlock ? (chk.Content as TextBlock).Text : chk.Content.ToString();
                    _updateDisplayContent(chk);
                    if (!_initialized)
                    {
                        chk.Checked += (s, e) =>
                        {
                            Changed = true;
                        };
                        chk.Unchecked += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                    if (!_initialized) TargetCtrls.Add(ctrl);
                    // break leaves only the loop at this level; when this panel was reached by
                    // recursion, the parent's loop continues with its next child.
                    break;
                }
                if (ctrl is RadioButton)
                {
                    // ラジオボタンの場合は、編集エリアに表示するコンテンツを取得
                    var rdo = ctrl as RadioButton;
                    _updateDisplayContent(rdo);
                    if (!_initialized)
                    {
                        rdo.Checked += (s, e) =>
                        {
                            Changed = true;
                        };
                        rdo.Unchecked += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                if (ctrl is NumericUpDown)
                {
                    // 数値入力コンボボックスの場合は、編集エリアに表示するコンテンツを取得
                    var numeric = ctrl as NumericUpDown;
                    _updateDisplayContent(numeric);
                    if (!_initialized)
                    {
                        numeric.ValueChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                if (ctrl is Panel)
                {
                    _parseControlsByCustomImposer(ctrl as Panel); continue;
                }
                else
                {
                    if (!_initialized) TargetCtrls.Add(ctrl);
                }
            }
            return;
        }

        /// <summary>
        /// 更新属性项目的内容文字所用显示（个别的项目）
        /// </summary>
        public void UpdateDisplayContent()
        {
            // The bind-fold item and the custom imposer's book-bind item keep the book-bind text
            // set during parsing and are never rebuilt from controls.
            if (!Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title)
                && !(Title.Equals(ApplicationStrings.SettingView_Title) && PropertyUnit.Name == "bookBind"))
            {
                // Cleared before the replay because the numeric overload appends to non-empty
                // text. Replaying TargetCtrls in stored order reproduces the same " x " joins as
                // the first parse did.
                DisplayContent = "";
                // Checkbox, radio button, combo box, numeric, text box and grid controls refresh
                // here.
                foreach (FrameworkElement ctrl in TargetCtrls)
                {
                    // The tests use the WPF base CheckBox and RadioButton types that the overloads
                    // take; labels and other stored elements match none of the tests and leave the
                    // text unchanged.
                    if (ctrl is System.Windows.Controls.CheckBox)
                    {
                        _updateDisplayContent(ctrl as System.Windows.Controls.CheckBox);
                    }
                    if (ctrl is System.Windows.Controls.RadioButton)
                    {
                        _updateDisplayContent(ctrl as System.Windows.Controls.RadioButton);
                    }
                    if (ctrl is ComboBox)
                    {
                        _updateDisplayContent(ctrl as ComboBox);
                    }
                    if (ctrl is NumericUpDown)
                    {
                        _updateDisplayContent(ctrl as NumericUpDown);
                    }
                    if (ctrl is TextBox)
                    {
                        _updateDisplayContent(ctrl as TextBox);
                    }
                    if (ctrl is DataGrid)
                    {
                        _updateDisplayContent(ctrl as DataGrid);
                    }
                }
            }
        }
        /// <summary>
        /// 数据项目内容更新（复选框框版）
        /// </summary>
        /// <param name="chk">复选框控件的内容</param>
        private void _updateDisplayContent(System.Windows.Controls.CheckBox chk)
        {
            // IsChecked is nullable: both null (indeterminate) and false show OFF.
            if (chk.IsChecked != null && chk.IsChecked == true)
            {
                DisplayContent = "ON";
            }
            else
            {
                DisplayContent = "OFF";
            }
        }
        /// <summary>
        /// 数据项目内容更新（下拉菜单版）
        /// </summary>
        /// <param name="cmb">下拉菜单控件的内容</param>
        private void _updateDisplayContent(ComboBox cmb)
        {
            // Without ItemsKey, the text comes from the combo's Text when a value is selected, or
            // otherwise from the selected item's ToString(). With nothing selected, the existing
            // DisplayContent is kept.
            if (cmb.ItemsKey == null)
            {
                if (cmb.SelectedValue != null)
                {
                    DisplayContent = cmb.Text;
                }
                else if (cmb.SelectedItem != null)
                {
                    DisplayContent = cmb.SelectedItem.ToString();
                }
            }
            else
            {
                // With ItemsKey, the selected value's string is turned into display text through
                // ComboBox.GetStringFromValue; an empty selection leaves the text as it was.
                if (cmb.SelectedValue != null)
                {
                    DisplayContent = ComboBox.GetStringFromValue(cmb.ItemsKey, cmb.SelectedValue.ToString());
                }
            }
        }
        /// <summary>
        /// 数据项目内容更新（单选按钮版）
        /// </summary>
        /// <param name="rdo">单选按钮控件的内容</param>
        private void _updateDisplayContent(System.Windows.Controls.RadioButton rdo)
        {
            // Only a checked button writes text, so in a group the unchecked buttons leave the
            // checked one's caption in place, whatever their order.
            if (rdo.IsChecked != null && rdo.IsChecked == true)
            {
                var content = rdo.Content is TextBlock ? (rdo.Content as TextBlock).Text : rdo.Content.ToString();
                DisplayContent = content;
            }
        }
        /// <summary>
        /// 数据项目内容更新
        /// </summary>
        /// <param name="numeric">数值输入框版</param>
        private void _updateDisplayContent(NumericUpDown numeric)
        {
            // Formats Value to DecimalPlaces digits with the current international preference's
            // "N" format. An empty summary receives the bare number; otherwise " x " and the
            // number are appended, so an existing "210" plus 297 with no decimals becomes "210 x
            // 297".
            if (DisplayContent == null || DisplayContent == "")
            {
                DisplayContent
                    = InternationalPreference.Current.ConvertNumFormat(
                        numeric.Value,
                        (uint)numeric.DecimalPlaces,
                        "N");
            }
            else
            {
                DisplayContent += " x "
                    + InternationalPreference.Current.ConvertNumFormat(
                        numeric.Value,
                        (uint)numeric.DecimalPlaces,
                        "N");
            }

        }
        /// <summary>
        /// 数据项目内容更新
        /// </summary>
        /// <param name="textBox">文本输入框版</param>
        private void _updateDisplayContent(TextBox textBox)
        {
            // A null Text leaves the previous summary unchanged, while an empty string replaces
            // it.
            if (textBox.Text != null)
            {
                DisplayContent = textBox.Text;
            }
        }
        /// <summary>
        /// 数据项目内容更新(DataGridVersion)
        /// </summary>
        /// <param name="dg">表格控件</param>
        private void _updateDisplayContent(DataGrid dg)
        {
            // Any other grid context yields an empty string, which replaces any earlier text.
            string dataGridContent = "";

            // BlankExceptionGapsVMの場合のみ、設定一覧の内容を作成
            if (dg.DataContext is BlankExceptionGapsVM)
            {
                dataGridContent = (dg.DataContext as BlankExceptionGapsVM).CreateSettingListContent(dg.Items);
            }
            DisplayContent = dataGridContent;
        }

        /// <summary>
        /// “装訂設置”属性の内容設定
        /// </summary>
        /// <param name="bookBind">装訂位置</param>
        private void _setBookBindProperty(int bookBind)
        {
            // The name and the text both come from LayoutPropsHelper, using the same book-bind
            // value.
            PropertyName = LayoutPropsHelper.BookBindCategory(bookBind);
            DisplayContent = LayoutPropsHelper.BookBindType(bookBind);
        }
        /// <summary>
        /// 自制拼版“装订方式”属性的内容设定
        /// </summary>
        /// <param name="bookBind">装订位置</param>
        private void _setBookBindPropertyByCustomImposer(int bookBind)
        {
            PropertyName = MenuStrings.impEdit_beltMenu_bookbind;
            // The values 8, 0 and 1 map to the three captions below. Any other value leaves
            // DisplayContent as it was, which ParseControls has just cleared, so the row shows
            // empty text.
            switch (bookBind)
            {
                case 8:
                    // 无
                    DisplayContent = ApplicationStrings.CustomImposerBookBind_Null_Title;
                    break;
                case 0:
                    // 中缝
                    DisplayContent = ApplicationStrings.BookBind_SaddleStitch_Title;
                    break;
                case 1:
                    // 侧缝
                    DisplayContent = ApplicationStrings.BookBind_SideStitch_Title;
                    break;
            }
        }
        /// <summary>
        /// 上下文文本更新
        /// </summary>
        /// <param name="panel">视图面板</param>
        private ImpositionEditorViewModel GetDataContext(Panel panel)
        {
            // Falls back to the imposition view model held by a BlankExceptionGapsVM context; any
            // other DataContext gives null.
            var dataContext = panel.DataContext as ImpositionEditorViewModel;
            if (dataContext == null)
            {
                if (panel.DataContext is BlankExceptionGapsVM)
                {
                    dataContext = (panel.DataContext as BlankExceptionGapsVM)._impositionVm;
                }
            }
            return dataContext;
        }
        /// <summary>
        /// 上下文文本更新
        /// </summary>
        /// <param name="panel">视图面板</param>
        private CustomImposerEditorViewModel GetDataContextByCustomImposer(Panel panel)
        {
            // Returns null when the panel's DataContext is not a CustomImposerEditorViewModel.
            return panel.DataContext as CustomImposerEditorViewModel;
        }

        /// <summary>
        /// 加载属性项目设定
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
        }
        /// <summary>
        /// 应用属性项目设定
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // 设置调用视图的回调方法（回调方法传入，必须返回true，否则视图的OKClick不会执行）
            completed(true);
        }
    }

    /// <summary>
    /// 拼版属性设置项目的数据模型
    /// </summary>
    public class ImpositionStartUpSettingModel : PropsDialogModel
    {
        #region StartUpSettingData

        /// <summary>
        /// 属性设置模式
        /// </summary>
        public PROPS_SETTING_MODE ImpositionPropsSettingMode
        {
            // Held as an enum here but stored as text in ImpositionSettings; Load and Apply
            // convert between the two forms.
            get;
            set;
        }

        /// <summary>
        /// 拼版预览显示形式
        /// </summary>
        public DISPLAY_MODE ImpositionDisplayMode
        {
            get;
            set;
        }

        /// <summary>
        /// 属性设置模式的选项字典
        /// </summary>
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            // Built once in the constructor and read-only from outside; each entry pairs an enum
            // value with the text EnumUtility returns for it.
            get;
            private set;
        }

        /// <summary>
        /// Display Mode的字典
        /// </summary>
        public IDictionary<DISPLAY_MODE, string> DisplayModeDict
        {
            get;
            private set;
        }

        /// <summary>
        /// 缩小比例
        /// </summary>
        public int ReduceRatio
        {
            get { return _reduceRatio; }
            set { _reduceRatio = value; }
        }
        /// <summary>
        /// ReduceRatio and InterpolationMode have defaults but are neither read nor written by Load
        /// or Apply, so they keep whatever value the instance holds.
        /// </summary>
        private int _reduceRatio = 20;

        /// <summary>
        /// 内插值方法
        /// </summary>
        public InterpolationMode InterpolationMode
        {
            get { return _interpolationMode; }
            set { _interpolationMode = value; }
        }
        /// <summary>
        /// InterpolationModeDict is static, so it is initialised before this instance field
        /// initialiser runs, even though it is declared later; a key missing from it would throw
        /// KeyNotFoundException.
        /// </summary>
        private InterpolationMode _interpolationMode = InterpolationModeDict["Bicubic"];

        /// <summary>
        /// 是否设置项目内显示页尺寸
        /// </summary>
        public bool ImpositionShowPageSize
        {
            get;
            set;
        }

        /// <summary>
        /// 是否显示版面引导线
        /// </summary>
        public bool ImpositionShowSettingGuide { get; set; }

        /// <summary>
        /// 版面引导线颜色设置
        /// </summary>
        public ObservableCollection<GuideColorItem> SettingGuideColorItems
        {
            get
            {
                // Built lazily on first read and then reused, so the localised names are read once
                // per instance. The collection initialiser calls Add, so two colors with the same
                // localised name would throw ArgumentException.
                if (settingGuideColorItems == null)
                {
                    settingGuideColorItems = new ObservableCollection<GuideColorItem>();
                    var dic = new Dictionary<string, string>
                    {
                        {ComboStrings.Imposition_SettingGuideColor_Red,"#FFFF0000"},
                        {ComboStrings.Imposition_SettingGuideColor_Orange,"#FFFFA500"},
                        {ComboStrings.Imposition_SettingGuideColor_Yellow,"#FFFFFF00"},
                        {ComboStrings.Imposition_SettingGuideColor_Green,"#FF00FF00"},
                        {ComboStrings.Imposition_SettingGuideColor_LightBlue,"#FF00BFFF"},
                        {ComboStrings.Imposition_SettingGuideColor_Blue,"#FF0000FF"},
                        {ComboStrings.Imposition_SettingGuideColor_Purple,"#FF800080"},
                        {ComboStrings.Imposition_SettingGuideColor_Pink,"#FFFF00FF"},
                        {ComboStrings.Imposition_SettingGuideColor_Black,"#FF000000"},
                        {ComboStrings.Imposition_SettingGuideColor_White,"#FFFFFFFF"}
                    };
                    foreach (var item in dic)
                    {
                        // Each entry becomes a GuideColorItem holding the localised name and its
                        // hex color string.
                        settingGuideColorItems.Add(new GuideColorItem { ColorName = item.Key, Color = item.Value });
                    }
                }
                return settingGuideColorItems;
            }
        }
        private ObservableCollection<GuideColorItem> settingGuideColorItems;

        /// <summary>
        /// 选中的颜色色
        /// </summary>
        public string ImpositionSettingGuideColor { get; set; }

        #endregion StartUpSettingData

        /// <summary>
        /// Both dictionaries hold exactly two entries each, keyed by enum value, with the display
        /// text taken from EnumUtility.GetString.
        /// </summary>
        public ImpositionStartUpSettingModel()
        {
            // 设置模式的选项插入字典中
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString<PROPS_SETTING_MODE>(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString<PROPS_SETTING_MODE>(PROPS_SETTING_MODE.PROFESSIONAL_USER));
            // 外貌来源选项插入字典中
            DisplayModeDict = new Dictionary<DISPLAY_MODE, string>();
            DisplayModeDict.Add(DISPLAY_MODE.THUMBNAIL, EnumUtility.GetString<DISPLAY_MODE>(DISPLAY_MODE.THUMBNAIL));
            DisplayModeDict.Add(DISPLAY_MODE.PAGE_NUMBER, EnumUtility.GetString<DISPLAY_MODE>(DISPLAY_MODE.PAGE_NUMBER));
        }

        #region Methods

        /// <summary>
        /// 内插值方法的选项插入字典
        /// </summary>
        public static IDictionary<string, InterpolationMode> InterpolationModeDict = new Dictionary<string, InterpolationMode>
                                                                                     {
                                                                                         {
                                                                                             "Bilinear", InterpolationMode.Bilinear
                                                                                         },
                                                                                         {
                                                                                             "Bicubic", InterpolationMode.Bicubic
                                                                                         },
                                                                                         {
                                                                                             "NearestNeighbor", InterpolationMode.NearestNeighbor
                                                                                         },
                                                                                         {
                                                                                             "HighQualityBilinear", InterpolationMode.HighQualityBilinear
                                                                                         },
                                                                                         {
                                                                                             "HighQualityBicubic", InterpolationMode.HighQualityBicubic
                                                                                         }
                                                                                     };

        /// <summary>
        /// 加载属性项目设定
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<Boolean> completed)
        {
            // Stored strings are turned back into enums with ImpositionUtil.ToEnum; Apply writes
            // them with ToString(), so the stored text is the enum member name.
            ImpositionPropsSettingMode = ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(ImpositionSettings.Current.ImpositionPropsSettingMode);
            ImpositionDisplayMode = ImpositionUtil.ToEnum<DISPLAY_MODE>(ImpositionSettings.Current.ImpositionDisplayMode);
            ImpositionShowPageSize = ImpositionSettings.Current.ImpositionShowPageSize;
            ImpositionShowSettingGuide = ImpositionSettings.Current.ImpositionShowSettingGuide;
            // The color string is copied as stored, without being checked against
            // SettingGuideColorItems.
            ImpositionSettingGuideColor = ImpositionSettings.Current.ImpositionSettingGuideColor;
            // 设置调用视图的回调方法（回调方法传入，必须返回true，否则视图的OKClick不会执行）
            completed(true);
        }

        /// <summary>
        /// 应用属性项目设定
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<Boolean> completed)
        {
            // Writes the five values back to the shared ImpositionSettings.Current, then reports
            // success through the callback.
            ImpositionSettings.Current.ImpositionPropsSettingMode = ImpositionPropsSettingMode.ToString();
            ImpositionSettings.Current.ImpositionDisplayMode = ImpositionDisplayMode.ToString();
            ImpositionSettings.Current.ImpositionShowPageSize = ImpositionShowPageSize;
            ImpositionSettings.Current.ImpositionShowSettingGuide = ImpositionShowSettingGuide;
            ImpositionSettings.Current.ImpositionSettingGuideColor = ImpositionSettingGuideColor;

            // 设置调用视图的回调方法（回调方法传入，必须返回true，否则视图的OKClick不会执行）
            completed(true);
        }
        #endregion Methods
    }
    /// <summary>
    /// 版面引导线颜色
    /// </summary>
    public class GuideColorItem
    {
        /// <summary>
        /// Hex color string in the same form as the entries built for SettingGuideColorItems.
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Localised caption shown for the color.
        /// </summary>
        public string ColorName { get; set; }
    }
}
