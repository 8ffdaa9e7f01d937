/*
 * After InitializeComponent creates the area-name box, caps its length at the shared resource-name
 * limit and attaches a text filter configured by ProhibitWinDefaultChars.
 */
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    public partial class InspectionShapeSettingView : VELDEVAN.Controls.UserControl
    {
        public InspectionShapeSettingView()
        {
            InitializeComponent();

            this.ProfileAreaName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            var filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();

            filter.AddTextChangedEventHander(this.ProfileAreaName);
        }
    }
}
