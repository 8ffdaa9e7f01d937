/*
 * Builds this job property view from its XAML, then caps the custom paper type name box at
 * RESOURCE_CUSTOM_NAME_LENGTH characters and attaches a TextInputFilter to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayPaperType : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperType()
        {
            InitializeComponent();
  
            paperTypeCustomName.MaxLength = TextInputFilter.RESOURCE_CUSTOM_NAME_LENGTH;
            // This filter is attached without the ProhibitWinDefaultChars call that the other
            // views here make.
            TextInputFilter filter = new TextInputFilter();
            filter.AddTextChangedEventHander(this.paperTypeCustomName);
        }
    }
}
