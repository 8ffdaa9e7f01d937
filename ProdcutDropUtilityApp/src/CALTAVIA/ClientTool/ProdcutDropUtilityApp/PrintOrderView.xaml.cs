/*
 * A dialog that lets its user control edit the shared SendFilesInfo directly, while keeping a deep
 * copy taken at construction before the control receives the live object. Accepting closes with
 * DialogResult true; cancelling puts the copy back, discarding the edits.
 */
using System;
using System.Windows;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// PrintOrderView.xaml の相互作用ロジック
    /// </summary>
    public partial class PrintOrderView : Window
    {
        PrintFilesInfo mPrintFilesInfo;

        public PrintOrderView()
        {
            mPrintFilesInfo = UtilityMethod.DeepCopy<PrintFilesInfo>(ProductSystemManager.GetInstance().SendFilesInfo);

            InitializeComponent();
        }

        private void Window_Initialized(object sender, EventArgs e)
        {

        }

        private void POUC_USERCONTROL_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void POUC_USERCONTROL_Tap(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        private void POUC_USERCONTROL_CanceButton(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false, so the caller
            // skips its refresh.
            ProductSystemManager.GetInstance().SendFilesInfo = mPrintFilesInfo;
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            POUC_USERCONTROL.PrintFilesInfo = ProductSystemManager.GetInstance().SendFilesInfo;
        }
    }
}
