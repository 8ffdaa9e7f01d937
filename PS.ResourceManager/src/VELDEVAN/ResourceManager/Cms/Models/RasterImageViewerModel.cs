/*
 * Declares the state, a few properties and the native entry points for a raster image viewer
 * dialog model that previews print pages. Image work goes through a native library:
 * miniFinisherCreate returns an IntPtr, and every other miniFinisher function takes an IntPtr as
 * its first argument, so that handle (held in _miniFinisherInstance) ties the calls together. The
 * fields record the current page and job, the preview bitmaps, the photo, text and brightness
 * adjustment choices, the spot toner and CMYK correction flags, and progress and timing values.
 * Three private predicates read those choices to decide whether photo, text or spot content has
 * any adjustment. PageColorCollection builds the colour display choices from PageColorArray on
 * first use and keeps them.
 */
#region using ...

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;


using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.ComponentModel;

#endregion

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// RIV画面のモデルです
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region 定数

        /// <summary>
        /// ジョブへの指定(PropDictのID用) (親ジョブ)
        /// </summary>
        private const ushort PARENTJOB = 0;

        /// <summary>
        /// ディレクトリハンドル用のデバイダ
        /// </summary>
        private const string DIR_DEVIDER = "/";

        /// <summary>
        /// ディレクトリハンドル用のデバイダ
        /// </summary>
        private const string DIR_DEVIDER_DOUBLE_SLANT = "\\";

        /// <summary>
        /// メモリーID
        /// </summary>
        private readonly uint MEM_ID_DUMMY;

        /// <summary>
        /// spColorViewの交互重ね印刷指定設定の判定文字列
        /// </summary>
        private const string SELECT_COLOR_SETTING_ALTERNATELY = "3"; // 3:交互重ね印刷

        /// <summary>
        /// 適用解像度
        /// </summary>
        private const int RESOLUTION_200 = 200;

        /// <summary>
        /// エンボスON/OFFメッセージキー
        /// </summary>
        private const string IS_EMBOSS_CHECKED_MSG = "riv_emboss_is_checked_quesstion";

        /// <summary>
        /// ページ単位でのエンボスON/OFFメッセージキー
        /// </summary>
        private const string IS_EMBOSS_CHECKED_MSG_FOR_PAGE = "riv_emboss_is_checked_question_for_page";

        /// <summary>
        /// グロスON/OFFメッセージキー
        /// </summary>
        private const string IS_GLOSS_CHECKED_MSG = "riv_gloss_is_checked_quesstion";

        /// <summary>
        /// ページ単位でのグロスON/OFFメッセージキー
        /// </summary>
        private const string IS_GLOSS_CHECKED_MSG_FOR_PAGE = "riv_gloss_is_checked_question_for_page";

        /// <summary>
        /// 表面の交互指示設定メッセージキー
        /// </summary>
        private const string IS_PINKFRONT_CHECKED_MSG = "riv_pinkfront_is_checked_question";

        /// <summary>
        /// 表面の交互指示設定メッセージキー (ページ単位)
        /// </summary>
        private const string IS_PINKFRONT_CHECKED_FORPAGE_MSG = "riv_pinkfront_is_checked_question_for_page";

        /// <summary>
        /// 裏面の交互指示設定メッセージキー
        /// </summary>
        private const string IS_PINKBACK_CHECKED_MSG = "riv_pinkback_is_checked_question";

        /// <summary>
        /// 裏面の交互指示設定メッセージキー (ページ単位)
        /// </summary>
        private const string IS_PINKBACK_CHECKED_FORPAGE_MSG = "riv_pinkback_is_checked_question_for_page";

        /// <summary>
        /// 表面スポットオーバーレイの環境と表示取得STカラーが同じか確認するメッセージキー
        /// </summary>
        private const string IS_SPFRONTOVERLAY_CHECKED_MSG = "riv_environmentSTColor_not_same_question";
        
        /// <summary>
        /// IotIDキー
        /// </summary>
        private const string IOTID_KEY = "iotId";

        /// <summary>
        /// JobIDキー
        /// </summary>
        private const string JOBID_KEY = "JobId";

        /// <summary>
        /// JobTypeキー
        /// </summary>
        private const string JOBTYPE_KEY = "JobType";

        /// <summary>
        /// ページ数キー
        /// </summary>
        private const string PAGECOUNT_KEY = "PageCount";

        /// <summary>
        /// ページ範囲キー
        /// </summary>
        private const string PAGERANGEMODE_KEY = "PageRangeMode";

        /// <summary>
        /// 部数指定キー
        /// </summary>
        private const string RECORDSPECIFIEDE_KEY = "RecordSpecified";

        /// <summary>
        /// 部数キー
        /// </summary>
        private const string RECORD_KEY = "Record";

        /// <summary>
        /// ページ番号キー
        /// </summary>
        private const string PAGENO_KEY = "PageNo";

        /// <summary>
        /// ベースディレクトリキー
        /// </summary>
        private const string BASEDIR_KEY = "BaseDir";

        /// <summary>
        /// サーバPCベースディレクトリキー
        /// </summary>
        private const string SERVERPC_BASEDIR_KEY = "ServerPC_BaseDir";

        /// <summary>
        /// ベースパス
        /// </summary>
        public const string BASEDIR_PATH = "UI/ServiceTemp/";

        /// <summary>
        /// 行数分の領域量
        /// </summary>
        public const int STEPS_COUNT = 14;

        /// <summary>
        /// 画像補正チェック状態キー
        /// </summary>
        private const string ISUSERADJUSTMENTPHOTOCHECKED_KEY = "IsUserAdjustmentPhotoChecked";

        /// <summary>
        /// 画像補正名キー
        /// </summary>
        private const string USERADJUSTMENTPHOTOCURVENAME_KEY = "UserAdjustmentPhotoCurveName";

        /// <summary>
        /// 画像・文字補正チェック状態キー
        /// </summary>
        private const string ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY = "IsUserAdjustmentPhotoAndTextChecked";

        /// <summary>
        /// 文字補正チェック状態キー
        /// </summary>
        private const string ISUSERADJUSTMENTTEXTCHECKED_KEY = "IsUserAdjustmentTextChecked";

        /// <summary>
        /// 文字補正名キー
        /// </summary>
        private const string USERADJUSTMENTTEXTCURVENAME_KEY = "UserAdjustmentTextCurveName";

        /// <summary>
        /// 明るさ(Brightness)キー
        /// </summary>
        private const string BRIGHTNESSADJUSTMENT_KEY = "BrightnessAdjustment";

        /// <summary>
        /// システムビット数キー
        /// </summary>
        private const string SYSTEMBIT_KEY = "SystemBit";

        /// <summary>
        /// 画像Tag
        /// </summary>
        private const int IMAGE_TAG = 1;

        /// <summary>
        /// 文字Tag
        /// </summary>
        private const int TEXT_TAG = 2;

        /// <summary>
        /// スポットカラーTag
        /// </summary>
        private const int SPOT_TAG = 4;

        /// <summary>
        /// 黒文字TAG
        /// </summary>
        private const int K100_TAG = 8;

        /// <summary>
        /// モノクロ数値序数
        /// </summary>
        private const int MF_ANCH_MAX = 32;

        /// <summary>
        /// 画像とテキストのリンクがかかっている場合の表示 
        /// </summary>
        private const string PERCENT_MARK = "%";

        /// <summary>
        /// ANCHORポイントの計算の時に使用する倍率
        /// </summary>
        private const int ANCHORPOINT_MULTIPLYING = 10;

        /// <summary>
        /// 共通モジュール リソース名サイズ(空文字を含む)
        /// </summary>
        private const int COMM_RSC_NAME_SIZE_INCL = 193;

        /// <summary>
        /// 共通モジュール ファイル名サイズ(空文字を含む)
        /// </summary>
        private const int COMM_FILE_NAME_SIZE_INCL = 257;

        /// <summary>
        /// 共通モジュール ファイル名サイズ
        /// </summary>
        private const int COMM_FILE_NAME_SIZE = 256;

        /// <summary>
        /// This constant is a string, unlike the int tags above it. Those tags are distinct powers
        /// of two (1, 2, 4, 8), so they can be combined bitwise; for example, IMAGE_TAG | TEXT_TAG
        /// gives 3. A string value cannot take part in that.
        /// </summary>
        private const string TEXT_ATTRIBUTE = "1";

        /// <summary>
        /// ADJUSTCURVENAMEキー
        /// </summary>
        private const string ADJUSTCURVENAME_KEY = "AdjustCurveName";

        /// <summary>
        /// JobMemberInfoキー
        /// </summary>
        private const string MEMBERID_KEY = "memberId";

        /// <summary>
        /// TrcFilePathキー
        /// </summary>
        private const string TRCFILEPATH_KEY = "TrcFilePath";

        /// <summary>
        /// ClientUniqueIDキー
        /// </summary>
        private const string CLINETUNIQUEID_KEY = "ClientUniqueID";

        /// <summary>
        /// TempPathキー
        /// </summary>
        private const string TEMPPATH_KEY = "TempPath";

        /// <summary>
        /// 空文字
        /// </summary>
        private const char EMPTY_CHAR = '\0';
        #endregion                                                    // 定数

        #region フィールド

        /// <summary>
        /// 設定情報の設定動作：通常モード。管理テーブルが削除状態の場合は再利用。未登録の場合は 新規登録処理を行う。
        /// </summary>
        private const int SET_OPTION_NORMAL = 0;

        /// <summary>
        /// 設定情報の設定動作：既存情報を削除
        /// </summary>
        private const int SET_OPTION_DELETE = 2;

        /// <summary>
        /// ページ指定
        /// </summary>
        private int _pageNo;

        /// <summary>
        /// カラー濃度調整用 項目データコレクション
        /// </summary>
        private ObservableCollection<ColorConcentrationItemModel> _colorConcentrationItemDataCollection;

        /// <summary>
        /// ジョブ情報ディクショナリー
        /// </summary>
        private PropDict _jobInfoDict;

        /// <summary>
        /// ClientUniqueID
        /// </summary>
        private int _clientUniqueID;

        /// <summary>
        /// 明るさ(Brightness)調整値
        /// </summary>
        private int _brightnessAdjustment;

        /// <summary>
        /// 調整チェックの有無
        /// </summary>
        private bool _isCheckedCT;

        /// <summary>
        /// ページプレビュー取得開始時間
        /// </summary>
        private DateTime _pageStartBeginTime;

        /// <summary>
        /// カラー調整設定ボタンのチェックボックス
        /// </summary>
        private bool _isColorSettingChecked;

        /// <summary>
        /// プレビュー表示用 変数
        /// </summary>
        private BitmapSource _pagePreViewImage;

        /// <summary>
        /// プレビュー表示用保存用
        /// </summary>
        private BitmapSource _pagePreviewOrginalImage;

        /// <summary>
        /// モードレスで開ける為のFlag
        /// </summary>
        private bool _isModeless;

        /// <summary>
        /// 詳細設定画面で選択できる項目
        /// </summary>
        private IList _selectedColorAdjustmentItems;

        /// <summary>
        /// 画像補正名の使用可否
        /// </summary>
        private bool _isUserAdjustmentPhotoCurveNameEnable;

        /// <summary>
        /// 文字補正名の使用可否
        /// </summary>
        private bool _isUserAdjustmentTextCurveNameEnable;

        /// <summary>
        /// 写真チェック
        /// </summary>
        private bool _isUserAdjustmentPhotoChecked;

        /// <summary>
        /// 文字チェック
        /// </summary>
        private bool _isUserAdjustmentTextChecked;

        /// <summary>
        /// 写真＆文字チェック
        /// </summary>
        private bool _isUserAdjustmentPhotoAndTextChecked;

        /// <summary>
        /// UserAdjustmentPhotoAndTextEnableチェック
        /// </summary>
        private bool _isUserAdjustmentPhotoAndTextEnable;

        /// <summary>
        /// TRC情報構造体
        /// </summary>
