using System.Windows.Data;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows.Controls;

using TalviTec.PPSP.JobProperty.Helpers;
using TalviTec.PPSP.JobProperty.Interfaces;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.Consts;
using TalviTec.PPSP.JobProperty.Calculations;
using TalviTec.PPSP.JobProperty.Decorators;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Models
{
	/// <summary>
	/// ジョププロパティのBaseModel
	/// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// 丁合情報    CollatedVisible
        /// （状況：表示控え項目）
        /// 仕上げ／丁合  Collated
        /// </summary>
        public int CollatedPreIconType
        {
            // Read-only with no backing field. Every read asks PreIconTypeGet again, so the value
            // follows whatever that helper holds at the moment of the read.
            get
            {
                // The key is a string literal, so renaming this property does not rename the key.
                // Pre-icon type keys carry the full "PreIconType" suffix, unlike the bare setting
                // names passed to UnitEnabledGet and PreIconEnabledGet.
                return PreIconTypeGet("CollatedPreIconType");
            }
        }

        /// <summary>
        /// 丁合情報    OffsetStackingVisible
        /// （状況：リストSM200のみ）
        /// 仕上げ／部単位のオフセットスタック  OffsetStacking
        /// </summary>
        public int OffsetStackingPreIconType
        {
            get
            {
                // The key keeps the "PreIconType" suffix, the same as CollatedPreIconType.
                // Dropping it would pass the bare name that UnitEnabledGet uses for the same
                // setting.
                return PreIconTypeGet("OffsetStackingPreIconType");
            }
        }

        /// <summary>
        /// 排紙情報    OutputDeliveryVisible
        /// （状況：表示控え項目）
        /// 排紙ビン    OutputDelivery
        /// </summary>
        public int OutputDeliveryPreIconType
        {
            get
            {
                // Same suffix rule as the other pre-icon type keys. Here the key is
                // "OutputDeliveryPreIconType", not "OutputDelivery".
                return PreIconTypeGet("OutputDeliveryPreIconType");
            }
        }
        /// <summary>
        /// 排紙情報    OutputLocationVisible
        /// （状況：表示控え項目）
        /// 仕上げ／積載場所    OutputLocation
        /// </summary>
        public int OutputLocationPreIconType
        {
            get
            {
                return PreIconTypeGet("OutputLocationPreIconType");
            }
        }

        /// <summary>
        /// 詳細設定    SamplePrintModeVisible
        /// （状況：なし）
        /// 仕上げ／サンプル印刷モード  SamplePrintMode
        /// </summary>
        public int SamplePrintModePreIconType
        {
            get
            {
                return PreIconTypeGet("SamplePrintModePreIconType");
            }
        }

        /// <summary>
        /// 詳細設定    MixSizePrintVisible
        /// （状況：なし）
        /// 仕上げ／異形寸度変更モード  MixSizePrint
        /// </summary>
        public int MixSizePrintPreIconType
        {
            get
            {
                return PreIconTypeGet("MixSizePrintPreIconType");
            }
        }

        /// <summary>
        /// 詳細設定    RecoverySeparatorVisible
        /// （状況：なし）
        /// 仕上げ／FTLSロール排紙のリカバーセパレータ  RecoverySeparator
        /// </summary>
        public int RecoverySeparatorPreIconType
        {
            get
            {
                return PreIconTypeGet("RecoverySeparatorPreIconType");
            }
        }

        /// <summary>
        /// 詳細設定    JobMarkVisible
        /// （状況：なし）
        /// 仕上げ／ジョブマーク  JobMark
        /// </summary>
        public int JobMarkPreIconType
        {
            get
            {
                return PreIconTypeGet("JobMarkPreIconType");
            }
        }
        /// <summary>
        /// 詳細設定    CopyMarkVisible
        /// （状況：なし）
        /// 仕上げ／コピー開始ページ  CopyMark
        /// </summary>
        public int CopyMarkPreIconType
        {
            get
            {
                return PreIconTypeGet("CopyMarkPreIconType");
            }
        }

        /// <summary>
        /// 詳細設定    OffsetMarkVisible
        /// （状況：なし）
        /// 仕上げ／部単位のオフセット  OffsetMark
        /// </summary>
        public int OffsetMarkPreIconType
        {
            get
            {
                return PreIconTypeGet("OffsetMarkPreIconType");
            }
        }

        /// <summary>
        /// 後処理情報    StapleVisible
        /// （状況：表示控え項目）
        /// 仕上げ／ステープル  Staple
        /// </summary>
        public int StaplePreIconType
        {
            get
            {
                return PreIconTypeGet("StaplePreIconType");
            }
        }

        /// <summary>
        /// 後処理情報    PunchVisible
        /// （状況：表示控え項目）
        /// 仕上げ／穴あけ  Punch
        /// </summary>
        public int PunchPreIconType
        {
            get
            {
                return PreIconTypeGet("PunchPreIconType");
            }
        }
        /// <summary>
        /// 後処理情報    FoldVisible
        /// （状況：表示控え項目）
        /// 仕上げ／折り  Fold
        /// </summary>
        public int FoldPreIconType
        {
            get
            {
                return PreIconTypeGet("FoldPreIconType");
            }
        }
        /// <summary>
        /// 後処理情報    TrimTrimSizeVisible
        /// （状況：表示控え項目）
        /// 仕上げ／トリムサイズ  TrimTrimSize
        /// </summary>
        public int TrimTrimSizePreIconType
        {
            get
            {
                return PreIconTypeGet("TrimTrimSizePreIconType");
            }
        }

        /// <summary>
        /// 詳細設定    SquareFoldStrengthVisible
        /// （状況：表示控え項目）
        /// 仕上げ／角折り強度  SquareFoldStrength
        /// </summary>
        public int SquareFoldStrengthPreIconType
        {
            get
            {
                return PreIconTypeGet("SquareFoldStrengthPreIconType");
            }
        }
        /// <summary>
        /// 詳細設定    CreaseTopTailTrimVisible
        /// （状況：表示控え項目）
        /// 仕上げ／オプション機能  CreaseTopTailTrim 
        /// </summary>
        public int CreaseTopTailTrimPreIconType
        {
            get
            {
                return PreIconTypeGet("CreaseTopTailTrimPreIconType");
            }
        }

        /// <summary>
        /// 仕上げ    ImageShiftScaleVisible
        /// （アイコンなし）
        /// 仕上げ／イメージシフト／拡大／縮小  ImageShiftScale
        /// </summary>
        public int ImageShiftScalePreIconType
        {
            get
            {
                // The summary marks this setting as having no icon, yet the getter still queries a
                // pre-icon type under its own key. The result is whatever PreIconTypeGet returns
                // for it.
                return PreIconTypeGet("ImageShiftScalePreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   UseSpTonerVisible
        /// </summary>
        public int UseSpTonerPreIconType
        {
            get
            {
                // The spot toner pre-icon type keys follow the same "<Setting>PreIconType" pattern
                // as the finishing keys above.
                return PreIconTypeGet("UseSpTonerPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerUseModeVisible
        /// </summary>
        public int SpTonerUseModePreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerUseModePreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerReverseVisible
        /// </summary>
        public int SpTonerReversePreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerReversePreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerEmbossVisible
        /// </summary>
        public int SpTonerEmbossPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerEmbossPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerGlossEmphasisVisible
        /// </summary>
        public int SpTonerGlossEmphasisPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerGlossEmphasisPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerToSpotColorVisible
        /// </summary>
        public int SpTonerToSpotColorPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerToSpotColorPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerSharpnessVisible
        /// </summary>
        public int SpTonerSharpnessPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerSharpnessPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerEdgeDensityVisible
        /// </summary>
        public int SpTonerEdgeDensityPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerEdgeDensityPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerGradationCorrectionVisible
        /// </summary>
        public int SpTonerGradationCorrectionPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerGradationCorrectionPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerOverlayFrontVisible
        /// </summary>
        public int SpTonerOverlayFrontPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerOverlayFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPatternFrontVisible
        /// </summary>
        public int SpTonerPatternFrontPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerPatternFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   ImpositionSpTonerPatternFrontVisible
        /// </summary>
        public int ImpositionSpTonerPatternFrontPreIconType
        {
            get
            {
                // The Imposition-prefixed key is separate from "SpTonerPatternFrontPreIconType".
                // The two pattern settings are looked up independently.
                return PreIconTypeGet("ImpositionSpTonerPatternFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPlateReplaceFrontVisible
        /// </summary>
        public int SpTonerPlateReplaceFrontPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerPlateReplaceFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerColorReplaceFrontVisible
        /// </summary>
        public int SpTonerColorReplaceFrontPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerColorReplaceFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerSpecifyColorFrontVisible
        /// </summary>
        public int SpTonerSpecifyColorFrontPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerSpecifyColorFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerDensityLevelFrontVisible
        /// </summary>
        public int SpTonerDensityLevelFrontPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerDensityLevelFrontPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerOverlayBackVisible
        /// </summary>
        public int SpTonerOverlayBackPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerOverlayBackPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   ImpositionSpTonerPatternBackVisible
        /// </summary>
        public int ImpositionSpTonerPatternBackPreIconType
        {
            get
            {
                // The back-side keys repeat the front-side set with "Back" in place of "Front".
                // Each side is looked up on its own.
                return PreIconTypeGet("ImpositionSpTonerPatternBackPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPatternBackVisible
        /// </summary>
        public int SpTonerPatternBackPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerPatternBackPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPlateReplaceBackVisible
        /// </summary>
        public int SpTonerPlateReplaceBackPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerPlateReplaceBackPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerColorReplaceBackVisible
        /// </summary>
        public int SpTonerColorReplaceBackPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerColorReplaceBackPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerSpecifyColorBackVisible
        /// </summary>
        public int SpTonerSpecifyColorBackPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerSpecifyColorBackPreIconType");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerDensityLevelBackVisible
        /// </summary>
        public int SpTonerDensityLevelBackPreIconType
        {
            get
            {
                return PreIconTypeGet("SpTonerDensityLevelBackPreIconType");
            }
        }

        /// <summary>
        /// 制作者印   RIPTypeVisible
        /// （状況：表示控え項目）
        /// RIP／プリンタ  RIPType
        /// </summary>
        public bool IsRIPTypeUnitEnabled
        {
            // Read-only and computed on every read. This property holds no state of its own.
            get
            {
                // The enabled-state keys are bare setting names with no suffix. The same name is
                // also passed to PreIconEnabledGet for the pre-icon marker, so one key serves two
                // lookups.
                return UnitEnabledGet("RIPType");
            }
        }

        /// <summary>
        /// 印刷機  RIPTypeVisible
        /// （状況：表示控え項目）
        /// RIP／プリンタ  RIPType
        /// </summary>
        public bool IsDestinationTypeUnitEnabled
        {
            get
            {
                // The key is "DestinationType", although the summary names RIPType. The lookup
                // follows the code, not the comment.
                return UnitEnabledGet("DestinationType");
            }
        }

        /// <summary>
        /// 出力（セパレータ）     RIPAfterReceivingVisible
        /// （状況：日本のみ）
        /// RIP／プリンタ（セパレータ）  RIPAfterReceiving
        /// </summary>
        public bool IsRIPAfterReceivingUnitEnabled
        {
            get
            {
                // The key must match the setting name exactly as written, because the lookup is by
                // string.
                return UnitEnabledGet("RIPAfterReceiving");
            }
        }

        /// <summary>
        /// 印刷機（セパレータ）     RasterTypeVisible
        /// （状況：日本のみ）
        /// RIP登録（自動／手動）  RasterType
        /// </summary>
        public bool IsRasterTypeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RasterType");
            }
        }

        /// <summary>
        /// 制作者印入力   PrintAfterRipVisible
        /// （状況：表示控え項目）
        /// RIP登録（印刷開始）  PrintAfterRip
        /// </summary>
        public bool IsPrintAfterRipUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PrintAfterRip");
            }
        }

        /// <summary>
        /// 制作者印入力   SaveRipDataVisible
        /// （状況：表示控え項目）
        /// RIP登録（RIP変換後データ保存）  SaveRipData
        /// </summary>
        public bool IsSaveRipDataUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SaveRipData");
            }
        }

        /// <summary>
        /// 制作者印入力   AllowJobToBeDeletedVisible
        /// （状況：表示控え項目）
        /// RIP登録（プリンタ受信後、Application Serverからジョブ削除）  AllowJobToBeDeleted
        /// </summary>
        public bool IsAllowJobToBeDeletedUnitEnabled
        {
            get
            {
                return UnitEnabledGet("AllowJobToBeDeleted");
            }
        }

        /// <summary>
        /// 制作者印入力   PrintEmailHeaderVisible
        /// （状況：表示控え項目）
        /// RIP登録（メール添付印刷）  PrintEmailHeader
        /// </summary>
        public bool IsPrintEmailHeaderUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PrintEmailHeader");
            }
        }

        /// <summary>
        /// 制作者印入力   UseFilePropertyVisible
        /// （状況：表示控え項目）
        /// RIP登録（文書の属性設定を有効）  UseFileProperty
        /// </summary>
        public bool IsUseFilePropertyUnitEnabled
        {
            get
            {
                return UnitEnabledGet("UseFileProperty");
            }
        }

        /// <summary>
        /// 制作者印入力   AutoJobStartVisible
        /// （状況：表示控え項目）
        /// RIP登録（自動印刷）  AutoJobStart
        /// </summary>
        public bool IsAutoJobStartUnitEnabled
        {
            get
            {
                return UnitEnabledGet("AutoJobStart");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   SecurePrintVisible
        /// 　ジョブロック  SecurePrint
        /// </summary>
        public bool IsSecurePrintUnitEnabled
        {
            // The security and warning entries below all pass their own setting name as the key,
            // one property per setting.
            get
            {
                return UnitEnabledGet("SecurePrint");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   ResourcePasswordVisible
        /// 　ジョブロック  ResourcePassword
        /// </summary>
        public bool IsResourcePasswordUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ResourcePassword");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   NotifyJobCompletionByEmailVisible
        /// 　印刷状況通知    NotifyJobCompletionByEmail
        /// </summary>
        public bool IsNotifyJobCompletionByEmailUnitEnabled
        {
            get
            {
                return UnitEnabledGet("NotifyJobCompletionByEmail");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   RequireAuthenticationVisible
        /// 　印刷時に認証（認証用パスワードを通知）   RequireAuthentication
        /// </summary>
        public bool IsRequireAuthenticationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RequireAuthentication");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   RGBWarningVisible
        /// 　色空間警告（RGB）   RGBWarning
        /// </summary>
        public bool IsRGBWarningUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RGBWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   SpotColorWarningVisible
        /// 　スポットカラー警告   SpotColorWarning
        /// </summary>
        public bool IsSpotColorWarningUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpotColorWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   InkQuantityWarningVisible
        /// 　インキ量警告   InkQuantityWarning
        /// </summary>
        public bool IsInkQuantityWarningUnitEnabled
        {
            get
            {
                return UnitEnabledGet("InkQuantityWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   HairlineWarningVisible
        /// 　極細線警告   HairlineWarning
        /// </summary>
        public bool IsHairlineWarningUnitEnabled
        {
            get
            {
                return UnitEnabledGet("HairlineWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   OverprintWarningVisible
        /// 　オーバープリント警告   OverprintWarning
        /// </summary>
        public bool IsOverprintWarningUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OverprintWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   DetectQRCodeVisible
        /// 　QRコード検出   DetectQRCode
        /// </summary>
        public bool IsDetectQRCodeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("DetectQRCode");
            }
        }

        /// <summary>
        /// フォルダー情報  FolderVisible
        /// （状況：ProjectX/JobProperty連携　
        /// Projectは、他の連携アプリでは常に表示')
        /// 　フォルダー  Folder
        /// </summary>
        public bool IsFolderUnitEnabled
        {
            get
            {
                // "Folder" is used both here and in IsFolderPreIconEnabled. Both properties depend
                // on the same key.
                return UnitEnabledGet("Folder");
            }
        }

        /// <summary>
        /// ProjectXは他の連携アプリでは常に表示  TagsVisible
        /// （状況：ProjectX/JobProperty連携　
        /// Projectは他の連携アプリでは常に表示')
        /// 　　タグ  Tags
        /// </summary>
        public bool IsTagsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Tags");
            }
        }

        /// <summary>
        /// 基本設定   PrintCoverPageVisible
        /// （状況：表示控え項目）
        /// 認証／課金  PrintCoverPage
        /// </summary>
        public bool IsPrintCoverPageUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PrintCoverPage");
            }
        }

        /// <summary>
        /// ジョブ情報設定   JobCommentVisible
        /// （状況：）
        /// ジョブ情報  JobComment
        /// </summary>
        public bool IsJobCommentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("JobComment");
            }
        }

        /// <summary>
        /// 特殊文書  AfpdsAttachmentNameVisible
        /// （状況：日本のみ（旧決算システム　ジョブチケット））
        /// JDE／JDLリソース印刷  AfpdsAttachmentName
        /// </summary>
        public bool IsAfpdsAttachmentNameUnitEnabled
        {
            get
            {
                return UnitEnabledGet("AfpdsAttachmentName");
            }
        }

        /// <summary>
        /// 特殊文書  LcdsRscSetNameVisible
        /// （状況：日本のみ（QSIIオプション））
        /// JDE印刷  LcdsRscSetName
        /// </summary>
        public bool IsLcdsRscSetNameUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LcdsRscSetName");
            }
        }

        /// <summary>
        /// 特殊文書  LcdsJdlNameVisible
        /// （状況：日本のみ（QSIIオプション））
        /// JDL印刷  LcdsJdlName
        /// </summary>
        public bool IsLcdsJdlNameUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LcdsJdlName");
            }
        }

        /// <summary>
        /// 特殊文書  LcdsJdeNameVisible
        /// （状況：日本のみ（QSIIオプション））
        /// JDE印刷  LcdsJdeName
        /// </summary>
        public bool IsLcdsJdeNameUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LcdsJdeName");
            }
        }

        /// <summary>
        /// 基本情報  OverwritePdlFeederClusterVisible
        /// （状況：表示控え項目）
        /// PDL設定を優先  OverwritePdlFeederCluster
        /// </summary>
        public bool IsOverwritePdlFeederClusterUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OverwritePdlFeederCluster");
            }
        }

        /// <summary>
        /// 基本情報  FeederClusterVisible
        /// （状況：表示控え項目）
        /// PDL設定を優先  FeederCluster
        /// </summary>
        public bool IsFeederClusterUnitEnabled
        {
            get
            {
                return UnitEnabledGet("FeederCluster");
            }
        }

        /// <summary>
        /// 基本情報  OverwritePdlNumOfCopiesVisible
        /// （状況：日本のみ（QSIIオプション））
        /// PDL設定を優先  OverwritePdlNumOfCopies
        /// </summary>
        public bool IsOverwritePdlNumOfCopiesUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OverwritePdlNumOfCopies");
            }
        }

        /// <summary>
        /// 基本情報  PauseByOTextVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 出力／文書終端  PauseByOText
        /// </summary>
        public bool IsPauseByOTextUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PauseByOText");
            }
        }

        /// <summary>
        /// 基本情報  DisplayITextVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 出力／文書始端メッセージ表示  DisplayIText
        /// </summary>
        public bool IsDisplayITextUnitEnabled
        {
            get
            {
                return UnitEnabledGet("DisplayIText");
            }
        }

        /// <summary>
        /// カバーページ  LcdsOpeInfoPageBehaviorVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 操作情報ページ        LcdsOpeInfoPageBehavior
        /// </summary>
        public bool IsLcdsOpeInfoPageBehaviorUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LcdsOpeInfoPageBehavior");
            }
        }

        /// <summary>
        /// カバーページ   LcdsAccSumPageBehaviorVisible
        /// （状況：日本のみ（QSIIオプション））
        /// アカウンティングサマリページ    LcdsAccSumPageBehavior
        /// </summary>
        public bool IsLcdsAccSumPageBehaviorUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LcdsAccSumPageBehavior");
            }
        }

        /// <summary>
        /// カバーページ   LcdsExceptionPageExistsVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 例外ページ   LcdsExceptionPageBehavior
        /// </summary>
        public bool IsLcdsExceptionPageBehaviorUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LcdsExceptionPageBehavior");
            }
        }

        /// <summary>
        /// 給紙情報   PaperTrayVisible
        /// （状況：表示控え項目）
        /// 給紙トレイ  PaperTray
        /// </summary>
        public bool IsPaperTrayUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PaperTray");
            }
        }

        /// <summary>
        /// 給紙情報   AutoSelectTrayVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 自動給紙トレイ選択  AutoSelectTray
        /// </summary>
        public bool IsAutoSelectTrayUnitEnabled
        {
            get
            {
                return UnitEnabledGet("AutoSelectTray");
            }
        }

        /// <summary>
        /// 給紙情報   PageSizeControlVisible
        /// （状況：日本のみ（QSIIオプション））
        /// PDLのページサイズを優先  PageSizeControl
        /// </summary>
        public bool IsPageSizeControlUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PageSizeControl");
            }
        }

        /// <summary>
        /// 給紙情報   PhysicalPrintPageRangeVisible
        /// （状況：日本のみ（QSIIオプション））
        /// ページ範囲  PhysicalPrintPageRange
        /// </summary>
        public bool IsPhysicalPrintPageRangeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PhysicalPrintPageRange");
            }
        }

        /// <summary>
        /// 給紙情報   DivideByRecordsVisible
        /// （状況：日本のみ（QSIIオプション））
        /// ジョブレポート区切  DivideByRecords
        /// </summary>
        public bool IsDivideByRecordsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("DivideByRecords");
            }
        }

        /// <summary>
        /// 給紙情報   ChangePaperSizeVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 用紙サイズの変更  ChangePaperSize
        /// </summary>
        public bool IsChangePaperSizeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ChangePaperSize");
            }
        }

        /// <summary>
        /// 給紙情報   FittenToPaperVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 用紙一杯に印刷  FittenToPaper
        /// </summary>
        public bool IsFittenToPaperUnitEnabled
        {
            get
            {
                return UnitEnabledGet("FittenToPaper");
            }
        }

        /// <summary>
        /// 給紙情報   PagePrintOnCenterExistsVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 中心/左上寄せ  PagePrintOnCenter
        /// </summary>
        public bool IsPagePrintOnCenterUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PagePrintOnCenter");
            }
        }

        /// <summary>
        /// 給紙情報   ImageOrientationVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 画像の向き  ImageOrientation
        /// </summary>
        public bool IsImageOrientationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImageOrientation");
            }
        }

        /// <summary>
        /// 給紙情報   LogicalPrintPageRangeVisible
        /// （状況：日本のみ（QSIIオプション））
        /// ページ範囲  LogicalPrintPageRange 
        /// </summary>
        public bool IsLogicalPrintPageRangeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LogicalPrintPageRange");
            }
        }

        /// <summary>
        /// 仕上げ設定   FinishBoxTypeVisible
        /// （状況：表示控え項目）
        /// 仕上げ  FinishBoxType
        /// </summary>
        public bool IsFinishBoxTypeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("FinishBoxType");
            }
        }

        /// <summary>
        /// 差し込み／区切り   SlipSheetInsertBeforeJobVisible
        /// （状況：表示控え項目）
        /// 単独の文書　SlipSheettInsertBeforeJob
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobUnitEnabled
        {
            get
            {
                // The key is spelled "SlipSheetInsertBeforeJob", while the summary spells it
                // "SlipSheettInsertBeforeJob". The code's spelling is the one that is looked up.
                return UnitEnabledGet("SlipSheetInsertBeforeJob");
            }
        }

        /// <summary>
        /// 差し込み／区切   SlipSheetInsertAfterJobVisible
        /// （状況：表示控え項目）
        /// 差し込み／区切り   SlipSheetInsertAfterJob
        /// </summary>
        public bool IsSlipSheetInsertAfterJobUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SlipSheetInsertAfterJob");
            }
        }

        /// <summary>
        /// 差し込み／区切    SlipSheetInsertBetweenCopiesRecordsVisible
        /// （状況：表示控え項目）
        /// コンボ文書／部単位    SlipSheetInsertBetweenCopiesRecords
        /// </summary>
        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SlipSheetInsertBetweenCopiesRecords");
            }
        }

        /// <summary>
        /// 差し込み／区切   SpecialPagesViewVisible
        /// （状況：表示控え項目）
        /// 差し込み／区切り   SpecialPagesView
        /// </summary>
        public bool IsSpecialPagesViewUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpecialPagesView");
            }
        }

        /// <summary>
        /// 差し込み／区切   ResourceSetVisible
        /// （状況：日本のみ（QSIIオプション））
        /// リソースセット名   ResourceSet
        /// </summary>
        public bool IsResourceSetUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ResourceSet");
            }
        }

        /// <summary>
        /// 差し込み／区切   ImpositionSettingsFileVisible
        /// （状況：表示控え項目）
        /// 差し込み／区切り   ImpositionSettingsFile
        /// </summary>
        public bool IsImpositionSettingsFileUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImpositionSettingsFile");
            }
        }

        /// <summary>
        /// 面付け    ImpositionAutoDuplexVisible
        /// （状況：表示控え項目）
        /// 面付け    ImpositionAutoDuplex
        /// </summary>
        public bool IsImpositionAutoDuplexUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImpositionAutoDuplex");
            }
        }

        /// <summary>
        /// 面付け    NupNumVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 面付け    NupNum
        /// </summary>
        public bool IsNupNumUnitEnabled
        {
            get
            {
                return UnitEnabledGet("NupNum");
            }
        }

        /// <summary>
        /// 面付け    NupLayoutVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 面付け    NupLayout
        /// </summary>
        public bool IsNupLayoutUnitEnabled
        {
            get
            {
                return UnitEnabledGet("NupLayout");
            }
        }

        /// <summary>
        /// 面付け    FittingVisible
        /// （状況：日本のみ（QSIIオプション））
        /// フィッティング    Fitting
        /// </summary>
        public bool IsFittingUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Fitting");
            }
        }

        /// <summary>
        /// 面付け    BindingVisible
        /// （状況：）
        /// 製本向き    Binding
        /// </summary>
        public bool IsBindingUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Binding");
            }
        }

        /// <summary>
        /// 面付け    BookletSubsetVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 小冊子の部数指定    BookletSubset
        /// </summary>
        public bool IsBookletSubsetUnitEnabled
        {
            get
            {
                return UnitEnabledGet("BookletSubset");
            }
        }

        /// <summary>
        /// 面付け    BindingMarginVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 綴じしろ    BindingMargin
        /// </summary>
        public bool IsBindingMarginUnitEnabled
        {
            get
            {
                return UnitEnabledGet("BindingMargin");
            }
        }

        /// <summary>
        /// レイアウト処理   LayoutFormPrintVisible
        /// （状況：日本のみ打ち（QSIIオプション））
        /// 書き式印刷  LayoutFormPrint
        /// </summary>
        public bool IsLayoutFormPrintUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LayoutFormPrint");
            }
        }

        /// <summary>
        /// レイアウト処理   LayoutPaginationVisible
        /// （状況：日本のみ（QSIIオプション））
        /// ページ付け  LayoutPagination
        /// </summary>
        public bool IsLayoutPaginationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("LayoutPagination");
            }
        }

        /// <summary>
        /// レイアウト処理   LayoutWartermarkVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 透かし  LayoutWartermark
        /// </summary>
        public bool IsLayoutWartermarkUnitEnabled
        {
            get
            {
                // "LayoutWartermark" is passed exactly as spelled. Correcting the spelling here
                // alone would change which key is queried.
                return UnitEnabledGet("LayoutWartermark");
            }
        }

        /// <summary>
        /// 表紙／中表紙／裏表紙   PaperTrayForCoversVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 給紙トレイ  PaperTrayForCovers
        /// </summary>
        public bool IsPaperTrayForCoversUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PaperTrayForCovers");
            }
        }

        /// <summary>
        /// ページ／番号付け   PaginationVisible
        /// （状況：日本のみ（QSIIオプション））
        /// ページ/番号付け    Pagination
        /// </summary>
        public bool IsPaginationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Pagination");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   FormPrintVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 書き式印刷  FormPrint
        /// </summary>
        public bool IsFormPrintUnitEnabled
        {
            get
            {
                return UnitEnabledGet("FormPrint");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   FormPrintPositionVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 書き式印刷  FormPrintPosition
        /// </summary>
        public bool IsFormPrintPositionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("FormPrintPosition");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   WatermarkVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 透かし  Watermark
        /// </summary>
        public bool IsWatermarkUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Watermark");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   ColorPatchVisible
        /// （状況：日本のみ（QSIIオプション））
        /// カラーパッチ  ColorPatch
        /// </summary>
        public bool IsColorPatchUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ColorPatch");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   JobPropMemoVisible
        /// （状況：)
        /// ジョブ属性メモ  JobPropMemo
        /// </summary>
        public bool IsJobPropMemoUnitEnabled
        {
            get
            {
                return UnitEnabledGet("JobPropMemo");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   CustomMemoVisible
        /// （状況：日本のみ（旧決算システム　ジョブチケット））
        /// 出力スリップ  CustomMemo
        /// </summary>
        public bool IsCustomMemoUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CustomMemo");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   CommentVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スラグ  Comment
        /// </summary>
        public bool IsCommentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Comment");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   JobSlugFontVisible
        /// （状況：表示控え項目）
        /// スラグ  JobSlugFont
        /// </summary>
        public bool IsJobSlugFontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("JobSlugFont");
            }
        }

        /// <summary>
        /// フォーム／透かし／スラグ   JobSlugPositionVisible
        /// （状況：表示控え項目）
        /// スラグ  JobSlugPosition
        /// </summary>
        public bool IsJobSlugPositionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("JobSlugPosition");
            }
        }

        /// <summary>
        /// カラー設定   ColorModeVisible
        /// （状況：表示控え項目）
        /// カラーモード    ColorMode
        /// </summary>
        public bool IsColorModeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ColorMode");
            }
        }

        /// <summary>
        /// カラー設定   BackSideColorModeVisible
        /// （状況：QSIIオプション）
        /// 裏面カラーモード設定  BackSideColorMode
        /// </summary>
        public bool IsBackSideColorModeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("BackSideColorMode");
            }
        }

        /// <summary>
        /// カラー設定   CMYKColorCorrectionVisible
        /// （状況：BRのみ）
        /// カラー補正（CMYK）    CMYKColorCorrection
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CMYKColorCorrection");
            }
        }

        /// <summary>
        /// カラー設定   CmykMakeUpPriorityVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///カラーマネージメント   CmykMakeUpPriority
        /// </summary>
        public bool IsCmykMakeUpPriorityUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CmykMakeUpPriority");
            }
        }

        /// <summary>
        /// カラー設定   UsePdlCmykRenderingIntentVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報  「ドキュメント情報｜すべて」がONの場合のみ有効  PDLのCMYK色空間のRendering Intent  UsePdlCmykRenderingIntent
        /// </summary>
        public bool IsUsePdlCmykRenderingIntentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("UsePdlCmykRenderingIntent");
            }
        }

        /// <summary>
        /// カラー設定   CmykRenderingIntentVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///CMYK Rendering Intent （CMYK変換時）    CmykRenderingIntent
        /// </summary>
        public bool IsCmykRenderingIntentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CmykRenderingIntent");
            }
        }

        /// <summary>
        /// カラー設定   PdfXIntentVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///PDF出力インテント（出力ファイル内）   PdfXIntent
        /// </summary>
        public bool IsPdfXIntentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PdfXIntent");
            }
        }

        /// <summary>
        /// カラー設定   CmykBlackPointCompensationVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///黒点補正方式（ラスタライズ時／CMYK）     CmykBlackPointCompensation
        /// </summary>
        public bool IsCmykBlackPointCompensationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CmykBlackPointCompensation");
            }
        }

        /// <summary>
        /// カラー設定   RGBColorCorrectionsVisible
        /// （状況：BRのみ）
        /// カラー補正（RGB）     RGBColorCorrections
        /// </summary>
        public bool IsRGBColorCorrectionsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RGBColorCorrections");
            }
        }

        /// <summary>
        /// カラー設定   RgbMakeUpPriorityVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///カラーマネージメント    RgbMakeUpPriority
        /// </summary>
        public bool IsRgbMakeUpPriorityUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RgbMakeUpPriority");
            }
        }

        /// <summary>
        /// カラー設定   UsePdlRgbRenderingIntentVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///PDLのRGB色空間のRendering Intent     UsePdlRgbRenderingIntent
        /// </summary>
        public bool IsUsePdlRgbRenderingIntentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("UsePdlRgbRenderingIntent");
            }
        }

        /// <summary>
        /// カラー設定   RGBOutputIntentVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///RGB Rendering Intent（CMYK変換時）    RGBOutputIntent
        /// </summary>
        public bool IsRGBOutputIntentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RGBOutputIntent");
            }
        }

        /// <summary>
        /// カラー設定   RgbBlackPointCompensationVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///黒点補正方式（CMYK変換時／RGB）     RgbBlackPointCompensation
        /// </summary>
        public bool IsRgbBlackPointCompensationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RgbBlackPointCompensation");
            }
        }

        /// <summary>
        /// カラー設定   PreserveYellowPrimaryVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///純黄単色のRGB部分の保存 PreserveYellowPrimary
        /// </summary>
        public bool IsPreserveYellowPrimaryUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PreserveYellowPrimary");
            }
        }

        /// <summary>
        /// カラー設定   ConvertCmykVisible
        /// （状況：BRのみ）
        /// ▼パブリッシャー指定情報
        ///「ドキュメント情報｜すべて」がONの場合のみ有効
        ///高速RGBプリントにCMYKデータを使用     ConvertCmyk
        /// </summary>
        public bool IsConvertCmykUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ConvertCmyk");
            }
        }

        /// <summary>
        /// カラー設定   PhotoImageEnhancementsVisible
        /// （状況：製品/複合機などで使われる）
        /// 色調整    PhotoImageEnhancements
        /// </summary>
        public bool IsPhotoImageEnhancementsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PhotoImageEnhancements");
            }
        }

        /// <summary>
        /// カラー設定   ColorProfileSettingVisible
        /// （状況：BRのみ）
        /// カラープロファイル設定     ColorProfileSetting
        /// </summary>
        public bool IsColorProfileSettingUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ColorProfileSetting");
            }
        }

        /// <summary>
        /// カラー設定   ColorPhotoVisible
        /// （状況：）
        /// 色調整  ColorPhoto
        /// </summary>
        public bool IsColorPhotoUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ColorPhoto");
            }
        }

        /// <summary>
        /// カラー設定   ColorTextVisible
        /// （状況：BRのみ）
        /// カラー設定  ColorText
        /// </summary>
        public bool IsColorTextUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ColorText");
            }
        }

        /// <summary>
        /// カラー設定   DensityTypeVisible
        /// （状況：BRのみ）
        /// 総濃度    DensityType
        /// </summary>
        public bool IsDensityTypeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("DensityType");
            }
        }

        /// <summary>
        /// カラー設定   ColorReplacementVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 特定色の置換   ColorReplacement
        /// </summary>
        public bool IsColorReplacementUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ColorReplacement");
            }
        }

        /// <summary>
        /// カラー設定   TotalTonerVisible
        /// （状況：BRのみ）
        /// 総濃度   TotalToner
        /// </summary>
        public bool IsTotalTonerUnitEnabled
        {
            get
            {
                return UnitEnabledGet("TotalToner");
            }
        }

        /// <summary>
        /// カラー設定   CompositeSpotColorCorrectionVisible
        /// （状況：BRのみ）
        /// コンポジットスポットカラー補正    CompositeSpotColorCorrection
        /// </summary>
        public bool IsCompositeSpotColorCorrectionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CompositeSpotColorCorrection");
            }
        }

        /// <summary>
        /// カラー設定   ApplyCMYKAdjustmenttoSpotColorsVisible
        /// （状況：BRのみ）
        /// スポットカラーのCMYK置換に補正    ApplyCMYKAdjustmenttoSpotColors
        /// </summary>
        public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ApplyCMYKAdjustmenttoSpotColors");
            }
        }

        /// <summary>
        /// カラー設定   BothColorPrintSimulationsVisible
        /// （状況：BRのみ）
        /// カラープリントシミュレーション（両面印刷）    BothColorPrintSimulations
        /// </summary>
        public bool IsBothColorPrintSimulationsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("BothColorPrintSimulations");
            }
        }
        /// <summary>
        /// 画質   BrightnessVisible
        /// （状況：BRのみ）
        /// 明度  Brightness
        /// </summary>
        public bool IsBrightnessUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Brightness");
            }
        }

        /// <summary>
        /// 画質   SharpnessVisible
        /// （状況：BRのみ）
        /// シャープネス   Sharpness
        /// </summary>
        public bool IsSharpnessUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Sharpness");
            }
        }

        /// <summary>
        /// 画質   ImagePhotoVisible
        /// （状況：BRのみ）
        /// 画像（写真）   ImagePhoto
        /// </summary>
        public bool IsImagePhotoUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImagePhoto");
            }
        }

        /// <summary>
        /// 画質   ScreenVisible
        /// （状況：BRのみ）
        /// スクリーン　     Screen
        /// </summary>
        public bool IsScreenUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Screen");
            }
        }

        /// <summary>
        /// 画質   ImageTextVisible
        /// （状況：BRのみ）
        /// 画像（テキスト/線画）  ImageText
        /// </summary>
        public bool IsImageTextUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImageText");
            }
        }

        /// <summary>
        /// 画質   UserAdjustVisible
        /// （状況：BRのみ）
        /// ユーザー補正     UserAdjust
        /// </summary>
        public bool IsUserAdjustUnitEnabled
        {
            get
            {
                return UnitEnabledGet("UserAdjust");
            }
        }

        /// <summary>
        /// 画質   GraphicsTreatmentVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 中間調処理方式   GraphicsTreatment
        /// </summary>
        public bool IsGraphicsTreatmentUnitEnabled
        {
            get
            {
                return UnitEnabledGet("GraphicsTreatment");
            }
        }

        /// <summary>
        /// 画質   GraphicsTreatmentExVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 独自の中間調処理方式   GraphicsTreatment
        /// </summary>
        public bool IsGraphicsTreatmentExUnitEnabled
        {
            get
            {
                // The key is "GraphicsTreatmentEx", distinct from the "GraphicsTreatment" key in
                // IsGraphicsTreatmentUnitEnabled, even though the summary names GraphicsTreatment.
                return UnitEnabledGet("GraphicsTreatmentEx");
            }
        }

        /// <summary>
        /// 画質   PrinterModeVisible
        /// （状況：QSIIオプション）
        /// プリンタモード   PrinterMode
        /// </summary>
        public bool IsPrinterModeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("PrinterMode");
            }
        }

        /// <summary>
        /// 画質   CompositeOverprintVisible
        /// （状況：QSIIオプション）
        /// コンポジットオーバープリント  		CompositeOverprint
        /// </summary>
        public bool IsCompositeOverprintUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CompositeOverprint");
            }
        }

        /// <summary>
        /// 画質   KOverprintVisible
        /// （状況：QSIIオプション）
        /// K原色重ね合わせ      KOverprint
        /// </summary>
        public bool IsKOverprintUnitEnabled
        {
            get
            {
                return UnitEnabledGet("KOverprint");
            }
        }

        /// <summary>
        /// 画質   ImageQualityVisible
        /// （状況：QSIIオプション）
        /// 現像方式（ラスタライズ優先モード時）   ImageQuality
        /// </summary>
        public bool IsImageQualityUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImageQuality");
            }
        }

        /// <summary>
        /// 画質   OutlineEmphasisVisible
        /// （状況：QSIIオプション）
        /// ラスタライズ時のアウトライン強調     OutlineEmphasis
        /// </summary>
        public bool IsOutlineEmphasisUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OutlineEmphasis");
            }
        }

        /// <summary>
        /// 画質   OutlineEmphasisSTANVisible
        /// （状況：QSIIオプション）
        /// ラスタライズ時のアウトライン強調     OutlineEmphasisSTAN
        /// </summary>
        public bool IsOutlineEmphasisSTANUnitEnabled
        {
            get
            {
                // "OutlineEmphasisSTAN" is its own key, separate from "OutlineEmphasis". The two
                // enabled states are queried independently.
                return UnitEnabledGet("OutlineEmphasisSTAN");
            }
        }

        /// <summary>
        /// 画質   ImageEnhancementHighlightOutlineVisible
        /// （状況：BRのみ）
        /// ハイライト／輪郭   ImageEnhancementHighlightOutline
        /// </summary>
        public bool IsImageEnhancementHighlightOutlineUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ImageEnhancementHighlightOutline");
            }
        }

        /// <summary>
        /// 画質   EdgeEnhancementVisible
        /// （状況：BRのみ）
        /// エッジ強調   EdgeEnhancement
        /// </summary>
        public bool IsEdgeEnhancementUnitEnabled
        {
            get
            {
                return UnitEnabledGet("EdgeEnhancement");
            }
        }

        /// <summary>
        /// 画質   ReplaceRGBBlackWithKVisible
        /// （状況：BRのみ）
        /// VIP変換色置き換え     ReplaceRGBBlackWithK
        /// </summary>
        public bool IsReplaceRGBBlackWithKUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ReplaceRGBBlackWithK");
            }
        }

        /// <summary>
        /// 画質   ReplaceRGBGrayWithKVisible
        /// （状況：BRのみ）
        /// VIP変換色置き換え     ReplaceRGBGrayWithK
        /// </summary>
        public bool IsReplaceRGBGrayWithKUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ReplaceRGBGrayWithK");
            }
        }

        /// <summary>
        /// 画質   CombineColorSeparationsVisible
        /// （状況：BRのみ）
        /// 同一色分解版の許容   CombineColorSeparations
        /// </summary>
        public bool IsCombineColorSeparationsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CombineColorSeparations");
            }
        }

        /// <summary>
        /// 画質   SpotColorTransparencyVisible
        /// （状況：BRのみ）
        /// スポットカラー透過色    SpotColorTransparency
        /// </summary>
        public bool IsSpotColorTransparencyUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpotColorTransparency");
            }
        }

        /// <summary>
        /// 画質   TrappingVisible
        /// （状況：BRのみ）
        /// トラッピング    Trapping
        /// </summary>
        public bool IsTrappingUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Trapping");
            }
        }

        /// <summary>
        /// 画質   AdjustStrokeVisible
        /// （状況：日本のみ（QSIIオプション））
        /// ストローク調整  AdjustStroke
        /// </summary>
        public bool IsAdjustStrokeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("AdjustStroke");
            }
        }

        /// <summary>
        /// 画質   HighSpeedEpsVisible
        /// （状況：QSIIオプション）
        /// EPS高速印刷  HighSpeedEps
        /// </summary>
        public bool IsHighSpeedEpsUnitEnabled
        {
            get
            {
                return UnitEnabledGet("HighSpeedEps");
            }
        }

        /// <summary>
        /// 画質   EdgeDensityVisible
        /// （状況：日本のみ）
        /// エッジ濃度  EdgeDensity
        /// </summary>
        public bool IsEdgeDensityUnitEnabled
        {
            get
            {
                return UnitEnabledGet("EdgeDensity");
            }
        }

        /// <summary>
        /// 画質   GradationCorrectionVisible
        /// （状況：BRのみ）
        /// 階調補正  GradationCorrection
        /// </summary>
        public bool IsGradationCorrectionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("GradationCorrection");
            }
        }

        /// <summary>
        /// 画質   BarCodeCorrectionVisible
        /// （状況：日本のみ（QSIIオプション））
        /// バーコード特別補正   BarCodeCorrection
        /// </summary>
        public bool IsBarCodeCorrectionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("BarCodeCorrection");
            }
        }

        /// <summary>
        /// 画質   MinimumLineWidthVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 罫線補正  MinimumLineWidth
        /// </summary>
        public bool IsMinimumLineWidthUnitEnabled
        {
            get
            {
                return UnitEnabledGet("MinimumLineWidth");
            }
        }

        /// <summary>
        /// 出力情報   CopiesVisible
        /// （状況：表示控え項目）
        /// 部数    Copies
        /// </summary>
        public bool IsCopiesUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Copies");
            }
        }

        /// <summary>
        /// 出力情報   BothSidedPrintVisible
        /// （状況：表示控え項目）
        /// 給紙情報／印刷面指定  BothSidedPrint
        /// </summary>
        public bool IsBothSidedPrintUnitEnabled
        {
            get
            {
                return UnitEnabledGet("BothSidedPrint");
            }
        }

        /// <summary>
        /// 出力情報   ReverseOrderFinishingVisible
        /// （状況：表示控え項目）
        /// 仕上げ／後処理　    ReverseOrderFinishing
        /// （SQDFSで不必要拡張メニューあり、非表示）
        /// </summary>
        public bool IsReverseOrderFinishingUnitEnabled
        {
            get
            {
                return UnitEnabledGet("ReverseOrderFinishing");
            }
        }

        /// <summary>
        /// 給紙情報  RotateDegreesVisible
        /// （状況：表示控え項目）
        /// 回転   RotateDegrees
        /// （SQDFSで不必要拡張メニューあり、非表示）
        /// </summary>
        public bool IsRotateDegreesUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RotateDegrees");
            }
        }

        /// <summary>
        /// 給紙情報   MirrorImageVisible
        /// （状況：表示控え項目）
        /// 画像の再配置     MirrorImage
        /// </summary>
        public bool IsMirrorImageUnitEnabled
        {
            get
            {
                return UnitEnabledGet("MirrorImage");
            }
        }

        /// <summary>
        /// 丁合情報   CollatedVisible
        /// （状況：表示控え項目）
        /// 仕上げ／丁合     Collated
        /// </summary>
        public bool IsCollatedUnitEnabled
        {
            get
            {
                // This is the enabled-state counterpart of CollatedPreIconType. It uses the bare
                // key "Collated", not "CollatedPreIconType".
                return UnitEnabledGet("Collated");
            }
        }

        /// <summary>
        /// 丁合情報   OffsetStackingVisible
        /// （状況：リストSM200のみ）
        /// ビン  OffsetStacking
        /// </summary>
        public bool IsOffsetStackingUnitEnabled
        {
            get
            {
                // This uses the bare key "OffsetStacking". The matching icon type is read under
                // "OffsetStackingPreIconType".
                return UnitEnabledGet("OffsetStacking");
            }
        }

        /// <summary>
        /// 排紙情報   OutputDeliveryVisible
        /// （状況：表示控え項目）
        /// 出力先／排紙ビン     OutputDelivery
        /// </summary>
        public bool IsOutputDeliveryUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OutputDelivery");
            }
        }

        /// <summary>
        /// 排紙情報   OutputLocationVisible
        /// （状況：表示控え項目）
        /// 仕上げ／積載場所     OutputLocation
        /// </summary>
        public bool IsOutputLocationUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OutputLocation");
            }
        }

        /// <summary>
        /// 詳細設定   SamplePrintModeVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／サンプル印刷モード  SamplePrintMode
        /// </summary>
        public bool IsSamplePrintModeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SamplePrintMode");
            }
        }

        /// <summary>
        /// 詳細設定  MixSizePrintVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／異形寸度変更モード  MixSizePrint
        /// </summary>
        public bool IsMixSizePrintUnitEnabled
        {
            get
            {
                return UnitEnabledGet("MixSizePrint");
            }
        }

        /// <summary>
        /// 詳細設定   RecoverySeparatorVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／FTLSロール排紙のリカバーセパレータ  RecoverySeparator
        /// </summary>
        public bool IsRecoverySeparatorUnitEnabled
        {
            get
            {
                return UnitEnabledGet("RecoverySeparator");
            }
        }

        /// <summary>
        /// 詳細設定   JobMarkVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／ジョブマーク  JobMark
        /// </summary>
        public bool IsJobMarkUnitEnabled
        {
            get
            {
                return UnitEnabledGet("JobMark");
            }
        }

        /// <summary>
        /// 詳細設定   CopyMarkVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／コピー開始ページ  CopyMark
        /// </summary>
        public bool IsCopyMarkUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CopyMark");
            }
        }

        /// <summary>
        /// 詳細設定   OffsetMarkVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／部単位のオフセット  OffsetMark
        /// </summary>
        public bool IsOffsetMarkUnitEnabled
        {
            get
            {
                return UnitEnabledGet("OffsetMark");
            }
        }

        /// <summary>
        /// 後処理情報   StapleVisible
        /// （状況：表示控え項目）
        /// 仕上げ／ステープル  Staple
        /// </summary>
        public bool IsStapleUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Staple");
            }
        }

        /// <summary>
        /// 後処理情報   PunchVisible
        /// （状況：表示控え項目）
        /// 仕上げ／穴あけ  Punch
        /// </summary>
        public bool IsPunchUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Punch");
            }
        }

        /// <summary>
        /// 後処理情報   FoldVisible
        /// （状況：表示控え項目）
        /// 仕上げ／折り  Fold
        /// </summary>
        public bool IsFoldUnitEnabled
        {
            get
            {
                return UnitEnabledGet("Fold");
            }
        }

        /// <summary>
        /// 後処理情報   TrimTrimSizeVisible
        /// （状況：表示控え項目）
        /// 仕上げ／トリムサイズ  TrimTrimSize
        /// </summary>
        public bool IsTrimTrimSizeUnitEnabled
        {
            get
            {
                return UnitEnabledGet("TrimTrimSize");
            }
        }

        /// <summary>
        /// 詳細設定   SquareFoldStrengthVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／角折り強度  SquareFoldStrength
        /// </summary>
        public bool IsSquareFoldStrengthUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SquareFoldStrength");
            }
        }

        /// <summary>
        /// 詳細設定   CreaseTopTailTrimVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／オプション機能  CreaseTopTailTrim
        /// </summary>
        public bool IsCreaseTopTailTrimUnitEnabled
        {
            get
            {
                return UnitEnabledGet("CreaseTopTailTrim");
            }
        }

        /// <summary>
        /// 詳細設定   ImageShiftScaleVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 仕上げ／イメージシフト／拡大／縮小  ImageShiftScale
        /// </summary>
        public bool IsImageShiftScaleUnitEnabled
        {
            get
            {
                // This is the enabled-state counterpart of ImageShiftScalePreIconType, queried
                // under the bare setting name.
                return UnitEnabledGet("ImageShiftScale");
            }
        }

        /// <summary>
        /// スポットトナー   UseSpTonerVisible
        /// （状況：表示控え項目）
        /// スポットトナー  UseSpToner
        /// </summary>
        public bool IsUseSpTonerUnitEnabled
        {
            get
            {
                // From here the spot toner enabled-state keys mirror the pre-icon type keys
                // without the "PreIconType" suffix.
                return UnitEnabledGet("UseSpToner");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerUseModeV  isible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナー専用モード  SpTonerUseMode
        /// </summary>
        public bool IsSpTonerUseModeUnitEnabled
        {
            get
            {
                // The summary text is split as "SpTonerUseModeV  isible", but the key used is the
                // unbroken "SpTonerUseMode".
                return UnitEnabledGet("SpTonerUseMode");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerReverseVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナーの反転  SpTonerReverse
        /// </summary>
        public bool IsSpTonerReverseUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerReverse");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerEmbossVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナーのエンボス  SpTonerEmboss
        /// </summary>
        public bool IsSpTonerEmbossUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerEmboss");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerGlossEmphasisVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナーのグロス強調  SpTonerGlossEmphasis
        /// </summary>
        public bool IsSpTonerGlossEmphasisUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerGlossEmphasis");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerToSpotColorVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 特色（スポットカラー）への置換   SpTonerToSpotColor
        /// </summary>
        public bool IsSpTonerToSpotColorUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerToSpotColor");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerSharpnessVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナーの特殊処理  SpTonerSharpness
        /// </summary>
        public bool IsSpTonerSharpnessUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerSharpness");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerEdgeDensityVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナーの濃度  SpTonerEdgeDensity
        /// </summary>
        public bool IsSpTonerEdgeDensityUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerEdgeDensity");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerGradationCorrectionVisible
        /// （状況：日本のみ（QSIIオプション））
        /// スポットトナーの中間調補正  SpTonerGradationCorrection
        /// </summary>
        public bool IsSpTonerGradationCorrectionUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerGradationCorrection");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerOverlayFrontVisible
        /// （状況：日本のみ（QSIIオプション））
        /// オーバーレイ／表面  SpTonerOverlayFront
        /// </summary>
        public bool IsSpTonerOverlayFrontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerOverlayFront");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPatternFrontVisible
        /// （状況：日本のみ（QSIIオプション））
        /// パターン印刷／表面  SpTonerPatternFront
        /// </summary>
        public bool IsSpTonerPatternFrontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerPatternFront");
            }
        }

        /// <summary>
        /// スポットトナー   ImpositionSpTonerPatternFrontVisible
        /// （状況：日本のみ（QSIIオプション））
        /// パターン印刷／表面　    ImpositionSpTonerPatternFront
        /// </summary>
        public bool IsImpositionSpTonerPatternFrontUnitEnabled
        {
            get
            {
                // The Imposition-prefixed key is queried separately from "SpTonerPatternFront".
                return UnitEnabledGet("ImpositionSpTonerPatternFront");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPlateReplaceFrontVisible
        /// （状況：日本のみ（QSIIオプション））
        /// プレート置換／表面  SpTonerPlateReplaceFront
        /// </summary>
        public bool IsSpTonerPlateReplaceFrontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerPlateReplaceFront");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerColorReplaceFrontVisible
        /// （状況：日本のみ（QSIIオプション））
        /// カラー置換／表面  SpTonerColorReplaceFront
        /// </summary>
        public bool IsSpTonerColorReplaceFrontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerColorReplaceFront");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerSpecifyColorFrontVisible
        /// （状況：日本のみ）
        /// 色指定／表面  SpTonerSpecifyColorFront
        /// </summary>
        public bool IsSpTonerSpecifyColorFrontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerSpecifyColorFront");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerDensityLevelFrontVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 濃度レベル／表面  SpTonerDensityLevelFront
        /// </summary>
        public bool IsSpTonerDensityLevelFrontUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerDensityLevelFront");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerOverlayBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// オーバーレイ／裏面  SpTonerOverlayBack
        /// </summary>
        public bool IsSpTonerOverlayBackUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerOverlayBack");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPatternBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// パターン印刷／裏面  SpTonerPatternBack
        /// </summary>
        public bool IsSpTonerPatternBackUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerPatternBack");
            }
        }

        /// <summary>
        /// スポットトナー   ImpositionSpTonerPatternBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// パターン印刷／裏面　    ImpositionSpTonerPatternBack
        /// </summary>
        public bool IsImpositionSpTonerPatternBackUnitEnabled
        {
            get
            {
                // This is the back-side Imposition pattern key, independent of
                // "SpTonerPatternBack".
                return UnitEnabledGet("ImpositionSpTonerPatternBack");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerPlateReplaceBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// プレート置換／裏面  SpTonerPlateReplaceBack
        /// </summary>
        public bool IsSpTonerPlateReplaceBackUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerPlateReplaceBack");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerColorReplaceBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// カラー置換／裏面  SpTonerColorReplaceBack
        /// </summary>
        public bool IsSpTonerColorReplaceBackUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerColorReplaceBack");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerSpecifyColorBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 色指定／裏面  SpTonerSpecifyColorBack
        /// </summary>
        public bool IsSpTonerSpecifyColorBackUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerSpecifyColorBack");
            }
        }

        /// <summary>
        /// スポットトナー   SpTonerDensityLevelBackVisible
        /// （状況：日本のみ（QSIIオプション））
        /// 濃度レベル／裏面  SpTonerDensityLevelBack
        /// </summary>
        public bool IsSpTonerDensityLevelBackUnitEnabled
        {
            get
            {
                return UnitEnabledGet("SpTonerDensityLevelBack");
            }
        }

        /// <summary>
        /// 制作者印   RIPTypePreIconEnabled
        /// （状況：表示控え項目）
        /// RIP／プリンタ  RIPType
        /// </summary>
        public bool IsRIPTypePreIconEnabled
        {
            // Read-only. Each read goes back to PreIconEnabledGet.
            get
            {
                // The pre-icon marker is looked up with the same bare key as IsRIPTypeUnitEnabled,
                // so renaming that key affects both properties.
                return PreIconEnabledGet("RIPType");
            }
        }

        /// <summary>
        /// 印刷機   DestinationTypePreIconEnabled
        /// （状況：表示控え項目）
        /// RIP／プリンタ  RIPType
        /// </summary>
        public bool IsDestinationTypePreIconEnabled
        {
            get
            {
                // The key is "DestinationType", matching IsDestinationTypeUnitEnabled, not the
                // RIPType named in the summary.
                return PreIconEnabledGet("DestinationType");
            }
        }

        /// <summary>
        /// 出力（セパレータ）   RIPAfterReceivingPreIconEnabled
        /// （状況：日本のみ）
        /// RIP／プリンタ（セパレータ）   RIPAfterReceiving
        /// </summary>
        public bool IsRIPAfterReceivingPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("RIPAfterReceiving");
            }
        }

        /// <summary>
        /// 印刷機（セパレータ）   RasterTypePreIconEnabled
        /// （状況：日本のみ）
        /// RIP登録（自動／手動）   RasterType
        /// </summary>
        public bool IsRasterTypePreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("RasterType");
            }
        }

        /// <summary>
        /// 制作者印入力   PrintAfterRipPreIconEnabled
        /// （状況：表示控え項目）
        /// RIP登録（印刷開始）   PrintAfterRip
        /// </summary>
        public bool IsPrintAfterRipPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("PrintAfterRip");
            }
        }

        /// <summary>
        /// 制作者印入力   SaveRipDataPreIconEnabled
        /// （状況：表示控え項目）
        /// RIP登録（RIP変換後データ保存）   SaveRipData
        /// </summary>
        public bool IsSaveRipDataPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("SaveRipData");
            }
        }

        /// <summary>
        /// 制作者印入力   AllowJobToBeDeletedPreIconEnabled
        /// （状況：表示控え項目）
        /// RIP登録（プリンタ受信後、Application Serverからジョブ削除）   AllowJobToBeDeleted
        /// </summary>
        public bool IsAllowJobToBeDeletedPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("AllowJobToBeDeleted");
            }
        }

        /// <summary>
        /// 制作者印入力   PrintEmailHeaderPreIconEnabled
        /// （状況：表示控え項目）
        /// RIP登録（メール添付印刷）   PrintEmailHeader
        /// </summary>
        public bool IsPrintEmailHeaderPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("PrintEmailHeader");
            }
        }

        /// <summary>
        /// 制作者印入力   UseFilePropertyPreIconEnabled
        /// （状況：表示控え項目）
        /// RIP登録（文書の属性設定を有効）   UseFileProperty
        /// </summary>
        public bool IsUseFilePropertyPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("UseFileProperty");
            }
        }

        /// <summary>
        /// 制作者印入力   AutoJobStartPreIconEnabled
        /// （状況：表示控え項目）
        /// RIP登録（自動印刷）   AutoJobStart
        /// </summary>
        public bool IsAutoJobStartPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("AutoJobStart");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   ResourceSetPreIconEnabled
        /// （状況：日本のみ（QSIIオプション））
        /// JDE/JDLリソース
        /// </summary>
        public bool IsResourceSetPreIconEnabled
        {
            get
            {
                // "ResourceSet" is shared with IsResourceSetUnitEnabled. Editability and the
                // pre-icon marker come from two helpers that use the same key.
                return PreIconEnabledGet("ResourceSet");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   SecurePrintPreIconEnabled
        /// （状況）
        /// ジョブロック
        /// </summary>
        public bool IsSecurePrintPreIconEnabled
        {
            get
            {
                // "SecurePrint" is shared with IsSecurePrintUnitEnabled. The marker and
                // editability are read separately and need not agree.
                return PreIconEnabledGet("SecurePrint");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   ResourcePasswordPreIconEnabled
        /// （状況）
        /// ジョブロック
        /// </summary>
        public bool IsResourcePasswordPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("ResourcePassword");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   NotifyJobCompletionByEmailPreIconEnabled
        /// （状況）
        /// 印刷状況通知
        /// </summary>
        public bool IsNotifyJobCompletionByEmailPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("NotifyJobCompletionByEmail");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   RequireAuthenticationPreIconEnabled
        /// （状況）
        /// 印刷時に認証（認証用パスワードを通知）
        /// </summary>
        public bool IsRequireAuthenticationPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("RequireAuthentication");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   RGBWarningPreIconEnabled
        /// （状況）
        /// 色空間警告（RGB）
        /// </summary>
        public bool IsRGBWarningPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("RGBWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   SpotColorWarningPreIconEnabled
        /// （状況）
        /// スポットカラー警告
        /// </summary>
        public bool IsSpotColorWarningPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("SpotColorWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   InkQuantityWarningPreIconEnabled
        /// （状況）
        /// インキ量警告
        /// </summary>
        public bool IsInkQuantityWarningPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("InkQuantityWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   HairlineWarningPreIconEnabled
        /// （状況）
        /// 極細線警告
        /// </summary>
        public bool IsHairlineWarningPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("HairlineWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   OverprintWarningPreIconEnabled
        /// （状況）
        /// オーバープリント警告
        /// </summary>
        public bool IsOverprintWarningPreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("OverprintWarning");
            }
        }

        /// <summary>
        /// リポジトリフォルダーからファイルへのパス   DetectQRCodePreIconEnabled
        /// （状況）
        /// QRコード検出
        /// </summary>
        public bool IsDetectQRCodePreIconEnabled
        {
            get
            {
                return PreIconEnabledGet("DetectQRCode");
            }
        }

        /// <summary>
        /// フォルダー情報   FolderPreIconEnabled
        /// （状況：ProjectX/JobProperty連携）
        /// 用紙情報／サイズ―メディア
        /// </summary>
        public bool IsFolderPreIconEnabled
        {
            get
            {
                // The key is "Folder", the same key IsFolderUnitEnabled uses, although the summary
                // describes a different item.
                return PreIconEnabledGet("Folder");
            }
        }
    }
}
