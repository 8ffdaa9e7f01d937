/*
 * Code-behind for a XAML user control deriving from VELDEVAN.Controls.UserControl, with a
 * constructor that only loads the markup.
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
	/// DeviceLinkAdjustLutTouchView.xaml 的交互逻辑
	/// </summary>
    public partial class DeviceLinkAdjustLutTouchView : VELDEVAN.Controls.UserControl
    {
		public DeviceLinkAdjustLutTouchView()
		{
			// Parses the paired XAML and wires up its named elements; code using them must come
			// after this call.
			this.InitializeComponent();
		}        
		
    }
}
