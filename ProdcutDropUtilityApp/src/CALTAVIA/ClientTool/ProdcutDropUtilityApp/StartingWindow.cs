/*
 * A borderless splash window, sized to its text and centered on screen, that End can close from
 * any thread.
 */
using System;
using System.Windows;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// 起動中の表示(接続して画面を出すまで)。ProductSystemManager が開いて閉じる
    /// </summary>
    public class StartingWindow : Window
    {
        public StartingWindow()
        {
            Content = PrinterDriverAPPRSC.SUW_STRING_STARTING;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStyle = WindowStyle.None;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Padding = new Thickness(24);
        }

        /// <summary>
        /// 開いたスレッドで閉じる
        /// </summary>
        public void End()
        {
            // BeginInvoke only queues Close on the window's dispatcher and returns at once, so the
            // window may still be open when End returns.
            Dispatcher.BeginInvoke(new Action(Close));
        }
    }
}
