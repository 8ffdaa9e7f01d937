/*
 * Backs a dialog that edits only the X and Y offsets of a page item, converting each between the
 * model's CEP values and UI units. The constructor sets the allowed range once, at one inch either
 * side of zero for both axes, converted to the UI unit. Apply refuses to commit while either
 * offset lies outside that range.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Models;
using System;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class EditPageItemOffsetVM : DefaultDialogViewModel<EditPageItemOffsetModel>
    {
        public double OffsetX 
        { 
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.OffsetX, 2);
            }
            set
            {
                this.Model.OffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }

        public double OffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.OffsetY, 2);
            }
            set
            {
                this.Model.OffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// These bounds are assigned only in the constructor, and no change notice is raised for
        /// them.
        /// </summary>
        public double MinOffsetX { get; private set; }

        public double MaxOffsetX { get; private set; }

        public double MinOffsetY { get; private set; }

        public double MaxOffsetY { get; private set; }

        public string CurrentUnit 
        { 
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }

        public EditPageItemOffsetVM(EditPageItemOffsetModel model)
            : base(model)
        {
            this.MinOffsetX = ConvertUnitUtility.InchToUIDouble(-1d);
            this.MaxOffsetX = ConvertUnitUtility.InchToUIDouble(1d);
            this.MinOffsetY = ConvertUnitUtility.InchToUIDouble(-1d);
            this.MaxOffsetY = ConvertUnitUtility.InchToUIDouble(1d);
        }

        /// <summary>
        /// Checks both offsets with PageItemHelper.OutOfRange against the fixed bounds. On failure
        /// it shows the imposition_illegal_offset warning, reports false to completed from the
        /// message callback and skips base.Apply. Otherwise it hands over to the base commit.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (PageItemHelper.OutOfRange(OffsetX, MinOffsetX, MaxOffsetX) ||
                PageItemHelper.OutOfRange(OffsetY, MinOffsetY, MaxOffsetY))
            {
                AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    completed(false);
                }, 1, "imposition_illegal_offset");

                return;
            }
            base.Apply(completed);
        }
    }
}
