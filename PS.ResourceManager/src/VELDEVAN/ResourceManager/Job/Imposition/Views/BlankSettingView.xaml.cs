/*
 * Code-behind whose constructor only builds this view's XAML-declared element tree through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
  /// <summary>
  /// BlankSettingView.xaml 的交互逻辑
  /// </summary>
  public partial class BlankSettingView
  {
    public BlankSettingView()
    {
      InitializeComponent();
    }

  }
}
