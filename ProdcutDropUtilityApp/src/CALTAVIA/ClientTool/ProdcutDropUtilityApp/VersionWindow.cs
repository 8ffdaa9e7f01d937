/*
 * A fixed-size dialog, centered on its owner, that shows the product version read from the running
 * assembly's file, followed by a second line of resource text.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// バージョン表示(ヘッダーのバージョンボタン)
    /// </summary>
    public class VersionWindow : Window
    {
        public VersionWindow()
        {
            Title = PrinterDriverAPPRSC.VW_STRING_WND_TITLE;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // ProductVersion comes from the version resource of the executing assembly's file on
            // disk, not from its AssemblyVersion.
            string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
            // Only the top margin varies, taken from the ProductSystemManager singleton's
            // ProductInfo; the other three sides are fixed at 16.
            StackPanel panel = new StackPanel { Margin = new Thickness(16, ProductSystemManager.GetInstance().ProductInfo.VersionMarginTopOffset, 16, 16) };
            panel.Children.Add(new TextBlock { Text = PrinterDriverAPPRSC.VW_STRING_TBLOCK_VERSION + " " + version });
            panel.Children.Add(new TextBlock { Text = PrinterDriverAPPRSC.VW_STRING_TBLOCK_CORP });
            Content = panel;
        }
    }
}
