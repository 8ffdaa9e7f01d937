/*
 * Holds the information part of a watermark resource, filled from a property dictionary. The
 * constructor copies each recognized key into its property with a direct cast and ignores unknown
 * keys. When the dictionary has no items it leaves all properties at their defaults. WatermarkId
 * is never read from the dictionary and must be assigned by the caller. The thumbnail property
 * raises a change notification whenever it is set.
 */
using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// ウォーターマーク情報面モデル
    /// </summary>
    public class WatermarkInfoItemModel : ItemModel
    {
        /// <summary>
        /// カラータイプ
        /// </summary>
        public enum COLOR_TYPE {
            /// <summary>
            /// GLAYSCALE is 0 and FULLCOLOR is 1; callers cast these to UInt32 to compare them with
            /// stored color values.
            /// </summary>
            GLAYSCALE = 0,   //グレースケール
            FULLCOLOR,       //フルカラー
        }
        #region メンバプロパティ
        public int     WatermarkId { get; set; }
        public string  WatermarkName { get; set; }
        public UInt32  WatermarkJobId { get; set; }
        public string  WatermarkJobName { get; set; }
        public UInt32  WatermarkJobDataId { get; set; }
        public UInt32  WatermarkPaperSize { get; set; }
        public UInt32  WatermarkColorType { get; set; }
        public ResThumbImageViewModel WatermarkThumbNailBitMapImage
        {
            get { return _WatermarkThumbNailBitMapImage; }
            set
            {
                _WatermarkThumbNailBitMapImage = value;
                OnPropertyChanged("WatermarkThumbNailBitMapImage");
            }
        }
        #endregion

        #region メンバ変数
        private ResThumbImageViewModel  _WatermarkThumbNailBitMapImage;
        #endregion

        #region 生成処理
        /// <summary>
        /// ウォーターマーク情報コンストラクタ
        /// </summary>
        /// <param name="props">ウォーターマーク情報プロパティ辞書</param>
        public WatermarkInfoItemModel(PropDict props)
        {
            //Nullチェック
            if (props.item == null) return;
            //辞書のキーでスイッチ
            foreach (PropKeyValue item in props.item)
            {
                  // Each cast unboxes to the exact type, so a value of another runtime type, such
                  // as a boxed int under WatermarkJobId, throws instead of converting.
                  switch (item.key)
                {
                    case "WatermarkName"        : this.WatermarkName = (string)item.val; break;
                    case "WatermarkJobId"       : this.WatermarkJobId = (UInt32)item.val; break;
                    case "WatermarkJobName"     : this.WatermarkJobName = (string)item.val; break;
                    case "WatermarkJobDataId"   : this.WatermarkJobDataId = (UInt32)item.val; break;
                    case "WatermarkPaperSize"   : this.WatermarkPaperSize = (UInt32)item.val; break;
                    case "WatermarkColorType"   : this.WatermarkColorType = (UInt32)item.val; break;
                }
            }
        }
        #endregion
    }
}
