using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for RIPType.xaml
    /// </summary>
    public partial class RIPType : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public RIPType()
        {
            InitializeComponent();

            // When IsAltabexTouch is set, the APPE radio button gets an 8-unit top margin; otherwise
            // it keeps its XAML margin.
            if(SystemConfiguration.Current.IsAltabexTouch)
            {
                this.AppeRadio.Margin = new Thickness(0, 8, 0, 0);
            }
        }
    }
}
