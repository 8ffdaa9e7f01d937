/*
 * Dialog view model for placing one mark. It exposes the mark name and the X/Y offsets of a
 * CommonEditMarkItemModel, converting the offsets between the model's Cep values and UI doubles,
 * and it keeps minimum and maximum offset bounds. Model PropertyChanged events are re-raised under
 * the same name. UpdateOffset recomputes the bounds from the mark and clip sizes and pulls both
 * offsets back into range; it runs at construction and again after a mark is chosen through
 * SelectMarkCommand.
 */
using System;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class CommonEditMarkItemVM : DefaultDialogViewModel<CommonEditMarkItemModel>
    {
        public CommonEditMarkItemVM(CommonEditMarkItemModel model)
            : base(model)
        {
            // The handler forwards each model property name unchanged, so it refreshes only the
            // view model properties whose names match the model's, such as MarkName, MarkOffsetX
            // and MarkOffsetY.
            base.Model.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };
            this.UpdateOffset();
        }

        public string MarkName
        {
            get { return this.Model.MarkName; }
            set { this.Model.MarkName = value; }
        }
        /// <summary>
        /// Private pass-throughs to the model, written only by the mark selection callback before
        /// it recomputes the bounds.
        /// </summary>
        private uint MarkHeight
        {
            get
            {
                return this.Model.MarkHeight;
            }
            set { this.Model.MarkHeight = value; }
        }
        private uint MarkWidth
        {
            get
            {
                return this.Model.MarkWidth;
            }
            set { this.Model.MarkWidth = value; }
        }
        public double MarkOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.MarkOffsetX, 2);
            }
            set
            {
                this.Model.MarkOffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }
        public double MarkOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.MarkOffsetY, 2);
            }
            set
            {
                this.Model.MarkOffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// The size is cast to int before MarkItemHelper.OffsetRange, and the result is converted
        /// to UI units; UpdateOffset negates it for the minimums.
        /// </summary>
        private double MarkOffsetRange(double size)
        {
            return ConvertUnitUtility.CepToUiDouble(MarkItemHelper.OffsetRange((int)size), 2);
        }

        private void UpdateOffset()
        {
            // Without a mark name the bounds keep their previous values, which start at 0, and the
            // offsets are left untouched.
            if (String.IsNullOrEmpty(this.MarkName) == true)
                return;
            // The bounds must be set before the offsets below, because RoundOffRange is given the
            // new minimum and maximum. X runs from minus the mark-width range up to the clip-width
            // range, and Y does the same with the heights.
            this.MinimunOffsetX = -MarkOffsetRange((int)this.Model.MarkWidth);
            this.MaximunOffsetX = MarkOffsetRange(this.Model.ClipWidth);
            this.MinimunOffsetY = -MarkOffsetRange((int)this.Model.MarkHeight);
            this.MaximunOffsetY = MarkOffsetRange(this.Model.ClipHeight);
            this.MarkOffsetX = MarkItemHelper.RoundOffRange(MarkOffsetX, MinimunOffsetX, MaximunOffsetX);
            this.MarkOffsetY = MarkItemHelper.RoundOffRange(MarkOffsetY, MinimunOffsetY, MaximunOffsetY);
        }

        /// <summary>
        /// The bound fields store the value converted back to Cep units. Each getter casts that
        /// value to int before converting it to UI units again, so a fractional Cep value is
        /// truncated.
        /// </summary>
        double maxOffsetX = 0;
        public double MaximunOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)maxOffsetX, 2);
            }
            private set
            {
                maxOffsetX = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MaximunOffsetX");
            }
        }
        double minOffsetX = 0;
        public double MinimunOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)minOffsetX, 2);
            }
            private set
            {
                minOffsetX = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MinimunOffsetX");
            }
        }
        double maxOffsetY = 0;
        public double MaximunOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)maxOffsetY, 2);
            }
            private set
            {
                maxOffsetY = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MaximunOffsetY");
            }
        }
        double minOffsetY = 0;
        public double MinimunOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)minOffsetY, 2);
            }
            private set
            {
                minOffsetY = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MinimunOffsetY");
            }
        }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }

        private void ShowUserMarkResource()
        {
            Action<UserMarkItemModel> action = (mark) =>
            {
                this.MarkName = mark.ResourceName;
                this.MarkHeight = mark.MarkHeight;
                this.MarkWidth = mark.MarkWidth;
                // The name is set first because UpdateOffset returns early on an empty name. The
                // size is set before UpdateOffset so the new bounds use the chosen mark's width
                // and height.
                UpdateOffset();
            };
            new UserMarkSelectionFactory(this.Model.ResourceSetName, action).ShowDialog();
        }

        DelegateCommand _selectMarkCommand = null;
        public DelegateCommand SelectMarkCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                return _selectMarkCommand = _selectMarkCommand ?? new DelegateCommand(ShowUserMarkResource);
            }
        }

    }
}
