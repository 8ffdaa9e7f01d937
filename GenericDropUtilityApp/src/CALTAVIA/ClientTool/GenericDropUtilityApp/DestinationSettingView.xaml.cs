/*
 * Shows the print servers of one drop-utility configuration in a list box and lets the user add,
 * modify and delete them, with the selected server's address, product name and printer queue shown
 * beside the list. Add and modify open DestinationAddView as a modal dialog and apply its result
 * to the configuration. Delete removes by list position. Each change is followed by RefreshView,
 * which rebuilds the list from the configuration. The configuration is written back to
 * GenericDropUIManager and saved only when Close is pressed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CALTAVIA.ClientTool.DropUtilityCommon;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    using CALTAVIA.ClientTool.GenericDropUtilityApp.Properties;
    /// <summary>
    /// DestinationSettingView.xaml の相互作用ロジック
    /// </summary>
    public partial class DestinationSettingView : Window
    {
        CLogger mLogger;
        DropUtilityConfig mDropUtilityConfig;
        /// <summary>
        /// Product list position passed to SaveDropUtilityConfig on close; it picks the product
        /// whose settings the configuration is saved under.
        /// </summary>
        int mProductIndex;
        private DestinationSettingView()
            : this(null, 0)
        {
        }
        /// <summary>
        /// A null configuration falls back to the one GenericDropUIManager holds; otherwise edits
        /// go to the object passed in.
        /// </summary>
        public DestinationSettingView(DropUtilityConfig droputilityconfig, int productindex)
        {
            InitializeComponent();
            mLogger = CLogger.CreateInstance();
            if(droputilityconfig != null)
            {
                mDropUtilityConfig = droputilityconfig;
            }
            else
            {
                mDropUtilityConfig = GenericDropUIManager.GetInstance().DropUtilityConfig;
            }
            mProductIndex = productindex;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // リスト更新
            this.RefreshView();
        }

        /// <summary>
        /// Only a dialog result of true adds the entered ServerInfo; a cancelled or closed dialog
        /// leaves the configuration as it was and is only logged.
        /// </summary>
        private void DSV_ADD_BTN_Click(object sender, RoutedEventArgs e)
        {
            DestinationAddView v = new DestinationAddView(mDropUtilityConfig);
            bool? result = v.ShowDialog();

            if (result == true)
            {
                mLogger.LogWrite("{0} Successful", System.Reflection.MethodBase.GetCurrentMethod().Name);
                ServerInfo serverinfo = v.GetInputData();
                mDropUtilityConfig.AddPrintServer(serverinfo);
                this.RefreshView();
            }
            else
            {
                mLogger.LogWrite("{0} Cancel", System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return;
        }

        private void DSV_MODIFY_BTN_Click(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("{0} start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            // The list box holds the configuration's ServerInfo objects in ServerList order, so
            // its selected index addresses ServerList directly. The original entry is also passed
            // to ModifyPrintServer as the item to replace.
            var selecteditem = mDropUtilityConfig.ServerList[this.DSV_ADD_NAME_LISTBOX.SelectedIndex];
            DestinationAddView v = new DestinationAddView(selecteditem,mDropUtilityConfig);
            bool? result = v.ShowDialog();
            if (result == true)
            {
                mLogger.LogWrite("{0} Successful", System.Reflection.MethodBase.GetCurrentMethod().Name);
                ServerInfo serverinfo = v.GetInputData();
                mDropUtilityConfig.ModifyPrintServer(selecteditem,serverinfo);
                this.RefreshView();

                mLogger.LogWrite("ServerList modifyed   {0}->{1}",selecteditem.UniqueName,serverinfo.UniqueName);
            }
            else
            {
                mLogger.LogWrite("ServerList modifyed Cancel");
            }

        }

        private void DSV_DELETE_BTN_Click(object sender, RoutedEventArgs e)
        {
            // DeletePrintServer works by list position and reports success. The stored selection
            // is then set to the same position, so the entry that followed the deleted one becomes
            // selected.
            if (mDropUtilityConfig.DeletePrintServer(this.DSV_ADD_NAME_LISTBOX.SelectedIndex))
            {
                //一番最後に消した時は位置を調整する
                mDropUtilityConfig.SelectServer = this.DSV_ADD_NAME_LISTBOX.SelectedIndex;
                // After deleting the last entry, the old index equals the new count and points
                // past the end, so both the list and the stored selection step back by one. For
                // example, deleting index 2 of three servers leaves a count of 2, and the
                // selection becomes 1; deleting the only server gives -1.
                if (this.DSV_ADD_NAME_LISTBOX.SelectedIndex == mDropUtilityConfig.GetPrintServerCount())
                {
                    this.DSV_ADD_NAME_LISTBOX.SelectedIndex -= 1;
                    mDropUtilityConfig.SelectServer = this.DSV_ADD_NAME_LISTBOX.SelectedIndex;
                }
                RefreshView();
                 mLogger.LogWrite("ServerList deleted");
            }
            else
            {
                mLogger.LogWrite("ServerList delete failed");
            }
        }
        /// <summary>
        /// ListBox及び画面の更新
        /// </summary>
        private void RefreshView()
        {
            Console.WriteLine("DestinationSettingView refresh");
            ServerInfo currentServerInfo = new ServerInfo();

            // When the count is not negative, the list is cleared and refilled from
            // GetPrintServer. With no servers, the detail text is blanked and delete and modify
            // are disabled, since both act on a selected entry.
            int serverCount = mDropUtilityConfig.GetPrintServerCount();
            if (serverCount > -1)
            {

                this.DSV_ADD_NAME_LISTBOX.Items.Clear();
                if (serverCount == 0)
                {
                    this.DSV_SELECT_ADDRESS_TBLOCK.Text = "";

                    this.DSV_SELECT_PRINT_TBLOCK.Text = "";

                    this.DSV_SELECT_QUEUE_TBLOCK.Text = "";

                    this.DSV_DELETE_BTN.IsEnabled = false;
                    this.DSV_MODIFY_BTN.IsEnabled = false;
                    return;

                }

                foreach (ServerInfo temp in this.mDropUtilityConfig.GetPrintServer())
                {
                    this.DSV_ADD_NAME_LISTBOX.Items.Add(temp);
                }

                // Setting SelectedIndex raises SelectionChanged, which already fills the details.
                // DisplayMemberPath makes each item show its UniqueName. The details are then
                // filled again from GetCurrentServer when it has a current printer.
                this.DSV_ADD_NAME_LISTBOX.SelectedIndex = this.mDropUtilityConfig.SelectServer;
                this.DSV_ADD_NAME_LISTBOX.DisplayMemberPath = "UniqueName";
                currentServerInfo = mDropUtilityConfig.GetCurrentServer();
                if (currentServerInfo.GetCurrentPrinter() != null)
                {
                    this.DSV_SELECT_ADDRESS_TBLOCK.Text = currentServerInfo.Address;

                    // GetProductName maps the printer's product code to a name from the installed
                    // product list, and gives null for an unknown code.
                    this.DSV_SELECT_PRINT_TBLOCK.Text = GenericDropUIManager.GetInstance().GetProductName(currentServerInfo.GetCurrentPrinter().IOTProdctCode);
                    this.DSV_SELECT_QUEUE_TBLOCK.Text = currentServerInfo.GetCurrentPrinter().PrinterName;
                }
                this.DSV_DELETE_BTN.IsEnabled = true;
                this.DSV_MODIFY_BTN.IsEnabled = true;
            }
        }

        private void DSV_ADD_NAME_LISTBOX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when nothing is selected, and then the detail text is left
            // unchanged.
            ServerInfo lb = (ServerInfo)this.DSV_ADD_NAME_LISTBOX.SelectedItem;
            if (lb != null)
            {
                // The details shown belong to the printer at the server's own SelectIndex in its
                // PrinterList.
                var printerinfo = lb.PrinterList[lb.SelectIndex];
                this.DSV_SELECT_ADDRESS_TBLOCK.Text = lb.Address;

                this.DSV_SELECT_PRINT_TBLOCK.Text = GenericDropUIManager.GetInstance().GetProductName(printerinfo.IOTProdctCode);
                this.DSV_SELECT_QUEUE_TBLOCK.Text = printerinfo.PrinterName;
            }
        }

        /// <summary>
        /// The list's selection is stored into the configuration before the comparison, so the
        /// selection is part of what gets saved.
        /// </summary>
        private void DSV_CLOSE_BTN_Click(object sender, RoutedEventArgs e)
        {
            //選択しているプリンタを最後にドロップしたプリンタとする
            mDropUtilityConfig.SelectServer = this.DSV_ADD_NAME_LISTBOX.SelectedIndex;

            //変更内容を保存する
            if (!GenericDropUIManager.GetInstance().DropUtilityConfig.Equals(mDropUtilityConfig))
            {
                // The edited configuration replaces the manager's copy and is saved only when
                // Equals reports a difference from the one the manager holds.
                GenericDropUIManager.GetInstance().DropUtilityConfig = mDropUtilityConfig;
                GenericDropUIManager.GetInstance().SaveDropUtilityConfig(mProductIndex);

            }

            this.Close();
        }
    }
}
