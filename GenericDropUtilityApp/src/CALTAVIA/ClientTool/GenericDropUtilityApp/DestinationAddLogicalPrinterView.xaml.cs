/*
 * Lets the user pick one printer from a server's printer list. The names are loaded into the combo
 * box in PrinterList order, and each selection change is written to the ServerInfo passed to the
 * constructor. OK or Cancel closes the window with DialogResult true or false, and GetSelectIndex
 * reads the chosen index back from that ServerInfo.
 */
using System.Windows;
using System.Windows.Controls;

using CALTAVIA.ClientTool.DropUtilityCommon;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// DestinationAddLogicalPrinterView.xaml の相互作用ロジック
    /// </summary>
    public partial class DestinationAddLogicalPrinterView : Window
    {
        ServerInfo mServerInfo;

        //******************************************************************
        //  機能        : 初期化
        //******************************************************************
        public DestinationAddLogicalPrinterView()
        {
            InitializeComponent();
        }

        //******************************************************************
        //  機能        : 初期化
        //  引数1       : serverinfo  取得情報
        //******************************************************************
        public DestinationAddLogicalPrinterView(ServerInfo serverinfo) : this()
        {
            // The Loaded and selection handlers read mServerInfo, so the window needs this
            // constructor; the parameterless one leaves it unset.
            mServerInfo = serverinfo;
        }

        //******************************************************************
        //  機能        : 画面ロード完了イベント
        //******************************************************************
        private void DALPV_LOGICALPRINTER_WND_Loaded(object sender, RoutedEventArgs e)
        {
            // コンボボックス追加
            foreach (PrinterInfo p in mServerInfo.PrinterList)
            {
                // Names are added in list order, so combo index i corresponds to PrinterList[i].
                DALPV_LOGICALPRINTER_CMBBOX.Items.Add(p.PrinterName);
            }
            // Selecting index 0 raises SelectionChanged, which stores 0 in SelectIndex when it
            // differs. This gives a default choice even if the user never touches the list.
            DALPV_LOGICALPRINTER_CMBBOX.SelectedIndex = 0;
        }

        //******************************************************************
        //  機能        : OKボタン押下イベント
        //******************************************************************
        private void DALPV_OK_BUTTON_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog closes it and makes
            // ShowDialog return this value.
            this.DialogResult = true;
            this.Close();
        }

        //******************************************************************
        //  機能        : キャンセルボタン押下イベント
        //******************************************************************
        private void DALPV_CANCEL_BUTTON_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        //******************************************************************
        //  機能        : コンボボックス値選択イベント
        //******************************************************************
        private void DALPV_LOGICALPRINTER_CMBBOX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The combo index is copied only when it differs from the stored one.
            if (mServerInfo.SelectIndex != DALPV_LOGICALPRINTER_CMBBOX.SelectedIndex)
            {
                mServerInfo.SelectIndex = DALPV_LOGICALPRINTER_CMBBOX.SelectedIndex;
            }
        }

        //******************************************************************
        //  機能        : コンボボックスの選択値取得
        //  戻り値      : 選択値
        //******************************************************************
        public int GetSelectIndex()
        {
            // Reads from the shared ServerInfo rather than the control, so it still works after
            // the window has closed.
            return mServerInfo.SelectIndex;
        }
    }
}
