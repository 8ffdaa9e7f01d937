/*
 * Code-behind for a WPF user control holding no logic; the constructor only loads its XAML markup.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class SpotColorPaletteView : VELDEVAN.Controls.UserControl
	{
		public SpotColorPaletteView()
		{
			InitializeComponent();
		}
    }
}
