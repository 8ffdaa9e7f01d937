/*
 * Passes the raster image print dialog's settings straight through to the model, and adds copy
 * limits and two derived flags. IsPagesChoosed records whether the page range mode string equals
 * "3". The constructor seeds it from the model, and the PhysicalPageRangeMode setter keeps it in
 * step and notifies. IsAvailable is recomputed from the model's PageRangeMode, Record and
 * RecordSpecified each time it is read.
 */
using System;
using VELDEVAN.Foundation;    
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// モデルに記述宣告されてないフィールドやプロパティを実装する
    /// </summary>
    public class RasterImagePrintVM : PropsDialogViewModel<Models.RasterImagePrintModel>
    {
        /// <summary>
        /// コピーの最小値
        /// </summary>
        private const int COPIES_MIN = 1;
        /// <summary>
        /// コピーの最大値
        /// </summary>
        private const int COPIES_MAX = 9999;
        /// <summary>
        /// 印刷ページの「ページを変更する」ページ数
        /// </summary>
        private const byte PAGERANGE_PAGES = 3;

        // Model
        private Models.RasterImagePrintModel _model;

        // Pages字段    
        private bool _isPagesChoosed = false;

        /// <summary>
        /// プレビューページ番号取得
        /// </summary>
        public int PageNo
        {
            get { return Model.PageNo; }
        }
        /// <summary>
        /// プレビューページ行数取得
        /// </summary>
        public int PageCount
        {
            get { return Model.PageCount; }
        }

        /// <summary>
        /// コピー部数
        /// </summary>
        public UInt16 NumOfCopies
        {
            get { return Model.NumOfCopies; }
            set
            {
                // The value is stored as given. The 1 to 9999 range reported by MinCopies and
                // MaxCopies is not checked here.
                Model.NumOfCopies = value;
            }
        }
        /// <summary>
        /// コピー部数最小値
        /// </summary>
        public int MinCopies
        {
            get { return COPIES_MIN; }
        }
        /// <summary>
        /// コピー部数最大値
        /// </summary>
        public int MaxCopies
        {
            get { return COPIES_MAX; }
        }
        /// <summary>
        /// 印刷の設定「ページを変更する」ページ数
        /// </summary>
        public string PhysicalPageRangeMode
        {
            get { return Model.PhysicalPageRangeMode; }
            set
            {
                // A null value is ignored, so both the model's mode and IsPagesChoosed keep their
                // current values.
                if (null != value)
                {
                    Model.PhysicalPageRangeMode = value;
                    // The byte 3 formats as "3", so only the mode string "3" sets the flag. For
                    // example, "1" sets it to false.
                    IsPagesChoosed = value == PAGERANGE_PAGES.ToString();
                }
            }
        }
        /// <summary>
        /// 「ページを指定する」はいかの場合、
        /// 印刷の設定 "ページを変更する" を指定できる。
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                // 「印刷の設定」から「ページを変更する」処理範囲(Default)。 処理が可能でないのは、
                // ページ区切りを指定、または、IM回帰なし且つ印刷ページ範囲設定(IM回帰あの、印刷ページ範囲設定しない場合、印刷するページはユーザーに感知しない)
                // が指定されている場合のみ、
                // 「ページを変更する」が選択不能状態に設定する。
                if (this.Model.PageRangeMode == 0)
                {
                    // With PageRangeMode 0, the option is blocked only when Record is nonzero and
                    // RecordSpecified is also true. For example, Record 2 with RecordSpecified
                    // false still returns true.
                    if (this.Model.Record != 0 && this.Model.RecordSpecified)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // Any nonzero PageRangeMode disables the option, whatever Record holds.
                    return false;
                }
            }
        }
        /// <summary>
        /// 印刷の設定「ページを指定する」
        /// </summary>
        public string PhysicalPageRange
        {
            get { return Model.PhysicalPageRange; }
            set
            {
                Model.PhysicalPageRange = value;
            }
        }
        /// <summary>
        /// 「ページを変更する」はいかの場合、
        /// 印刷の設定 "ページを指定する" を指定できる。
        /// </summary>
        public bool IsPagesChoosed
        {
            get { return _isPagesChoosed; }
            set
            {
                _isPagesChoosed = value;
                // The setter notifies even when the value is unchanged, so every non-null
                // PhysicalPageRangeMode write raises this notification.
                this.OnPropertyChanged("IsPagesChoosed");
            }
        }
        /// <summary>
        /// 片面／両面の設定
        /// </summary>
        public byte DuplexMode
        {
            get { return Model.DuplexMode; }
            set
            {
                Model.DuplexMode = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public RasterImagePrintVM(Models.RasterImagePrintModel model) : base(model)
        {
            _model = model;
            // The field is set directly, so construction raises no IsPagesChoosed change
            // notification.
            _isPagesChoosed = model.PhysicalPageRangeMode == PAGERANGE_PAGES.ToString();
        }
    }
}
