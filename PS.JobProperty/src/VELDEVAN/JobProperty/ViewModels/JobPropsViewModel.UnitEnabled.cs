/*
 * Exposes the enabled state of each control in the job property dialog, plus integer
 * display-format codes for preset entries, all read from the JobPropsBaseModel held in Model. Most
 * getters simply forward a model flag. The rest first check current selections such as imposition
 * type, mixed-size print, RIP mode, color mode, variable print mode and CMYK/RGB make-up priority,
 * return false when a selection rules the control out, and otherwise fall back to the model flag.
 * A control is therefore enabled only when both the model and the current selections allow it.
 * Nothing is cached: every value is computed on read. The DependentProperty attributes name the
 * settings each getter reads, and several string settings are parsed with int.Parse, so they must
 * hold integer text.
 */
namespace VELDEVAN.JobProperty.ViewModels
{
    using VELDEVAN.JobProperty.Models;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.ViewModels;
    using VELDEVAN.Services;

    /// <summary>
    ///     显示JobProp的ViewModel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region 下拉框选择项属性

        /// <summary>
        /// 获取是否启用SP换硒鼓  预设界面显示格式
        /// </summary>
        public int SpTonerPlateReplaceBackPreIconType
        {
            get
            {
                // Returns the model's integer unchanged. Like every PreIconType getter in this
                // group, it does no mapping, so the codes that choose a display format are
                // whatever the model stores.
                return this.Model.SpTonerPlateReplaceBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用替换颜色  预设界面显示格式
        /// </summary>
        public int SpTonerColorReplaceBackPreIconType
        {
            get
            {
                return this.Model.SpTonerColorReplaceBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用置换颜色  预设界面显示格式
        /// </summary>
        public int SpTonerSpecifyColorBackPreIconType
        {
            get
            {
                return this.Model.SpTonerSpecifyColorBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用基于调用页面的置换颜色  预设界面显示格式
        /// </summary>
        public int SpTonerPageRangeModeBackPreIconType
        {
            get
            {
                return this.Model.SpTonerPageRangeModeBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用校准方式  预设界面显示格式
        /// </summary>
        public int SpTonerCalibrationTypeBackPreIconType
        {
            get
            {
                return this.Model.SpTonerCalibrationTypeBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用洋红色基准颜色 预设界面显示格式
        /// </summary>
        public int SpTonerPinkForMagentaBackPreIconType
        {
            get
            {
                return this.Model.SpTonerPinkForMagentaBackPreIconType;
            }
        }
        /// <summary>
        /// 获取是否启用密度 预设界面显示格式
        /// </summary>
        public int SpTonerDensityLevelBackPreIconType
        {
            get
            {
                return this.Model.SpTonerDensityLevelBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用反转/不反转色/预设界面显示格式
        /// </summary>
        public int SpTonerInvertDensityBackPreIconType
        {
            get
            {
                return this.Model.SpTonerInvertDensityBackPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查方式  预设界面显示格式
        /// </summary>
        public int InspectionSettingModePreIconType
        {
            get
            {
                // The inspection and decode PreIconType getters from here on follow the same
                // forwarding pattern as the SpToner ones above and carry no conditions of their
                // own.
                return this.Model.InspectionSettingModePreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查报告 预设界面显示格式
        /// </summary>
        public int InspectionReportCreationModePreIconType
        {
            get
            {
                return this.Model.InspectionReportCreationModePreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查报告纸盘空白页 预设界面显示格式
        /// </summary>
        public int InspectionBlankPageModePreIconType
        {
            get
            {
                return this.Model.InspectionBlankPageModePreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查制作品数据保存 预设界面显示格式
        /// </summary>
        public int InspectionRetentionConditionPreIconType
        {
            get
            {
                return this.Model.InspectionRetentionConditionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查结果download后删除 预设界面显示格式
        /// </summary>
        public int InspectionResultSyncJobDeletionPreIconType
        {
            get
            {
                return this.Model.InspectionResultSyncJobDeletionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查缺陷、色差处理 预设界面显示格式
        /// </summary>
        public int InspectionDefectActionPreIconType
        {
            get
            {
                return this.Model.InspectionDefectActionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查缺陷纸出纸列表单位 预设界面显示格式
        /// </summary>
        public int InspectionDefectPaperEjectionPreIconType
        {
            get
            {
                return this.Model.InspectionDefectPaperEjectionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用译码缺陷、色差处理 预设界面显示格式
        /// </summary>
        public int DecodeDefectActionPreIconType
        {
            get
            {
                return this.Model.DecodeDefectActionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用检查removing 预设界面显示格式
        /// </summary>
        public int InspectionPurgeActionPreIconType
        {
            get
            {
                return this.Model.InspectionPurgeActionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用译码removing 预设界面显示格式
        /// </summary>
        public int DecodePurgeActionPreIconType
        {
            get
            {
                return this.Model.DecodePurgeActionPreIconType;
            }
        }

        /// <summary>
        /// 获取是否启用打印份数Unit 预设界面显示格式
        /// </summary>
        [DependentProperty("IsCopiesUnitEnabled")]
        [DependentProperty("IsCollatedUnitEnabled")]
        public bool IsPresetCopiesUnitEnabled
        {
            get
            {
                // Both the copies unit and the collation unit must be enabled; if either is
                // locked, the whole preset copies entry reports disabled. Example:
                // IsCopiesUnitEnabled true and IsCollatedUnitEnabled false gives false.
                return this.IsCopiesUnitEnabled && this.IsCollatedUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用Offset Stacking Unit 预设界面显示格式
        /// </summary>
        [DependentProperty("IsOffsetStackingUnitEnabled")]
        [DependentProperty("IsOutputLocationUnitEnabled")]
        public bool IsPresetOutputUnitEnabled
        {
            get
            {
                // Offset stacking and output location are combined the same way: one locked unit
                // is enough to disable the preset output entry.
                return this.IsOffsetStackingUnitEnabled && this.IsOutputLocationUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用Finishing Unit 预设界面显示格式
        /// </summary>
        [DependentProperty("IsStapleUnitEnabled")]
        [DependentProperty("IsPunchUnitEnabled")]
        [DependentProperty("IsFoldUnitEnabled")]
        public bool IsPresetFinishingUnitEnabled
        {
            get
            {
                // All three finishing units must be enabled, so the preset finishing entry becomes
                // unavailable as soon as staple, punch or fold is locked. IsFoldUnitEnabled is
                // read without this, but it is the same instance member.
                return this.IsStapleUnitEnabled && this.IsPunchUnitEnabled && IsFoldUnitEnabled;
            }
        }

        /// <summary>
        /// 设置项"RIP类型"控件是否可用
        /// </summary>
        public bool IsRIPTypeUnitEnabled
        {
            get
            {
                // The RIP, destination, reprint and cache getters in this stretch forward the
                // model flag with no extra condition, so their state changes only when the model's
                // own flag does.
                return Model.IsRIPTypeUnitEnabled;
            }
        }

        /// <summary>
        /// 设置项"目的地"控件是否可用
        /// </summary>
        public bool IsDestinationTypeUnitEnabled
        {
            get
            {
                return Model.IsDestinationTypeUnitEnabled;
            }
        }

        /// <summary>
        /// 设置项"接受时实施RIP"控件是否可用
        /// </summary>
        public bool IsRIPAfterReceivingUnitEnabled
        {
            get
            {
                return Model.IsRIPAfterReceivingUnitEnabled;
            }
        }

        /// <summary>
        /// 设置项光栅化RIP控件是否可用
        /// </summary>
        public bool IsRasterTypeUnitEnabled
        {
            get
            {
                return Model.IsRasterTypeUnitEnabled;
            }
        }

        /// <summary>
        /// 设置项"RIP完成后打印"控件是否可用
        /// </summary>
        public bool IsPrintAfterRipUnitEnabled
        {
            get
            {
                return Model.IsPrintAfterRipUnitEnabled;
            }
        }

        /// <summary>
        /// 设置项"保留RIP"控件是否可用
        /// </summary>
        public bool IsSaveRipDataUnitEnabled
        {
            get
            {
                return Model.IsSaveRipDataUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用"重新打印"
        /// </summary>
        public bool IsAllowJobToBeDeletedUnitEnabled
        {
            get
            {
                return Model.IsAllowJobToBeDeletedUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用"高速重用"
        /// </summary>
        public bool IsXObjectCacheModeUnitEnabled
        {
            get
            {
                return Model.IsXObjectCacheModeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用打印邮箱的主题
        /// </summary>
        public bool IsPrintEmailHeaderUnitEnabled
        {
            get
            {
                return this.Model.IsPrintEmailHeaderUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用使用原文件属性设置
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("MixSizePrint")]
        [DependentProperty("CoverPagePrint")]
        public bool IsUseFilePropertyUnitEnabled
        {
            get
            {
                // Any one of three selections turns the unit off before the model flag is
                // consulted: an imposition type other than 0, mixed-size print switched on, or
                // cover page printing set to CP_NEXT. Example: ImpositionTypeUI "0", MixSizePrint
                // false and any other CoverPagePrint value fall through to the model flag.
                // int.Parse throws if Model.ImpositionTypeUI does not hold integer text.
                if (int.Parse(this.Model.ImpositionTypeUI) != 0
                    || this.Model.MixSizePrint
                    || this.Model.CoverPagePrint == (uint)CP_MODE_UI.CP_NEXT)
                {
                    return false;
                }
                // Reached only when all three conditions pass, so the model flag can only narrow
                // the result further.
                return this.Model.IsUseFilePropertyUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用自动执行Job
        /// </summary>
        public bool IsAutoJobStartUnitEnabled
        {
            get
            {
                return this.Model.IsAutoJobStartUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用Secure Print,
        /// </summary>
        public bool IsSecurePrintUnitEnabled
        {
            get
            {
                // Secure print, resource password, email notification and authentication units
                // forward their model flags directly.
                return this.Model.IsSecurePrintUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用制作品打开密码
        /// </summary>
        public bool IsResourcePasswordUnitEnabled
        {
            get
            {
                return this.Model.IsResourcePasswordUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用Job完成邮件通知
        /// </summary>
        public bool IsNotifyJobCompletionByEmailUnitEnabled
        {
            get
            {
                return this.Model.IsNotifyJobCompletionByEmailUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用AdminPDF等使用者确认
        /// </summary>
        public bool IsRequireAuthenticationUnitEnabled
        {
            get
            {
                return this.Model.IsRequireAuthenticationUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用颜色检查（RGB颜色检出）
        /// </summary>
        public bool IsRGBWarningUnitEnabled
        {
            get
            {
                // The RGB, spot and ink-quantity warnings forward the model flag. Hairline
                // detection below is the only color-check warning in this group with an extra
                // condition.
                return this.Model.IsRGBWarningUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用颜色检查（SPOT颜色检出）
        /// </summary>
        public bool IsSpotColorWarningUnitEnabled
        {
            get
            {
                return this.Model.IsSpotColorWarningUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用颜色检查（第4底色检出）
        /// </summary>
        public bool IsInkQuantityWarningUnitEnabled
        {
            get
            {
                return this.Model.IsInkQuantityWarningUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用颜色检查（细线检出）
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHairlineWarningUnitEnabled
        {
            get
            {
                // This parses the view model's RipMode, not Model.RipMode. Card arrangement locks
                // hairline detection whatever the model flag says, and RipMode must hold integer
                // text or int.Parse throws.
                if (int.Parse(this.RipMode) == (int)PT_RIP_ARRANGE.RA_CARD)
                {
                    return false;
                }
                // For every other RIP arrangement, the model flag decides.
                return this.Model.IsHairlineWarningUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用颜色检查（SPOT重叠检出）
        /// </summary>
        public bool IsOverprintWarningUnitEnabled
        {
            get
            {
                return this.Model.IsOverprintWarningUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用检测条码
        /// </summary>
        public bool IsDetectQRCodeUnitEnabled
        {
            get
            {
                return this.Model.IsDetectQRCodeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用表格管理名称
        /// </summary>
        public bool IsFolderUnitEnabled
        {
            get
            {
                return this.Model.IsFolderUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用分类标签
        /// </summary>
        public bool IsTagsUnitEnabled
        {
            get
            {
                return this.Model.IsTagsUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用打印cover封面
        /// </summary>
        public bool IsPrintCoverPageUnitEnabled
        {
            get
            {
                return this.Model.IsPrintCoverPageUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用打印Job属性单
        /// </summary>
        public bool IsJobPropSheetPrintUnitEnabled
        {
            get
            {
                return this.Model.IsJobPropSheetPrintUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用封面输出纸盘
        /// </summary>
        public bool IsCoverPageTrayUnitEnabled
        {
            get
            {
                return this.Model.IsCoverPageTrayUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用Job概述
        /// </summary>
        public bool IsJobCommentUnitEnabled
        {
            get
            {
                return this.Model.IsJobCommentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用标题属性文件名
        /// </summary>
        public bool IsAfpdsAttachmentNameUnitEnabled
        {
            get
            {
                return this.Model.IsAfpdsAttachmentNameUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用标记消隐
        /// </summary>
        public bool IsAfpAbortMaskUnitEnabled
        {
            get
            {
                return this.Model.IsAfpAbortMaskUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用辉亮标记    
        /// </summary>
        public bool IsHighLightMarkUnitEnabled
        {
            get
            {
                return this.Model.IsHighLightMarkUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用附在文件名上
        /// </summary>
        public bool IsIpdsAttachmentNameUnitEnabled
        {
            get
            {
                return this.Model.IsIpdsAttachmentNameUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用创建例外信息
        /// </summary>
        public bool IsIpdsMakeExceptionInfoUnitEnabled
        {
            get
            {
                return this.Model.IsIpdsMakeExceptionInfoUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用通知位置检查错误
        /// </summary>
        public bool IsIpdsNotifyPositionCheckErrorUnitEnabled
        {
            get
            {
                return this.Model.IsIpdsNotifyPositionCheckErrorUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用通知未定义字符程序错误
        /// </summary>
        public bool IsIpdsNotifyUndefCharErrorUnitEnabled
        {
            get
            {
                return this.Model.IsIpdsNotifyUndefCharErrorUnitEnabled;
            }
        }

        /// <summary>
        /// 获取制作品集群组名称控件是否可用
        /// </summary>
        public bool IsLcdsRscSetNameUnitEnabled
        {
            get
            {
                // The LCDS getters through IsLcdsDefaultA4UnitEnabled read their flags directly,
                // and none of them depends on another setting in this view model.
                return this.Model.IsLcdsRscSetNameUnitEnabled;
            }
        }

        /// <summary>
        /// 获取JDL名称控件是否可用
        /// </summary>
        public bool IsLcdsJdlNameUnitEnabled
        {
            get
            {
                return this.Model.IsLcdsJdlNameUnitEnabled;
            }
        }

        /// <summary>
        /// 获取JDE名称控件是否可用
        /// </summary>
        public bool IsLcdsJdeNameUnitEnabled
        {
            get
            {
                return this.Model.IsLcdsJdeNameUnitEnabled;
            }
        }

        /// <summary>
        /// 获取LAC以400纸打印指定控件是否可用
        /// </summary>
        public bool IsLcdsSpecifyAs400UnitEnabled
        {
            get
            {
                return this.Model.IsLcdsSpecifyAs400UnitEnabled;
            }
        }

        /// <summary>
        /// 获取覆盖输纸机集群控件是否可用
        /// </summary>
        public bool IsOverwritePdlFeederClusterUnitEnabled
        {
            get
            {
                return this.Model.IsOverwritePdlFeederClusterUnitEnabled;
            }
        }

        /// <summary>
        /// 获取输纸机集群控件是否可用
        /// </summary>
        public bool IsFeederClusterUnitEnabled
        {
            get
            {
                return this.Model.IsFeederClusterUnitEnabled;
            }
        }

        /// <summary>
        /// 获取PDL的打印份数控件是否可用
        /// </summary>
        public bool IsOverwritePdlNumOfCopiesUnitEnabled
        {
            get
            {
                return this.Model.IsOverwritePdlNumOfCopiesUnitEnabled;
            }
        }

        /// <summary>
        /// 获取暂停指定为带标记文本OTEXT控件是否可用
        /// </summary>
        public bool IsPauseByOTextUnitEnabled
        {
            get
            {
                return this.Model.IsPauseByOTextUnitEnabled;
            }
        }

        /// <summary>
        /// 获取显示ITEXT控件是否可用
        /// </summary>
        public bool IsDisplayITextUnitEnabled
        {
            get
            {
                return this.Model.IsDisplayITextUnitEnabled;
            }
        }

        /// <summary>
        /// 获取操作信息页面的动作控件是否可用
        /// </summary>
        public bool IsLcdsOpeInfoPageBehaviorUnitEnabled
        {
            get
            {
                return this.Model.IsLcdsOpeInfoPageBehaviorUnitEnabled;
            }
        }

        /// <summary>
        /// 获取账户总和页的操作控件是否可用
        /// </summary>
        public bool IsLcdsAccSumPageBehaviorUnitEnabled
        {
            get
            {
                return this.Model.IsLcdsAccSumPageBehaviorUnitEnabled;
            }
        }

        /// <summary>
        /// 获取异常页的操作控件是否可用
        /// </summary>
        public bool IsLcdsExceptionPageBehaviorUnitEnabled
        {
            get
            {
                return this.Model.IsLcdsExceptionPageBehaviorUnitEnabled;
            }
        }

        /// <summary>
        /// 获取默认是A4控件是否可用
        /// </summary>
        public bool IsLcdsDefaultA4UnitEnabled
        {
            get
            {
                return this.Model.IsLcdsDefaultA4UnitEnabled;
            }
        }

        /// <summary>
        /// 获取PCL纸张选取控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsPclSyteRoUnitEnabled
        {
            get
            {
                // Unlike the int.Parse checks elsewhere, this compares strings.
                // Model.ImpositionTypeUI must exactly equal the decimal text of IMPO_NO_BIND, so a
                // padded or differently formatted number does not match and the unit stays
                // disabled. If ImpositionTypeUI is null, the Equals call throws.
                if (!this.Model.ImpositionTypeUI.Equals(((int)IMPO_PREVIEW_UI.IMPO_NO_BIND).ToString()))
                {
                    return false;
                }
                // Only reached when no binding is selected, in which case the model flag decides.
                return this.Model.IsPclSyteRoUnitEnabled;
            }
        }

        /// <summary>
        /// 获取纸盘单元标签控件是否可用
        /// </summary>
        [DependentProperty("PclSyteRo")]
        public bool IsPclSyteRoNameEnabled
        {
            get
            {
                // The tray name field needs both an enabled sytero unit and PclSyteRo
                // turned on. This property declares a dependency only on PclSyteRo, yet it
                // also changes with ImpositionTypeUI through IsPclSyteRoUnitEnabled.
                if (!IsPclSyteRoUnitEnabled)
                {
                    return false;
                }
                return this.Model.PclSyteRo;
            }
        }

        /// <summary>
        /// 获取PCL自定义纸尺寸控件是否可用
        /// </summary>
        public bool IsPclCustomPaperSizeUnitEnabled
        {
            get
            {
                return this.Model.IsPclCustomPaperSizeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取运行Job后导出N控件是否可用
        /// </summary>
        public bool IsAutoJobExportUnitEnabled
        {
            get
            {
                return this.Model.IsAutoJobExportUnitEnabled;
            }
        }

        /// <summary>
        /// 获取纸盘选择控件是否可用
        /// </summary>
        public bool IsPaperTrayUnitEnabled
        {
            get
            {
                // The tray, auto tray, scaling, page range, record split and paper-size units here
                // forward the model flag without conditions.
                return this.Model.IsPaperTrayUnitEnabled;
            }
        }

        /// <summary>
        /// 获取自动纸盘选择单位控件是否可用
        /// </summary>
        public bool IsAutoSelectTrayUnitEnabled
        {
            get
            {
                return this.Model.IsAutoSelectTrayUnitEnabled;
            }
        }

        /// <summary>
        /// 获取纸张缩放单元控件是否可用
        /// </summary>
        public bool IsPageSizeControlUnitEnabled
        {
            get
            {
                return this.Model.IsPageSizeControlUnitEnabled;
            }
        }

        /// <summary>
        /// 获取逻辑打印页数范围控件是否可用
        /// </summary>
        public bool IsLogicalPrintPageRangeUnitEnabled
        {
            get
            {
                return this.Model.IsLogicalPrintPageRangeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取按记录分割控件是否可用
        /// </summary>
        public bool IsDivideByRecordsUnitEnabled
        {
            get
            {
                return this.Model.IsDivideByRecordsUnitEnabled;
            }
        }

        /// <summary>
        /// 获取纸张大小估算单元控件是否可用
        /// </summary>
        public bool IsChangePaperSizeUnitEnabled
        {
            get
            {
                return this.Model.IsChangePaperSizeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取配纸控件是否可用
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsFittenToPaperUnitEnabled
        {
            get
            {
                // Mixed-size print disables fit-to-paper, centering and orientation alike. Each of
                // the three getters repeats this check and lists MixSizePrint as its dependency.
                if (this.Model.MixSizePrint)
                {
                    return false;
                }

                return this.Model.IsFittenToPaperUnitEnabled;
            }
        }

        /// <summary>
        /// 获取页面是否打印控件是否可用
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsPagePrintOnCenterUnitEnabled
        {
            get
            {
                if (this.Model.MixSizePrint)
                {
                    return false;
                }
                return this.Model.IsPagePrintOnCenterUnitEnabled;
            }
        }

        /// <summary>
        /// 获取页面方向控件是否可用
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsImageOrientationUnitEnabled
        {
            get
            {
                if (this.Model.MixSizePrint)
                {
                    return false;
                }

                return this.Model.IsImageOrientationUnitEnabled;
            }
        }

        /// <summary>
        /// 获取成品箱类型控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsFinishBoxTypeUnitEnabled
        {
            get
            {
                // Uses the same exact string comparison as IsPclSyteRoUnitEnabled, so the finish
                // box unit is usable only when no binding is selected.
                if (!this.Model.ImpositionTypeUI.Equals(((int)IMPO_PREVIEW_UI.IMPO_NO_BIND).ToString()))
                {
                    return false;
                }

                return this.Model.IsFinishBoxTypeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取打印前插入页控件是否可用
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobUnitEnabled
        {
            get
            {
                return this.Model.IsSlipSheetInsertBeforeJobUnitEnabled;
            }
        }

        /// <summary>
        /// 获取打印后插入页控件是否可用
        /// </summary>
        public bool IsSlipSheetInsertAfterJobUnitEnabled
        {
            get
            {
                return this.Model.IsSlipSheetInsertAfterJobUnitEnabled;
            }
        }

        /// <summary>
        /// 获取份/记录分离插入页控件是否可用
        /// </summary>
        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled
        {
            get
            {
                return this.Model.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled;
            }
        }

        /// <summary>
        /// 获取检查表格控件是否可用
        /// </summary>
        public bool IsSpecialPagesViewUnitEnabled
        {
            get
            {
                // The slip sheet, special pages, resource set and imposition settings file units
                // forward their model flags without checking the imposition type.
                return this.Model.IsSpecialPagesViewUnitEnabled;
            }
        }

        /// <summary>
        /// 获取排版制作品集群控件是否可用
        /// </summary>
        public bool IsResourceSetUnitEnabled
        {
            get
            {
                return this.Model.IsResourceSetUnitEnabled;
            }
        }

        /// <summary>
        /// 获取制作品设定文件控件是否可用
        /// </summary>
        public bool IsImpositionSettingsFileUnitEnabled
        {
            get
            {
                return this.Model.IsImpositionSettingsFileUnitEnabled;
            }
        }

        /// <summary>
        /// 获取自动Duplex控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsImpositionAutoDuplexUnitEnabled
        {
            get
            {
                // Only imposition values 1 and 2 enable auto duplex. They are compared as plain
                // numbers rather than through IMPO_PREVIEW_UI, and ImpositionTypeUI is parsed once
                // for each comparison. Example: "3" fails both tests and returns false.
                if (int.Parse(ImpositionTypeUI) != 1 && int.Parse(ImpositionTypeUI) != 2)
                {
                    return false;
                }

                return this.Model.IsImpositionAutoDuplexUnitEnabled;
            }
        }

        /// <summary>
        /// 获取N图单元控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsNupNumUnitEnabled
        {
            get
            {
                // N-up count and N-up layout are enabled only for IMPO_NUP_BIND. These getters
                // read the view model's ImpositionTypeUI, whereas IsUseFilePropertyUnitEnabled
                // reads Model.ImpositionTypeUI.
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_NUP_BIND)
                {
                    return false;
                }

                return this.Model.IsNupNumUnitEnabled;
            }
        }

        /// <summary>
        /// 获取N图版式控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsNupLayoutUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_NUP_BIND)
                {
                    return false;
                }

                return this.Model.IsNupLayoutUnitEnabled;
            }
        }

        /// <summary>
        /// 获取配页控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsFittingUnitEnabled
        {
            get
            {
                // Fitting accepts two imposition types and is disabled only when the value is
                // neither IMPO_NUP_BIND nor IMPO_SADDLE. Example: IMPO_NO_BIND fails both
                // inequalities and returns false, while IMPO_SADDLE makes the second inequality
                // false and falls through to the model flag.
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_NUP_BIND
                    && int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_SADDLE)
                {
                    return false;
                }

                return this.Model.IsFittingUnitEnabled;
            }
        }

        /// <summary>
        ///  获取装订单元控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBindingUnitEnabled
        {
            get
            {
                // Binding, booklet subset, binding margin, cover tray and cover print mode all
                // require IMPO_SADDLE. Any other value, including no binding and N-up, locks them.
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_SADDLE)
                {
                    return false;
                }

                return this.Model.IsBindingUnitEnabled;
            }
        }

        /// <summary>
        ///  获取设置小册子控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBookletSubsetUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_SADDLE)
                {
                    return false;
                }

                return this.Model.IsBookletSubsetUnitEnabled;
            }
        }

        /// <summary>
        /// 获取装订边距控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]

        public bool IsBindingMarginUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_SADDLE)
                {
                    return false;
                }
                return this.Model.IsBindingMarginUnitEnabled;
            }
        }

        /// <summary>
        /// 获取页数范围控件启用状态
        /// </summary>
        public bool IsPhysicalPrintPageRangeUnitEnabled
        {
            get
            {
                // Physical page range and output sheet range forward their model flags without
                // conditions.
                return this.Model.IsPhysicalPrintPageRangeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取页数范围控件启用状态
        /// </summary>
        public bool IsOutputSheetRangeUnitEnabled
        {
            get
            {
                return this.Model.IsOutputSheetRangeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取表格打印控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutFormPrintUnitEnabled
        {
            get
            {
                // Form print, pagination and watermark in the layout group are locked when there
                // is no binding, which is the reverse of the sytero and finish box checks
                // above.
                if (int.Parse(ImpositionTypeUI) == (int)IMPO_PREVIEW_UI.IMPO_NO_BIND)
                {
                    return false;
                }

                return this.Model.IsLayoutFormPrintUnitEnabled;
            }
        }

        /// <summary>
        /// 获取页码控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutPaginationUnitEnabled
        {
            get
            {
                // Uses the same no-binding test as form print, so any other imposition value
                // leaves the decision to the model flag.
                if (int.Parse(ImpositionTypeUI) == (int)IMPO_PREVIEW_UI.IMPO_NO_BIND)
                {
                    return false;
                }

                return this.Model.IsLayoutPaginationUnitEnabled;
            }
        }

        /// <summary>
        /// 获取水印控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutWartermarkUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) == (int)IMPO_PREVIEW_UI.IMPO_NO_BIND)
                {
                    return false;
                }
                return this.Model.IsLayoutWartermarkUnitEnabled;
            }
        }

        /// <summary>
        /// 获取封套纸盘控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsPaperTrayForCoversUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_SADDLE)
                {
                    return false;
                }

                return this.Model.IsPaperTrayForCoversUnitEnabled;
            }
        }

        /// <summary>
        /// 获取Cover Print Mode控件是否可用
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBookletCoverPrintModeUnitEnabled
        {
            get
            {
                // Shares the saddle-only rule described for the binding unit.
                if (int.Parse(ImpositionTypeUI) != (int)IMPO_PREVIEW_UI.IMPO_SADDLE)
                {
                    return false;
                }

                return this.Model.IsBookletCoverPrintModeUnitEnabled;
            }
        }

        /// <summary>
        /// 打印备注的复本数的可用性('设置项目'的复本数,'收集',可用模式(纸盒选择))
        /// </summary>
        public bool IsCopyNumberMemoUnitEnabled
        {
            get
            {
                return this.Model.IsCopyNumberMemoUnitEnabled;
            }
        }

        /// <summary>
        /// 获取拷贝位置控件是否可用
        /// </summary>
        [DependentProperty("IsCopyNumberMemoUnitEnabled")]
        [DependentProperty("CopyNumberMemo")]
        public bool IsCopyNumberMemoPositionEnabled
        {
            get
            {
                // The position control needs two switches: the copy-number memo unit must be
                // enabled and the CopyNumberMemo option itself must be on. Example: unit enabled
                // but CopyNumberMemo false gives false, so the position stays locked until the
                // memo is switched on.
                if (!this.IsCopyNumberMemoUnitEnabled)
                {
                    return false;
                }
                return this.CopyNumberMemo;
            }
        }

        /// <summary>
        /// 控制页码的可用性
        /// </summary>
        public bool IsPaginationUnitEnabled
        {
            get
            {
                // These pagination and form print units forward their model flags without the
                // imposition check that the Layout versions above apply.
                return this.Model.IsPaginationUnitEnabled;
            }
        }

        /// <summary>
        /// 控制表格打印的可用性
        /// </summary>
        public bool IsFormPrintUnitEnabled
        {
            get
            {
                return this.Model.IsFormPrintUnitEnabled;
            }
        }


        /// <summary>
        /// 获取可变印刷页码等
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionUnitEnabled
        {
            get
            {
                // Form print position is available only in variable print mode; outside it, the
                // model flag is ignored.
                if (!VariablePrintMode)
                {
                    return false;
                }

                return this.Model.IsFormPrintPositionUnitEnabled;
            }
        }

        /// <summary>
        /// 获取可变印刷表格位置特性
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        [DependentProperty("FormOrigin")]
        [DependentProperty("IsFormPrintPositionUnitEnabled")]
        public bool IsFormOriginEnable
        {
            get
            {
                // The form origin field needs variable print mode, the model's form-print-position
                // flag, and a FormOrigin other than "0". Because it reads
                // Model.IsFormPrintPositionUnitEnabled, the result equals
                // IsFormPrintPositionUnitEnabled combined with the FormOrigin test. FormOrigin is
                // compared as text, so only the exact string "0" is excluded.
                if (!VariablePrintMode)
                {
                    return false;
                }

                if (!this.Model.IsFormPrintPositionUnitEnabled)
                {
                    return false;
                }

                return this.Model.FormOrigin != "0";
            }
        }

        /// <summary>
        /// 控制水印是否可用
        /// </summary>
        public bool IsWatermarkUnitEnabled
        {
            get
            {
                // The watermark, color patch, memo, comment, job slug and memo position units
                // forward their model flags with no further condition.
                return this.Model.IsWatermarkUnitEnabled;
            }
        }

        /// <summary>
        /// 获取彩色板控件是否可用
        /// </summary>
        public bool IsColorPatchUnitEnabled
        {
            get
            {
                return this.Model.IsColorPatchUnitEnabled;
            }
        }

        /// <summary>
        /// 获取Job属性备注控件是否可用
        /// </summary>
        public bool IsJobPropMemoUnitEnabled
        {
            get
            {
                return this.Model.IsJobPropMemoUnitEnabled;
            }
        }

        /// <summary>
        /// 获取用户备忘录控件是否可用
        /// </summary>
        public bool IsCustomMemoUnitEnabled
        {
            get
            {
                return this.Model.IsCustomMemoUnitEnabled;
            }
        }

        /// <summary>
        /// 获取备注单元控件是否可用
        /// </summary>
        public bool IsCommentUnitEnabled
        {
            get
            {
                return this.Model.IsCommentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取调整Job槽的字号
        /// </summary>
        public bool IsJobSlugFontUnitEnabled
        {
            get
            {
                return this.Model.IsJobSlugFontUnitEnabled;
            }
        }

        /// <summary>
        /// 获取调整Job槽的位置
        /// </summary>
        public bool IsJobSlugPositionUnitEnabled
        {
            get
            {
                return this.Model.IsJobSlugPositionUnitEnabled;
            }
        }

        /// <summary>
        /// 获取制作品位置控制是否可用
        /// </summary>
        public bool IsMemoPositionBasisUnitEnabled
        {
            get
            {
                return this.Model.IsMemoPositionBasisUnitEnabled;
            }
        }

        /// <summary>
        /// 获取是否启用单面换面的颜色模式
        /// </summary>
        public bool IsColorModeUnitEnabled
        {
            get
            {
                // Whenever SystemConfiguration.Current.Is1cConfig is true, the color mode unit is
                // disabled whatever the model says. This reads a global setting rather than
                // anything on the model.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }
                return this.Model.IsColorModeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取背面颜色模式可用性
        /// </summary>
        public bool IsBackSideColorModeUnitEnabled
        {
            get
            {
                return this.Model.IsBackSideColorModeUnitEnabled;
            }
        }

        /// <summary>
        /// Enabled only when both the front color mode unit and the back-side color mode unit are
        /// enabled in the model. It reads Model.IsColorModeUnitEnabled directly, so the Is1cConfig
        /// check made by IsColorModeUnitEnabled does not apply here.
        /// </summary>
        public bool IsColorModeSelectWithBackSideUnitEnabled
        {
            get
            {
                return this.Model.IsColorModeUnitEnabled && this.Model.IsBackSideColorModeUnitEnabled;
            }
        }

        /// <summary>
        /// 获取CMYK色彩转换可用性
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get
            {
                // The CMYK correction and make-up priority units forward their model flags; the
                // getters after them check the options those units control.
                return this.Model.IsCMYKColorCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// 获取CMYK资料控件是否可用
        /// </summary>
        public bool IsCmykMakeUpPriorityUnitEnabled
        {
            get
            {
                return this.Model.IsCmykMakeUpPriorityUnitEnabled;
            }
        }

        /// <summary>
        /// 获取PDL的CMYK控件是否可用
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("RipMode")]
        public bool IsUsePdlCmykRenderingIntentUnitEnabled
        {
            get
            {
                // For a member job whose RIP type unit or CMYK make-up priority unit is disabled,
                // the model flag is returned at once and the priority and RIP mode checks below
                // are skipped. Example: a member job with IsRIPTypeUnitEnabled false returns the
                // model flag even when CmykMakeUpPriority is off.
                if (Model.OptionKind == PrintOptionKind.MemberJob)
                {
                    if (!Model.IsRIPTypeUnitEnabled || !Model.IsCmykMakeUpPriorityUnitEnabled)
                    {
                        return Model.IsUsePdlCmykRenderingIntentUnitEnabled;
                    }
                }
                // Outside that shortcut, the PDL rendering intent option needs CMYK make-up
                // priority switched on.
                if (!Model.CmykMakeUpPriority)
                {
                    return false;
                }
                // RipMode is compared as text with the decimal form of RA_JOB, so job arrangement
                // disables the unit. Any other RipMode text passes, including a differently
                // formatted number.
                if (Model.RipMode == ((uint)PT_RIP_ARRANGE.RA_JOB).ToString())
                {
                    return false;
                }
                return Model.IsUsePdlCmykRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取CMYK控件是否可用
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("UsePdlCmykRenderingIntent")]
        [DependentProperty("PdfXIntent")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykRenderingIntentUnitEnabled
        {
            get
            {
                // True when CMYK color correction is on and its profile type is SAMPLE_LIST. The
                // parsed int is compared with a uint, so both sides are widened to long first.
                // When this flag is true, neither disabling case below applies.
                bool selectColorCompensationFlag = CMYKColorCorrection && int.Parse(CmykColorCorrectionProfileType) == (uint)TE_CMYK_CORRECTION_PROFILE.SAMPLE_LIST;

                // Case one: make-up priority off and PDF/X intent set to Input, with no
                // sample-list correction. Example: priority false, PdfXIntent Input and correction
                // off returns false.
                if (!Model.CmykMakeUpPriority
                    && Model.PdfXIntent == (uint)TE_PDF_XINTENT.Input
                    && !selectColorCompensationFlag)
                {
                    return false;
                }

                // Case two: make-up priority on, but the PDL's own rendering intent is in use and
                // PDF/X intent is Input, again without sample-list correction. Turning off
                // UsePdlCmykRenderingIntent or choosing another PDF/X intent lets the model flag
                // decide.
                if (Model.CmykMakeUpPriority
                    && UsePdlCmykRenderingIntent
                    && Model.PdfXIntent == (uint)TE_PDF_XINTENT.Input
                    && !selectColorCompensationFlag)
                {
                    return false;
                }
                return Model.IsCmykRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取PDF/X控件是否可用
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ShadowTonePriority")]
        public bool IsPdfXIntentUnitEnabled
        {
            get
            {
                // Because && binds tighter than ||, the condition reads as (front or back mono,
                // and shadow tone priority set to TE_SPCL_OMIT) or a data type other than PDF.
                // Non-PDF input alone disables PDF/X intent; mono alone does not. Example: PDF
                // input, front mono and ShadowTonePriority not OMIT falls through to the model
                // flag.
                if (((int.Parse(Model.ColorMode) == (int)TE_COLOR.TE_MONO) || (int.Parse(Model.BackSideColorMode) == (int)TE_COLOR.TE_MONO))
                    && (Model.ShadowTonePriority == (uint)TE_SPECIAL_PRINT_SETTING.TE_SPCL_OMIT)
                    || Model.DataType != VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.PDF)
                {
                    return false;
                }

                return Model.IsPdfXIntentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取CMYK的BPC控件是否可用
        /// </summary>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("PdfXIntent")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ShadowTonePriority")]
        public bool IsCmykBlackPointCompensationUnitEnabled
        {
            get
            {
                // For a member job whose CMYK correction, make-up priority and PDF/X intent units
                // are all disabled, the model flag is returned without looking at the current
                // selections.
                if (Model.OptionKind == PrintOptionKind.MemberJob &&
                    !Model.IsCMYKColorCorrectionUnitEnabled &&
                    !Model.IsCmykMakeUpPriorityUnitEnabled &&
                    !Model.IsPdfXIntentUnitEnabled)
                {
                    return Model.IsCmykBlackPointCompensationUnitEnabled;
                }
                // The disabling test applies only when sample-list correction is not in effect,
                // meaning correction is off or the profile type is not SAMPLE_LIST. This reads
                // Model.CMYKColorCorrection and compares int with int, whereas
                // IsCmykRenderingIntentUnitEnabled uses the view model's flag and a uint.
                if (!Model.CMYKColorCorrection || int.Parse(Model.CmykColorCorrectionProfileType) != (int)TE_CMYK_CORRECTION_PROFILE.SAMPLE_LIST)
                {
                    // Within that case, make-up priority off with PDF/X intent Input disables BPC.
                    // Example: correction on with SAMPLE_LIST skips this whole block, and the
                    // model flag decides.
                    if (!Model.CmykMakeUpPriority && Model.PdfXIntent == (uint)TE_PDF_XINTENT.Input)
                    {
                        return false;
                    }
                }

                return Model.IsCmykBlackPointCompensationUnitEnabled;
            }
        }

        /// <summary>
        /// 获取RGB色彩转换可用性
        /// </summary>
        public bool IsRGBColorCorrectionsUnitEnabled
        {
            get
            {
                // The RGB correction, make-up priority, output intent and text intent units
                // forward directly; only the PDL intent, BPC and yellow-primary getters add
                // conditions.
                return Model.IsRGBColorCorrectionsUnitEnabled;
            }
        }

        /// <summary>
        ///  获取RGB的资料可用性
        /// </summary>
        public bool IsRgbMakeUpPriorityUnitEnabled
        {
            get
            {
                return Model.IsRgbMakeUpPriorityUnitEnabled;
            }
        }

        /// <summary>
        /// 获取PDL的RGB控件是否可用
        /// </summary>
        [DependentProperty("RgbMakeUpPriority")]
        [DependentProperty("RipMode")]
        public bool IsUsePdlRgbRenderingIntentUnitEnabled
        {
            get
            {
                // Mirrors IsUsePdlCmykRenderingIntentUnitEnabled, using the RGB make-up priority
                // unit and option in place of the CMYK ones; the member-job shortcut and the
                // RA_JOB text comparison are the same.
                if (Model.OptionKind == PrintOptionKind.MemberJob)
                {
                    if (!Model.IsRIPTypeUnitEnabled || !Model.IsRgbMakeUpPriorityUnitEnabled)
                    {
                        return Model.IsUsePdlRgbRenderingIntentUnitEnabled;
                    }
                }

                if (!Model.RgbMakeUpPriority)
                {
                    return false;
                }
                if (Model.RipMode == ((uint)PT_RIP_ARRANGE.RA_JOB).ToString())
                {
                    return false;
                }

                return Model.IsUsePdlRgbRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取RGB的半色调控件控制是否可用
        /// </summary>
        public bool IsRGBOutputIntentUnitEnabled
        {
            get
            {
                return Model.IsRGBOutputIntentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取RGB的文本渲染意向控件可用性
        /// </summary>
        public bool IsTextRgbRenderingIntentUnitEnabled
        {
            get
            {
                return Model.IsTextRgbRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// 获取RGB控件是否可用
        /// BPC
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsRgbBlackPointCompensationUnitEnabled
        {
            get
            {
                // Member-job shortcut: when both the RGB correction and RGB make-up priority units
                // are disabled, the model flag is returned directly.
                if (Model.OptionKind == PrintOptionKind.MemberJob &&
                    !Model.IsRGBColorCorrectionsUnitEnabled &&
                    !Model.IsRgbMakeUpPriorityUnitEnabled)
                {
                    return Model.IsRgbBlackPointCompensationUnitEnabled;
                }
                // Outside the shortcut, BPC needs at least one of RGB color correction or RGB
                // make-up priority switched on; only both off disables it. Example: correction off
                // and priority on returns the model flag.
                if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                {
                    return false;
                }

                return Model.IsRgbBlackPointCompensationUnitEnabled;
            }
        }

        /// <summary>
        /// 获取RGB黄色基本控制是否可用
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsPreserveYellowPrimaryUnitEnabled
        {
            get
            {
                // This member-job shortcut returns the yellow-primary flag from the model as it is.
                if (Model.OptionKind == PrintOptionKind.MemberJob &&
                    !Model.IsRGBColorCorrectionsUnitEnabled &&
                    !Model.IsRgbMakeUpPriorityUnitEnabled)
                {
                    return Model.IsPreserveYellowPrimaryUnitEnabled;
                }
                // Applies the same either-or rule as RGB BPC: yellow primary preservation is
                // locked only when RGB correction and RGB make-up priority are both off.
                if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                {
                    return false;
                }
                return Model.IsPreserveYellowPrimaryUnitEnabled;
            }
        }

        /// <summary>
        /// 获取CMYK转换控件可用性
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ShadowTonePriority")]
        public bool IsConvertCmykUnitEnabled
        {
            get
            {
                // Uses the same mono and TE_SPCL_OMIT test as the first half of
                // IsPdfXIntentUnitEnabled, written as nested ifs. There is no data type check
                // here, so non-PDF input does not disable CMYK conversion.
                if (int.Parse(Model.ColorMode) == (int)TE_COLOR.TE_MONO || int.Parse(Model.BackSideColorMode) == (int)TE_COLOR.TE_MONO)
                {
                    if (Model.ShadowTonePriority == (uint)TE_SPECIAL_PRINT_SETTING.TE_SPCL_OMIT)
                    {
                        return false;
                    }
                }
                // When neither side is mono, or shadow tone priority is anything other than OMIT,
                // the model flag decides.
                return Model.IsConvertCmykUnitEnabled;
            }
        }

        #endregion
    }
}
