/*
 * Wraps a calibration file entry for a media calibration list and gives it a display name, using a
 * localized "none" label when the entry has no file name.
 */
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// 用紙較正リスト表示用のアイテムモデルクラス。
    /// </summary>
    public class MediaCalibListItemModel : CalibFileItemModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="dict">初期化データセット</param>
        public MediaCalibListItemModel(PropDict dict) : base(dict)
        {
        }

        /// <summary>
        /// 表示用較正ファイル名。
        /// </summary>
        public string DisplayFileName
        {
            get
            {
                // ファイル名を持たない場合はNoneを返す
                if (this.FileName == string.Empty)
                {
                    return Foundation.Resources.Messages.ComboStrings.Media_Calib_None;
                }

                return this.FileName;
            }
        }
    }
}
