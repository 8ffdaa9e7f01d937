/*
 * Code-behind for a XAML user control deriving from VELDEVAN.Controls.UserControl, whose
 * constructor only loads the markup.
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
	/// DeviceLinkAdjustLutView.xaml 的交互逻辑
	/// </summary>
    public partial class DeviceLinkAdjustLutView : VELDEVAN.Controls.UserControl
    {
		public DeviceLinkAdjustLutView()
		{
			// Parses the paired XAML and assigns the named elements, which remain null until this
			// call returns.
			this.InitializeComponent();
		}        
		
    }
}
