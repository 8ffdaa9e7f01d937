using System.Runtime.CompilerServices;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// ジョブプロパティ用のビューモデルのベースクラス
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region ユニットの状態プロパティ

        #region [動作設定]
        #region PDL設定

        /// <summary>
        /// ユニットの状態(PDL設定「PDL上書きPDLフィーダクラスタ」)
        /// </summary>
        public bool IsOverwritePdlFeederClusterUnitEnabled { get => UnitEnabledGet("OverwritePdlFeederCluster"); }

        /// <summary>
        /// ユニットの状態(PDL設定「フィーダクラスタ指定」)
        /// </summary>
        public bool IsFeederClusterUnitEnabled { get => UnitEnabledGet("FeederCluster"); }

        /// <summary>
        /// ユニットの状態(PDL設定「PDL上書きPDL部数」)
        /// </summary>
        public bool IsOverwritePdlNumOfCopiesUnitEnabled { get => UnitEnabledGet("OverwritePdlNumOfCopies"); }

        /// <summary>
        /// ユニットの状態(PDL設定「PDL開始「●」OSET文有効」)
        /// </summary>
        public bool IsPauseByOTextUnitEnabled { get => UnitEnabledGet("PauseByOText"); }

        /// <summary>
        /// ユニットの状態(PDL設定「PDL開始「●」I文有効」)
        /// </summary>
        public bool IsDisplayITextUnitEnabled { get => UnitEnabledGet("DisplayIText"); }

        #endregion

        #region PCL設定

        /// <summary>
        /// ユニットの状態(PCL設定「PCL上葉動作設定」)
        /// </summary>
        public bool IsLcdsOpeInfoPageBehaviorUnitEnabled { get => UnitEnabledGet("LcdsOpeInfoPageBehavior"); }

        /// <summary>
        /// ユニットの状態(PCL設定「PCL累積動作設定」)
        /// </summary>
        public bool IsLcdsAccSumPageBehaviorUnitEnabled { get => UnitEnabledGet("LcdsAccSumPageBehavior"); }

        /// <summary>
        /// ユニットの状態(PCL設定「PCL排紙口動作設定」)
        /// </summary>
        public bool IsLcdsExceptionPageBehaviorUnitEnabled { get => UnitEnabledGet("LcdsExceptionPageBehavior"); }

        /// <summary>
        /// ユニットの状態(PCL設定「PCL印刷部数指定のインパリ使用」)
        /// </summary>
        public bool IsLcdsDefaultA4UnitEnabled { get => UnitEnabledGet("LcdsDefaultA4"); }

        /// <summary>
        /// ユニットの状態(PCL設定「PCL用紙サイズ」)
        /// </summary>
        public bool IsPclSyteRoUnitEnabled { get => UnitEnabledGet("PclSyteRo"); }

        /// <summary>
        /// ユニットの状態(PCL設定「PCLのページ寸法制限」)
        /// </summary>
        public bool IsPclCustomPaperSizeUnitEnabled { get => UnitEnabledGet("PclCustomPaperSize"); }

        #endregion

        #region IPDS設定

        /// <summary>
        /// ユニットの状態(IPDS設定「IPDSのエクスポート」)
        /// </summary>
        public bool IsAutoJobExportUnitEnabled { get => UnitEnabledGet("AutoJobExport"); }

        /// <summary>
        /// ユニットの状態(IPDS設定「IPDSの添付文書名」)
        /// </summary>
        public bool IsIpdsAttachmentNameUnitEnabled { get => UnitEnabledGet("IpdsAttachmentName"); }

        /// <summary>
        /// ユニットの状態(IPDS設定「IPDSの例外情報作成」)
        /// </summary>
        public bool IsIpdsMakeExceptionInfoUnitEnabled { get => UnitEnabledGet("IpdsMakeExceptionInfo"); }

        /// <summary>
        /// ユニットの状態(IPDS設定「IPDSの位置チェックエラー通知」)
        /// </summary>
        public bool IsIpdsNotifyPositionCheckErrorUnitEnabled { get => UnitEnabledGet("IpdsNotifyPositionCheckError"); }

        /// <summary>
        /// ユニットの状態(IPDS設定「IPDSの未定義文字エラー通知」)
        /// </summary>
        public bool IsIpdsNotifyUndefCharErrorUnitEnabled { get => UnitEnabledGet("IpdsNotifyUndefCharError"); }

        /// <summary>
        /// ユニットの状態(「用紙トレイ」)
        /// </summary>
        public bool IsPaperTrayUnitEnabled { get => UnitEnabledGet("PaperTray"); }

        #endregion

        #endregion

        #region [印刷設定]

        /// <summary>
        /// ユニットの状態(「用紙自動選択トレイ」)
        /// </summary>
        public bool IsAutoSelectTrayUnitEnabled { get => UnitEnabledGet("AutoSelectTray"); }

        /// <summary>
        /// ユニットの状態(「用紙サイズ」)
        /// </summary>
        public bool IsPageSizeControlUnitEnabled { get => UnitEnabledGet("PageSizeControl"); }

        /// <summary>
        /// ユニットの状態(「物理印刷ページ指定」)
        /// </summary>
        public bool IsPhysicalPrintPageRangeUnitEnabled { get => UnitEnabledGet("PhysicalPrintPageRange"); }

        /// <summary>
        /// ユニットの状態(「出力紙面指定」)
        /// </summary>
        public bool IsOutputSheetRangeUnitEnabled { get => UnitEnabledGet("OutputSheetRange"); }

        /// <summary>
        /// ユニットの状態(「部ごと指定」)
        /// </summary>
        public bool IsDivideByRecordsUnitEnabled { get => UnitEnabledGet("DivideByRecords"); }

        /// <summary>
        /// ユニットの状態(「用紙サイズ変更」)
        /// </summary>
        public bool IsChangePaperSizeUnitEnabled { get => UnitEnabledGet("ChangePaperSize"); }

        /// <summary>
        /// ユニットの状態(「用紙サイズ変更 = 用紙に拡大」)
        /// </summary>
        public bool IsFittenToPaperUnitEnabled { get => UnitEnabledGet("FittenToPaper"); }

        /// <summary>
        /// ユニットの状態(「用紙サイズ変更 = 中央配置」)
        /// </summary>
        public bool IsPagePrintOnCenterUnitEnabled { get => UnitEnabledGet("PagePrintOnCenter"); }

        /// <summary>
        /// ユニットの状態(「用紙サイズ変更 = 向き」)
        /// </summary>
        public bool IsImageOrientationUnitEnabled { get => UnitEnabledGet("ImageOrientation"); }

        /// <summary>
        /// ユニットの状態(「論理ページ指定」)
        /// </summary>
        public bool IsLogicalPrintPageRangeUnitEnabled { get => UnitEnabledGet("LogicalPrintPageRange"); }

        /// <summary>
        /// ユニットの状態(「仕上がり排出先」)
        /// </summary>
        public bool IsFinishBoxTypeUnitEnabled { get => UnitEnabledGet("FinishBoxType"); }

        #region [挿入紙]

        /// <summary>
        /// ユニットの状態(「挿入紙」 = ジョブの先頭)
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobUnitEnabled { get => UnitEnabledGet("SlipSheetInsertBeforeJob"); }

        /// <summary>
        /// ユニットの状態(「挿入紙」 =  ジョブの終わり)
        /// </summary>
        public bool IsSlipSheetInsertAfterJobUnitEnabled { get => UnitEnabledGet("SlipSheetInsertAfterJob"); }

        /// <summary>
        /// ユニットの状態(「挿入紙」 =  部または部数と組数)
        /// </summary>
        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled { get => UnitEnabledGet("SlipSheetInsertBetweenCopiesRecords"); }

        #endregion

        #region [特殊ページ指定]

        /// <summary>
        /// ユニットの状態(「特殊ページ指定」)
        /// </summary>
        public bool IsSpecialPagesViewUnitEnabled { get => UnitEnabledGet("SpecialPagesView"); }

        #endregion

        #region [面付け]

        /// <summary>
        /// ユニットの状態(「リソースセット」)
        /// </summary>
        public bool IsResourceSetUnitEnabled{ get => UnitEnabledGet("ResourceSet"); }

        /// <summary>
        /// ユニットの状態(「面付け指定」)
        /// </summary>
        public bool IsImpositionSettingsFileUnitEnabled { get => UnitEnabledGet("ImpositionSettingsFile"); }

        /// <summary>
        /// ユニットの状態(「面付け指定 = 面付け→片面織り込みを自動で織り込む」)
        /// </summary>
        public bool IsImpositionAutoDuplexUnitEnabled { get => UnitEnabledGet("ImpositionAutoDuplex"); }

        /// <summary>
        /// ユニットの状態(「N-up」)
        /// </summary>
        public bool IsNupNumUnitEnabled { get => UnitEnabledGet("NupNum"); }

        /// <summary>
        /// ユニットの状態(「N-upレイアウト順」)
        /// </summary>
        public bool IsNupLayoutUnitEnabled { get => UnitEnabledGet("NupLayout"); }

        /// <summary>
        /// ユニットの状態(「拡大・縮小」)
        /// </summary>
        public bool IsFittingUnitEnabled { get => UnitEnabledGet("Fitting"); }

        /// <summary>
        /// ユニットの状態(「綴じ」)
        /// </summary>
        public bool IsBindingUnitEnabled { get => UnitEnabledGet("Binding"); }

        /// <summary>
        /// ユニットの状態(「ブックレット印刷のページまとめ順序」)
        /// </summary>
        public bool IsBookletSubsetUnitEnabled { get => UnitEnabledGet("BookletSubset"); }

        /// <summary>
        /// ユニットの状態(「ページ装丁のマージン追加 」)
        /// </summary>
        public bool IsBindingMarginUnitEnabled { get => UnitEnabledGet("BindingMargin"); }

        /// <summary>
        /// ユニットの状態(「ページ装丁のレイアウト印刷有効」)
        /// </summary>
        public bool IsLayoutFormPrintUnitEnabled { get => UnitEnabledGet("LayoutFormPrint"); }

        /// <summary>
        /// ユニットの状態(「ページ装丁のページネーション有効」)
        /// </summary>
        public bool IsLayoutPaginationUnitEnabled { get => UnitEnabledGet("LayoutPagination"); }

        /// <summary>
        /// ユニットの状態(「ページ装丁のウォーターマーク有効」)
        /// </summary>
        public bool IsLayoutWartermarkUnitEnabled { get => UnitEnabledGet("LayoutWartermark"); }

        /// <summary>
        /// ユニットの状態(「ブックレット印刷の表紙自動印刷用トレイ」)
        /// </summary>
        public bool IsPaperTrayForCoversUnitEnabled { get => UnitEnabledGet("PaperTrayForCovers"); }

        /// <summary>
        /// ユニットの状態(「表紙自動印刷モード」)
        /// </summary>
        public bool IsBookletCoverPrintModeUnitEnabled { get => UnitEnabledGet("BookletCoverPrintMode"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = 部数記入」)
        /// </summary>
        public bool IsCopyNumberMemoUnitEnabled { get => UnitEnabledGet("CopyNumberMemo"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = ユーザ注釈 = 付加ページ指定」)
        /// </summary>
        public bool IsPaginationUnitEnabled { get => UnitEnabledGet("Pagination"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = ユーザ注釈　= 文字列挿入」)
        /// </summary>
        public bool IsFormPrintUnitEnabled { get => UnitEnabledGet("FormPrint"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = ユーザ注釈 = 文字列挿入 = 文字表示位置」)
        /// </summary>
        public bool IsFormPrintPositionUnitEnabled { get => UnitEnabledGet("FormPrintPosition"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = ウォータマーク挿入」)
        /// </summary>
        public bool IsWatermarkUnitEnabled { get => UnitEnabledGet("Watermark"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = カラーパッチ挿入」)
        /// </summary>
        public bool IsColorPatchUnitEnabled { get => UnitEnabledGet("ColorPatch"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = QRコード挿入」)
        /// </summary>
        public bool IsJobPropMemoUnitEnabled { get => UnitEnabledGet("JobPropMemo"); }

        /// <summary>
        /// ユニットの状態(「指定位置に注釈を付加 = 独自注釈挿入」)
        /// </summary>
        public bool IsCustomMemoUnitEnabled { get => UnitEnabledGet("CustomMemo"); }

        /// <summary>
        /// ユニットの状態(「スラグエリアに注釈を付加 = コメント付加」)
        /// </summary>
        public bool IsCommentUnitEnabled { get => UnitEnabledGet("Comment"); }

        /// <summary>
        /// ユニットの状態(「スラグエリアに注釈を付加 = ジョブスラグ印刷 = フォントID」)
        /// </summary>
        public bool IsJobSlugFontUnitEnabled { get => UnitEnabledGet("JobSlugFont"); }

        /// <summary>
        /// ユニットの状態(「スラグエリアに注釈を付加 = ジョブスラグ印刷 = スラグ印刷位置」)
        /// </summary>
        public bool IsJobSlugPositionUnitEnabled { get => UnitEnabledGet("JobSlugPosition"); }

        /// <summary>
        /// ユニットの状態(「スラグエリアに注釈を付加 = プリンタスラグ印刷 = 位置基準」)
        /// </summary>
        public bool IsMemoPositionBasisUnitEnabled { get => UnitEnabledGet("MemoPositionBasis"); }

        #endregion

        #region [カラー設定]

        /// <summary>
        /// ユニットの状態(「カラー調整」 = カラーモード)
        /// </summary>
        public bool IsColorModeUnitEnabled { get => UnitEnabledGet("ColorMode"); }

        /// <summary>
        /// ユニットの状態(「カラー調整」 = 裏面のカラー印刷指定 )
        /// </summary>
        public bool IsBackSideColorModeUnitEnabled { get => UnitEnabledGet("BackSideColorMode"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = CMYKカラー補正」)
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled { get => UnitEnabledGet("CMYKColorCorrection"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = CMYKカラー補正 = CMYK以外put」)
        /// </summary>
        public bool IsCmykMakeUpPriorityUnitEnabled { get => UnitEnabledGet("CmykMakeUpPriority"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = CMYKカラー補正 = ICCプロファイル設定 = ドキュメント内の再現目標指定を使用」)
        /// </summary>
        public bool IsUsePdlCmykRenderingIntentUnitEnabled { get => UnitEnabledGet("UsePdlCmykRenderingIntent"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = CMYKカラー補正 = ICCプロファイル設定 = 再現目標」)
        /// </summary>
        public bool IsCmykRenderingIntentUnitEnabled { get => UnitEnabledGet("CmykRenderingIntent"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = CMYKカラー補正 = ICCプロファイル設定 = PDF/X出力インテント」)
        /// </summary>
        public bool IsPdfXIntentUnitEnabled { get => UnitEnabledGet("PdfXIntent"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = CMYKカラー補正 = ICCプロファイル設定 = ブラックポイント補正」)
        /// </summary>
        public bool IsCmykBlackPointCompensationUnitEnabled { get => UnitEnabledGet("CmykBlackPointCompensation"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = RGBカラー補正」)
        /// </summary>
        public bool IsRGBColorCorrectionsUnitEnabled { get => UnitEnabledGet("RGBColorCorrections"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = RGBカラー補正 = RGB以外put」)
        /// </summary>
        public bool IsRgbMakeUpPriorityUnitEnabled { get => UnitEnabledGet("RgbMakeUpPriority"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = RGBカラー補正 = ICCプロファイル設定 = ドキュメント内の再現目標指定を使用」)
        /// </summary>
        public bool IsUsePdlRgbRenderingIntentUnitEnabled { get => UnitEnabledGet("UsePdlRgbRenderingIntent"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = RGBカラー補正 = RGB再現目標」)
        /// </summary>
        public bool IsRGBOutputIntentUnitEnabled { get => UnitEnabledGet("RGBOutputIntent"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = RGBカラー補正 = ICCプロファイル設定 = RGB合成テキスト再現」)
        /// </summary>
        public bool IsTextRgbRenderingIntentUnitEnabled { get => UnitEnabledGet("TextRgbRenderingIntent"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = RGBカラー補正 = ICCプロファイル設定 = ブラックポイント補正」)
        /// </summary>
        public bool IsRgbBlackPointCompensationUnitEnabled { get => UnitEnabledGet("RgbBlackPointCompensation"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = Yトナー保存モード」)
        /// </summary>
        public bool IsPreserveYellowPrimaryUnitEnabled { get => UnitEnabledGet("PreserveYellowPrimary"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = カラー補正設定 = 色混用CMYK変換」)
        /// </summary>
        public bool IsConvertCmykUnitEnabled { get => UnitEnabledGet("ConvertCmyk"); }

        /// <summary>
        /// ユニットの状態(「カラー調整」 = 写真画質強調)
        /// </summary>
        public bool IsPhotoImageEnhancementsUnitEnabled { get => UnitEnabledGet("PhotoImageEnhancements"); }

        /// <summary>
        /// ユニットの状態(「カラー調整」 = 詳細色調整)
        /// </summary>
        public bool IsColorProfileSettingUnitEnabled { get => UnitEnabledGet("ColorProfileSetting"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 写真用色調補正」)
        /// </summary>
        public bool IsColorPhotoUnitEnabled { get => UnitEnabledGet("ColorPhoto"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 文書用色調補正」)
        /// </summary>
        public bool IsColorTextUnitEnabled { get => UnitEnabledGet("ColorText"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 特色補正」)
        /// </summary>
        public bool IsDensityTypeUnitEnabled { get => UnitEnabledGet("DensityType"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 色変換」)
        /// </summary>
        public bool IsColorReplacementUnitEnabled { get => UnitEnabledGet("ColorReplacement"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 総トナー量調整」)
        /// </summary>
        public bool IsTotalTonerUnitEnabled { get => UnitEnabledGet("TotalToner"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = スキンカラー改善」)
        /// </summary>
        public bool IsRgbSkinImprovementUnitEnabled { get => UnitEnabledGet("RgbSkinImprovement"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 印刷位置補正 = 重ね用プロファイル」)
        /// </summary>
        public bool IsCompositeSpotColorCorrectionUnitEnabled { get => UnitEnabledGet("CompositeSpotColorCorrection"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 印刷位置補正 = CMYK調整適用」)
        /// </summary>
        public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled { get => UnitEnabledGet("ApplyCMYKAdjustmenttoSpotColors"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 両面印刷時のカラー印刷設定」)
        /// </summary>
        public bool IsBothColorPrintSimulationsUnitEnabled { get => UnitEnabledGet("BothColorPrintSimulations"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = カラー調整適用 = 明るさ」)
        /// </summary>
        public bool IsBrightnessUnitEnabled { get => UnitEnabledGet("Brightness"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = カラー調整適用 = シャープネス」)
        /// </summary>
        public bool IsSharpnessUnitEnabled { get => UnitEnabledGet("Sharpness"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = カラー調整適用 = ブレンドカラースペース」)
        /// </summary>
        public bool IsBlendingColorSpaceUnitEnabled { get => UnitEnabledGet("BlendingColorSpace"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 画像補正処理 = 写真用スクリーン」)
        /// </summary>
        public bool IsImagePhotoUnitEnabled { get => UnitEnabledGet("ImagePhoto"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 画像補正処理 = スクリーン」)
        /// </summary>
        public bool IsScreenUnitEnabled { get => UnitEnabledGet("Screen"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 画像補正処理 = 文書用スクリーン」)
        /// </summary>
        public bool IsImageTextUnitEnabled { get => UnitEnabledGet("ImageText"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 画像補正処理 = ユーザー微調整」)
        /// </summary>
        public bool IsUserAdjustUnitEnabled { get => UnitEnabledGet("UserAdjust"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 網点・図形補正処理」)
        /// </summary>
        public bool IsGraphicsTreatmentUnitEnabled { get => UnitEnabledGet("GraphicsTreatment"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 網点・図形修正」)
        /// </summary>
        public bool IsGraphicsTreatmentExUnitEnabled { get => UnitEnabledGet("GraphicsTreatmentEx"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = プリンタモード」)
        /// </summary>
        public bool IsPrinterModeUnitEnabled { get => UnitEnabledGet("PrinterMode"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 印刷モード」)
        /// </summary>
        public bool IsPrintModeUnitEnabled { get => UnitEnabledGet("PrintMode"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = C/M/Y/K Overprint」)
        /// </summary>
        public bool IsCompositeOverprintUnitEnabled { get => UnitEnabledGet("CompositeOverprint"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = Kのオーバープリント」)
        /// </summary>
        public bool IsKOverprintUnitEnabled { get => UnitEnabledGet("KOverprint"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 画質向上」)
        /// </summary>
        public bool IsImageQualityUnitEnabled { get => UnitEnabledGet("ImageQuality"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 光沢度調整」)
        /// </summary>
        public bool IsGlossControlUnitEnabled { get => UnitEnabledGet("GlossControl"); }

        /// <summary>
        /// ユニットの状態(「カラー調整 = 詳細色調整 = 透明効果の分割・統合レベル」)
        /// </summary>
        public bool IsTransparencyFlatteningLevelUnitEnabled { get => UnitEnabledGet("TransparencyFlatteningLevel"); }

        /// <summary>
        /// ユニットの状態(「カラー調整  = 詳細色調整 = 細線強調」)
        /// </summary>
        public bool IsOutlineEmphasisUnitEnabled { get => UnitEnabledGet("OutlineEmphasis"); }

        /// <summary>
        /// ユニットの状態(「カラー調整  = 詳細色調整 = STANとの併用 = 強調レベル」)
        /// </summary>
        public bool IsOutlineEmphasisSTANUnitEnabled { get => UnitEnabledGet("OutlineEmphasisSTAN"); }

        #endregion

        #region リアルタイム補正設定

        /// <summary>
        /// ユニットの状態(「リアルタイム補正設定 = 他の印刷用紙実行中に補正用紙を検知した時の動作」)
        /// </summary>
        public bool IsRealtimeCorrectionExceptionSheetActionUnitEnabled { get => UnitEnabledGet("RealtimeCorrectionExceptionSheetAction"); }

        /// <summary>
        /// ユニットの状態(「リアルタイム補正設定 = 濃度ムラ補正処理」)
        /// </summary>
        public bool IsRealtimeToneCorrectionModeUnitEnabled { get => UnitEnabledGet("RealtimeToneCorrectionMode"); }

        /// <summary>
        /// ユニットの状態(「リアルタイム補正設定 = 位置ずれ補正」)
        /// </summary>
        public bool IsRealtimeAlignmentCorrectionModeUnitEnabled { get => UnitEnabledGet("RealtimeAlignmentCorrectionMode"); }

        /// <summary>
        /// ユニットの状態(「リアルタイム補正設定 = サテライトドット補正」)
        /// </summary>
        public bool IsSatelliteCorrectionUnitEnabled { get => UnitEnabledGet("SatelliteCorrection"); }

        #endregion

        #region 画像処理

        /// <summary>
        /// ユニットの状態(「画像処理 = エッジスムージング」)
        /// </summary>
        public bool IsEdgeSmoothingUnitEnabled { get => UnitEnabledGet("EdgeSmoothing"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = エッジ補正 = シャープ補正」)
        /// </summary>
        public bool IsSharpenEdgeUnitEnabled { get => UnitEnabledGet("SharpenEdge"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = エッジ補正 = ハイライトアウトライン補正」)
        /// </summary>
        public bool IsImageEnhancementHighlightOutlineUnitEnabled { get => UnitEnabledGet("ImageEnhancementHighlightOutline"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = エッジ補正 = 黒文字補正」)
        /// </summary>
        public bool IsBlackTextExpansionUnitEnabled { get => UnitEnabledGet("BlackTextExpansion"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = エッジ補正 = 縁取り補正」)
        /// </summary>
        public bool IsEdgeEnhancementUnitEnabled { get => UnitEnabledGet("EdgeEnhancement"); }

        /// <summary>
        /// ユニットの状態(「画像処理  = 階調強調 = シャドウ部再現強調」)
        /// </summary>
        public bool IsShadowTonePriorityUnitEnabled { get => UnitEnabledGet("ShadowTonePriority"); }

        /// <summary>
        /// ユニットの状態(「画像処理  = ブラックグレー = 置き換え対象色（RGB）」)
        /// </summary>
        public bool IsReplaceRGBBlackWithKUnitEnabled { get => UnitEnabledGet("ReplaceRGBBlackWithK"); }

        /// <summary>
        /// ユニットの状態(「画像処理  = ブラックグレー = 変換後の色（RGB）」)
        /// </summary>
        public bool IsReplaceRGBGrayWithKUnitEnabled { get => UnitEnabledGet("ReplaceRGBGrayWithK"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 再合成」)
        /// </summary>
        public bool IsCombineColorSeparationsUnitEnabled { get => UnitEnabledGet("CombineColorSeparations"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = スポットカラー処理」)
        /// </summary>
        public bool IsSpotColorTransparencyUnitEnabled { get => UnitEnabledGet("SpotColorTransparency"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 大面積トラッピング」)
        /// </summary>
        public bool IsTrappingUnitEnabled { get => UnitEnabledGet("Trapping"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 細線幅稼ぎ」)
        /// </summary>
        public bool IsAdjustStrokeUnitEnabled { get => UnitEnabledGet("AdjustStroke"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = EPSオブジェクト出力高速化」)
        /// </summary>
        public bool IsHighSpeedEpsUnitEnabled { get => UnitEnabledGet("HighSpeedEps"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 網点エリア解析 = 印刷密度」)
        /// </summary>
        public bool IsEdgeDensityUnitEnabled { get => UnitEnabledGet("EdgeDensity"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 網点エリア解析 = 階調調整」)
        /// </summary>
        public bool IsGradationCorrectionUnitEnabled { get => UnitEnabledGet("GradationCorrection"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 網点エリア解析 = バーコードの黒線補正」)
        /// </summary>
        public bool IsBarCodeCorrectionUnitEnabled { get => UnitEnabledGet("BarCodeCorrection"); }

        /// <summary>
        /// ユニットの状態(「画像処理  = 網点エリア解析 = 最細線設定」)
        /// </summary>
        public bool IsMinimumLineWidthUnitEnabled { get => UnitEnabledGet("MinimumLineWidth"); }

        /// <summary>
        /// ユニットの状態(「画像処理 = 網点エリア解析 = 網点太り設定」)
        /// </summary>
        public bool IsDotGainLevelUnitEnabled { get => UnitEnabledGet("DotGainLevel"); }
        #endregion

        #endregion

        #region [仕上げ]
        #region 共通設定

        /// <summary>
        /// ユニットの状態(「印刷枚数」)
        /// </summary>
        public bool IsCopiesUnitEnabled { get => UnitEnabledGet("Copies"); }

        /// <summary>
        /// ユニットの状態(「片面/両面印刷」)
        /// </summary>
        public bool IsBothSidedPrintUnitEnabled { get => UnitEnabledGet("BothSidedPrint"); }

        /// <summary>
        /// ユニットの状態(「逆順仕上げ」)
        /// </summary>
        public bool IsReverseOrderFinishingUnitEnabled { get => UnitEnabledGet("ReverseOrderFinishing"); }

        /// <summary>
        /// ユニットの状態(「回転角度」)
        /// </summary>
        public bool IsRotateDegreesUnitEnabled { get => UnitEnabledGet("RotateDegrees"); }

        /// <summary>
        /// ユニットの状態(「左右反転」)
        /// </summary>
        public bool IsMirrorImageUnitEnabled { get => UnitEnabledGet("MirrorImage"); }

        /// <summary>
        /// ユニットの状態(「色調変更」)
        /// </summary>
        public bool IsRefreshPageUnitEnabled { get => UnitEnabledGet("RefreshPage"); }

        /// <summary>
        /// ユニットの状態(「丁合」)
        /// </summary>
        public bool IsCollatedUnitEnabled { get => UnitEnabledGet("Collated"); }

        /// <summary>
        /// ユニットの状態(「オフセット・スタッキング」)
        /// </summary>
        public bool IsOffsetStackingUnitEnabled { get => UnitEnabledGet("OffsetStacking"); }

        /// <summary>
        /// ユニットの状態(「出力トレイ」)
        /// </summary>
        public bool IsOutputDeliveryUnitEnabled { get => UnitEnabledGet("OutputDelivery"); }

        #endregion

        #region フィニッシャー設定

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 出力トレイ」)
        /// </summary>
        public bool IsOutputDeliveryModeUnitEnabled { get => UnitEnabledGet("OutputDeliveryMode"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 出力位置」)
        /// </summary>
        public bool IsOutputLocationUnitEnabled { get => UnitEnabledGet("OutputLocation"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = サンプル仕上げ制御」)
        /// </summary>
        public bool IsSamplePrintModeUnitEnabled { get => UnitEnabledGet("SamplePrintMode"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 大小紙間指し」)
        /// </summary>
        public bool IsMixSizePrintUnitEnabled { get => UnitEnabledGet("MixSizePrint"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 頁位置間紙処理」)
        /// </summary>
        public bool IsOutputMarkModeUnitEnabled { get => UnitEnabledGet("OutputMarkMode"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 間紙仕上げ」)
        /// </summary>
        public bool IsRecoverySeparatorUnitEnabled { get => UnitEnabledGet("RecoverySeparator"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = ジョブマーク」)
        /// </summary>
        public bool IsJobMarkUnitEnabled { get => UnitEnabledGet("JobMark"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 集合部数」)
        /// </summary>
        public bool IsCopyMarkUnitEnabled { get => UnitEnabledGet("CopyMark"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = オフセット」)
        /// </summary>
        public bool IsOffsetMarkUnitEnabled { get => UnitEnabledGet("OffsetMark"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = フィルタ印字制御でのオフセット」)
        /// </summary>
        public bool IsOffsetMarkByFilterControlUnitEnabled { get => UnitEnabledGet("OffsetMarkByFilterControl"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = ステイプル」)
        /// </summary>
        public bool IsStapleUnitEnabled { get => UnitEnabledGet("Staple"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = パンチ」)
        /// </summary>
        public bool IsPunchUnitEnabled { get => UnitEnabledGet("Punch"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 折り」)
        /// </summary>
        public bool IsFoldUnitEnabled { get => UnitEnabledGet("Fold"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = トリムサイズ」)
        /// </summary>
        public bool IsTrimTrimSizeUnitEnabled { get => UnitEnabledGet("TrimTrimSize"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 表紙自動印刷 = 背力入れを有効」)
        /// </summary>
        public bool IsSquareBackStrengthUnitEnabled { get => UnitEnabledGet("SquareBackStrength"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 表紙自動印刷 = 表紙自動印刷時のトリモードを有効」)
        /// </summary>
        public bool IsCreaseTopTailTrimUnitEnabled { get => UnitEnabledGet("CreaseTopTailTrim"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 画像シフト」)
        /// </summary>
        public bool IsImageShiftScaleUnitEnabled { get => UnitEnabledGet("ImageShiftScale"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 表紙自動印刷 = 検針パターン」)
        /// </summary>
        public bool IsBlockingMeasureModeUnitEnabled { get => UnitEnabledGet("BlockingMeasureMode"); }

        /// <summary>
        /// ユニットの状態(「フィニッシャー設定 = 表紙自動印刷 = 文字列の回転」)
        /// </summary>
        public bool IsDmOrientationUnitEnabled { get => UnitEnabledGet("DmOrientation"); }

        #endregion

        #region N-up設定

        /// <summary>
        /// ユニットの状態(「N-up設定 = N-up」)
        /// </summary>
        public bool IsNupUnitEnabled { get => UnitEnabledGet("Nup"); }

        /// <summary>
        /// ユニットの状態(「N-up設定 = 境界線印刷」)
        /// </summary>
        public bool IsNupBorderPrintUnitEnabled { get => UnitEnabledGet("NupBorderPrint"); }

        #endregion

        #endregion

        #region [SPトナー設定]
        #region SPトナー共通設定

        /// <summary>
        /// ユニットの状態(「解像度」)
        /// </summary>
        public bool IsResolutionUnitEnabled { get => UnitEnabledGet("Resolution"); }

        /// <summary>
        /// ユニットの状態(「SPトナー使用」)
        /// </summary>
        public bool IsUseSpTonerUnitEnabled { get => UnitEnabledGet("UseSpToner"); }

        /// <summary>
        /// ユニットの状態(「SPトナー使用モード」)
        /// </summary>
        public bool IsSpTonerUseModeUnitEnabled { get => UnitEnabledGet("SpTonerUseMode"); }

        /// <summary>
        /// ユニットの状態(「反転指定」)
        /// </summary>
        public bool IsSpTonerReverseUnitEnabled { get => UnitEnabledGet("SpTonerReverse"); }

        /// <summary>
        /// ユニットの状態(「浮き出し指定」)
        /// </summary>
        public bool IsSpTonerEmbossUnitEnabled { get => UnitEnabledGet("SpTonerEmboss"); }

        /// <summary>
        /// ユニットの状態(「光沢強調」)
        /// </summary>
        public bool IsSpTonerGlossEmphasisUnitEnabled { get => UnitEnabledGet("SpTonerGlossEmphasis"); }

        /// <summary>
        /// ユニットの状態(「スポットカラー化指定」)
        /// </summary>
        public bool IsSpTonerToSpotColorUnitEnabled { get => UnitEnabledGet("SpTonerToSpotColor"); }

        /// <summary>
        /// ユニットの状態(「シャープネスの強調指定」)
        /// </summary>
        public bool IsSpTonerSharpnessUnitEnabled { get => UnitEnabledGet("SpTonerSharpness"); }

        /// <summary>
        /// ユニットの状態(「プリンタ画像処理用に指定した再現領域に対して、濃度調整を行います。 = USM強調指定」)
        /// </summary>
        public bool IsSpTonerEdgeDensityUnitEnabled { get => UnitEnabledGet("SpTonerEdgeDensity"); }

        /// <summary>
        /// ユニットの状態(「指定した再現領域に対して、濃度調整を行います。 = 再現領域」)
        /// </summary>
        public bool IsSpTonerGradationCorrectionUnitEnabled { get => UnitEnabledGet("SpTonerGradationCorrection"); }

        /// <summary>
        /// ユニットの状態(「設定した画像処理選択時に適用する強調指定を行います。 = 中間調調整」)
        /// </summary>
        public bool IsSpTonerRgbColorCorrectionUnitEnabled { get => UnitEnabledGet("SpTonerRgbColorCorrection"); }

        /// <summary>
        /// ユニットの状態(「プリンタ画像処理用にスクリーンパターンを指定します。 = FMスクリーン設定」)
        /// </summary>
        public bool IsSpTonerFmScreenUnitEnabled { get => UnitEnabledGet("SpTonerFmScreen"); }

        #endregion

        #region SPトナー面ごと指定設定

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「裏面共通で使用」)
        /// </summary>
        public bool IsSpTonerOverlayFrontUnitEnabled { get => UnitEnabledGet("SpTonerOverlayFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「印刷編集プレビューで設定」)
        /// </summary>
        public bool IsSpTonerPatternFrontUnitEnabled { get => UnitEnabledGet("SpTonerPatternFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「印刷前面付け画面で設定」)
        /// </summary>
        public bool IsImpositionSpTonerPatternFrontUnitEnabled { get => UnitEnabledGet("ImpositionSpTonerPatternFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「カラー置き換えを適用するカラーチャンネルを選択」)
        /// </summary>
        public bool IsSpTonerPlateReplaceFrontUnitEnabled { get => UnitEnabledGet("SpTonerPlateReplaceFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「カラー置き換えを適用するカラーチャンネルを選択」)
        /// </summary>
        public bool IsSpTonerColorReplaceFrontUnitEnabled { get => UnitEnabledGet("SpTonerColorReplaceFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「処理を実行するカラーチャンネルを選択」)
        /// </summary>
        public bool IsSpTonerSpecifyColorFrontUnitEnabled { get => UnitEnabledGet("SpTonerSpecifyColorFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「処理対象範囲」)
        /// </summary>
        public bool IsSpTonerPageRangeModeFrontUnitEnabled { get => UnitEnabledGet("SpTonerPageRangeModeFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「特色トナーの調整値を指定」)
        /// </summary>
        public bool IsSpTonerCalibrationTypeFrontUnitEnabled { get => UnitEnabledGet("SpTonerCalibrationTypeFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「マゼンタ用インク指定」)
        /// </summary>
        public bool IsSpTonerPinkForMagentaFrontUnitEnabled { get => UnitEnabledGet("SpTonerPinkForMagentaFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「濃度レベル指定」)
        /// </summary>
        public bool IsSpTonerDensityLevelFrontUnitEnabled { get => UnitEnabledGet("SpTonerDensityLevelFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「標準特色プロファイルを逆変換」)
        /// </summary>
        public bool IsSpTonerInvertDensityFrontUnitEnabled { get => UnitEnabledGet("SpTonerInvertDensityFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「表面」「特色トナーと重なったカラートナーのインク基準を設定」)
        /// </summary>
        public bool IsSpTonerCmykOverlapModeFrontUnitEnabled { get => UnitEnabledGet("SpTonerCmykOverlapModeFront"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「表面と裏面共通で使用」)
        /// </summary>
        public bool IsSpTonerOverlayBackUnitEnabled { get => UnitEnabledGet("SpTonerOverlayBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「表面と組み合わせて使用」)
        /// </summary>
        public bool IsSpTonerPatternCompositeBackUnitEnabled { get => UnitEnabledGet("SpTonerPatternCompositeBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「印刷編集プレビューで設定」)
        /// </summary>
        public bool IsSpTonerPatternBackUnitEnabled { get => UnitEnabledGet("SpTonerPatternBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「印刷前面付け画面で設定」)
        /// </summary>
        public bool IsImpositionSpTonerPatternBackUnitEnabled { get => UnitEnabledGet("ImpositionSpTonerPatternBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「カラー置き換えを適用するカラーチャンネルを選択」)
        /// </summary>
        public bool IsSpTonerPlateReplaceBackUnitEnabled { get => UnitEnabledGet("SpTonerPlateReplaceBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「カラー置き換えを適用するカラーチャンネルを選択」)
        /// </summary>
        public bool IsSpTonerColorReplaceBackUnitEnabled { get => UnitEnabledGet("SpTonerColorReplaceBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「処理を実行するカラーチャンネルを選択」)
        /// </summary>
        public bool IsSpTonerSpecifyColorBackUnitEnabled { get => UnitEnabledGet("SpTonerSpecifyColorBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「処理対象範囲」)
        /// </summary>
        public bool IsSpTonerPageRangeModeBackUnitEnabled { get => UnitEnabledGet("SpTonerPageRangeModeBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「特色トナーの調整値を指定」)
        /// </summary>
        public bool IsSpTonerCalibrationTypeBackUnitEnabled { get => UnitEnabledGet("SpTonerCalibrationTypeBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「マゼンタ用インク指定」)
        /// </summary>
        public bool IsSpTonerPinkForMagentaBackUnitEnabled { get => UnitEnabledGet("SpTonerPinkForMagentaBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「濃度レベル指定」)
        /// </summary>
        public bool IsSpTonerDensityLevelBackUnitEnabled { get => UnitEnabledGet("SpTonerDensityLevelBack"); }

        /// <summary>
        /// ユニットの状態(「SPトナー面ごと指定」 = 「裏面」 = 「標準特色プロファイルを逆変換」)
        /// </summary>
        public bool IsSpTonerInvertDensityBackUnitEnabled { get => UnitEnabledGet("SpTonerInvertDensityBack"); }

        #endregion
        #endregion

        #region [検査設定]

        /// <summary>
        /// ユニットの状態(「検査設定」)
        /// </summary>
        public bool IsInspectionSettingModeUnitEnabled { get => UnitEnabledGet("InspectionSettingMode"); }

        /// <summary>
        /// ユニットの状態(「検査実施/レポート作成」)
        /// </summary>
        public bool IsInspectionReportCreationModeUnitEnabled { get => UnitEnabledGet("InspectionReportCreationMode"); }

        /// <summary>
        /// ユニットの状態(「白紙比較動作可否」)
        /// </summary>
        public bool IsInspectionBlankPageModeUnitEnabled { get => UnitEnabledGet("InspectionBlankPageMode"); }

        /// <summary>
        /// ユニットの状態(「検査結果保持条件」)
        /// </summary>
        public bool IsInspectionRetentionConditionUnitEnabled { get => UnitEnabledGet("InspectionRetentionCondition"); }

        /// <summary>
        /// ユニットの状態(「利用データ・検査結果同時ジョブ削除要否」)
        /// </summary>
        public bool IsInspectionResultSyncJobDeletionUnitEnabled { get => UnitEnabledGet("InspectionResultSyncJobDeletion"); }

        /// <summary>
        /// ユニットの状態(「欠陥検出時の停止処理(検査)」)
        /// </summary>
        public bool IsInspectionDefectActionUnitEnabled { get => UnitEnabledGet("InspectionDefectAction"); }

        /// <summary>
        /// ユニットの状態(「欠陥検出時の停止処理(デコード)」)
        /// </summary>
        public bool IsDecodeDefectActionUnitEnabled { get => UnitEnabledGet("DecodeDefectAction"); }

        /// <summary>
        /// ユニットの状態(「欠陥検出時の母材除去処理(検査)」)
        /// </summary>
        public bool IsInspectionPurgeActionUnitEnabled { get => UnitEnabledGet("InspectionPurgeAction"); }

        /// <summary>
        /// ユニットの状態(「欠陥検出時の母材除去処理(デコード)」)
        /// </summary>
        public bool IsDecodePurgeActionUnitEnabled { get => UnitEnabledGet("DecodePurgeAction"); }

        /// <summary>
        /// ユニットの状態(「欠陥検出時の母材排出(検査)」)
        /// </summary>
        public bool IsInspectionDefectPaperEjectionUnitEnabled { get => UnitEnabledGet("InspectionDefectPaperEjection"); }

        #endregion

        #endregion

        #region PreIconの状態プロパティ

        #region [動作設定]

        /// <summary>
        /// PreIconの状態(「動作設定 = RIP設定 = RIP種類」)
        /// </summary>
        public bool IsRIPTypePreIconEnabled { get => PreIconEnabledGet("RIPType"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = RIP設定 = RIP出力先」)
        /// </summary>
        public bool IsDestinationTypePreIconEnabled { get => PreIconEnabledGet("DestinationType"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = RIP設定 = RIP展開」)
        /// </summary>
        public bool IsRIPAfterReceivingPreIconEnabled { get => PreIconEnabledGet("RIPAfterReceiving"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = RIP設定 = 印刷データ展開」)
        /// </summary>
        public bool IsRasterTypePreIconEnabled { get => PreIconEnabledGet("RasterType"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = RIP設定 = RIP処理後即時印刷」)
        /// </summary>
        public bool IsPrintAfterRipPreIconEnabled { get => PreIconEnabledGet("PrintAfterRip"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = RIP設定 = RIPデータ保存」)
        /// </summary>
        public bool IsSaveRipDataPreIconEnabled { get => PreIconEnabledGet("SaveRipData"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = プリンタ削除動作」)
        /// </summary>
        public bool IsAllowJobToBeDeletedPreIconEnabled { get => PreIconEnabledGet("AllowJobToBeDeleted"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = XObjectキャッシュ動作」)
        /// </summary>
        public bool IsXObjectCacheModePreIconEnabled { get => PreIconEnabledGet("XObjectCacheMode"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = PDLメールヘッダ情報印字」)
        /// </summary>
        public bool IsPrintEmailHeaderPreIconEnabled { get => PreIconEnabledGet("PrintEmailHeader"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = ファイルプロパティ使用」)
        /// </summary>
        public bool IsUseFilePropertyPreIconEnabled { get => PreIconEnabledGet("UseFileProperty"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = 自動ジョブスタート」)
        /// </summary>
        public bool IsAutoJobStartPreIconEnabled { get => PreIconEnabledGet("AutoJobStart"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = リソースセット」)
        /// </summary>
        public bool IsResourceSetPreIconEnabled { get => PreIconEnabledGet("ResourceSet"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = セキュアプリント」)
        /// </summary>
        public bool IsSecurePrintPreIconEnabled { get => PreIconEnabledGet("SecurePrint"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = リソースパスワード」)
        /// </summary>
        public bool IsResourcePasswordPreIconEnabled { get => PreIconEnabledGet("ResourcePassword"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = 印刷終了時メール通知」)
        /// </summary>
        public bool IsNotifyJobCompletionByEmailPreIconEnabled { get => PreIconEnabledGet("NotifyJobCompletionByEmail"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = 認証要求管理」)
        /// </summary>
        public bool IsRequireAuthenticationPreIconEnabled { get => PreIconEnabledGet("RequireAuthentication"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = RGB変換警告」)
        /// </summary>
        public bool IsRGBWarningPreIconEnabled { get => PreIconEnabledGet("RGBWarning"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = 特色警告」)
        /// </summary>
        public bool IsSpotColorWarningPreIconEnabled { get => PreIconEnabledGet("SpotColorWarning"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = ジョブ受付設定 = インク量警告」)
        /// </summary>
        public bool IsInkQuantityWarningPreIconEnabled { get => PreIconEnabledGet("InkQuantityWarning"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = データチェック設定 = 細線ページ警告」)
        /// </summary>
        public bool IsHairlineWarningPreIconEnabled { get => PreIconEnabledGet("HairlineWarning"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = データチェック設定 = オーバープリント解析」)
        /// </summary>
        public bool IsOverprintWarningPreIconEnabled { get => PreIconEnabledGet("OverprintWarning"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = データチェック設定 = QRコード検出」)
        /// </summary>
        public bool IsDetectQRCodePreIconEnabled { get => PreIconEnabledGet("DetectQRCode"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = フォルダ・メモ = フォルダ」)
        /// </summary>
        public bool IsFolderPreIconEnabled { get => PreIconEnabledGet("Folder"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = フォルダ・メモ = タグ」)
        /// </summary>
        public bool IsTagsPreIconEnabled { get => PreIconEnabledGet("Tags"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = 印刷 = 表紙の印刷」)
        /// </summary>
        public bool IsPrintCoverPagePreIconEnabled { get => PreIconEnabledGet("PrintCoverPage"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = 印刷 = ジョブプロパティシート印刷」)
        /// </summary>
        public bool IsJobPropSheetPrintPreIconEnabled { get => PreIconEnabledGet("JobPropSheetPrint"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = 印刷 = 表紙の用紙トレイ」)
        /// </summary>
        public bool IsCoverPageTrayPreIconEnabled { get => PreIconEnabledGet("CoverPageTray"); }

        /// <summary>
        /// PreIconの状態(「動作設定 = 印刷 = 印刷指定ユーザ」)
        /// </summary>
        public bool IsUserNamePreIconEnabled { get => PreIconEnabledGet("UserName"); }
        #endregion

        #endregion
    }
}
