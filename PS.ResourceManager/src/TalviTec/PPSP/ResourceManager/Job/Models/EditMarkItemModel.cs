/*
 * Edits an existing mark. The constructor loads the mark's values and remembers its old name.
 * Apply validates the new name and, when it is valid, passes the rebuilt MarkItemModel to the
 * Execute callback from the parameter before reporting success.
 */
using System;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Job;
using ValidationStrings = TalviTec.PPSP.Foundation.Resources.Messages.ValidationStrings;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditMarkItemModel : CommonEditMarkItemModel
    {
        /// <summary>
        /// Name before editing, kept so the manager can compare the old and new names for numbering
        /// and for the rename check.
        /// </summary>
        private readonly string _prevMarkName;
        private Action<MarkItemModel> UpdateMarkItem;

        public EditMarkItemModel(MarkItemModel mark, EditMarkItemParameter parameter)
            : base(parameter)
        {
            _prevMarkName = mark.ItemRscName;
            InitializeProperty(mark);
            UpdateMarkItem = parameter.Execute;
        }

        public override uint GetMarkNumber()
        {
            return MarkManager.GetUpdateNo(_prevMarkName, MarkName);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so at most one warning appears: an
        /// empty name is tested first, then the manager's refusal of the rename.
        /// </summary>
        private bool IsValid()
        {
            if (!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(MarkName),
                "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }
            if (!ValidationHelper.NotifyInvalid(() => !MarkManager.CanUpdateUserMark(_prevMarkName, MarkName),
                "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }
            return true;
        }

        public override void Apply(System.Action<bool> completed)
        {
            if (!IsValid())
            {
                completed(false);
                return;
            }
            if (this.UpdateMarkItem != null)
            {
                UpdateMarkItem(ToMarkItem());
            }
            
            completed(true);
        }

    }
}
