/*
 * Validates and adds one user mark item. The constructor takes the add check and the add action
 * from the edit parameter. Apply runs three checks in order, then passes the built item to that
 * action and reports the result through the completion callback.
 */
using System;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Services;
using TalviTec.PPSP.ResourceManager.Localization.Properties;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Common;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class AddMarkItemModel : CommonEditMarkItemModel
    {
        /// <summary>
        /// Taken from parameter.CanExecute, and asked during validation whether the caller allows
        /// one more mark item.
        /// </summary>
        private Func<bool> CanAddMarkItem;
        private Action<MarkItemModel> AddMarkItem;

        public AddMarkItemModel(EditMarkItemParameter parameter)
            : base(parameter)
        {
            CanAddMarkItem = parameter.CanExecute;
            AddMarkItem = parameter.Execute;
        }

        public override uint GetMarkNumber()
        {
            return MarkManager.GetNo(MarkName);
        }

        private bool IsValid()
        {
            // Each predicate is true when the input is bad. A false result from NotifyInvalid
            // stops validation at the first failing check, so the later checks never run.
            if (!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(MarkName),
                        "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }

            // This check and the next one share a message key: one asks the caller's limit, the
            // other asks MarkManager's.
            if (!ValidationHelper.NotifyInvalid(() => (!CanAddMarkItem()),
                        "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            if (!ValidationHelper.NotifyInvalid(() => !(MarkManager.CanAddUserMark),
                        "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            return true;
        }

        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                // When validation fails, the add action is never called and completed(false) is
                // the only effect.
                completed(false);
                return;
            }

            AddMarkItem(ToMarkItem());
            completed(true);
        }
    }
}
