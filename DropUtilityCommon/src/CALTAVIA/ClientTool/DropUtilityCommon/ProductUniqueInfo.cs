/*
 * Base for per-product settings: subclasses supply the droplet extension, product folder name,
 * background image and job window title, while the base builds a table from file extensions to
 * display type names and fixes the job file extension and file-type filter text.
 * ConvExtenstionToTypeName looks an extension up in that table and falls back to the unknown-type
 * resource string. VersionMarginTopOffset starts at 0 and only subclasses can change it.
 */
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
using System;
using System.Collections.Generic;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 製品毎に異なる情報を保持させる抽象クラス
    /// </summary>
    public abstract class ProductUniqueInfo
    {
        //ジョブ保存時の拡張子
        private const string JOB_SAVE_FILE_EXTENTION = ".jbf";

        //ジョブ保存、ジョブオープン時に使用する拡張子タイプを設定
        private const string JOB_SAVE_FILE_TYPE = "JOB File (*.jbf)";

        //ドロップゾーン印刷の仕様する拡張子設定。
        public Dictionary<string, string> _DropExtensionDic;
        
        /// <summary>
        /// 製品固有となる入力に対応する拡張子
        /// </summary>
        public abstract string DropletExtention { get; }

        /// <summary>
        ///  製品ごとのプロダクトフォルダ名
        /// </summary>
        public abstract string ProductFolderName { get; }

        /// <summary>
        /// 背景画像
        /// </summary>
        public abstract object BackgroundImage { get; }

        /// <summary>
        /// ジョブ保存ウィンドウのタイトル。
        /// </summary>
        public abstract string JobPropertyWndTitle { get; }

        /// <summary>
        /// IOTFormatの可能なもの
        /// </summary>
        protected IOTFormat IOTInfo { get; set; }

        /// <summary>
        /// Returns the same dictionary as the public field, so entries added or removed through
        /// either one change what ConvExtenstionToTypeName finds.
        /// </summary>
        public Dictionary<string,string> DropExtensionDic
        {
            get { return _DropExtensionDic; }
        }


        public ProductUniqueInfo()
        {
            // Keys carry the leading dot and are lowercase; .tif/.tiff and .jpg/.jpeg map to the
            // same text. The dictionary uses the default case-sensitive comparer, and Add throws
            // on a repeated key.
            _DropExtensionDic = new Dictionary<string, string>();
            _DropExtensionDic.Add(".ps",DropUtilityCommonRSC.DROP_FILEINFO_EXT_POSTSCRIPT);
            _DropExtensionDic.Add(".eps", DropUtilityCommonRSC.DROP_FILEINFO_EXT_EPS);
            _DropExtensionDic.Add(".pdf", DropUtilityCommonRSC.DROP_FILEINFO_EXT_PDF);
            _DropExtensionDic.Add(".tif", DropUtilityCommonRSC.DROP_FILEINFO_EXT_TIFF);
            _DropExtensionDic.Add(".tiff", DropUtilityCommonRSC.DROP_FILEINFO_EXT_TIFF);
            _DropExtensionDic.Add(".jpg", DropUtilityCommonRSC.DROP_FILEINFO_EXT_JPEG);
            _DropExtensionDic.Add(".jpeg", DropUtilityCommonRSC.DROP_FILEINFO_EXT_JPEG);
            // Subclass constructors run after this one, so they can replace the 0.
            VersionMarginTopOffset = 0;
        }

        public string ConvExtenstionToTypeName(string extension)
        {
            string typename = DropUtilityCommonRSC.DROP_FILEINFO_EXT_UNKNOWN;
            // Compares each key ignoring case instead of using the dictionary lookup, so ".PDF"
            // finds ".pdf"; the dot is required, e.g. "pdf" matches nothing and yields the unknown
            // type name.
            foreach (KeyValuePair<string,string> kvp in DropExtensionDic)
            {
                if (String.Compare(extension, kvp.Key, true) == 0)
                {
                    typename = kvp.Value;
                    break;
                }
            }

            return typename;
        }

        /// <summary>
        /// ジョブ保存時の拡張子
        /// </summary>
        public string JobSaveFileExtention { get { return JOB_SAVE_FILE_EXTENTION; } }

        /// <summary>
        /// ジョブファイル保存時のファイル種類
        /// </summary>
        public string JobSaveFileType { get { return JOB_SAVE_FILE_TYPE; } }

        /// <summary>
        /// 製品毎のVersionタグ付与余白マージン値
        /// </summary>
        public int VersionMarginTopOffset { get; protected set; }
    }
}
