/*
 * Builds the binding margin view and puts the current unit into its title.
 */
using System;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class BindingMargin : UserControl,IJobProperty
    {
        public BindingMargin()
        {
            InitializeComponent();
            // The unit is read once here, so a later unit change leaves this title unchanged.
            JobProp_BindingMargin_Unit.Title = String.Format(JobPropertyStrings.BindingMargin_Title, InternationalPreference.Current.CurrentUnit);
        }
    }
}
