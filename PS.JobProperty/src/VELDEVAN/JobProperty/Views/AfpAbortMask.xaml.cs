using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AfpAbortMask : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Panel of checkboxes for the error types that stop a document job. On the ALTABEX touch
        /// screen every checkbox gets an 8-unit top margin for wider spacing.
        /// </summary>
        public AfpAbortMask()
        {
            // Must run first, because the named checkboxes exist only after InitializeComponent
            // loads the XAML.
            InitializeComponent();

            //支持HCTH专用屏
            if (SystemConfiguration.Current.IsAltabexTouch)
            {
                // All eight checkboxes in the StackPanel are set, so spacing stays even. A
                // checkbox added later needs its own line here.
                this.InconsistentParameterValuesCheck.Margin = new Thickness(0, 8, 0, 0);
                this.RequiredParameterMissingCheck.Margin = new Thickness(0, 8, 0, 0);
                this.RequiredStructuredFieldMissingCheck.Margin = new Thickness(0, 8, 0, 0);
                this.UnacceptableParameterValueCheck.Margin = new Thickness(0, 8, 0, 0);
                this.UnrecognizedStructuredFieldOrTripletCheck.Margin = new Thickness(0, 8, 0, 0);
                this.ExceptionsUndefinedCharactorCheck.Margin = new Thickness(0, 8, 0, 0);
                this.ExceptionsPositionCheck.Margin = new Thickness(0, 8, 0, 0);
                this.ExceptionsOnDrawingObjectsCheck.Margin = new Thickness(0, 8, 0, 0);
                
            }
        }
    }
}