#pragma warning disable 649
        public XYZ_PAGETRC_INFO_T _trcInfoStruct;
#pragma warning restore 649

        /// <summary>
        /// ページ単位設定変更チェック
        /// </summary>
        private bool _isPageAdjustmentChecked;

        /// <summary>
        /// 設定変更前のページ単位調整チェック
        /// </summary>
        private bool _isBeforeAdjustPerPage;

        /// <summary>
        /// 設定変更後のページ単位調整チェック
        /// </summary>
        private bool _isAfterAdjustPerPage;

        /// <summary>
        /// 配列の個数
        /// </summary>
        private int _buildArrayCount;

        /// <summary>
        /// 貼り合わせジョブのメンバ情報
        /// </summary>
        private PropArray _jointJobMemberInfoArray;

        /// <summary>
        ///　ロード完了を知らせるAction
        /// </summary>
        private Action<bool> _loadCompleted;

        /// <summary>
        ///　リロード完了を知らせるAction
        /// </summary>
        private Action<bool> _reloadCompleted;

        /// <summary>
        /// ドキュメント情報取得の取得可否
        /// Tagの有無判定
        /// </summary>
        private bool _isExistTextTag;

        /// <summary>
        /// システムビット数
        /// </summary>
        private bool memoryCheck;

        /// <summary>
        /// RIV progress 作成
        /// </summary>
        public RIVProgressFactory rivProgressFactory;

        /// <summary>
        /// エラーチェック用
        /// </summary>
        public bool ErrCheck;

        /// <summary>
        /// miniFinisherインスタンス
        /// </summary>
