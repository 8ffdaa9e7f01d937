/*
 * Exposes the imposition editor's settings, preview selection, template mode, context help and
 * blank-space readouts as bindable properties over Model. Most setters write through to Model and
 * then call UpdateLayoutPreview, which calls Model.LayoutPropsChanged so the preview follows each
 * layout edit. Numeric properties convert between model values and UI values; when
 * IsMonoAndContinuousSheet and AppSettings.Current.CurrentIsImpotionDotUnit are both true they use
 * dot conversion, otherwise the regular UI unit. The Min/Max bounds switch on that same condition,
 * so a range check compares numbers in one unit. Derived read-only properties list the properties
 * they follow in DependentProperty attributes, so their change notifications come from those.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        #region Imposition Setting

        /// <summary>
        /// Builds a display string such as "(&lt;value&gt; &lt;ImpValue_Unit&gt;)" from the model X
        /// creep offset, formatted by ConvertCepToUi with "F" and 2. It takes no account of dot
        /// mode, so it stays in the regular unit even while CreepInitialOffsetX_UI shows dots.
        /// </summary>
        [DependentProperty("CreepInitialOffsetX")]
        public string CreepInitialOffsetX_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(Model.CreepInitialOffsetX, "F", 2) + " " + ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// The getter and setter must test the same condition, so a value read in dot mode is
        /// written back through DotToCep and a regular value through UiToCep.
        /// </summary>
        [DependentProperty("CreepInitialOffsetX")]        
        public double CreepInitialOffsetX_UI
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(Model.CreepInitialOffsetX);    
                }
                else
                {
                    return ConvertUnitUtility.CepToUiDouble(Model.CreepInitialOffsetX); 
                }
                
            }
            set
            {
                double value1 = value;
                // An unchanged value returns early, so re-committing the same number from the view
                // causes no preview refresh. The value is compared against the converted current
                // value, not the raw model value.
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (value1 == ConvertUnitUtility.CepToUiDot(Model.CreepInitialOffsetX)) return;
                    // An out-of-range value is dropped without a message; Model keeps its old
                    // value. The bounds come from MinCreepOffset and MaxCreepOffset, which use the
                    // same unit as this branch.
                    if (OutOfRange(value1, MinCreepOffset, MaxCreepOffset)) return;
                    Model.CreepInitialOffsetX = ConvertUnitUtility.DotToCep(value1);
                }
                else
                {
                    if (value1 == ConvertUnitUtility.CepToUiDouble(Model.CreepInitialOffsetX)) return;
                    if (OutOfRange(value1, MinCreepOffset, MaxCreepOffset)) return;
                    Model.CreepInitialOffsetX = ConvertUnitUtility.UiToCep(value1);
                }
                // Reached only after the model was written, so rejected or unchanged input never
                // triggers LayoutPropsChanged.
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("CreepInitialOffsetY")]
        public double CreepInitialOffsetY_UI
        {
            // The Y creep offset has no dot mode. It always uses the regular UI unit.
            // MinCreepOffset and MaxCreepOffset, however, follow the dot condition, so this value
            // is range-checked against the regular-unit creep bounds instead.
            get { return ConvertUnitUtility.CepToUiDouble(Model.CreepInitialOffsetY); }
            set
            {
                double value1 = value;
                if (value1 == ConvertUnitUtility.CepToUiDouble(Model.CreepInitialOffsetY)) return;
                // The bounds are the model values ±276661 formatted by ConvertCepToUi and parsed
                // back with double.Parse. These are the regular-unit bounds that MinBindingMargin
                // and MaxBindingMargin also use, so the range is symmetric around zero.
                if (OutOfRange(value1, double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661)), double.Parse(InternationalPreference.Current.ConvertCepToUi(276661)))) return;
                Model.CreepInitialOffsetY = ConvertUnitUtility.UiToCep(value1);
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Chooses index 0 only when the imposition mode is not OFF and image shift is enabled; any
        /// other combination gives index 1. LayoutPropsHelper.CheckForeGroundColor turns the index
        /// into the brush. The attributes refresh the brush when ImpositionMode or
        /// IsEnable_ImageShift changes.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_ImageShift")]
        public Brush IsEnableForeground_ImageShift
        {
            get
            {
                // 초기화 작업.
                var enableIdx = 1;

                // ImageShift enabled에 따른 색상.
                if (IsEnable_ImpositionSetting && IsEnable_ImageShift)
                {
                    // normal
                    enableIdx = 0;
                }

                // ImageShift forground color 반영.
                return LayoutPropsHelper.CheckForeGroundColor(enableIdx);
            }
        }

        public bool IsEnable_ImageShift
        {
            get
            {
                return Model.IsEnable_ImageShift;
            }
            set
            {
            }
        }

        /// <summary>
        /// Lower bound for CreepInitialOffsetX_UI. In dot mode SizeRangeConstants.CreepOffset.Min
        /// is converted with CepToUiDot. Otherwise it is formatted by ConvertCepToUi and parsed
        /// back, so the bound matches the number the user sees.
        /// </summary>
        public double MinCreepOffset
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.CreepOffset.Min);
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.CreepOffset.Min));   
                }
            }
        }

        /// <summary>
        /// Upper creep bound, built the same way as MinCreepOffset from
        /// SizeRangeConstants.CreepOffset.Max.
        /// </summary>
        public double MaxCreepOffset
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.CreepOffset.Max);
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.CreepOffset.Max)); 
                }
            }
        }

        /// <summary>
        /// Blank-space bounds follow the same dot-or-regular pattern over
        /// SizeRangeConstants.BlankSpace. This keeps the spinner limits in the unit the blank-space
        /// inputs show.
        /// </summary>
        public double MinBlankSpace
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.BlankSpace.Min);    
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BlankSpace.Min));
                }
                
            }
        }

        public double MaxBlankSpace
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.BlankSpace.Max);    
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BlankSpace.Max));
                }
                
            }
        }

        /// <summary>
        /// The same pattern over SizeRangeConstants.BlankSpaceEx, a separate range from BlankSpace.
        /// </summary>
        public double MinBlankSpaceEx
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.BlankSpaceEx.Min);    
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BlankSpaceEx.Min));
                }
                
            }
        }

        public double MaxBlankSpaceEx
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.BlankSpaceEx.Max);    
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BlankSpaceEx.Max));
                }
                
            }
        }

        /// <summary>
        /// Layout-adjust bounds, again switched on the dot condition, over
        /// SizeRangeConstants.LayoutAdjust.
        /// </summary>
        public double MinLayoutAdjust
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.LayoutAdjust.Min);    
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.LayoutAdjust.Min));
                }
                
            }
        }

        public double MaxLayoutAdjust
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.LayoutAdjust.Max);    
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.LayoutAdjust.Max));
                }
                
            }
        }
        /// <summary>
        /// The binding-margin bounds use the literals ±276661 rather than a SizeRangeConstants
        /// entry. CreepInitialOffsetY_UI uses the regular-unit form of the same pair.
        /// </summary>
        public double MinBindingMargin
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(-276661);
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661));
                }

            }
        }

        public double MaxBindingMargin
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(276661);
                }
                else
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661));
                }

            }
        }
        /// <summary>
        /// Name and comment setters call Model.SaveState instead of UpdateLayoutPreview, so text
        /// edits record state without redrawing the preview.
        /// </summary>
        public string JobRecListName
        {
            get { return Model.JobRecListName; }
            set
            {
                Model.JobRecListName = value;
                Model.SaveState();
            }
        }
        public string JobRecListComment
        {
            get { return Model.JobRecListComment; }
            set
            {
                Model.JobRecListComment = value;
                Model.SaveState();
            }
        }
        /// <summary>
        /// Each mark setter below writes Model and then refreshes the preview, so toggling a mark
        /// redraws the layout at once.
        /// </summary>
        public bool JobMark
        {
            get { return Model.JobMark; }
            set
            {
                Model.JobMark = value;
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// The view binds a string, which is parsed with UInt32.Parse. Non-numeric text throws
        /// FormatException and a negative number throws OverflowException before Model changes.
        /// </summary>
        public string CopyMark //0 : None, 1: Number, 2: Serial Number
        {
            get { return Model.CopyMark.ToString(); }
            set
            {
                Model.CopyMark = UInt32.Parse(value);
                UpdateLayoutPreview();
            }
        }
        public int CopyMarkNum
        {
            get { return Model.CopyMarkNum; }
            set
            {
                Model.CopyMarkNum = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Enabled only for CopyMark 1, Number; changes to CopyMark refresh it through the
        /// attribute.
        /// </summary>
        [DependentProperty("CopyMark")]
        public bool IsCopyMarkNumEnabled
        {
            get { return Model.CopyMark == 1; }
        }

        public int CopyMarkSwitch //0 : file per copies, 1: stack per copies
        {
            get { return Model.CopyMarkSwitch; }
            set
            {
                Model.CopyMarkSwitch = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Enabled only for CopyMark 2, Serial Number, so at most one of the number and switch
        /// controls is enabled at a time.
        /// </summary>
        [DependentProperty("CopyMark")]
        public bool IsCopyMarkSwitchEnabled
        {
            get { return Model.CopyMark == 2; }
        }
        /// <summary>
        /// Model stores a uint where only 1 reads as true; the setter writes 1 or 0. A stored value
        /// such as 2 would read as false.
        /// </summary>
        public bool OffsetMark
        {
            get { return Model.OffsetMark == 1; }
            set
            {
                Model.OffsetMark = value == true ? 1 : (uint)0;
                UpdateLayoutPreview();
            }
        }

        public bool OffsetMarkByFilterControl
        {
            get { return Model.OffsetMarkByFilterControl; }
            set
            {
                Model.OffsetMarkByFilterControl = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Taken straight from SystemConfiguration with no DependentProperty, so the view reads it
        /// only when the binding is evaluated.
        /// </summary>
        public bool IsOffsetMarkByFilterControlEnabled => SystemConfiguration.Current.Enable_LCDS;

        public bool RecoverySeparator
        {
            get { return Model.RecoverySeparator; }
            set
            {
                Model.RecoverySeparator = value;
                UpdateLayoutPreview();
            }
        }

        public bool JobMarkOnRecoverySeparator
        {
            get { return Model.JobMarkOnRecoverySeparator; }
            set
            {
                Model.JobMarkOnRecoverySeparator = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Follows RecoverySeparator. Turning the separator off only disables the control;
        /// JobMarkOnRecoverySeparator keeps its stored value.
        /// </summary>
        [DependentProperty("RecoverySeparator")]
        public bool IsJobMarkOnRecoverySeparatorEnabled
        {
            get { return Model.RecoverySeparator; }
        }

        /// <summary>
        /// Written through to Model and followed by a preview refresh, like the mark setters.
        /// </summary>
        public int PageSizeControl
        {
            get { return Model.PageSizeControl; }
            set
            {
                Model.PageSizeControl = value;
                UpdateLayoutPreview();
            }
        }

        // IMPOSITION_EDITOR_MODEL 영역으로 모두 이관.
        private int GetInterlockMaxRepeatCount(int val)
            => Model.GetInterlockMaxRepeatCount(val, Model.MaxRepeatCount);

        // layout 조정 후 preview 반영 method call.
        private void UpdateLayoutPreview() => Model.LayoutPropsChanged();
        #endregion Imposition Setting

        #region Impostion Preview
        /// <summary>
        /// Plain accessor over _previewVM. Setting it raises no change notification, so bindings to
        /// SelectedPreviewIndex and Pages see a new instance only when they are read again.
        /// </summary>
        public ImpositionPreviewViewModel PreviewVM
        {
            get
            {
                return _previewVM;
            }
            set
            {
                _previewVM = value;
            }
        }

        /// <summary>
        /// Forwards to _previewVM without a null check, so PreviewVM must be assigned before any
        /// binding reads this. No notification is raised here.
        /// </summary>
        public int SelectedPreviewIndex
        {
            get
            {
                return _previewVM.SelectedPreviewIndex;
            }
            set
            {
                _previewVM.SelectedPreviewIndex = value;
            }
        }

        /// <summary>
        /// Returns the preview view model's own collection, so additions and removals there reach
        /// the view through ObservableCollection events.
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> Pages
        {
            get { return _previewVM.Pages; }
        }
        #endregion Impostion Preview

        #region

        /// <summary>
        /// Created on first access and reused afterwards. It can always execute, and it starts
        /// Model.Save with a callback that takes no action on the isSaved result.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new DelegateCommand<object>((object p) =>
                    {
                        Model.Save((isSaved) =>
                        {
                            return;
                        });
                        return;
                    },
                    (object p) => true);
                }
                return _saveCommand;
            }
        }
        #endregion

        /// <summary>
        /// When the user switches to LIGHT_USER while the MARK setting is active, the belt tab
        /// selection moves to index 4 before the new mode is stored in Model.
        /// </summary>
        public PROPS_SETTING_MODE PropsSettingMode
        {
            get
            {
                return Model.PropsSettingMode;
            }
            set
            {
                if (value.Is(PROPS_SETTING_MODE.LIGHT_USER)
                    && ActiveSetting.Is(CommonImpositionEnum.SETTINGS.MARK))
                {
                    BeltTabMenuSelectedIndex = 4;
                }
                Model.PropsSettingMode = value;
            }
        }

        /// <summary>
        /// True only when both IsEnable_TomboMark_PositionMode and OffsetEnableCheck are true. The
        /// long attribute list refreshes it whenever any input behind those two can change.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        [DependentProperty("IsEnable_CropMark")]
        [DependentProperty("RegiMarkVisibility")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("CropRegiMarkType")]
        [DependentProperty("IsEnable_TomboMark_PositionMode")]
        [DependentProperty("TomboMarkPositionMode")]
        [DependentProperty("OffsetEnableCheck")]
        public bool IsEnabled_NurmericArea
        {
            get
            {
                //숫자 입력은... 1.tombo mark가 입력되어있고.. 제본이 Zigzag, Saddle stitch,  PreFold RightAngle 인 경우에만 입력할 수 있게 됨 
                return (IsEnable_TomboMark_PositionMode == true && OffsetEnableCheck == true) ? true : false;
            }
        }

        /// <summary>
        /// The mode-to-label dictionary comes from Model, so the choices offered match whatever
        /// Model defines.
        /// </summary>
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get { return Model.PropsSettingModeDict; }
        }

        /// <summary>
        /// Only PROFESSIONAL_USER counts; every other mode gives false, and
        /// ProfessionalSettingsVisibility collapses for them.
        /// </summary>
        [DependentProperty("PropsSettingMode")]
        public bool IsProUserMode
        {
            get { return PropsSettingMode == PROPS_SETTING_MODE.PROFESSIONAL_USER; }
        }

        [DependentProperty("PropsSettingMode")]
        public Visibility ProfessionalSettingsVisibility
        {
            get { return (IsProUserMode == false) ? Visibility.Collapsed : Visibility.Visible; }
        }

        #region Imposition Template 관련

        #region Binding
        /// <summary>
        /// The getter returns the enum member name, which is what the view binds and what
        /// IsEnable_ImpositionSetting parses back.
        /// </summary>
        public string ImpositionMode
        {
            get
            {
                return Model.ImpositionMode.ToString();
            }
            set
            {
                // The previous mode is kept so each branch's cancel or failure path can restore
                // it.
                var UndoValue = Model.ImpositionMode;

                // Enum.Parse throws ArgumentException for a name that is not a
                // COMM_SETTING_TEMPLATE_MODE member, and this happens before Model changes.
                var mode = (COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(COMM_SETTING_TEMPLATE_MODE), value);

                Model.ImpositionMode = mode;

                // The three mode checks are separate ifs that read Model.ImpositionMode again. If
                // a confirmation callback runs before ConfirmDeleteSpecialPageSetting returns and
                // restores UndoValue, the later checks see the restored value.
                if (Model.ImpositionMode.Is(COMM_SETTING_TEMPLATE_MODE.TEMPLATE))
                {
                    Model.ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Bkb",
                        (b, deleted) =>
                        {
                            if (b == true)
                            {
                                // With no template name there is nothing to load, so only the
                                // special-page refresh (argument true) and the mode notification
                                // happen.
                                if (ImpositionTemplate == null || ImpositionTemplate == "")
                                {
                                    if (deleted == true)
                                        Model.SpecialPageRefreshEvent(true);
                                    OnPropertyChanged("ImpositionMode");
                                }
                                //불러오기 혹은 특수페이지의 ImpTemplate설정의 변경
                                else
                                {
                                    if (deleted == true)
                                        Model.SpecialPageRefreshEvent(false);
                                    // [CTS 방지책] : httpData loading 전 ResourceName 강제입력.
                                    if (Model.ResourceName == null || Model.ResourceName == "")
                                    {
                                        // ResourceName is filled from the template name only when
                                        // empty, so LoadResourceSetting has a name to load by.
                                        Model.ResourceName = ImpositionTemplate;
                                    }
                                    // load template file
                                    Model.IsTemplateImport = true;
                                    // The mode is set again and announced only when loading
                                    // completes. On failure the previous mode is restored without
                                    // raising OnPropertyChanged.
                                    Model.LoadResourceSetting((completed) =>
                                    {
                                        if (completed)
                                        {
                                            Model.ImpositionMode = COMM_SETTING_TEMPLATE_MODE.TEMPLATE;
                                            OnPropertyChanged("ImpositionMode");
                                        }
                                        else
                                        {
                                            Model.ImpositionMode = UndoValue;
                                        }
                                    });
                                }
                            }
                            else
                            {
                                // Cancelling the confirmation restores the previous mode; no
                                // notification is raised here.
                                Model.ImpositionMode = UndoValue; //Cancel일때는 리턴
                            }
                        });
                }
                if (Model.ImpositionMode.Is(COMM_SETTING_TEMPLATE_MODE.OFF))
                {
                    // In Nup binding, leaving template mode forces a sheet-break reset, and a
                    // failed reset shows the "job_remove_sheetbreak_error" message. The preview
                    // update below does not wait for that callback.
                    if (BookBind == BookBindingEnumExtension.GetNumber(BookBindingEnum.Method.Nup))
                    {
                        ForceResetSheetBreak((rtn) =>
                        {
                            if (!rtn)
                            {
                                AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((s, e) => { }), "job_remove_sheetbreak_error");
                            }
                        });
                    }
                    UpdateLayoutPreview();
                    // OFF is written again after the preview update and then announced.
                    Model.ImpositionMode = COMM_SETTING_TEMPLATE_MODE.OFF;
                    OnPropertyChanged("ImpositionMode");
                }
                if (Model.ImpositionMode.Is(COMM_SETTING_TEMPLATE_MODE.Import))
                {
                    // Import uses the same confirmation as TEMPLATE. Confirming refreshes special
                    // pages with false when any were deleted and redraws the preview but loads
                    // nothing; cancelling restores the previous mode.
                    Model.ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Bkb",
                        (b, deleted) =>
                        {
                            if (b == true)
                            {
                                if (deleted == true)
                                    Model.SpecialPageRefreshEvent(false);
                                //여기는 Return 없이 다시 정의만함
                                UpdateLayoutPreview();
                            }
                            else
                            {
                                Model.ImpositionMode = UndoValue; //Cancel일때는 리턴
                            }
                        });
                }
            }

        }

        /// <summary>
        /// Parses the string form of ImpositionMode back to the enum; true for every mode except
        /// OFF.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        public bool IsEnable_ImpositionSetting
        {
            get { return ((COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(COMM_SETTING_TEMPLATE_MODE), this.ImpositionMode)).IsNot(COMM_SETTING_TEMPLATE_MODE.OFF);}
        }

        /// <summary>
        /// True only in TEMPLATE mode, while IsEnable_ImpositionSetting is also true for Import.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        public bool IsEnable_ImpositionMode
        {
            get { return ((COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(COMM_SETTING_TEMPLATE_MODE), this.ImpositionMode)).Is(COMM_SETTING_TEMPLATE_MODE.TEMPLATE); }
        }

        /// <summary>
        /// The TEMPLATE branch of ImpositionMode reads this value to decide between loading and
        /// only notifying, so the name must be set before that mode is chosen.
        /// </summary>
        public string ImpositionTemplate //현재 설정된 이미포지션 템플릿의 이름입니다.
        {
            get
            {
                return Model.ImpositionTemplate;
            }
            set
            {
                Model.ImpositionTemplate = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region Help

        /// <summary>
        /// Notifies only on a real change. VisiblityContextHelpGuide and VisiblityContextHelpLink
        /// depend on it but are announced from ShowContextHelpExecute.
        /// </summary>
        public string ContextHelpAnchor
        {
            get
            {
                return _contextHelpAnchor;
            }
            set
            {
                if (_contextHelpAnchor == value)
                    return;
                _contextHelpAnchor = value;
                OnPropertyChanged("ContextHelpAnchor");
            }
        }

        public string ContextHelpPath
        {
            get
            {
                return _contextHelpPath;
            }
            set
            {
                if (_contextHelpPath == value)
                    return;
                _contextHelpPath = value;
                OnPropertyChanged("ContextHelpPath");
            }
        }

        /// <summary>
        /// Created on first access through ??= style assignment and reused afterwards.
        /// </summary>
        public DelegateCommand<object> ShowContextHelpCommand
        {
            get
            {
                return showContextHelpCommand ?? (showContextHelpCommand = new DelegateCommand<object>(ShowContextHelpExecute));
            }
        }

        /// <summary>
        /// A null parameter or a help type with no entry in ContextHelpDict leaves the current
        /// anchor and path as they were. The parameter's string form is converted with ToEnum, so
        /// the view passes a CONTEXT_HELP member name.
        /// </summary>
        private void ShowContextHelpExecute(object param)
        {
            if (param == null) return;
            CommonImpositionEnum.CONTEXT_HELP helpType = param.ToString().ToEnum<CommonImpositionEnum.CONTEXT_HELP>();
            var model = ContextHelpDict.GetContextBy(helpType);
            if (model == null) return;
            ContextHelpAnchor = model.Anchor;
            ContextHelpPath = model.Path;

            // Both visibilities are raised by hand because they carry no DependentProperty on
            // ContextHelpAnchor.
            OnPropertyChanged("VisiblityContextHelpGuide");
            OnPropertyChanged("VisiblityContextHelpLink");
        }

        /// <summary>
        /// Guide and link test the same condition with opposite results, so exactly one of them is
        /// visible: the guide while the anchor is null or empty, the link otherwise.
        /// </summary>
        public Visibility VisiblityContextHelpGuide
        {
            get
            {
                return string.IsNullOrEmpty(ContextHelpAnchor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility VisiblityContextHelpLink
        {
            get
            {
                return string.IsNullOrEmpty(ContextHelpAnchor) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Always the arrow cursor, whatever help is shown.
        /// </summary>
        public Cursor ContextHelpCursor
        {
            get
            {
                return Cursors.Arrow;
            }
        }

        #endregion

        #region Message properties (For enabling text color effects)
        /// <summary>
        /// Read from Model with no DependentProperty, so the view refreshes these only when a
        /// notification for them comes from elsewhere.
        /// </summary>
        public ImpositionEditorModel.MessageType MsgType
        {
            get { return Model.MsgType; }
        }

        public string InfoOrWarning
        {
            get { return Model.InfoOrWarning; }
        }

        /// <summary>
        /// Formatted with ConvertNumFormat to two places in "N" style, with the unit added directly
        /// and no space in between.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public string BlankSpaceUpDownString
        {
            get { return InternationalPreference.Current.ConvertNumFormat(Model.BlankSpaceUpDown, 2, "N") + ImpValue_Unit; }
        }

        /// <summary>
        /// With PrintableAreaError set, the value is red only when InvalidSizeY exceeds it; for
        /// example InvalidSizeY 5 with blank 3 is an error, and blank 5 is normal. Without that
        /// error only a negative value, for example -1, is an error.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public Brush BlankSpaceUpDownColor
        {
            get
            {
                if (Model.PrintableAreaError)
                    return (InvalidSizeY > Model.BlankSpaceUpDown) ? ImpositionLayoutSetting.ErrorForeground : ImpositionLayoutSetting.NormalForeground;
                else
                    return Model.BlankSpaceUpDown >= 0 ? ImpositionLayoutSetting.NormalForeground : ImpositionLayoutSetting.ErrorForeground;
            }
        }

        /// <summary>
        /// Uses the same two tests as BlankSpaceUpDownColor, so a bold figure always comes with the
        /// error brush.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public FontWeight BlankSpaceUpDownFontWeight
        {
            get
            {
                if (Model.PrintableAreaError)
                    return (InvalidSizeY > Model.BlankSpaceUpDown) ? FontWeights.Bold : FontWeights.Normal;
                else
                    return Model.BlankSpaceUpDown >= 0 ? FontWeights.Normal : FontWeights.Bold;
            }
        }

        /// <summary>
        /// Horizontal counterpart of BlankSpaceUpDownString, over Model.BlankSpaceLeftRight.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public string BlankSpaceLeftRightString
        {
            get { return InternationalPreference.Current.ConvertNumFormat(Model.BlankSpaceLeftRight, 2, "N") + ImpValue_Unit; }
        }

        /// <summary>
        /// The same rule as BlankSpaceUpDownColor, but compared against InvalidSizeX.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public Brush BlankSpaceLeftRightColor
        {
            get
            {
                if (Model.PrintableAreaError)
                    return (InvalidSizeX > Model.BlankSpaceLeftRight) ? ImpositionLayoutSetting.ErrorForeground : ImpositionLayoutSetting.NormalForeground;
                else
                    return Model.BlankSpaceLeftRight >= 0 ? ImpositionLayoutSetting.NormalForeground : ImpositionLayoutSetting.ErrorForeground;
            }
        }

        /// <summary>
        /// Top and left come from Model in model units and are formatted with ConvertCepToUi. Down
        /// and right come from BlankSpaceDownRight and are formatted as plain numbers with
        /// ConvertNumFormat.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetY")]
        public string BlankSpaceUpString
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.BlankSpaceTop) + ImpValue_Unit; }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetY")]
        public string BlankSpaceDownString
        {
            // 편집중인 preview의 offset 기준 blankspace 출력.
            get { return InternationalPreference.Current.ConvertNumFormat(Model.BlankSpaceDownRight("Y"), 2, "N") + ImpValue_Unit; }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetX")]
        public string BlankSpaceLeftString
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.BlankSpaceLeft) + ImpValue_Unit; }
            
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetX")]
        public string BlankSpaceRightString
        {
            // 편집중인 preview의 offset 기준 blankspace 출력.
            get { return InternationalPreference.Current.ConvertNumFormat(Model.BlankSpaceDownRight("X"), 2, "N") + ImpValue_Unit; }
        }

        /// <summary>
        /// Top is converted with CepToUiDouble before BlankSpaceColor, while the down value from
        /// BlankSpaceDownRight("Y") is passed as returned, the same way its string is formatted.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetY")]
        public Brush BlankSpaceUpColor
        {
            get { return BlankSpaceColor(ConvertUnitUtility.CepToUiDouble(Model.BlankSpaceTop)); }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetY")]
        public Brush BlankSpaceDownColor
        {
            get { return BlankSpaceColor(Model.BlankSpaceDownRight("Y")); }
        }

        /// <summary>
        /// The horizontal pair follows the same split: left is converted from model units, right is
        /// passed from BlankSpaceDownRight("X") as returned.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetX")]
        public Brush BlankSpaceLeftColor
        {
            get { return BlankSpaceColor(ConvertUnitUtility.CepToUiDouble(Model.BlankSpaceLeft)); }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetX")]
        public Brush BlankSpaceRightColor
        {
            get { return BlankSpaceColor(Model.BlankSpaceDownRight("X")); }
        }

        /// <summary>
        /// The font weights feed BlankSpaceFontWeight with the same values the matching color
        /// properties pass to BlankSpaceColor, so weight and color change together.
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetY")]
        public FontWeight BlankSpaceUpFontWeight
        {
            get { return BlankSpaceFontWeight(ConvertUnitUtility.CepToUiDouble(Model.BlankSpaceTop)); }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetY")]
        public FontWeight BlankSpaceDownFontWeight
        {
            get { return BlankSpaceFontWeight(Model.BlankSpaceDownRight("Y")); }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetX")]
        public FontWeight BlankSpaceLeftFontWeight
        {
            get { return BlankSpaceFontWeight(ConvertUnitUtility.CepToUiDouble(Model.BlankSpaceLeft)); }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("OutputPageOffsetX")]
        public FontWeight BlankSpaceRightFontWeight
        {
            get { return BlankSpaceFontWeight(Model.BlankSpaceDownRight("X")); }
        }

        #endregion
        #endregion
    }
}
