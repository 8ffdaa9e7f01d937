using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// キャリブレーション　割り当て　のViewModel。
    /// </summary>
    public class CalibAllocateVM : PropsDialogViewModel<CalibAllocateModel>
    {
        #region コントラクタ

        /// <summary>
        /// コントラクタ。
        /// </summary>
        /// <param name="model">キャリブレーション　割り当て　のModel。</param>
        public CalibAllocateVM(CalibAllocateModel model)
            : base(model)
        {
            return;
        }

        #endregion
    }
}
