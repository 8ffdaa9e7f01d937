/*
 * Modal dialog that lists the printer names from a caller-supplied ServerInfo in a combo box,
 * writes the chosen position back into that same object's SelectIndex, and reports OK or Cancel
 * through DialogResult. The Loaded and SelectionChanged handlers both read mServerInfo, so the
 * dialog must be built with the ServerInfo constructor.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.ClientTool.DropUtilityCommon;

namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// DestinationAddLogicalPrinterView.xaml の相互作用ロジック
    /// </summary>
    public partial class DestinationAddLogicalPrinterView : Window
    {
        /// <summary>
        /// Shared with the caller, so the selection made here stays visible on the caller's object
        /// after the dialog closes.
        /// </summary>
        ServerInfo mServerInfo;

        public DestinationAddLogicalPrinterView()
        {
            InitializeComponent();

        }
        public DestinationAddLogicalPrinterView(ServerInfo serverinfo) :
            this()
        {
            mServerInfo = serverinfo;
        }

        private void DALPV_LOGICALPRINTER_WND_Loaded(object sender, RoutedEventArgs e)
        {
            //アイテムの追加
            foreach (PrinterInfo PrinterInfo in mServerInfo.PrinterList)
            {
                // Names are added in PrinterList order, so a combo index equals the matching
                // PrinterList index.
                this.DALPV_LOGICALPRINTER_CMBBOX.Items.Add(PrinterInfo.PrinterName);
            }
            //0番目を初期状態として表示
            this.DALPV_LOGICALPRINTER_CMBBOX.SelectedIndex = 0;
        }

        private void DALPV_OK_BUTTON_Click(object sender, RoutedEventArgs e)
        {
            // On a window shown with ShowDialog, this value becomes ShowDialog's return value.
            DialogResult = true;
            this.Close();
        }

        private void DALPV_CANCEL_BUTTON_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void DALPV_LOGICALPRINTER_CMBBOX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Also fires when Loaded sets index 0, so SelectIndex holds the first printer's
            // position unless the user picks another.
            if (mServerInfo.SelectIndex != DALPV_LOGICALPRINTER_CMBBOX.SelectedIndex)
            {
                mServerInfo.SelectIndex = this.DALPV_LOGICALPRINTER_CMBBOX.SelectedIndex;
            }
        }
        /// <summary>
        /// Returns the last combo selection stored in the shared ServerInfo, so it can still be
        /// read after the dialog has closed.
        /// </summary>
        public int GetSelectIndex()
        {
            return mServerInfo.SelectIndex;
        }

    }
}
