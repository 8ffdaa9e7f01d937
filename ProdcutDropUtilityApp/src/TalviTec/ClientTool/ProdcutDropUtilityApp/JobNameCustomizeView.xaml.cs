/*
 * Dialog that edits the print job name kept on the ProductSystemManager singleton's PrintDataProp,
 * where a null JobName means the automatic name. On load, null selects the auto radio button;
 * otherwise the custom button is selected and the text box is filled. OK writes null for auto or
 * the typed text for custom and closes with DialogResult true, while Cancel closes without
 * writing.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// JobNameCustomizeView.xaml の相互作用ロジック
    /// </summary>
    public partial class JobNameCustomizeView : Window
    {

        public JobNameCustomizeView()
        {
            InitializeComponent();
        }
        #region ButtonClick
        /// <summary>
        /// OKボタンクリック時のイベント
        /// </summary>
        private void JNCV_BUTTON_OK_Click(Object sender, RoutedEventArgs e)
        {
            if (JNCV_RADIO_AUTO.IsChecked == true)
            {
                ProductSystemManager.GetInstance().PrintDataProp.JobName = null;
            }
            else
            {
                //ジョブ名が空の場合は処理を抜ける
                if (JNCV_TEXT_JOBNAME.Text.Length == 0)
                {
                    // An empty custom name is refused with a message and the dialog stays open, so
                    // this path never stores an empty string.
                    UtilityMethod.InfoMessage(PrinterDriverAPPRSC.INFO_MSG_JobNameBlank);
                    return;
                }
                else
                {
                    ProductSystemManager.GetInstance().PrintDataProp.JobName = JNCV_TEXT_JOBNAME.Text;
                }
            }

            // ShowDialog returns true only here; closing through Cancel leaves DialogResult unset,
            // so the caller gets false.
            this.DialogResult = true;
            this.Close();

        }
        /// <summary>
        /// Cnacelボタンクリック時のイベント
        /// </summary>
        private void JNCV_BUTTON_CANCEL_Click(Object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region LoadedEvnetHandler
        /// <summary>
        /// ビューがロードされたら実行する処理
        /// </summary>
        private void JNCV_WND_Loaded(object sender, RoutedEventArgs e)
        {
            if (ProductSystemManager.GetInstance().PrintDataProp.JobName == null)
            {
                JNCV_RADIO_AUTO.IsChecked = true;
            }
            else
            {
                JNCV_RADIO_CUSTOM.IsChecked = true;
                JNCV_TEXT_JOBNAME.Text = ProductSystemManager.GetInstance().PrintDataProp.JobName;
            }
        }
        #endregion
    }
}
