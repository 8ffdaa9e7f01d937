/*
 * Code-behind for the blank setting tab view, whose constructor only builds the XAML-declared
 * content through InitializeComponent.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
  /// <summary>
  /// BlankSettingTabView.xaml 的交互逻辑
  /// </summary>
  public partial class BlankSettingTabView
  {
    public BlankSettingTabView()
    {
      InitializeComponent();
    }
  }
}
