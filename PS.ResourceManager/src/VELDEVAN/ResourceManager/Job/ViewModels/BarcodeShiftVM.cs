/*
 * Presents a barcode shift entry for editing. The type name is read-only, and the bar and gap
 * widths are shown as text and converted to and from the model's integers.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class BarcodeShiftVM : PropsDialogViewModel<BarcodeShiftModel>
    {
        #region [コンストラクタ]
        public BarcodeShiftVM(Models.BarcodeShiftModel model) : base(model)
        {
        }

        #endregion

        #region [	プロパティ	]
        /// <summary>
        /// バーコードタイプ名
        /// <summary>
        public string BarcodeType
        {
            get
            {
                return this.Model.BarcodeType;
            }
        }

        /// <summary>
        /// バーコードバー幅
        /// <summary>
        public string BarWidth
        {
            get
            {
                return this.Model.BarWidth.ToString();
            }
            set
            {
                // Int32.Parse uses the current culture. "12" stores 12, while empty or non-numeric
                // text throws FormatException and values beyond int range throw OverflowException,
                // leaving the model unchanged. GapWidth below converts the same way.
                this.Model.BarWidth = Int32.Parse(value);
            }
        }

        /// <summary>
        /// バーコードギャップ幅
        /// <summary>
        public string GapWidth
        {
            get
            {
                return this.Model.GapWidth.ToString();
            }
            set
            {
                this.Model.GapWidth = Int32.Parse(value);
            }
        }
        #endregion


    }
}
