/*
 * Removes the colour item keyed "Pink" from the back spot toner combo box when KPTonerEnable is
 * off in the system configuration. The check runs each time the DataContext changes to a
 * JobPropsViewModel.
 */
using System.Collections.Generic;
using PS = VELDEVAN.Framework;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
  /// <summary>
  /// For Spot Toner Specify Color - Back.
  /// </summary>
  public partial class SpTonerSpecifyColorBack : VELDEVAN.Controls.UserControl,IJobProperty
  {
        public SpTonerSpecifyColorBack()
        {
            InitializeComponent();
            this.DataContextChanged += SpTonerSpecifyColorFront_DataContextChanged;
        }

        private void SpTonerSpecifyColorFront_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null, leaves the combo untouched.
            if (!(this.DataContext is JobPropsViewModel))
            {
                return;
            }
            if(!PS.SystemConfiguration.Current.KPTonerEnable)
            {
                foreach(VELDEVAN.Controls.ComboBoxItem coll in this.SpTonerColorBackCombo.Items)
                {
                    if(coll.KeyName == "Pink")
                    {
                        // The loop must stop after this Remove, because continuing to enumerate
                        // Items after changing it would throw. Only the first item keyed "Pink" is
                        // removed, and later DataContext changes find none left.
                        this.SpTonerColorBackCombo.Items.Remove(coll);
                        break;
                    }
                }
            }
            
        }
  }
}
