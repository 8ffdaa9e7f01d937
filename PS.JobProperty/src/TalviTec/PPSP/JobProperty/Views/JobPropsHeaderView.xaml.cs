/*
 * Code-behind for the job-properties header view: once the XAML content is built, the job name
 * field gets a 255-character cap and a text-input filter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobPropsHeaderView : global::TalviTec.PPSP.Controls.UserControl
    {
        public JobPropsHeaderView()
        {
            InitializeComponent();

            // These settings must follow InitializeComponent, because the named JobNameText
            // element only exists after the XAML has been loaded.
            JobNameText.MaxLength = 255;

            TalviTec.PPSP.Framework.TextInputFilter propTextBoxFilter = new TalviTec.PPSP.Framework.TextInputFilter();
            propTextBoxFilter.AddTextChangedEventHander(JobNameText);
        }

    }
}
