/*
 * Forwards the imposition editor's book-binding, duplex, crop-mark, printable-area and
 * layout-offset settings to the WPF view, reading and writing the ImpositionEditorModel held in
 * Model. Most setters compare the incoming value with the model's value and write only on a real
 * change. They then call UpdateLayoutPreview so the preview is redrawn; the relative-page and
 * custom-sheet counts call Model.SaveState instead. Lengths are stored in the model as integers
 * and converted through ConvertUnitUtility, either to UI doubles or, for mono continuous sheets
 * with dot units on, to dots. Enable and visibility getters derive from BookBind, Duplex,
 * IsProUserMode and model flags, and a BookBind change can be held back by the BookBindChangeOk
 * callback before UpdateBookBind rewrites the model.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using VELDEVAN.Foundation.Resources.Images;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using PPSPMessageResources = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;
using Telerik.Windows.Diagrams.Core;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        // blankSpace＝0：「黒」＝選択可能
        // blankSpace＜0：「赤」＝（中刷りの場合）選択不可

        // blankSpace＞0：「黒」＝選択可能
        // blankSpace＝0：「黒」＝選択可能
        // blankSpace＜0：「黒」＝選択可能(原点：右下の場合)

        /// <summary>
        /// 印刷可能範囲の文字列の色を、中刷りの場合は色を変えます。
        /// Red：blankSpace＜0
        /// White：blankSpace＝0
        /// Black：blankSpace＞0
        /// </summary>
        /// <param name="blankSpace"></param>
        /// <returns></returns>
        public Brush BlankSpaceColor(double blankSpace)
        {
            // Under a printable-area error the threshold becomes InvalidSizeX, the printable width
            // in UI units, instead of zero. For example, with InvalidSizeX at 210.00, a blankSpace
            // of 200 gets the error brush, while without the flag only negative values do.
            if (Model.PrintableAreaError)
            {
                return blankSpace < InvalidSizeX ? ImpositionLayoutSetting.ErrorForeground : ImpositionLayoutSetting.NormalForeground;
            }
            // Without the error flag only a negative blank space gets the error brush; zero and
            // positive values both get the normal brush.
            return (blankSpace < 0) ? ImpositionLayoutSetting.ErrorForeground : ImpositionLayoutSetting.NormalForeground;
        }

        /// <summary>
        /// 印刷可能範囲の文字列の太さを、中刷りの場合は太さを変えます。
        /// bold：blankSpace＜0
        /// </summary>
        /// <param name="blankSpace"></param>
        /// <returns></returns>
        public System.Windows.FontWeight BlankSpaceFontWeight(double blankSpace)
        {
            // 印面サイズが大きい場合（印刷可能サイズに収まらない場合）は、色を「赤」にしてエラーを表示する（レポート＃1115）
            if (Model.PrintableAreaError)
            {
                // Uses the same threshold rule as BlankSpaceColor so colour and weight stay in
                // step: under a printable-area error, anything below InvalidSizeX is bold.
                return blankSpace < InvalidSizeX ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal;
            }

            // Normally only a negative blank space is bold, matching the error colour chosen in
            // BlankSpaceColor.
            return (blankSpace < 0) ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal;
        }

        [DependentProperty(nameof(MsgType))]
        public Brush BlankSpaceBackGroundColor
        {
            get
            {
                // Only the Error message type switches to the error background; every other
                // message type shares InfoBackground.
                return Model.MsgType.Is(ImpositionEditorModel.MessageType.Error) ? ImpositionLayoutSetting.InfoErrorBackground : ImpositionLayoutSetting.InfoBackground;
            }
        }

        /// <summary>
        /// ✕アイコンの表示制限
        /// </summary>
        [DependentProperty(nameof(VisiblityInfoOrWarning))]
        public Visibility VisiblityInfoOrWarning
        {
            get
            {
                // とじ方向モードの時はSETTING_COMMONがなくなっているので、書類たじ方向でチェックする
                if (ActiveSetting.Is(CommonImpositionEnum.SETTINGS.BOOK_BIND))
                {
                    // In book-bind setting mode the icon is shown whether or not a layout is being
                    // fetched.
                    return Visibility.Visible;
                }
                else 
                {
                    // Outside book-bind mode the icon is hidden while ImpositionProcess.Current is
                    // fetching a layout. This is the inverse of VisiblityProcessingInfo, so the
                    // icon and the progress text never show together.
                    return ImpositionProcess.Current.NowGettingLayout ? Visibility.Collapsed : Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// メッセージ領域 印刷可能サイズ
        /// </summary>
        [DependentProperty(nameof(Model.OutputPageOrigin))]
        public Visibility BlankSpaceInfoVisibility
        {
            get
            {
                // The single printable-size message appears only for the front-left-top origin.
                // BlankSpaceInfo_All_Visibility is its exact complement, so exactly one of the two
                // is visible for any origin.
                return Model.OutputPageOrigin == COMM_LAYOUT_ORIENTATION.COMM_FRONT_LEFT_TOP
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// メッセージ領域 印刷可能サイズ_すべて
        /// </summary>
        [DependentProperty(nameof(Model.OutputPageOrigin))]
        public Visibility BlankSpaceInfo_All_Visibility
        {
            get
            {
                // Complement of BlankSpaceInfoVisibility: visible for every origin except
                // front-left-top.
                return Model.OutputPageOrigin == COMM_LAYOUT_ORIENTATION.COMM_FRONT_LEFT_TOP
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }
        }

        [DependentProperty(nameof(ProgressMax))]
        public uint ProgressMax
        {
            // Reads the counter straight from ImpositionProcess; the view model keeps no copy, so
            // the value is current whenever the getter is read.
            get { return ImpositionProcess.ProgressMax; }
        }

        [DependentProperty(nameof(Progress))]
        public uint Progress
        {
            // Paired with ProgressMax and read from ImpositionProcess in the same way.
            get { return ImpositionProcess.Progress; }
        }

        /// <summary>
        /// 処理中の進捗状況表記
        /// 見開き・中綴じ時に非表示
        /// </summary>
        [DependentProperty(nameof(VisiblityProcessingInfo))]
        public Visibility VisiblityProcessingInfo
        {
            get
            {
                // とじ方向モードの時はSETTING_COMMONがなくなっているので、書類たじ方向でチェックする
                if (ActiveSetting.Is(CommonImpositionEnum.SETTINGS.BOOK_BIND))
                {
                    // In book-bind mode the progress text is never shown, even during a layout
                    // fetch.
                    return Visibility.Collapsed;
                }
                else
                {
                    // Otherwise the text is visible exactly while a layout is being fetched, the
                    // opposite of the info/warning icon.
                    return ImpositionProcess.Current.NowGettingLayout ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Applies a new binding method in a fixed order: capture the old value, store the new one,
        /// let the model adjust dependent settings from old to new, redraw the preview, and finally
        /// rebuild the setting list so it reflects the adjusted settings.
        /// </summary>
        void UpdateBookBind(int bind)
        {
            // The old value has to be read before the assignment below; after that, Model.BookBind
            // already holds the new value and the old-to-new update could not be made.
            int oldBind = Model.BookBind;
            Model.BookBind = bind;
            Model.UpdateSettingByBookBindChanged(oldBind, bind);

            // UpdateLayoutPreview is handed to the model as a callback rather than called
            // directly, so the model decides how it runs for special pages.
            Model.InvokeSpecialPageMethod(UpdateLayoutPreview);

            // Rebuilt last, after the settings have been changed by the bind update.
            Model.UpdateSettingList();
        }

        public int BookBind
        {
            get { return Model.BookBind; }
            set
            {
                // Assigning the current value does nothing, so re-binding without a change
                // triggers neither the confirmation nor a model update.
                if (Model.BookBind != value)
                {
                    // メッセージを常設しとじ方向変更によって状態に変更が起こるので、暫定処置
                    //根本原因：とじ方向が変更したら、「中綴じ折DialogでOK MessageBoxが表示する」ことにある
                    //       こと中綴じdialogでMessageBoxのOKボタンを押すと、また新たなとじ方向変更が発生する
                    //つまり不要なとじ方向変更が発生した使用と考え、元に戻す処理を追加
                    //とくに意味はないが見開き→とじの順番で変更すると意味合いが重複してバグる気がします
                    if (BookBindChangeOk != null)
                    {
                        // With a confirmation handler attached, the change is deferred. The
                        // handler receives a callback and the model is updated only if it reports
                        // true; on false, a change notification for BookBind makes the view
                        // re-read the unchanged model value.
                        BookBindChangeOk.Invoke((res) =>
                        {
                            if (res)
                            {
                                // value is captured by the lambda, so the method the user picked
                                // is still applied when the callback runs later.
                                UpdateBookBind(value);
                            }
                            else
                            {
                                // メッセージを常設しとじ方向変更によって状態に変更が起こるので、暫定処置
                                //根本原因：とじ方向が変更したら、「中綴じ折DialogでOK MessageBoxが表示する」ことにある
                                //       こと中綴じdialogでMessageBoxのOKボタンを押すと、また新たなとじ方向変更が発生する
                                //つまり不要なとじ方向変更が発生した使用と考え、元に戻す処理を追加
                                //とくに意味はないが見開き→とじの順番で変更すると意味合いが重複してバグる気がします
                                OnPropertyChanged(nameof(BookBind));
                            }
                        });
                    }
                    else
                    {
                        // With no handler attached, the change is applied at once with no
                        // confirmation.
                        UpdateBookBind(value);
                    }
                }
            }
        }

        /// <summary>
        /// Raises ReqResetSheetBreak with the completion callback wrapped in the event args. If
        /// nothing is subscribed, completed is never called.
        /// </summary>
        void ForceResetSheetBreak(Action<bool> completed)
        {
            if (ReqResetSheetBreak != null)
            {
                ReqResetSheetBreak.Invoke(this, new EventArgs<Action<bool>>(completed));
            }
        }

        [DependentProperty(nameof(BookBind))]
        public BookBindingEnum.Method BindingMethod
        {
            // A plain cast of the BookBind integer, so the model's BookBind numbers must line up
            // with BookBindingEnum.Method's values.
            get { return (BookBindingEnum.Method)BookBind; }
        }

        bool IsCategoryOfCustom
        {
            get
            {
                return Model.IsCategoryOfCustom;
            }
        }

        [DependentProperty(nameof(BookBind))]
        public CommonImpositionEnum.TEMPLATE TemplateType
        {
            get
            {
                // CUSTOM only when the model reports a custom category; every other category maps
                // to OTHERS.
                return !IsCategoryOfCustom ? CommonImpositionEnum.TEMPLATE.OTHERS : CommonImpositionEnum.TEMPLATE.CUSTOM;
            }
        }

        public UPD_FEED FeedType
        {
            // Takes the feed type from the first entry of DeviceInfo.Items, so that list must hold
            // at least one item whenever this is read.
            get { return DeviceInfo.Items[0].FeedType; }
        }

        public string BindOrientation
        {
            // Exposed as a string for the view; the setter parses it back to an int with
            // ImpositionUtil.GetValue.
            get { return Model.BindOrientation.ToString(); }
            set
            {
                // Null or empty input is ignored and leaves the model untouched.
                if (string.IsNullOrEmpty(value))
                    return;

                int dst = ImpositionUtil.GetValue<int>(value);
                // Compared after parsing, so "2" and an equal parsed value cause no write and no
                // redraw.
                if (Model.BindOrientation != dst)
                {
                    Model.BindOrientation = dst;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public int Duplex //COMM_RECTOVERSO
        {
            // Raw integer value of the model's duplex setting; IsEnable_EvenRotate compares it
            // with COMM_RECTOVERSO members.
            get { return Model.Duplex; }
            set
            {
                // The model is written and the preview redrawn only when the value actually
                // differs.
                if (Model.Duplex != value)
                {
                    Model.Duplex = value;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public int TomboMarkPrintSide
        {
            get { return (int)Model.TomboMarkPrintSide; }
            set
            {
                // Enum.ToObject does not range-check, so an integer with no named member still
                // becomes an enum value and reaches the comparison.
                COMM_TOMBO_MARK_PRINT_SIDE newVal = (COMM_TOMBO_MARK_PRINT_SIDE)(Enum.ToObject(typeof(COMM_TOMBO_MARK_PRINT_SIDE), value));
                if (Model.TomboMarkPrintSide != newVal)
                {
                    Model.TomboMarkPrintSide = newVal;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }
        public int TomboMarkPositionMode
        {
            get { return (int)Model.TomboMarkPositionMode; }
            set
            {
                // Same integer-to-enum conversion as TomboMarkPrintSide, followed by the same
                // change-only write and redraw.
                COMM_TOMBO_MARK_POSITION_MODE newVal = (COMM_TOMBO_MARK_POSITION_MODE)(Enum.ToObject(typeof(COMM_TOMBO_MARK_POSITION_MODE), value));
                if (Model.TomboMarkPositionMode != newVal)
                {
                    Model.TomboMarkPositionMode = newVal;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public bool EvenRotate
        {
            get { return Model.EvenRotate; }
            set
            {
                // Redraws only on change; whether the option can be set is decided by
                // IsEnable_EvenRotate.
                if (Model.EvenRotate != value)
                {
                    Model.EvenRotate = value;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public bool FlipBackCover
        {
            get { return Model.FlipBackCover; }
            set
            {
                // Change-only write followed by a preview redraw; IsEnable_FlipBackCover governs
                // when it can be changed.
                if (Model.FlipBackCover != value)
                {
                    Model.FlipBackCover = value;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public string BindTemplate
        {
            get { return Model.BindTemplate.ToString(); }
            set
            {
                // Empty or null input leaves the template unchanged, as in BindOrientation.
                if (string.IsNullOrEmpty(value))
                    return;

                // BindTemplate is also read by IsEnable_FlipBackCover and
                // FascicleOffsetVisibility, so changing it affects those two values as well.
                int bindTemplate = ImpositionUtil.GetValue<int>(value);
                if (Model.BindTemplate != bindTemplate)
                {
                    Model.BindTemplate = bindTemplate;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public bool RepeatFlipHalf
        {
            get { return Model.RepeatFlipHalf; }
            set
            {
                // Change-only write; IsEnable_RepeatFlipHalf limits it to the saddle methods.
                if (Model.RepeatFlipHalf != value)
                {
                    Model.RepeatFlipHalf = value;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        public uint NumberOfRelativePage // COMM_BCREL
        {
            get { return Model.NumberOfRelativePage; }
            set
            {
                if (Model.NumberOfRelativePage != value)
                {
                    Model.NumberOfRelativePage = value;

                    // This count is saved through Model.SaveState rather than redrawn, since it
                    // does not go through UpdateLayoutPreview.
                    Model.SaveState();
                }
            }
        }

        public uint NumberOfCustomSheet //COMM_COUNT[COMM_BCSET]
        {
            get { return Model.NumberOfCustomSheet; }
            set
            {
                if (Model.NumberOfCustomSheet != value)
                {
                    Model.NumberOfCustomSheet = value;

                    // Persisted the same way as NumberOfRelativePage, with no preview redraw.
                    Model.SaveState();
                }
            }
        }

        /// <summary>
        /// 入力上限カウントuint
        /// </summary>
        [DependentProperty(nameof(Model.SheetSizeHeight))]
        public uint MaximumSheetCount
        {
            get
            {
                // Recomputed by the model on every read, so no cached limit can go stale when the
                // sheet height changes.
                return Model.MaximumSheetCount();
            }
        }

        /// <summary>
        /// 上限・下限表記用uint
        /// </summary>
        [DependentProperty(nameof(Model.SheetSizeHeight))]
        public string MaximumSheetCountLable
        {
            get
            {
                // Inserts the maximum count, formatted through InternationalPreference, into the
                // localized range text, so the label follows MaximumSheetCount.
                return string.Format(PPSPMessageResources.Layout_NumberOfCustomSheet_range_lbl, InternationalPreference.Current.ConvertNumFormat(this.MaximumSheetCount, 0u, "N"));
            }
        }

        [DependentProperty(nameof(Model.InvalidSizeWidth)/*　印刷可能サイズ幅　*/)]
        public double InvalidSizeX
        {
            // The model stores the printable width as a uint; it is cast to int and converted to a
            // UI double, with 2u passed as the second argument.
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.InvalidSizeWidth, 2u); }
            set
            {
                // The UI value is converted to model units first and compared there, so an edit
                // that rounds to the stored integer causes no write and no redraw.
                int cep = ConvertUnitUtility.UiToCep(value);
                if(  cep == (int)Model.InvalidSizeWidth)
                {
                    return;
                }
                Model.InvalidSizeWidth = (uint)cep;
                // ﾌﾟﾚﾋﾞｭｰ再描画
                UpdateLayoutPreview();
            }
        }

        [DependentProperty(nameof(Model.InvalidSizeLength)/*　印刷可能サイズ高さ　*/)]
        public double InvalidSizeY
        {
            // Same conversion as InvalidSizeX, applied to the printable length.
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.InvalidSizeLength, 2u); }
            set
            {
                // Compared in model units, as in the width setter.
                int cep = ConvertUnitUtility.UiToCep(value);
                if (cep == (int)Model.InvalidSizeLength)
                {
                    return;
                }
                Model.InvalidSizeLength = (uint)cep;
                // ﾌﾟﾚﾋﾞｭｰ再描画
                UpdateLayoutPreview();
            }
        }

        public string LayoutOrientation //COMM_LAYOUT_ORIENTATION
        {
            get { return Model.LayoutOrientation.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;

                // Parsed as uint here, whereas BindOrientation and BindTemplate parse int,
                // matching the model property type.
                uint layoutOrientation = ImpositionUtil.GetValue<uint>(value);
                if (Model.LayoutOrientation != layoutOrientation)
                {
                    Model.LayoutOrientation = layoutOrientation;
                    // プレビューを再描画
                    UpdateLayoutPreview();
                }
            }
        }

        /// <summary>
        /// 単位テキスト修飾
        /// </summary>
        [DependentProperty(nameof(Model.LayoutAdjustOffsetFrontX))]
        public string LayoutAdjustFrontX_CurrentUnit
        {
            // Builds text of the form "(value unit)" with ConvertCepToUi, "F" and 2u. This always
            // uses the UI-length conversion, even when the offset field itself is shown in dots.
            get { return "(" + VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi((int)Model.LayoutAdjustOffsetFrontX, "F", 2u) + " " + ImpValue_Unit + ")"; }
        }
        /// <summary>
        /// 単位テキスト修飾
        /// </summary>
        [DependentProperty(nameof(Model.LayoutAdjustOffsetFrontY))]
        public string LayoutAdjustFrontY_CurrentUnit
        {
            // Same label format as the front X label, for the front Y offset.
            get { return "(" + VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi((int)Model.LayoutAdjustOffsetFrontY, "F", 2u) + " " + ImpValue_Unit + ")"; }
        }
        /// <summary>
        /// 単位テキスト修飾
        /// </summary>
        [DependentProperty(nameof(Model.LayoutAdjustOffsetBackX))]
        public string LayoutAdjustBackX_CurrentUnit
        {
            // Same label format, for the back X offset.
            get { return "(" + VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi((int)Model.LayoutAdjustOffsetBackX, "F", 2u) + " " + ImpValue_Unit + ")"; }
        }
        /// <summary>
        /// 単位テキスト修飾
        /// </summary>
        [DependentProperty(nameof(Model.LayoutAdjustOffsetBackY))]
        public string LayoutAdjustBackY_CurrentUnit
        {
            // Same label format, for the back Y offset.
            get { return "(" + VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi((int)Model.LayoutAdjustOffsetBackY, "F", 2u) + " " + ImpValue_Unit + ")"; }
        }
        [DependentProperty(nameof(Model.LayoutAdjustOffsetFrontX))]
        public double LayoutAdjustFrontX //COMM_LMOVE[COMM_BLFRONT_10TH_MM]
        {
            get
            {
                // Dots are used only when the sheet is mono and continuous and the dot-unit
                // setting is on; every other combination falls back to CepToUiDouble.
                return IsMonoAndContinuousSheet 
                    ? (AppSettings.Current.CurrentIsImpotionDotUnit
                        ? ConvertUnitUtility.CepToUiDot((int)Model.LayoutAdjustOffsetFrontX)
                        : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetFrontX))
                    : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetFrontX);
            }
            set
            {
                // The setter must choose the same unit as the getter, or a value shown in dots
                // would be read back as a UI length.
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    // The value is converted before comparing, so any input that maps to the
                    // stored integer is treated as no change.
                    int newValue = ConvertUnitUtility.DotToCep(value);
                    if (newValue == (int)Model.LayoutAdjustOffsetFrontX)
                    {
                        return;
                    }
                    // A negative offset is stored through an unchecked uint cast and restored by
                    // the getter's int cast. For example, -10 is stored as 4294967286 and read
                    // back as -10.
                    Model.LayoutAdjustOffsetFrontX = (uint)newValue;
                }
                else
                {
                    // UI-length path; it converts and compares in model units like the dot path.
                    int newValue = ConvertUnitUtility.UiToCep(value);
                    if (newValue == (int)Model.LayoutAdjustOffsetFrontX)
                    {
                        return;
                    }
                    Model.LayoutAdjustOffsetFrontX = (uint)newValue;
                }
                // プレビューを再描画
                UpdateLayoutPreview();
            }
        }

        [DependentProperty(nameof(Model.LayoutAdjustOffsetFrontY))]
        public double LayoutAdjustFrontY //COMM_LMOVE[COMM_BLFRONT_10TH_MM]
        {
            get
            {
                return IsMonoAndContinuousSheet 
                    ? (AppSettings.Current.CurrentIsImpotionDotUnit
                        ? ConvertUnitUtility.CepToUiDot((int)Model.LayoutAdjustOffsetFrontY)
                        : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetFrontY))
                    : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetFrontY);
            }
            set
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    // Dot path for the front Y offset, converted and compared in model units.
                    int newValue = ConvertUnitUtility.DotToCep(value);
                    if (newValue == (int)Model.LayoutAdjustOffsetFrontY)
                    {
                        return;
                    }
                    Model.LayoutAdjustOffsetFrontY = (uint)newValue;
                }
                else
                {
                    // UI-length path for the front Y offset.
                    int newValue = ConvertUnitUtility.UiToCep(value);
                    if (newValue == (int)Model.LayoutAdjustOffsetFrontY)
                    {
                        return;
                    }
                    Model.LayoutAdjustOffsetFrontY = (uint)newValue;
                }
                // プレビューを再描画
                UpdateLayoutPreview();
            }
        }

        [DependentProperty(nameof(Model.LayoutAdjustOffsetBackX))]
        public double LayoutAdjustBackX //COMM_LMOVE[COMM_BLBACK_10TH_MM]
        {
            get
            {
                return IsMonoAndContinuousSheet 
                    ? (AppSettings.Current.CurrentIsImpotionDotUnit
                        ? ConvertUnitUtility.CepToUiDot((int)Model.LayoutAdjustOffsetBackX)
                        : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackX))
                    : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackX);
            }
            set
            {
                // Unlike the front setters, the back setters compare in display units before
                // converting, and also reject values outside MinLayoutAdjust to MaxLayoutAdjust.
                double newValue = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    // Equality is checked against the stored value converted to dots, so the
                    // comparison uses the same unit the user typed in.
                    if (newValue == ConvertUnitUtility.CepToUiDot((int)Model.LayoutAdjustOffsetBackX))
                    {
                        return;
                    }
                    // An out-of-range value returns silently, leaving the model unchanged and the
                    // preview not redrawn.
                    if (OutOfRange(newValue, MinLayoutAdjust, MaxLayoutAdjust))
                    {
                        return;
                    }
                    // Converted to model units only after both checks pass, then stored through
                    // the unchecked uint cast.
                    Model.LayoutAdjustOffsetBackX = (uint)ConvertUnitUtility.DotToCep(newValue);
                }
                else
                {
                    // UI-length path, with the same order of equality check, range check and then
                    // conversion.
                    if (newValue == ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackX))
                    {
                        return;
                    }
                    if (OutOfRange(newValue, MinLayoutAdjust, MaxLayoutAdjust))
                    {
                        return;
                    }
                    Model.LayoutAdjustOffsetBackX = (uint)ConvertUnitUtility.UiToCep(newValue);
                }
                // プレビューを再描画
                UpdateLayoutPreview();
            }
        }

        [DependentProperty(nameof(Model.LayoutAdjustOffsetBackY))]
        public double LayoutAdjustBackY //COMM_LMOVE[COMM_BLBACK_10TH_MM]
        {
            get
            {
                return IsMonoAndContinuousSheet 
                    ? (AppSettings.Current.CurrentIsImpotionDotUnit
                        ? ConvertUnitUtility.CepToUiDot((int)Model.LayoutAdjustOffsetBackY)
                        : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackY))
                    : ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackY);
            }
            set
            {
                double newValue = value;
                // Same order of checks for the back Y offset: dot or UI equality, then range, then
                // conversion.
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (newValue == ConvertUnitUtility.CepToUiDot((int)Model.LayoutAdjustOffsetBackY))
                    {
                        return;
                    }
                    if (OutOfRange(newValue, MinLayoutAdjust, MaxLayoutAdjust))
                    {
                        return;
                    }
                    Model.LayoutAdjustOffsetBackY = (uint)ConvertUnitUtility.DotToCep(newValue);
                }
                else
                {
                    // UI-length path for the back Y offset.
                    if (newValue == ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackY))
                    {
                        return;
                    }
                    if (OutOfRange(newValue, MinLayoutAdjust, MaxLayoutAdjust))
                    {
                        return;
                    }
                    Model.LayoutAdjustOffsetBackY = (uint)ConvertUnitUtility.UiToCep(newValue);
                }
                // プレビューを再描画
                UpdateLayoutPreview();
            }
        }

        public int SelectedUserMark
        {
            // Backed by the _selectedUserMark field rather than the model.
            get { return _selectedUserMark; }
            set
            {
                // 値変わってなければ終了
                if (_selectedUserMark != value)
                {
                    // After a change, UserMark, UserMarkFile and both position properties are
                    // re-notified so bindings re-read them for the new selection.
                    _selectedUserMark = value;
                    this.OnPropertyChanged(nameof(UserMark));
                    this.OnPropertyChanged(nameof(UserMarkFile));
                    this.OnPropertyChanged(nameof(UserMarkPositionX));
                    this.OnPropertyChanged(nameof(UserMarkPositionY));
                }
            }
        }

        [DependentProperty(nameof(BookBind))]
        [DependentProperty(nameof(Duplex))]
        public bool IsEnable_EvenRotate
        {
            get
            {
                // Even-page rotation is allowed for Nup only with normal duplex, and for Saddle
                // and SafetySaddle only with special duplex. For example, Saddle with COMM_DUPLEX
                // gives false, and every other method gives false.
                BookBindingEnum.Method bind = (BookBindingEnum.Method)BookBind;
                switch (bind)
                {
                    case BookBindingEnum.Method.Nup:
                        return Duplex == (int)COMM_RECTOVERSO.COMM_DUPLEX;

                    case BookBindingEnum.Method.Saddle:
                    case BookBindingEnum.Method.SafetySaddle:
                        return Duplex == (int)COMM_RECTOVERSO.COMM_SPECIAL_DUPLEX;

                    default:
                        break;
                }

                return false;
            }
        }

        public Visibility EvenRotateVisibility
        {
            // Follows the pattern used by several getters below: outside pro-user mode the option
            // is collapsed whatever the model says.
            get { return IsProUserMode ? Model.EvenRotateVisibility : Visibility.Collapsed; }
        }

        [DependentProperty(nameof(BookBind))]
        public bool IsEnable_FlipBackCover
        {
            get
            {
                // Enabled only when BookBind is between 1 and 3 inclusive and BindTemplate is at
                // most 2. For example, BookBind 2 with BindTemplate 3 is disabled.
                return BookBind >= 1 && BookBind <= 3 && Model.BindTemplate <= 2;
            }

        }

        public Visibility FlipBackCoverVisibility
        {
            get
            {
                return Model.EvenFlipBackCoverVisibility;
            }
        }

        [DependentProperty(nameof(LayoutRepeatX))]
        [DependentProperty(nameof(LayoutRepeatY))]
        public bool IsEnable_RepeatFlipHalf
        {
            get
            {
                // Enabled only for Saddle and SafetySaddle; all other methods return false.
                BookBindingEnum.Method bind = (BookBindingEnum.Method)BookBind;
                switch (bind)
                {
                    case BookBindingEnum.Method.Saddle:
                    case BookBindingEnum.Method.SafetySaddle:
                        return true;

                    default:
                        return false;
                }
            }
        }

        public Visibility RepeatFlipHalfVisibility
        {
            get { return IsProUserMode ? Model.RepeatFlipHalfVisibility : Visibility.Collapsed; }
        }

        public Visibility BindOrientationVisibility
        {
            get
            {
                return Model.BindOrientationVisibility;
            }
        }

        [DependentProperty(nameof(BookBind))]
        public bool IsEnable_OneSidePrint
        {
            get
            {
                var tmpBind = (BookBindingEnum.Method)BookBind;
                // One-side print is enabled when the method falls in the Normal, GangUp or
                // CustomLayout category.
                return tmpBind.CategoryOf(BookBindingEnum.Category.Normal) ||
                        tmpBind.CategoryOf(BookBindingEnum.Category.GangUp) ||
                        tmpBind.CategoryOf(BookBindingEnum.Category.CustomLayout);
            }
        }

        [DependentProperty(nameof(BookBind))]
        public bool IsEnable_TwoSidePrint
        {
            get
            {
                // Two-side print follows exactly the same rule as one-side print.
                return IsEnable_OneSidePrint;
            }
        }

        public bool IsEnable_SpecialTwoSidePrint
        {
            get
            {
                return Model.IsEnable_SpecialTwoSidePrint;
            }
        }

        public Visibility SpecialTwoSidePrintVisibility
        {
            get
            {
                // とじ方向のVisibilityの設定は ModelのSetupJobInfo()を参照すること
                return Model.SpecialTwoSidePrintVisibility;
            }
        }

        public Visibility DuplexVisibility
        {
            get
            {
                return Model.DuplexVisibility;
            }
        }

        /// <summary>
        /// とじテンプレートの表示設定
        /// </summary>
        public Visibility BindTemplateVisibility
        {
            get { return IsProUserMode ? Model.BindTemplateVisibility : Visibility.Collapsed; }
        }

        /// <summary>
        /// カタログテンプレート一覧の表示設定
        /// </summary>
        public Visibility TemplateListVisibility
        {
            get { return IsProUserMode ? Model.TemplateListVisibility : Visibility.Collapsed; }
        }

        /// <summary>
        /// カタログ表紙テンプレート一覧の表示設定
        /// </summary>
        public Visibility CatalogTemplateListVisibility
        {
            // In pro-user mode the cover template list appears exactly when the regular template
            // list is not visible, so at most one of the two lists shows.
            get { return IsProUserMode ? (TemplateListVisibility != Visibility.Visible ? Visibility.Visible : Visibility.Collapsed) : Visibility.Collapsed; }
        }

        public bool IsEnable_LayoutRepeat
        {
            get
            {
                return Model.IsEnable_LayoutRepeat;
            }
        }

        public Visibility PageOrderVisibility
        {
            get { return Model.PageOrderVisibility; }
        }

        public bool IsEnable_NumberOfCustomSheet
        {
            get { return Model.IsEnable_NumberOfCustomSheet; }
        }

        public bool IsEnable_InsertWhitePaper
        {
            get
            {
                return Model.IsEnable_InsertWhitePaper;
            }
        }

        public Visibility BookletCoverPrintModeVisibility
        {
            get
            {
                return IsProUserMode ? Model.BookletCoverPrintModeVisibility : Visibility.Collapsed;
            }
        }

        public Visibility FrontBackCoverVisibility
        {
            get
            {
                return IsProUserMode ? Model.FrontBackCoverVisibility : Visibility.Collapsed;
            }
        }

        public Visibility AutoInsertWhitePaperPositionVisibility
        {
            get { return IsProUserMode ? Model.AutoInsertWhitePaperPositionVisibility : Visibility.Collapsed; }
        }

        /// <summary>
        /// 見当・罫線
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        [DependentProperty(nameof(PropsSettingMode))]
        public Visibility PageFrameVisibility
        {
            get
            {
                // Checked before the pro-user test, so the register and ruled-line options stay
                // hidden for this value even in pro-user mode.
                if (BookBind == 3 /* Others */)
                {
                    // 「その他」とじ方向では見当・罫線出力指定を有効にすると意図しない見当・罫線（作図した書籍版面のみの情報）が出力されるので非表示にする
                    return Visibility.Collapsed;
                }
                // Otherwise the options need both pro-user mode and a non-PRRI setup.
                return IsProUserMode && !IsPRRI ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 付属書籍の登録に仕様の部剋はSubsetの設定変更はできない
        /// </summary>
        [DependentProperty(nameof(FascicleMode))]
        public bool IsEnable_FascicleOffset
        {
            get
            {
                // Enabled only when the fascicle mode is not COMM_NO_SUBSETPAGE and the subset
                // setting is itself enabled.
                return Model.FascicleMode != COMM_FASICLE_MODE.COMM_NO_SUBSETPAGE && IsEnable_Subset;
            }

            set
            {

            }
        }

        /// <summary>
        /// ノド 見当差、表紙折ノド差
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        [DependentProperty(nameof(FascicleMode))]
        [DependentProperty(nameof(PropsSettingMode))]
        public Visibility FascicleOffsetVisibility
        {
            get
            {
                // Roll feed hides the offsets before the binding method is checked at all.
                if (FeedType == UPD_FEED.FEED_ROLL)
                {
                    return Visibility.Collapsed;
                }

                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch: // 見開き設定
                        // SaddleStitch shows the offsets only with template 0, Catalog always
                        // shows them, and every other method hides them.
                        return (Model.BindTemplate == 0) ? Visibility.Visible : Visibility.Collapsed;
                    case BookBindingEnum.Method.Catalog: // 中綴じ設定
                        return Visibility.Visible;
                    default:
                        return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 見開きの設定有無
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        public bool IsGangupSpecified
        {
            get { return Model.IsGangupSpecified(); }
        }

        /// <summary>
        /// 見開き繰り返し
        /// </summary>
        [DependentProperty(nameof(BookBind))]//見開きの設定有無
        public string ImpositionRepeatTitle
        {
            get
            {
                // The three repeat titles switch between page-count and repeat wording according
                // to whether gang-up is set.
                return this.IsGangupSpecified ? PPSPMessageResources.ImpositionPlacementPageCount_Title : PPSPMessageResources.ImpositionRepeat_Title;
            }
        }

        /// <summary>
        /// 横方向　繰り返し数
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        public string ImpositionRepeatLandscapeTitle => this.IsGangupSpecified
            ? PPSPMessageResources.ImpositionPlacementPageCountLandscape_Title
            : PPSPMessageResources.ImpositionRepeatLandscape_Title;

        /// <summary>
        /// 縦方向　繰り返し数
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        public string ImpositionRepeatPortraitTitle => this.IsGangupSpecified
            ? PPSPMessageResources.ImpositionPlacementPageCountPortrait_Title
            : PPSPMessageResources.ImpositionRepeatPortrait_Title;

        /// <summary>
        /// 中綴じ設定
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        public bool IsSaddleStitchBookBind
        {
            get { return Model.IsSaddleStitchBookBind(); }
        }

        /// <summary>
        /// 見当設定
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        public string BackMarginTitle
        {
            // Saddle-stitch binding uses the binding-margin title; every other method uses the
            // spine title.
            get { return this.IsSaddleStitchBookBind ? PPSPMessageResources.MarginsSettingsBinding_Title : PPSPMessageResources.MarginsSettingsSpine_Title; }
        }

        /// <summary>
        /// 印刷可能範囲の拡張設定
        /// </summary>
        [DependentProperty(nameof(BookBind))]
        public string BleedOutToSpineAreaTitle
        {
            // Chooses the bleed title by the same saddle-stitch test as BackMarginTitle.
            get { return this.IsSaddleStitchBookBind ? PPSPMessageResources.MarginsSettingsBinding_BleedOutToSpineArea_Title : PPSPMessageResources.MarginsSettings_BleedOutToSpineArea_Title; }
        }

        /// <summary>
        /// 一覧よこ
        /// </summary>
        public ListCollectionView SettingItemList
        {
            get { return Model.SettingItemList; }
        }

        #region PropertyUnitList

        /// <summary>
        /// ユーザーコントロール　一覧リスト
        /// </summary>
        public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList
        {
            get { return Model.PropertyUnitList; }
        }

        /// <summary>
        /// 「見開き・中綴じ設定項目リスト」を作成するタイミングで、参照名と連動し必要に応じて背景ハイライトの追加およびその設定をします。
        /// リスト追加
        /// 追加時に"見開き・中綴じ設定項目リスト"を現在のModelの設定値を反映して作り直し
        /// </summary>
        /// <param name="propUnit"></param>
        public void AddPropertyUnit(ImpositionPropertyUnit propUnit)
        {
            // Units are kept unique by Name: a second unit with an existing name is ignored
            // entirely, including its highlight.
            var containUnitCtrl = PropertyUnitList;
            if (!containUnitCtrl.Any(x => x.Name == propUnit.Name))
            {
                containUnitCtrl.Add(propUnit);

                // The highlight hook is attached only for names registered as keys in
                // HighlightPropType, and at most once per name because duplicates return above.
                if (HighlightPropType.Keys.Contains(propUnit.Name))
                {
                    AddHighlightEvent(propUnit, propUnit.Name);
                }
            }
        }

        #endregion

        /// <summary>
        /// 一覧となりのCommandと、スクロール一覧を確定させるコマンド
        /// </summary>
        public ImpositionSettingItemModel SelectedSettingItem
        {
            get { return Model.SelectedSettingItem; }
            set
            {
                // Ordered so the edit command re-checks CanExecute against the new selection, and
                // the change notification for the list highlight comes last. There is no equality
                // check, so every assignment raises both.
                Model.SelectedSettingItem = value;
                this.SettingEditCommand.OnCanExecuteChanged();

                // 一覧選択ハイライト対応
                this.OnPropertyChanged(nameof(SelectedSettingItem));
            }
        }
    }
}
