/*
 * Represents one watermark resource in a list, built from a property dictionary. The constructor
 * copies recognized keys into properties and builds a nested info model from a WatermarkInfo
 * sub-dictionary. It then copies the name and comment into DisplayName and DisplayComment. An
 * empty dictionary returns early and skips that last step, and unknown keys, including any for
 * WatermarkFileSufix, are ignored.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// ウォーターマーク表面モデルクラス
    /// </summary>
    public class WatermarkItemModel : JobResourceItemModel
    {
        #region エラーコード定義
        public enum WATERMARK_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,      // ジョブリソースが登録済み
            INPUT_JOB_RESOURCE_NAME = 7081,   // ジョブリソース名入力
            NOT_SELECT_FILE = 7082,           // ファイルが選択されていない
            NOT_SELECT_TEMPLATE = 7083,       // テンプレートが選択されていない
        }
        #endregion
        #region メンバ変数
        public string PrtOptTemplateName { get; set; }               // プロパティ
        public string WatermarkFileName { get; set; }                // ウォーターマークファイル名
        public string WatermarkFileSufix { get; set; }                // ウォーターマークファイル拡張子
        public WatermarkInfoItemModel WatermarkInfo { get; set; }    // ウォーターマーク情報モデル
        public bool WatermarkSecurityPrint { get; set; }             // 改善対策印刷
        public UInt32 WatermarkColorTypeValue { get; set; }           //カラータイプ
        public string WatermarkColorTypeStr { get; set; }             //カラータイプ表示名
        public ResThumbImageViewModel WatermarkThumbNailBitMapImage
        {
            get { return _WatermarkThumbNailBitMapImage; }
            set
            {
                _WatermarkThumbNailBitMapImage = value;
            }
        }
        private ResThumbImageViewModel _WatermarkThumbNailBitMapImage;
       #endregion

        #region 生成処理
        /// <summary>
        /// ウォーターマーク設定情報クラスコンストラクタ
        /// </summary>
        /// <param name="props"></param>
        public WatermarkItemModel(PropDict props)
        {
            //Nullチェック
            if (props.item == null) return;

            //辞書のキーでスイッチ
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "JobRecListName": this.JobRecListName = (string)item.val; break;
                    case "JobRecListComment": this.JobRecListComment = (string)item.val; break;
                    case "JobRecListDateTimeValue": this.JobRecListDateTimeValue = (int)item.val; break;
                    case "PrtOptTemplateName": this.PrtOptTemplateName = (string)item.val; break;
                    case "WatermarkFileName": this.WatermarkFileName = (string)item.val; break;
                    case "WatermarkSecurityPrint": this.WatermarkSecurityPrint = (bool)item.val; break;
                    case "WatermarkColorTypeValue": this.WatermarkColorTypeValue = (UInt32)item.val; break;
                    case "WatermarkInfo":
                        {
                            // The empty dictionary is replaced at once by the cast value, and the
                            // cast throws if the value is not a PropDict.
                            var dict = new PropDict();
                            dict = (PropDict)item.val;
                            WatermarkInfoItemModel modelItem = new WatermarkInfoItemModel(dict);
                            this.WatermarkInfo = modelItem;
                        }
                        break;
                }
            }
            // Set after the loop so the display fields show the final name and comment, whatever
            // order the keys arrive in.
            this.DisplayName = this.JobRecListName;
            this.DisplayComment = this.JobRecListComment;
        }
        #endregion
    }
}
