/*
 * Builds a new mark item from the edit dialog's fields and hands it to an add action supplied by
 * the caller, but only once validation passes. The constructor takes a capacity check and the add
 * action from the parameter object. GetMarkNumber looks the number up by MarkName. Apply runs
 * IsValid first and reports the outcome through its callback on both paths.
 */
using VELDEVAN.Framework;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// マーク追加モデル
    /// </summary>
    public class AddMarkItemModel : CommonEditMarkItemModel
    {
        #region - Private Properties -

        /// <summary>
        /// Both delegates come from the parameter; CanAddMarkItem is consulted by IsValid, and
        /// AddMarkItem is reached only from Apply after every check has passed.
        /// </summary>
        private Func<bool> CanAddMarkItem;
        private Action<MarkItemModel> AddMarkItem;

        #endregion

        #region - Public Method -

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AddMarkItemModel(EditMarkItemParameter parameter)
            : base(parameter)
        {
            CanAddMarkItem = parameter.CanExecute;
            AddMarkItem = parameter.Execute;
        }

        /// <summary>
        /// マーク番号取得
        /// </summary>
        public override uint GetMarkNumber()
        {
            return MarkManager.GetNo(MarkName);
        }

        #endregion

        #region - Private Method -

        /// <summary>
        /// Runs three checks in order: the name is not empty, the caller's capacity check, then
        /// MarkManager's user-mark capacity. Each one passes a condition that holds when input is
        /// invalid. The first one for which NotifyInvalid returns false ends validation with false,
        /// so later checks do not run. Both capacity checks share one message key.
        /// </summary>
        private bool IsValid()
        {
            if (!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(MarkName), "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }

            if (!ValidationHelper.NotifyInvalid(() => !CanAddMarkItem(), "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            if (!ValidationHelper.NotifyInvalid(() => !MarkManager.CanAddUserMark, "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            return true;
        }

        #endregion

        #region - Implemented IPropsDialogModel -

        /// <summary>
        /// 適用
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                completed(false);
                return;
            }

            // The item is passed on before completed(true) is called; on the failure path above
            // nothing is added.
            AddMarkItem(ToMarkItem());
            completed(true);
        }

        #endregion
    }
}