#pragma warning disable 649
        public IntPtr _miniFinisherInstance;
#pragma warning restore 649

        /// <summary>
        /// メンバー
        /// </summary>
        public PropArray _buildMemberArray;

        /// <summary>
        /// RIV制限数以下かを判別する
        /// </summary>
        public RIV_STATUS ViewResolutionMsgStatus;

        /// <summary>
        /// キャンセルされたかどうか
        /// </summary>
        public bool _isCancelExecuteFlg;

        #region RIVパラメータ
        /// <summary>
        /// メンバーID
        /// </summary>
        private uint _memberId;
        #endregion
        /// <summary>
        /// プログレス計算に使用する値
        /// </summary>
        private int _progressStatus;

        /// <summary>
        /// プログレス計算に使用する値
        /// </summary>
        private int _pageMoveProgressStatus;

        /// <summary>
        /// プレビュー画像取得時間、TRCデータの内容取得時間
        /// </summary>
        private EndRasterImageViewerParam _rIVParamLevel;

        /// <summary>
        /// トーンカーブ開始
        /// </summary>
        private DateTime _toneCurvebeginTime;

        /// <summary>
        /// カラー表示設定ボタン
        /// </summary>
        private ObservableCollection<EnvironmentSettingItemModel<PreviewPagecolorKind>> _pageColor;

        /// <summary>
        /// カラー表示設定ボタンIndex
        /// </summary>
        private int _selectedPageColor;

        /// <summary>
        /// トーンカーブ終了
        /// </summary>
        private DateTime _toneCurveENDTime;

        /// <summary>
        /// 初期化でエラー発生を知らせるフラグ
        /// </summary>
        private bool _getOriginalImageError;

        /// <summary>
        /// RIV ロード完了時間
        /// </summary>
        private DateTime _rivLoadEndTime;

        /// <summary>
        /// 画像取得・描画に警告が発生しているフラグ
        /// </summary>
        private bool _imageWarning;

        /// <summary>
        /// メンバID
        /// </summary>
        private uint _buildMemberId;

        /// <summary>
        /// ページ指定範囲
        /// </summary>
        private int _pageRangeMode;

        /// <summary>
        /// 部数指定
        /// </summary>
        private bool _recordSpecified;

        /// <summary>
        /// 部数
        /// </summary>
        private int _record;

        /// <summary>
        /// バックグラウンドワーカー
        /// </summary>
        private BackgroundWorker _backgroundWorkerObj;

        /// <summary>
        /// 画像補正Overwriteチェック
        /// </summary>
        private bool _isImageUserAdjustOverwrite;

        /// <summary>
        /// 文字補正Overwriteチェック
        /// </summary>
        private bool _isTextUserAdjustOverwrite;

        /// <summary>
        /// 明るさ(Brightness)Overwriteチェック
        /// </summary>
        private bool _isBrightnessOverwrite;

        /// <summary>
        /// ミニフィニッシャCreateImageのエラーキャッチ用
        /// </summary>
        private int _createImageResult;

        /// <summary>
        /// ミニフィニッシャCollectPageのエラーキャッチ用
        /// </summary>
        private int _collectPageResult;

        /// <summary>
        /// ボタンファイルを読み込むことが出来ない時のエラー合図
        /// </summary>
        private bool _isMsgNoButtonCheckedResult;

        /// <summary>
        /// MemoryErrorThowの状態
        /// </summary>
        private RIV_STATUS _memoryMsgErrorResult;

        /// <summary>
        /// miniFinisherが成功したか失敗したかの結果
        /// </summary>
        private bool _miniFinisherAsyncResult;

        /// <summary>
        /// 明るさ(Brightness)の補正
        /// </summary>
        private bool _CheckBrightness;
        /// <summary>
        /// スポットトナー使用可否
        /// </summary>
        private int _spTonerUseMode;
        /// <summary>
        /// スポットトナーを使用するか否か
        /// </summary>
        private bool _isUseSpTonerChecked;
        /// <summary>
        ///  エンボスチェック状態
        /// </summary>
        private bool _isEmbossChecked;
        /// <summary>
        ///  グロスチェック状態
        /// </summary>
        private bool _isGlossChecked;
        /// <summary>
        /// スポットカラーオーバーレイ(表面)
        /// </summary>
        private bool _isSpColorFrontOverLay;
        /// <summary>
        /// スポットトナーをスポット指定発色面文字に設定
        /// </summary>
        private bool _isSpTonerSpecifyColorFront;
        /// <summary>
        /// マゼンタ発色の交互指示設定(表面)
        /// </summary>
        private bool _isPinkForMagentaFront;
        /// <summary>
        /// スポットカラーオーバーレイ(裏面)
        /// </summary>
        private bool _isSpColorBackOverLay;
        /// <summary>
        /// スポットトナーをスポット指定発色面文字に設定
        /// </summary>
        private bool _isSpTonerSpecifyColorBack;
        /// <summary>
        /// マゼンタ発色の交互指示設定(裏面)
        /// </summary>
        private bool _isPinkForMagentaBack;
        /// <summary>
        /// 表面にオーバーレイをかける対象の保存
        /// </summary>
        private int _rivSTColorFront;

        /// <summary>
        /// ページ選択バリデートメッセージ表示判断
        /// </summary>
        private bool _isPageMoveShowMsg;

        /// <summary>
        /// FrombUserTrcプロパティがからか
        /// </summary>
        private bool _isFromlUserTrcProp;

        /// <summary>
        /// Spot Color補正 使用可否設定のための初期値
        /// </summary>
        private bool _cmykAdjustmentSpotColor;

        /// <summary>
        /// スポットトナー使用_イメージ強調
        /// </summary>
        private bool _imageEnhance;

        /// <summary>
        /// 表面のスポットトナーオーバーレイモード
        /// </summary>
        private uint _spTonerOverlayModeFront;

        /// <summary>
        /// RIV画面のファクトリ
        /// </summary>
        private RasterImageViewerFactory _factory;

        /// <summary>
        /// RIVのソース種別
        /// </summary>
        private RIVSourceType _sourceType;

        /// <summary>
        /// CMYKカラー補正のチェック状態
        /// </summary>
        public bool _isCMYKColorCorrectionChecked;

        /// <summary>
        /// CMYKカラー補正のUNIT設定有無
        /// </summary>
        private bool _isCMYKColorCorrectionUnitEnabled;

        /// <summary>
        /// cmykDeviceLink使用可否
        /// </summary>
        private bool _isCmykDeviceLinkEnabled;

        /// <summary>
        /// inputProfile使用可否
        /// </summary>
        private bool _isInputProfileEnabled;

        /// <summary>
        /// cmykDeviceLink表示可否
        /// </summary>
        private System.Windows.Visibility _isCmykDeviceLinkShow;

        /// <summary>
        /// inputProfile表示可否
        /// </summary>
        private System.Windows.Visibility _isInputProfileShow;

        /// <summary>
        /// DeviceLinkFeedBackボタンの状態
        /// </summary>
        private bool _dviceLinkFeedBackStatus;

        /// <summary>
        /// DeviceLinkFile が見つからなかったかどうか
        /// </summary>
        private bool _isDeviceLinkFileNotFound;

        /// <summary>
        /// spotToner 黒文字水ラスタライズモード
        /// </summary>
        private int _rasterizeMode;

        /// <summary>
        /// OpeningType
        /// </summary>
        private OPENING_DIALOG_TYPE _openingType;

        /// <summary>
        /// Device Link の外側で設定を取得する用のフラグ
        /// </summary>
        public bool _deviceLinkOpenFlag;

        /// <summary>
        /// PDFXProfileを適用するかどうか
        /// </summary>
        private bool _usePdfXProfile;

        /// <summary>
        /// スポットカラー重ね印刷指定の標準設定情報
        /// </summary>
        private bool _spotColorOverlapPriority;

        /// <summary>
        /// cmyk補正システム可否
        /// </summary>
        private bool _cmykColorCorrectionSystem;

        /// <summary>
        /// cmyk補正プロファイルType
        /// </summary>
        private byte _cmykProfileType;

        /// <summary>
        /// モデルのCmykDeviceLinkFromProp関数にいるかどうか
        /// </summary>
        private bool _isFromDeviceLinkProfileProp;

        /// <summary>
        /// ユーザーリソース情報Filter設定値
        /// </summary>
        private int _warningFeatureInfo;

        /// <summary>
        /// グラフィック補正基準値
        /// </summary>
        private uint _graphicsTreatmentBase;

        /// <summary>
        /// グラフィック補正ON/OFFフラグ
        /// </summary>
        private int _graphicsTreatmentMode;
        #endregion                                                    // フィールド

        #region プロパティ

        /// <summary>
        /// SpotColor使用可否設定の為の判別
        /// </summary>
        public bool CmykAdjustmentSpotColor { get; set; }

        /// <summary>
        /// 写真の調整を行っていない場合
        /// </summary>
        private bool IsNotPhotoEdit
        {
            // Reports true only when neither condition holds: an active photo curve, or a
            // brightness change. Example: photo box checked, curve name "" and brightness 0 gives
            // true; the same with brightness -5 gives false.
            get
            {
                // A checked box counts as an edit only when a curve name is set. A null name is
                // not equal to string.Empty, so a checked box with a null name also returns false
                // here.
                if (IsUserAdjustmentPhotoChecked && this.UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                // Brightness is tested whatever the check boxes say, so any nonzero value,
                // negative included, counts as a photo edit.
                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                // Reached only when the photo box is unchecked or has an empty name, and
                // brightness is 0.
                return true;
            }
        }

        /// <summary>
        /// 文字の調整を行っていない場合
        /// </summary>
        private bool IsNotTextEdit
        {
            // Text follows one of two sources. When the combined photo-and-text box is checked,
            // only the photo curve counts for text. Otherwise the text box and the text curve name
            // decide. Brightness is checked last in either case.
            get
            {
                // Combined mode needs both boxes checked and a photo curve name. Example: combined
                // and photo checked with photo curve "A" gives false, even when the text curve
                // name is empty.
                if (IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentPhotoChecked
                    && this.UserAdjustmentPhotoCurveName != string.Empty)
                {
                    // Text is treated as edited because, in combined mode, the photo curve also
                    // applies to text.
                    return false;
                }
                else if (!IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentTextChecked
                    && this.UserAdjustmentTextCurveName != string.Empty)
                {
                    // This branch runs only when the combined box is unchecked. If the combined
                    // box is checked but the photo box is not, the text curve is never consulted
                    // and only brightness can return false.
                    return false;
                }
                else if (BrightnessAdjustment != 0)
                {
                    // As in IsNotPhotoEdit, any nonzero brightness marks text as edited, whatever
                    // the curve settings are.
                    return false;
                }

                // No curve applies to text and brightness is 0.
                return true;
            }
        }

        /// <summary>
        /// 中間スポットの調整を行っていない場合
        /// </summary>
        private bool IsNotSpotEdit
        {
            // Spot content counts as edited only while CmykAdjustmentSpotColor is true. When it is
            // false, this always returns true, whatever the curves or brightness are. The text
            // curve is never considered for spot content.
            get
            {
                // With spot adjustment on, an active photo curve (box checked, name not equal to
                // string.Empty) marks spot content as edited.
                if (this.CmykAdjustmentSpotColor && IsUserAdjustmentPhotoChecked
                    && this.UserAdjustmentPhotoCurveName != string.Empty)
                {
                    // The spot result follows the photo curve, not the text curve.
                    return false;
                }
                else if (this.CmykAdjustmentSpotColor && BrightnessAdjustment != 0)
                {
                    // With spot adjustment on, any nonzero brightness also marks spot content as
                    // edited.
                    return false;
                }

                // Either spot adjustment is off, or neither the photo curve nor brightness is
                // active.
                return true;
            }
        }
        /// <summary>
        /// プログレス計算に使用する値
        /// </summary>
        public int ProgressStatus
        {
            // This is plain backing-field access with no OnPropertyChanged call, so bindings are
            // not told when the value changes.
            get { return this._progressStatus; }
            // The value is stored without any range check.
            set { this._progressStatus = value; }
        }

        /// <summary>
        /// プログレス計算に使用する値
        /// </summary>
        public int PageMoveProgressStatus
        {
            // This reads the same way as ProgressStatus but uses its own backing field, so the two
            // values never affect each other.
            get { return this._pageMoveProgressStatus; }
            // The value is stored without any range check or change notification.
            set { this._pageMoveProgressStatus = value; }
        }

        /// <summary>
        /// プレビュー画像取得時間、TRCデータの内容取得時間
        /// </summary>
        public EndRasterImageViewerParam RIVParamLevel
        {
            // Returns the stored reference itself, so callers share one EndRasterImageViewerParam
            // instance with this model.
            get { return _rIVParamLevel; }
            // Replaces the reference. A null value is accepted and later returned as is.
            set { _rIVParamLevel = value; }
        }

        /// <summary>
        /// トーンカーブ開始
        /// </summary>
        public DateTime ToneCurvebeginTime
        {
            // DateTime is a value type, so callers get a copy of the stored time.
            get { return _toneCurvebeginTime; }
            // The value is stored without a change notification, unlike SelectedPageColor.
            set { _toneCurvebeginTime = value; }
        }

        /// <summary>
        /// カラー表示設定ボタン
        /// </summary>
        public int SelectedPageColor
        {
            // An index into the colour display choices. It is returned without checking that it
            // lies within PageColorCollection.
            get { return this._selectedPageColor; }
            // Among the properties declared here, this is the only setter that raises
            // OnPropertyChanged.
            set
            {
                // The field is assigned before the notification, so handlers that read
                // SelectedPageColor during the event see the new index.
                this._selectedPageColor = value;
                // The event is raised on every assignment, even when the index is unchanged.
                this.OnPropertyChanged("SelectedPageColor");
            }
        }

        /// <summary>
        /// カラー表示設定ボタンの列挙値
        /// </summary>
        public PropArray PageColorArray { get; set; }

        /// <summary>
        /// カラー表示設定ボタン
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<PreviewPagecolorKind>> PageColorCollection
        {
            // The collection is built lazily on the first read and then cached. Later changes to
            // PageColorArray are not reflected unless _pageColor is cleared.
            get
            {
                // Every read after the first returns the same instance, so bindings that hold the
                // collection stay attached to it.
                if (this._pageColor != null)
                {
                    // The cached collection is returned without being rebuilt.
                    return this._pageColor;
                }

                // A fresh collection is prepared for the first build.
                ObservableCollection<EnvironmentSettingItemModel<PreviewPagecolorKind>> result
                    = new ObservableCollection<EnvironmentSettingItemModel<PreviewPagecolorKind>>();

                // Each element of PageColorArray.item is cast to PropDict by the query, so a
                // non-PropDict element throws InvalidCastException. A null PageColorArray throws
                // NullReferenceException on this first build.
                var items = new List<EnvironmentSettingItemModel<PreviewPagecolorKind>>(
                    from PropDict x in PageColorArray.item
                    select new EnvironmentSettingItemModel<PreviewPagecolorKind>(x));

                result.Clear();
                // Items are added one at a time in source order, so the display order matches
                // PageColorArray.item.
                foreach (var item in items)
                {
                    // Each added element becomes one colour display choice.
                    result.Add(item);
                }

                // The assignment expression stores the new collection in _pageColor and returns it
                // in one step.
                return this._pageColor = result;
            }
        }
        #region miniFinisher
        /// <summary>
        /// Takes no arguments and returns the IntPtr that every other miniFinisher function takes
        /// as its first parameter.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern IntPtr miniFinisherCreate();

        /// <summary>
        /// A sbyte[] is marshaled as a pointer to its first element. Nothing here appends a
        /// terminator, so the path bytes must already include any terminator the native side
        /// expects.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetLogPath(IntPtr ptr, sbyte[] logPath);

        /// <summary>
        /// jobId is uint here but int in miniFinisherCreateImage and miniFinisherCreateSourceImage,
        /// so a caller that passes the same id to both must convert it between the two types.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherInitialize(IntPtr ptr, uint jobId, sbyte[] profilePath);

        /// <summary>
        /// Returns an int status.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherFinalize(IntPtr ptr);

        /// <summary>
        /// Returns void, so no status comes back from destroying the instance.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern void miniFinisherDestroy(IntPtr ptr);

        /// <summary>
        /// The set info is passed by ref as a structure. The tag bits found for the page come back
        /// through outTagInfo, and the int result is the call's status.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherCreateImage(IntPtr ptr, int jobId, int pageNo, sbyte[] inPath, ref XYZ_RIVMINIFINISHER_SETINFO_T inSetInfo, out uint outTagInfo);

        /// <summary>
        /// color and tag are ref, so the native side both reads and may change them. The image
        /// comes back as an unmanaged pointer with its byte size, width and height; the marshaler
        /// does not free that memory.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImage(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            sbyte[] imgUacProfilePath,
            sbyte[] textUacProfilePath,
            ref int brightnessNum,
            out  uint size,
            out  IntPtr imagPtr,
            out  int width,
            out  int height);

        /// <summary>
        /// Takes no profile paths or brightness, unlike miniFinisherGetImage, so it returns the
        /// image without those adjustments, in the same size, pointer, width and height form.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetOriginalImage(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            out  uint size,
            out  IntPtr imgePtr,
            out  int width,
            out  int height);

        /// <summary>
        /// For one position it returns two colour readings, original and corrected, plus the tag
        /// bits found at that point.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetPixelInfo(
            IntPtr ptr,
            ref XYZ_RIVMINIFINISHER_POSITION inPosition,
            out XYZ_RIVMINIFINISHER_COLORINFO outOriginalColorInfo,
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo,
            out uint outTagInfo);

        /// <summary>
        /// The image adjustment comes from an anchor structure while text still uses a profile
        /// path. This is the mirror of miniFinisherGetImageFromTextAnchor.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImageFromImgAnchor(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            ref XYZ_RIVMINIFINISHER_ANCHOR_T imgUacAnchorPoint,
            sbyte[] textUacProfilePath,
            ref int brightnessNum,
            out uint imageSize,
            out IntPtr imageDataMemory,
            out int imageWidth,
            out int imageHeight);

        /// <summary>
        /// The text adjustment comes from an anchor structure while images use a profile path.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImageFromTextAnchor(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            sbyte[] imgUacProfilePath,
            ref XYZ_RIVMINIFINISHER_ANCHOR_T textUacAnchorPoint,
            ref int brightnessNum,
            out uint imageSize,
            out IntPtr imageDataMemory,
            out int imageWidth,
            out int imageHeight);

        /// <summary>
        /// A single anchor structure serves both image and text, so no profile path is passed.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImageFromAnchor(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            ref XYZ_RIVMINIFINISHER_ANCHOR_T inUacAnchorPoint,
            ref int brightnessNum,
            out uint imageSize,
            out IntPtr imageDataMemory,
            out int imageWidth,
            out int imageHeight);

        /// <summary>
        /// pageNo is uint and jobType is byte. PARENTJOB is declared as ushort, so it needs an
        /// explicit cast to byte for this parameter.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrc(
            IntPtr ptr,
            uint pageNo,
            byte jobType,
            out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        /// <summary>
        /// pageNo is int here but uint in miniFinisherGetTrc. The structure goes in by ref, so the
        /// native side reads the caller's copy.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetTrc(
            IntPtr ptr,
            int pageNo,
            ref XYZ_PAGETRC_INFO_T pageTrcInfo);

        /// <summary>
        /// Same shape as miniFinisherGetTrc, but with the job-level entry point.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrcJob(
            IntPtr ptr,
            uint pageNo,
            byte jobType,
            out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        /// <summary>
        /// Same shape as miniFinisherSetTrc, but with the job-level entry point, including the int
        /// page number.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetTrcJob(
            IntPtr ptr,
            int pageNo,
            ref XYZ_PAGETRC_INFO_T pageTrcInfo);

        /// <summary>
        /// The option structure is filled by the native side as an out parameter for the given
        /// report number.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetChangeOption(
            IntPtr ptr,
            int inReportNo,
            out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);

        /// <summary>
        /// The caller allocates outPath and passes its length in size. The two must agree so that
        /// the native side writes only within the array.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrcFilePath(
            IntPtr ptr,
            sbyte[] outPath,
            int size);

        /// <summary>
        /// Corrects a single colour value rather than an image, using a job id, job type, profile
        /// path and brightness.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetCorrectColorInfo(
            IntPtr ptr,
            ref XYZ_RIVMINIFINISHER_COLORINFO inOriginalColorInfo,
            uint inJobId,
            uint inJobType,
            sbyte[] inUacProfilePath,
            ref int brightnessNum,
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo);

        /// <summary>
        /// Same as miniFinisherGetCorrectColorInfo, but the adjustment comes from an anchor
        /// structure instead of a profile path.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetCorrectColorInfoFromAnchor(
            IntPtr ptr,
            ref XYZ_RIVMINIFINISHER_COLORINFO inOriginalColorInfo,
            uint inJobId,
            uint inJobType,
            ref XYZ_RIVMINIFINISHER_ANCHOR_T inUacAnchorPoint,
            ref int brightnessNum,
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo);

        /// <summary>
        /// A bool without MarshalAs is marshaled as a 4-byte Win32 BOOL, so the native side must
        /// write a 4-byte value.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetAdjustPerPage(
            IntPtr ptr,
            out bool outAdjustPerPage);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetCmykCorrection(
            IntPtr ptr,           //miniFinsherポインタ
            uint pageNo,          //assertに渡すページ番号
            byte jobType,         //親ジョブか子供ジョブか
            out XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);     //取得構造体

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetCmykCorrection(
            IntPtr ptr,           //miniFinsherポインタ
            int pageNo,           //assertに渡すページ番号
            ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);     //設定する構造体

        /// <summary>
        /// Has the same parameter list as miniFinisherCreateImage, including the tag output.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherCreateSourceImage(IntPtr ptr, int jobId, int pageNo, sbyte[] inPath, ref XYZ_RIVMINIFINISHER_SETINFO_T inSetInfo, out uint outTagInfo);

        /// <summary>
        /// Adds a device link profile path ahead of the image and text profile paths. Otherwise it
        /// returns the image in the same form as miniFinisherGetImage.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImageFromDLP(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            sbyte[] imgDeviceLinkProfilePath,
            sbyte[] imgUacProfilePath,
            sbyte[] textUacProfilePath,
            ref int brightnessNum,
            out  uint size,
            out  IntPtr imagPtr,
            out  int width,
            out  int height);

        /// <summary>
        /// Returns three colour readings for one position: source, original and corrected. The tag
        /// is passed by ref, not out, so the caller must initialize it before the call.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetPixelInfoFromSource(
            IntPtr ptr,
            ref XYZ_RIVMINIFINISHER_POSITION inPosition,
            sbyte[] imgDeviceLinkProfilePath,
            out XYZ_RIVMINIFINISHER_COLORINFO outSourceColorInfo,
            out XYZ_RIVMINIFINISHER_COLORINFO outOriginalColorInfo,
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo,
            ref uint outTagInfo);

        /// <summary>
        /// The int setting value comes back through the out parameter, and the return value is the
        /// status.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetWarningFeatureInfo(
            IntPtr ptr,           //miniFinsherポインタ
            uint pageNo,          //assertに渡すページ番号
            byte jobType,         //親ジョブか子供ジョブか
            out int outWarningFeatureInfo);                   //取得値

        /// <summary>
        /// Front and back colours are passed as single bytes in that order.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetSTColor(IntPtr ptr, byte stFrontColor, byte stBackColor);

        /// <summary>
        /// The option structure is passed by ref, so it must be allocated and initialized before
        /// the call.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetSTOption(IntPtr ptr, int dpId, byte jobType, ref XYZ_STOPTION_INFO_T stOptionInfo);

        /// <summary>
        /// A transparency flag is passed along with separate red, green and blue bytes.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetMediaColor(IntPtr ptr, byte transparent, byte colorR, byte colorG, byte colorB);

        /// <summary>
        /// The resolution comes back as an out int, separate from the returned status.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetViewableResolution(IntPtr ptr, int inJobId, int inDpId, sbyte[] inPath, out int outResolution);

        /// <summary>
        /// Each channel plane (C, M, Y, K, S1, S2 and TAG) comes back as its own unmanaged pointer.
        /// They share one size value and one set of uint width and height values.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetRawImage(
            IntPtr ptr,
            out uint outImageSize,
            out IntPtr outCImageDataMemory,
            out IntPtr outMImageDataMemory,
            out IntPtr outYImageDataMemory,
            out IntPtr outKImageDataMemory,
            out IntPtr outS1ImageDataMemory,
            out IntPtr outS2ImageDataMemory,
            out IntPtr outTAGImageDataMemory,
            out uint outImageWidth,
            out uint outIMageHeight);

        /// <summary>
        /// Returns the same seven planes as miniFinisherGetRawImage, taken from the original image.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetOriginalRawImage(
            IntPtr ptr,
            out uint outImageSize,
            out IntPtr outCImageDataMemory,
            out IntPtr outMImageDataMemory,
            out IntPtr outYImageDataMemory,
            out IntPtr outKImageDataMemory,
            out IntPtr outS1ImageDataMemory,
            out IntPtr outS2ImageDataMemory,
            out IntPtr outTAGImageDataMemory,
            out uint outImageWidth,
            out uint outIMageHeight);

        /// <summary>
        /// This is the Win32 GDI call that releases a GDI object handle, such as an HBITMAP. It
        /// returns false when the handle is not valid or is still selected into a device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        #endregion miniFinisher        
        #endregion                                                    // プロパティ
    }
}
