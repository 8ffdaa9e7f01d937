/*
 * Removes the colour item keyed "Pink" from the front spot toner combo box when KPTonerEnable is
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
  /// For Spot Toner Specify Color - Front.
  /// </summary>
  public partial class SpTonerSpecifyColorFront : VELDEVAN.Controls.UserControl,IJobProperty
  {
        public SpTonerSpecifyColorFront()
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
        foreach(VELDEVAN.Controls.ComboBoxItem coll in this.SpTonerColorFrontCombo.Items)
        {
          if(coll.KeyName == "Pink")
          {
            // The loop must stop after this Remove, because continuing to enumerate Items after
            // changing it would throw.
            this.SpTonerColorFrontCombo.Items.Remove(coll);
            break;
          }
        }
      }
    }
    }
}
