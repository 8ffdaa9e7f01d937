/*
 * Code-behind for a XAML user control that derives from VELDEVAN.Controls.UserControl and only
 * loads its markup during construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Ink;


using Telerik.Windows;
using Telerik.Windows.Controls.Charting;
using Telerik.Windows.Controls.StateManagement;
using Telerik.Windows.Controls.StateManagement.Interfaces;
using Telerik.Windows.Controls;

using VELDEVAN.Controls;
using VELDEVAN.Framework;

using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// DeviceLinkAdjustLutUIView_Fenviro.xaml 的交互逻辑
	/// </summary>
    public partial class DeviceLinkAdjustLutUIView_Fenviro : VELDEVAN.Controls.UserControl
    {
		public DeviceLinkAdjustLutUIView_Fenviro()
		{
			// Parses the paired XAML and assigns its named elements; any code using them belongs
			// after this line.
			this.InitializeComponent();
		}        
		
    }
}
