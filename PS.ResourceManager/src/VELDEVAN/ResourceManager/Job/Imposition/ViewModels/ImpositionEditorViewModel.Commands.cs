/*
 * Part of the imposition editor view model that links setting controls to highlights in the layout
 * preview, runs undo, redo and the editor's dialogs, and supplies the visibility and enabled state
 * of the setting panels. AddHighlightEvent registers each control in Model.HighlightTargetDict
 * under a highlight type string. On focus gain or loss, that string goes through
 * SetHighlightSetting, which rebuilds Model.HighlightSettingDict and passes it to PreviewVM. Most
 * layout setters write the model and then call UpdateLayoutPreview. Undo and redo run through
 * Execute, which refreshes the setting list after each step. SetAfterTab records a pending tab
 * move, and MoveAfterTabEventHandler fires it only while IsCheckedError, which
 * Check_OutputPaperLength sets or clears, is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using Microsoft.Win32;
using NumericUpDown = VELDEVAN.Controls.NumericUpDown;
using ComboBox = VELDEVAN.Controls.ComboBox;
using DataGrid = VELDEVAN.Controls.DataGrid;
using FrameworkElement = System.Windows.FrameworkElement;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        /// <summary>
        /// Walks the panel tree recursively: each NumericUpDown, ComboBox or DataGrid gets both
        /// focus handlers and an entry in Model.HighlightTargetDict keyed by the control, and
        /// nested panels are searched with the same propName, so every control under one panel
        /// shares a highlight type. propName must be a key of HighlightPropType or the lookup
        /// throws, and registering the same control twice makes Add throw.
        /// </summary>
        private void AddHighlightEvent(Panel panel, string propName)
        {
            foreach (var item in panel.Children)
            {
                FrameworkElement highlightTarget = item as FrameworkElement;
                if (item is NumericUpDown || item is ComboBox || item is DataGrid)
                {
                    // One handler serves both events; highlightTarget_Focus tells gain from loss
                    // by the routed event's name.
                    highlightTarget.GotFocus += new RoutedEventHandler(highlightTarget_Focus);
                    highlightTarget.LostFocus += new RoutedEventHandler(highlightTarget_Focus);
                    string type = HighlightPropType[propName].ToString();
                    // Offset and gap panels hold one control per axis, so the last character of
                    // the control's Name is appended: a control whose name ends in "X" under
                    // "blankGap" gets "Gap" + "X" = "GapX". The Name must not be empty here, or
                    // Last throws.
                    if (propName.Equals("layoutOutputPageOffset") || propName.Equals("blankGap"))
                    {
                        type += highlightTarget.Name.Last().ToString();
                    }
                    this.Model.HighlightTargetDict.Add(highlightTarget, type);
                }
                if (item is Panel)
                {
                    AddHighlightEvent(item as Panel, propName);
                }
            }
        }

        private void highlightTarget_Focus(object sender, RoutedEventArgs e)
        {
            // WPF names these events "GotFocus" and "LostFocus", so this is true on gain and false
            // on loss.
            Boolean eventType = e.RoutedEvent.Name.ToLower().StartsWith("got");
            // The sender is a control registered by AddHighlightEvent; any other sender makes the
            // lookup throw.
            string type = this.Model.HighlightTargetDict[sender];
            this.SetHighlightSetting(eventType, type);
        }

        /// <summary>
        /// A new dictionary replaces the old one on every call, so a focus loss sends an empty
        /// setting to the preview. An exception-gap type with no selected items also sends an empty
        /// setting.
        /// </summary>
        public void SetHighlightSetting(Boolean isFocused, string type)
        {
            this.Model.HighlightSettingDict = new Dictionary<string, object>();
            if (isFocused)
            {
                if (type.StartsWith("ExceptionGaps"))
                {
                    // The last character picks the axis: for "ExceptionGapsX" the X selection is
                    // used, and the "type" entry becomes "Gap" + "X" = "GapX".
                    var itemList = type.Last().ToString().Equals("X") ? this.BlankExceptionGapsVM.SelectedItemsX : this.BlankExceptionGapsVM.SelectedItemsY;
                    if (itemList != null && itemList.Count > 0)
                    {
                        // Every selected item must be an ExceptionGapItem, or Cast throws when the
                        // list is enumerated; the gap indices travel to the preview under
                        // "ExceptionGapIndexs".
                        var indexs = itemList.Cast<ExceptionGapItem>().ToList().Select(x => x.GapIndex).ToList();
                        Model.HighlightSettingDict.Add("type", LayoutPropsModel.HighlightType.Gap.ToString() + type.Last().ToString());
                        Model.HighlightSettingDict.Add("ExceptionGapIndexs", indexs);
                    }
                }
                else
                {
                    this.Model.HighlightSettingDict.Add("type", type);
                }
            }
            // The preview is updated on both gain and loss, so a highlight cannot outlive the
            // focus that set it.
            SetHighlightItems();
        }

        public void SetHighlightItems()
        {
            PreviewVM.SetHighlightItems(this.Model.HighlightSettingDict);
        }

        public ICommand LoadConfigSettingCommand
        {
            get
            {
                if (this._loadConfigSettingCommand == null)
                {
                    // Created on first read and reused; the select dialog is opened over the
                    // editor's model in read mode.
                    this._loadConfigSettingCommand = new DelegateCommand(() =>
                    {
                        var factory = new ResourceSelectFactory(base.Model, RscEditMode.Read);
                        factory.ShowDialog();
                    });
                }
                return this._loadConfigSettingCommand;
            }
        }


        /// <summary>
        /// 初期化します。
        /// </summary>
        /// <remarks>アンドゥ・リドゥスタックをクリアして <see cref="Reset"/> する</remarks>
        /// <param name="completed">初期化完了時に実行する処理</param>
        public override void Reset(Action<bool> completed)
        {
            // The stacks are emptied before the base reset runs, so history recorded before the
            // reset cannot be replayed over the new state.
            base.Model.DeleteUndoRedo();
            base.Reset(completed);
        }


        /// <summary>
        /// Runs an undo or redo step, then raises a config change only for the custom category, and
        /// then refreshes the setting item list so it shows the restored values.
        /// </summary>
        private void Execute(Action action)
        {
            action();

            if (this.IsCategoryOfCustom == true)
            {
                this.Model.NotifyPropsConfigChange();
            }

            base.Model.UpdateSettingItemList();
        }

        public CollectionCommand<StackWithLimit<PropDict>> UndoCommand
        {
            get
            {
                // Created once and bound to the model's UndoStack; the stack argument s is
                // ignored, and whether the command can run comes from CanUndo.
                return this._undoCommand ?? (this._undoCommand = new CollectionCommand<StackWithLimit<PropDict>>(
                                                     this.Model.UndoStack,
                                                     s => this.Execute(this.Model.Undo),
                                                     s => this.Model.CanUndo()));
            }
        }

        public CollectionCommand<StackWithLimit<PropDict>> RedoCommand
        {
            get
            {
                // Mirrors UndoCommand over RedoStack, with CanRedo deciding whether the command
                // can run.
                return this._redoCommand ?? (this._redoCommand = new CollectionCommand<StackWithLimit<PropDict>>(
                                                     this.Model.RedoStack,
                                                     s => this.Execute(this.Model.Redo),
                                                     s => this.Model.CanRedo()));
            }
        }

        public ICommand StartUpSettingCommand
        {
            get
            {
                if (this._startUpSettingCommand == null)
                {
                    this._startUpSettingCommand = new DelegateCommand(() =>
                    {
                        var factory = new ImpositionStartUpSettingFactory(false);
                        // The current value is taken as a baseline before the dialog opens, so the
                        // close handler can tell whether the dialog changed it.
                        ImpositionShowPageSize = ImpositionSettings.Current.ImpositionShowPageSize;
                        factory.CloseHandler += (s, e) =>
                        {
                            // Page sizes are rebuilt in the preview only when the flag changed,
                            // but the setting guide is refreshed on every close.
                            if (ImpositionShowPageSize != ImpositionSettings.Current.ImpositionShowPageSize)
                            {
                                ImpositionShowPageSize = ImpositionSettings.Current.ImpositionShowPageSize;
                                _previewVM.UpdateImpositionShowPageSizes();
                            }
                            PreviewVM.ChangeSettingGuide();
                        };

                        factory.ShowDialog();
                    });
                }
                return _startUpSettingCommand;
            }
        }

        /// <summary>
        /// The baseline compared by StartUpSettingCommand; it is written only when that command
        /// runs or its dialog closes.
        /// </summary>
        public bool ImpositionShowPageSize { get; set; }
        public DelegateCommand<Control> SettingEditCommand
        {
            get
            {
                if (_settingEditCommand == null)
                {
                    // The command can run only while a setting item is selected; the control
                    // parameter is passed to the dialog's ShowDialog.
                    _settingEditCommand = new DelegateCommand<Control>((Control grid) =>
                    {
                        ShowEditSettingItemDialog(grid);
                    },
                    (Control grid) => this.SelectedSettingItem != null);

                }
                return _settingEditCommand;
            }
        }

        private void ShowEditSettingItemDialog(Control grid)
        {
            // The flag stays set while the list edit dialog is open, and SettingEditDialogClosed
            // must run to clear it.
            this.EdittingLayoutInfo = true;
            var factory = new ImpositionSettingListEditFactory(this);
            factory.ShowDialog(grid);
        }

        /// <summary>
        /// Pass-through to the model, so the flag is shared with code that reads
        /// Model.EdittingLayoutInfo.
        /// </summary>
        public bool EdittingLayoutInfo
        {
            get
            {
                return base.Model.EdittingLayoutInfo;
            }
            set
            {
                base.Model.EdittingLayoutInfo = value;
            }
        }

        public void SettingEditDialogClosed()
        {
            // The flag is cleared first, then the list contents and the preview are refreshed to
            // take in the dialog's edits.
            this.EdittingLayoutInfo = false;

            base.Model.UpdateSettingListDisplayContents();
            this.UpdateLayoutPreview();
        }

        /// <summary>
        /// Names the counter in the dictionary sent through UpdateNumericUpDownValueHandler.
        /// </summary>
        public enum UpdateNumericUpDownProperty
        {
            LayoutRepeatX,
            LayoutRepeatY,
            ImpositionGangUpX,
            ImpositionGangUpY,
        }


        /// <summary>
        /// カスタムレイアウトにて「ファンフォールド（連続穴紙）有り」の表示設定を行います。
        /// </summary>
        public Visibility CustomLayoutBookBindVisibility
        {
            get
            {

                // Only the first device entry is checked, so Items must not be empty. The Fenviro
                // theme with a pen device uses the separate Fenviro variant below, and the two
                // properties are never visible at the same time.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    if (SystemConfiguration.Current.Theme != ThemeType.Fenviro ||
                        SystemConfiguration.Current.PointingDevice != PointingDeviceType.Pen)
                    {

                        return Visibility.Visible;
                    }
                }
                return Visibility.Collapsed;
            }
        }

        public Visibility CustomLayoutBookBindVisibilityFenviro
        {
            get
            {
                // Complements CustomLayoutBookBindVisibility: for a continuous-sheet device,
                // exactly one of the two is visible, and this one only under the Fenviro theme
                // with a pen. Items must hold at least one entry.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    if (SystemConfiguration.Current.Theme == ThemeType.Fenviro && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Pen)
                        {

                        return Visibility.Visible;
                    }
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 背表紙綴じ方法の表示設定を行います。
        /// </summary>
        public Visibility BookBindPanelVisibility
        {
            get
            {
                // Hidden only for the Fenviro theme combined with a pen pointing device.
                if (SystemConfiguration.Current.Theme == ThemeType.Fenviro &&
                    SystemConfiguration.Current.PointingDevice == PointingDeviceType.Pen)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }

        }

        [DependentPropertyAttribute("BookBind")]
        public bool IsEnableSettingTab
        {
            get
            {
                // The setting tab is disabled for the custom category; the attribute lists
                // BookBind as the property this value depends on.
                return !IsCategoryOfCustom;
            }
        }

        public Thickness SettingTabHeaderMargin
        {
            get
            {
                // A constant margin; it does not depend on any state.
                return new Thickness(9, 8, 0, 0);
            }
        }

        /// <summary>
        /// アイテムサイズパーセント
        /// </summary>
        public double ItemSizeParcent
        {
            get { return _itemSizeParcent; }
            set
            {
                // Both names are raised because the text form is derived from the same field.
                _itemSizeParcent = value;
                OnPropertyChanged("ItemSizeParcent");
                OnPropertyChanged("ItemSizeParcentText");
            }
        }
        public string ItemSizeParcentText
        {
            // The cast truncates toward zero, so 99.9 is shown as "99%".
            get { return string.Format("{0}%", (int)_itemSizeParcent); }
        }

        public Visibility VisibilityRotateAngle
        {
            get
            {
                // Always collapsed, and the setter discards any value.
                return Visibility.Collapsed;
            }
            set
            {
            }
        }

        public Visibility RepeatAutoVisibility
        {
            get
            {
                // Always collapsed; there is no condition under which it shows.
                return Visibility.Collapsed;
            }
        }

        public bool RepeatAuto
        {
            get { return base.Model.RepeatAuto; }
            set
            {
                // The model is written before the preview refresh so that the preview reads the
                // new value.
                base.Model.RepeatAuto = value;
                UpdateLayoutPreview();
            }
        }

        [DependentPropertyAttribute("BookBind")]
        [DependentPropertyAttribute("RepeatAuto")]
        public Visibility IsVisible_LayoutRepeat
        {
            get
            {
                // Visible when bind.Is reports neither Normal nor Custom, and collapsed otherwise;
                // RepeatAuto is listed as a dependency but does not enter the result.
                var bind = (BookBindingEnum.Method)this.BookBind;
                if (!bind.Is(BookBindingEnum.Method.Normal) && !bind.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsVisible_LayoutRepeat_RepeatAutoOn
        {
            get
            {
                // Always collapsed.
                return Visibility.Collapsed;
            }
        }

        public bool RepeatAllowRotate
        {
            get { return base.Model.RepeatAllowRotate; }
            set
            {
                // Each of these flags updates the preview immediately after writing the model.
                base.Model.RepeatAllowRotate = value;
                UpdateLayoutPreview();
            }
        }
        public bool RepeatLayoutEvenly
        {
            get { return base.Model.RepeatLayoutEvenly; }
            set
            {
                base.Model.RepeatLayoutEvenly = value;
                UpdateLayoutPreview();
            }
        }
        [DependentPropertyAttribute("RepeatLayoutEvenly")]
        public bool IsEnable_RepeatMargin
        {
            // The margin can be edited only when repeats are not spread evenly.
            get { return !RepeatLayoutEvenly; }
        }
        [DependentPropertyAttribute("ImpositionMode")]
        [DependentPropertyAttribute("RepeatLayoutEvenly")]
        public Brush IsEnableForeground_RepeatMargin
        {
            get
            {
                // The opacity flag passed to CheckForeGroundColor is 1 by default and 0 when
                // imposition settings are enabled and repeats are not spread evenly; for example,
                // enabled and not evenly gives 0.
                int boolOpacity = 1;
                if (IsEnable_ImpositionSetting && !RepeatLayoutEvenly)
                {
                    boolOpacity = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(boolOpacity);
            }
        }

        [DependentPropertyAttribute("BookBind")]
        public Visibility LayoutRepeatTitleVisibility
        {
            get
            {
                // Same condition as IsVisible_LayoutRepeat, so the title and the repeat panel show
                // and hide together.
                var bind = (BookBindingEnum.Method)this.BookBind;
                if (!bind.Is(BookBindingEnum.Method.Normal) && !bind.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        public double RepeatMarginWidth
        {
            get
            {
                // The model keeps the margin as an unsigned count in cep units; the UI value is
                // the CepToUiDouble conversion of it.
                return ConvertUnitUtility.CepToUiDouble((int)base.Model.RepeatMarginWidth, 2);
            }
            set
            {
                // A value that converts back to the stored cep count returns early, so re-entering
                // the same margin does not trigger a preview update.
                int cepValue = ConvertUnitUtility.UiToCep(value);
                if (cepValue == (int)base.Model.RepeatMarginWidth)
                    return;
                base.Model.RepeatMarginWidth = (uint)cepValue;
                UpdateLayoutPreview();
            }
        }
        public double RepeatMarginLength
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)base.Model.RepeatMarginLength, 2);
            }
            set
            {
                int cepValue = ConvertUnitUtility.UiToCep(value);
                if (cepValue == (int)base.Model.RepeatMarginLength)
                    return;
                base.Model.RepeatMarginLength = (uint)cepValue;
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// The counter's bounds are the RepeatMargin range constants, converted the same way as the
        /// margins themselves.
        /// </summary>
        public double MaxRepeatMarginCount
        {
            get { return ConvertUnitUtility.CepToUiDouble(SizeRangeConstants.RepeatMargin.Max, 2); }
        }
        public double MinRepeatMarginCount
        {
            get { return ConvertUnitUtility.CepToUiDouble(SizeRangeConstants.RepeatMargin.Min, 2); }
        }
        public string ImpositionRepeatCalculateTitle
        {
            get
            {
                // Double negation: the second title is returned when IsNot(Repeat) is false, that
                // is, for the repeat method, and the first title otherwise.
                if (!((BookBindingEnum.Method)(this.BookBind)).IsNot(BookBindingEnum.Method.Repeat))
                {
                    return ApplicationStrings.ImpositionRepeatCalculate2_Edit;
                }
                return ApplicationStrings.ImpositionRepeatCalculate_Edit;
            }
        }

        public Thickness FrameBorderThickness
        {
            get
            {
                // Every panel except the setting list gets a one-unit frame.
                if (ActiveSetting != CommonImpositionEnum.SETTINGS.SETTING_LIST)
                {
                    return new Thickness(1);
                }
                else
                {
                    return new Thickness(0);
                }
            }
        }
        public SolidColorBrush FrameBorderColor
        {
            get
            {
                // These appearance values are read straight from ImpositionLayoutSetting and are
                // not stored here.
                return ImpositionLayoutSetting.FrameBorderColor;
            }
        }
        public Brush InfoBackground
        {
            get
            {
                return ImpositionLayoutSetting.InfoBackground;
            }
        }
        public double InfoBorderThickness
        {
            get
            {
                return ImpositionLayoutSetting.InfoBorderThickness;
            }
        }
        public double InfoCornerRadius
        {
            get
            {
                return ImpositionLayoutSetting.InfoCornerRadius;
            }
        }
        public Brush WarginForeground
        {
            get
            {
                return ImpositionLayoutSetting.InfoWarningForeground;
            }
        }

        public void UpdateUIProperties()
        {
            // The model refreshes its values first; then a null property name, which bindings
            // treat as every property changing, makes the view re-read them all.
            Model.UpdateAllProperties();
            this.OnPropertyChanged(null);
        }

        public void UpdateSettingListIfNecessary()
        {
            // The list is rebuilt only while the setting list panel is active; SummaryPrintEnable
            // is raised with it.
            if (ActiveSetting.Is(CommonImpositionEnum.SETTINGS.SETTING_LIST))
            {
                Model.UpdateSettingList();
                OnPropertyChanged("SummaryPrintEnable");
            }
        }


        [DependentPropertyAttribute("BookBind")]
        [DependentPropertyAttribute("PropsSettingMode")]
        public Visibility MarkTabVisibility
        {
            get
            {
                // On the RISR engines the mark tab is hidden under the touch UI and shown only for
                // cut-stack or saddle-stitch binding; other engines follow
                // ProfessionalSettingsVisibility.
                if (IsPRRI)
                {
                    if (Model.RunTouchUI)
                        return Visibility.Collapsed;

                    var bind = (BookBindingEnum.Method)BookBind;
                    if (bind.Is(BookBindingEnum.Method.CutStack) || bind.Is(BookBindingEnum.Method.SaddleStitch))
                        return Visibility.Visible;

                    return Visibility.Collapsed;
                }
                return ProfessionalSettingsVisibility;
            }
            // Like the other empty setters in these visibility properties, this one discards the
            // value; the getter alone decides the result.
            set { }
        }

        /// <summary>
        /// PP付きカスタムレイアウト
        /// </summary>
        public Visibility GangupCategoryVisibility
        {
            get
            {
                // Hidden on a RISR engine running the touch UI, and on any device when the
                // pointing device is touch.
                if (IsPRRI)
                {
                    if (Model.RunTouchUI)
                        return Visibility.Collapsed;
                }

                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
            set { }
        }

        [DependentPropertyAttribute("PropsSettingMode")]
        public Visibility SpecialFoldCategoryVisibility
        {
            get
            {
                // RISR engines never show special fold; others follow the professional settings.
                if (IsPRRI)
                    return Visibility.Collapsed;

                return ProfessionalSettingsVisibility;
            }
            set { }
        }
        /// <summary>
        /// ノーマル用背表紙綴じ方法フレーム
        /// </summary>
        public Visibility NupBookBindVisibility
        {
            get
            {
                // Only the engine decides this frame; RepeatBookBindVisibility below reuses the
                // result.
                if (IsPRRI)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
            set { }
        }
        /// <summary>
        /// リピート用背表紙綴じ方法フレーム
        /// </summary>
        public Visibility RepeatBookBindVisibility
        {
            get { return NupBookBindVisibility; }
            set { }
        }

        /// <summary>
        /// コンテンツ用背表紙綴じ方法フレーム
        /// </summary>
        [DependentPropertyAttribute("ProfessionalSettingsVisibility")]
        public Visibility CutStackBookBindVisibility
        {
            get
            {
                // Hidden only for RISR under the touch UI; otherwise follows the professional
                // settings.
                if (IsPRRI)
                {
                    if (Model.RunTouchUI)
                        return Visibility.Collapsed;
                }

                return ProfessionalSettingsVisibility;
            }
            set { }
        }

        #region PPSP独自の配置設定
        [DependentPropertyAttribute("PropsSettingMode")]
        public Visibility BlankInvalidSizeVisibility
        {
            get
            {
                // Shown only in pro user mode on a non-RISR engine, and then only as far as the
                // professional settings allow.
                if (!IsProUserMode || IsPRRI)
                {
                    return Visibility.Collapsed;
                }
                return ProfessionalSettingsVisibility;
            }
            set { }
        }

        /// <summary>
        /// 小冊子綴じ方法フレーム
        /// </summary>
        public Visibility BookletCategoryVisibility
        {
            get
            {
                // Depends only on whether the model supports booklet binding; the saddle-stitch
                // frame reuses this result.
                if (!Model.BookletBookBindSupport)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
            set { }
        }

        /// <summary>
        /// 中綴じ綴じ方法フレーム
        /// </summary>
        public Visibility SaddleStichBookBindVisibility
        {
            get { return BookletCategoryVisibility; }
            set { }
        }

        /// <summary>
        /// 片ステッチ綴じ方法フレーム
        /// </summary>
        [DependentPropertyAttribute("PropsSettingMode")]
        public Visibility SideStitchBookBindVisibility
        {
            get
            {
                // Side-stitch and catalog frames share the same rule: hidden for RISR, else
                // professional settings.
                if (IsPRRI)
                    return Visibility.Collapsed;

                return ProfessionalSettingsVisibility;
            }
            set { }
        }
        /// <summary>
        /// カタログ綴じ方法フレーム
        /// </summary>
        [DependentPropertyAttribute("PropsSettingMode")]
        public Visibility CatalogBookBindVisibility
        {
            get
            {
                if (IsPRRI)
                    return Visibility.Collapsed;

                return ProfessionalSettingsVisibility;
            }
            set { }
        }
        /// <summary>
        /// 片面出力用紙方向部分の表示/非表示切り替え
        /// </summary>                
        [DependentPropertyAttribute("SelectedOutputPaperSize")]
        public bool SheetDirectionEnable
        {
            get
            {
                // False only for a continuous-sheet device outside the custom category whose
                // chosen output size is a custom size; a cut-sheet device, the custom category, no
                // size or a standard size all give true.
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }
                else if (IsCategoryOfCustom == true)
                {
                    return true;
                }
                else if (this.Model.SelectedOutputPaperSize == null || this.Model.SelectedOutputPaperSize.IsCustomSize() == false)
                {
                    return true;
                }
                return false;
            }
            private set { }
        }
        /// <summary>
        /// 両面出力用紙方向部分の表示/非表示切り替え
        /// </summary>
        [DependentPropertyAttribute("SelectedFinishSize")]
        public bool FinishSheetDirectionEnable
        {
            get
            {
                // Same rule for the finish size, except that the custom category does not force
                // true here.
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }
                else if (this.Model.SelectedFinishSize == null || this.Model.SelectedFinishSize.IsCustomSize() == false)
                {
                    return true;
                }
                return false;
            }
            set { }
        }
        #endregion

        /// <summary>
        /// 丁合通知のタイトル
        /// </summary>
        [DependentPropertyAttribute("BookBind")]
        public string PageMarkEditTitle
        {
            get
            {
                // The custom category uses the page mark title, and every other category the mark
                // title.
                if (IsCategoryOfCustom == true)
                {
                    return TabStrings.Imposition_PageMarkItem_Edit;
                }
                else
                {
                    return TabStrings.Imposition_MarkItem_Edit;
                }
            }
        }

        [DependentPropertyAttribute("VariablePrintMode")]
        [DependentPropertyAttribute("ImpositionVariablePrintMode")]
        [DependentPropertyAttribute("FormJobMapping")]
        [DependentPropertyAttribute("ImpositionFormJobMapping")]
        public bool EnableFormMappingBookBind
        {
            get
            {
                // Starts enabled and is disabled when either variable print mode is on and its
                // mapping equals Xoffset, YOffset, Rotation or Magnification. The comparison is
                // against the enum value's decimal string, so a mapping held in any other form
                // leaves the control enabled.
                var enable = true;

                if (base.Model.VariablePrintMode)
                {
                    if ((!string.IsNullOrEmpty(base.Model.FormJobMapping)) &&
                        (base.Model.FormJobMapping == ((uint)JobListSettings.FormJobMapping.Xoffset).ToString() ||
                         base.Model.FormJobMapping == ((uint)JobListSettings.FormJobMapping.YOffset).ToString() ||
                         base.Model.FormJobMapping == ((uint)JobListSettings.FormJobMapping.Rotation).ToString() ||
                         base.Model.FormJobMapping == ((uint)JobListSettings.FormJobMapping.Magnification).ToString()))
                    {
                        enable = false;
                    }
                }

                if (base.Model.ImpositionVariablePrintMode)
                {
                    if ((!string.IsNullOrEmpty(base.Model.ImpositionFormJobMapping)) &&
                        (base.Model.ImpositionFormJobMapping == ((uint)JobListSettings.FormJobMapping.Xoffset).ToString() ||
                         base.Model.ImpositionFormJobMapping == ((uint)JobListSettings.FormJobMapping.YOffset).ToString() ||
                         base.Model.ImpositionFormJobMapping == ((uint)JobListSettings.FormJobMapping.Rotation).ToString() ||
                         base.Model.ImpositionFormJobMapping == ((uint)JobListSettings.FormJobMapping.Magnification).ToString()))
                    {
                        enable = false;
                    }
                }
                return enable;
            }
        }

        public double FittingMagnificationUI
        {
            get
            {
                // The model keeps tenths, so a stored 1234 is shown as 123.4.
                return base.Model.ImpositionMagnification / 10.0;
            }
            set
            {
                // Rounded to a whole number of tenths: 50.26 becomes 502.6 and then 503. An
                // unchanged value returns without a preview update.
                var mag = Math.Round(value * 10, 0);

                if ((int)mag == (int)base.Model.ImpositionMagnification)
                {
                    return;
                }

                // Values that OutOfRange rejects against 100 and 10000 (10.0 to 1000.0 in the UI)
                // are dropped silently, and the stored magnification keeps its old value.
                if (OutOfRange((int)mag, 100, 10000))
                {
                    return;
                }

                base.Model.ImpositionMagnification = (uint)mag;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// A monochrome continuous-sheet printer, where sizes may be entered in dots.
        /// </summary>
        public bool IsMonoAndContinuousSheet
        {
            // Only the first device entry is examined, as in the other device checks here.
            get { return DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor; }
        }

        /// <summary>
        /// A printer of the RISR engines, which offer the binding methods of touch use only.
        /// </summary>
        public bool IsPRRI
        {
            get
            {
                // True for either RISR or RIS1 engine type.
                var engine = DeviceInfo.Items[0].EngineType;
                return engine == UPRTStructuresEnum.UPD_ENGINE.RISR || engine == UPRTStructuresEnum.UPD_ENGINE.RIS1;
            }
        }

        /// <summary>
        /// The job whose layout is edited; null for a template.
        /// </summary>
        public string JobName { get; private set; }

        public Visibility OptionsTabVisibility
        {
            // The options tab exists only in pro user mode.
            get { return IsProUserMode ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// The preview highlight of each setting panel that has one.
        /// </summary>
        public Dictionary<string, LayoutPropsModel.HighlightType> HighlightPropType { get; } = new Dictionary<string, LayoutPropsModel.HighlightType>
        {
            { "layoutOutputPageOffset", LayoutPropsModel.HighlightType.OutputOffset },
            { "blankGap", LayoutPropsModel.HighlightType.Gap },
            { "blankBackMargin", LayoutPropsModel.HighlightType.BackMargin },
            { "blankBindingMargin", LayoutPropsModel.HighlightType.BindingMargin },
            { "blankExceptionGapsX", LayoutPropsModel.HighlightType.ExceptionGapX },
            { "blankExceptionGapsY", LayoutPropsModel.HighlightType.ExceptionGapY },
        };

        public bool ImpositionGangUpMethod
        {
            // True for any gang-up method other than OFF.
            get { return Model.ImpositionGangUpMethod != CommonInfoEnum.COMM_BINDING_METHOD.OFF; }
        }

        public int ImpositionGangUpX
        {
            get { return Model.ImpositionGangUpX; }
        }

        public int ImpositionGangUpY
        {
            get { return Model.ImpositionGangUpY; }
        }

        private PropDict SelectedUserMarkDict
        {
            // An index past the end yields an empty dictionary, so UserMark reads false and both
            // positions read 0.
            get { return SelectedUserMark < Model.UserMarkList.Length ? Model.UserMarkList.Get<PropDict>(SelectedUserMark) : new PropDict(); }
        }

        public bool UserMark
        {
            // A missing key reads as no mark rather than throwing.
            get { return SelectedUserMarkDict.Contains("UserMark") && SelectedUserMarkDict.Get<bool>("UserMark"); }
        }

        public int UserMarkPositionX
        {
            get { return SelectedUserMarkDict.Contains("UserMarkPositionX") ? SelectedUserMarkDict.Get<int>("UserMarkPositionX") : 0; }
        }

        public int UserMarkPositionY
        {
            get { return SelectedUserMarkDict.Contains("UserMarkPositionY") ? SelectedUserMarkDict.Get<int>("UserMarkPositionY") : 0; }
        }

        /// <summary>
        /// Asks the job's view to remove the job's sheet breaks; the handler reports whether it did.
        /// </summary>
        public event EventHandler<EventArgs<Action<bool>>> ReqResetSheetBreak;

        /// <summary>
        /// Tells the view of a counter that its value changed with the other one's (the sender holds
        /// the "property" and its "val").
        /// </summary>
        public event EventHandler UpdateNumericUpDownValueHandler;

        private void NotifyUpdateNumericUpDownValue(UpdateNumericUpDownProperty property, double val)
        {
            // The sender is the dictionary itself, not this view model, so a handler must cast it
            // to read "property" and "val"; for example, property LayoutRepeatX with val 3.
            if (UpdateNumericUpDownValueHandler != null)
            {
                UpdateNumericUpDownValueHandler(new Dictionary<string, object> { { "property", property }, { "val", val } }, EventArgs.Empty);
            }
        }

        #region Tab moves while an entry is checked

        /// <summary>
        /// The tab that each setting view is to move to, by the view's key.
        /// </summary>
        public Dictionary<string, int> AfterTabSelectedItem { get; } = new Dictionary<string, int>();

        /// <summary>
        /// Asks the views to move to the tabs recorded for them.
        /// </summary>
        public event EventHandler MoveAfterTabEventHandler;

        /// <summary>
        /// True while an entry is in error: the tabs then stay where they are.
        /// </summary>
        public bool IsCheckedError { get; set; }

        public void InitializeErrorCheck()
        {
            // Clearing the flag lets the next SetAfterTab move the tabs at once.
            IsCheckedError = false;
        }

        /// <summary>
        /// Records the tab a view is to move to, and moves unless an entry is in error.
        /// </summary>
        public void SetAfterTab(string key, int index)
        {
            // The index is recorded even while an entry is in error; only the move waits, and a
            // later MoveAfterTab applies every recorded index.
            AfterTabSelectedItem[key] = index;
            if (!IsCheckedError)
            {
                MoveAfterTab();
            }
        }

        public void MoveAfterTab()
        {
            if (MoveAfterTabEventHandler != null)
            {
                MoveAfterTabEventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Checks an output paper length being entered (in dots where dots are the unit): outside the
        /// paper's range it warns, keeps the tabs where they are and reports false; else it takes the
        /// pending tab move.
        /// </summary>
        public void Check_OutputPaperLength(double val, Action<bool> completed)
        {
            // Dot entry applies only to a mono continuous-sheet device with the dot unit setting
            // on. Both the entry and the UI bounds are converted to cep before the comparison, so
            // dot and UI units are checked against the same range.
            bool dot = IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit;
            int length = dot ? ConvertUnitUtility.DotToCep(val) : ConvertUnitUtility.UiToCep(val);
            if (length < ConvertUnitUtility.UiToCep(MinPaperSizeHeight) || length > ConvertUnitUtility.UiToCep(MaxPaperSizeHeight))
            {
                // The error flag is set before the warning, so a SetAfterTab that arrives while
                // the message is shown does not move the tabs. completed(false) runs from the
                // message callback, and the message key matches the unit in use.
                IsCheckedError = true;
                AsyncMessage.ShowWarningMessageOK((s, e) => completed(false), dot ? "imposition_outputPaperHeight_inputUnit_Warning_300dpi" : "imposition_outputPaperHeight_inputUnit_Warning");
                return;
            }
            IsCheckedError = false;
            // On success, completed runs before the pending tab move.
            completed(true);
            MoveAfterTab();
        }

        #endregion
    }
}
