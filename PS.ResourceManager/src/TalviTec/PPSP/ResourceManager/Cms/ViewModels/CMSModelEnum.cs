using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public enum BUTTON_TYPE : uint
    {
        SAVE,           // 0 保存
        PREVSAVE,       // 1 前回と同じデータを保存
        REPEAT,         // 2 調整をやり直す
        CANCEL,         // 3 閉じる
        RETURN         // 4 TONE　値に戻す
    }

    /// <summary>
    /// NON is 100, not 0, because 0 already stands for EYEONE; test for NON explicitly.
    /// </summary>
    public enum CALIB_TYPE : uint
    {
        NON = 100,            // 値なし.
        EYEONE = 0,           // eye one校正
        FWA = 1,              // 校正(Fiery)
        PLATEN = 2,           // 校正(プラテン)
        ACQS = 3              // 校正(自動調整)
    }

    /// <summary>
    /// Cmykプロファイルのタイプ
    /// </summary>
    public enum CmykProfileType
    {
        COLORIMETRY,
        ICC
    }

    /// <summary>
    /// デバイスリンクプロファイル調整単位のタイプ
    /// </summary>
    public enum DeviceLinkProfileAdjustmentBy
    {
        Grid,//グリット単位で調整
        Cmyk//cmyk単位で調整
    }

    public enum EDITVIEW_TYPE
    {
        NULL,        // 0 null
        PREVIEW,
        ORIGINAL_PREVIEW//比較プレビュー
    }

    public enum FILE_TYPE
    {
        FOR_PRINT = 1,        // for printing
        FOR_ENVIRONMENT = 2   // for environment
    }

    public enum MAKE_KIND : int
    {
        NO = 0,
        YES = 1
    }

    /// <summary>
    /// メッセージボックス開表示ののダイアログタイプ
    /// </summary>
    public enum OPENING_DIALOG_TYPE
    {
        NO_OPENING = 0,                 //表示のダイアログなし
         /// <summary>
         /// Value 2 is unused; the numbers are fixed and not consecutive.
         /// </summary>
         USER_TRC_OPENING = 1            //ユーザ２色調整
       ,DEVICELINK_PROFILE_OPENING =3  //デバイスリンクプロファイル
    }

    /// <summary>
    /// OutputProfileのタイプ
    /// </summary>
    public enum OutputProfileType
    {
        COLORIMETRY,
        ICC
    }

    /// <summary>
    /// Spotビュータイプ
    /// </summary>
    public enum SpotType
    {
        SpotType_DEFAULT = 1,
        SpotType_CUSTOM,
        SpotType_USER
    }

    public enum TONER_CONTRL_KIND : int
    {
        KIND_DEFAULT = 0,
        KIND_TONER_CONTROL = 1,
        KIND_TONER_LIMIT = 2
    }

    /// <summary>
    /// Get color measurement device stem.
    /// </summary>
    public enum XYZ_SYSVAL_DEF_COLDEV_TYPE : uint   // 100 値なし.
    {
        NON = 100,            // 値なし.
        SPECTROPHOTOMETER = 0,
        INLINE = 1,
        SCANNER = 2, // 2桁スキャナー
        INLINESP = 3,
        SP_I1_PRO2_M0 = 5,
        SP_I1_PRO2_M2 = 6,
        SP_I1_I02 = 7,
        SP_I1_I02_M0 = 8,
        SP_I1_I02_M2 = 9

    }
}
