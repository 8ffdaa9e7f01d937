/*
 * Lets a dialog edit the width and height of a printable area, and writes them back only when they
 * fit on the sheet. The constructor copies the current clip size and the sheet size from the
 * parameter. Apply compares the edited size with the sheet size and either shows a warning, or
 * pushes the values into the parameter and raises its change notification.
 */
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// プリント可能領域編集モデル
    /// </summary>
    public class EditPrintableAreaModel : PropsDialogModel
    {
        #region - Private Properties -

        private EditPrintableAreaParameter _parameter;

        #endregion

        #region - Public Method -

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditPrintableAreaModel(EditPrintableAreaParameter parameter)
        {
            _parameter = parameter;

            Width = _parameter.ClipWidth;
            Height = _parameter.ClipHeight;

            SheetWidth = _parameter.SheetWidth;
            SheetHeight = _parameter.SheetHeight;
        }

        #endregion

        #region - Public Properties -

        [DefaultValue(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LETTER_SEF)]
        public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// The sheet size is fixed at construction and serves as the upper bound checked by
        /// SpecifiedOverSize.
        /// </summary>
        private uint SheetWidth { get; set; }
        private uint SheetHeight { get; set; }

        #endregion

        #region - Implemented IPropsDialogModel -

        /// <summary>
        /// 読込
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Either dimension larger than the sheet fails, while a value equal to the sheet passes.
        /// Width and Height are int and the sheet sizes are uint, so C# compares them as long, and
        /// a negative value never counts as oversized.
        /// </summary>
        private bool SpecifiedOverSize()
        {
            return Width > SheetWidth || Height > SheetHeight;
        }

        /// <summary>
        /// 適用
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SpecifiedOverSize())
            {
                // completed(false) is passed as the warning's callback rather than called here, so
                // failure is reported through the message call.
                AsyncMessage.ShowWarningMessage(delegate { completed(false); }, 1, "imposition_illegal_custom_size");
                return;
            }
            // UpdatePrintableArea takes height first, then width; the change notification follows
            // only after the values are stored.
            _parameter.UpdatePrintableArea(Height, Width);
            _parameter.NotifyChanged();
            completed(true);
        }

        #endregion
    }
}
