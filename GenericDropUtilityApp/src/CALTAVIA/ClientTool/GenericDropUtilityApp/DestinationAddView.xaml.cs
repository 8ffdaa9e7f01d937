/*
 * Dialog for entering a destination name and server address, optionally prefilled from an existing
 * ServerInfo. The set button is enabled only while both boxes hold non-blank text. Clicking it
 * checks the name against saved entries, requests the server's printer list, keeps only printers
 * matching the current product code and asks for a logical printer when several remain. On success
 * the fetched ServerInfo replaces mServerInfo and the dialog returns true; cancel clears it. The
 * caller reads the result through GetInputData.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.GenericDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// DestinationAddView.xaml の相互作用ロジック
    /// </summary>
    public partial class DestinationAddView : Window
    {
        private CLogger mLogger;

        /// <summary>
        /// Starts as the passed server info or a new empty one. After a successful set it holds the
        /// fetched info, and after cancel it is null.
        /// </summary>
        ServerInfo mServerInfo;
        /// <summary>
        /// Used only for the duplicate-name check; it defaults to the manager's DropUtilityConfig.
        /// </summary>
        DropUtilityConfig mDropUtilityConfig;

        //******************************************************************
        //  機能        : 初期化
        //******************************************************************
        public DestinationAddView()
           : this(null, null)
        {
        }

        //******************************************************************
        //  機能        : 初期化
        //  引数1       : droputilityconfig  設定情報
        //******************************************************************
        public DestinationAddView(DropUtilityConfig droputilityconfig)
            : this(null, droputilityconfig)
        {
        }

        //******************************************************************
        //  機能        : 初期化
        //  引数1       : serverinfo  サーバ情報
        //  引数2       : droputilityconfig  設定情報
        //******************************************************************
        public DestinationAddView(ServerInfo serverinfo, DropUtilityConfig droputilityconfig)
        {
            InitializeComponent();

            mLogger = CLogger.CreateInstance();

            // Called after InitializeComponent because it resizes the named text boxes.
            LanguageUISetting(GenericDropUIManager.GetInstance().CultureName);

            // 送信先設定ボタンを押せなくしておく
            DAV_SET_BTN.IsEnabled = false;

            // サーバ情報があったら、丸ごと入れる
            if (serverinfo != null)
            {
                this.mServerInfo = serverinfo;
            }
            else
            {
                mServerInfo = new ServerInfo();
            }

            if (droputilityconfig != null)
            {
                this.mDropUtilityConfig = droputilityconfig;
            }
            else
            {
                // コンフィグは、モーダルが取得している用が基本
                mDropUtilityConfig = GenericDropUIManager.GetInstance().DropUtilityConfig;
            }
            
        }

        //******************************************************************
        //  機能        : 画面ロード完了イベント
        //******************************************************************
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // サーバ情報のUniqueName(メインウィンドウの選択文字)が空じゃなかったら
            // 表示テキストボックスにつっこむ
            if ((mServerInfo.UniqueName != "") && (mServerInfo.Address != ""))
            {
                // Both values must be non-empty to prefill. Setting the text raises the change
                // handlers, whose TextInputCheck then enables the set button.
                DAV_SERV_ADD_TEXT.Text = mServerInfo.Address;
                DAV_DESTINAT_NAME_TEXT.Text = mServerInfo.UniqueName;
            }
        }

        //******************************************************************
        //  機能        : 送信先設定ボタンの押下イベント
        //******************************************************************
        private void DAV_SET_BTN_Click(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("{0} Start", MethodBase.GetCurrentMethod().Name);

            // These empty checks back up TextInputCheck; text made only of spaces cannot reach
            // this point because the button stays disabled.
            if (DAV_SERV_ADD_TEXT.Text == "")
            {
                // サーバー未入力のメッセージ
                UtilityMethod.InfoMessage(GenericDropUtilityRSC.DAV_INPUT_IP_BLANK_MESSAG);
                return;
            }
            if (DAV_DESTINAT_NAME_TEXT.Text == "")
            {
                // 送信先名未入力のメッセージ
                UtilityMethod.InfoMessage(GenericDropUtilityRSC.DAV_INPUT_DSTNAME_BLANK_MESSAGE);
                return;
            }
            // The name check runs only when the name changed, so saving an entry under
            // its existing name passes.
            if (DAV_DESTINAT_NAME_TEXT.Text != mServerInfo.UniqueName)
            {
                // ネームで設定内容を保存する
                // だから、名前保存済みは不可
                if (mDropUtilityConfig.IsAlreadySave(DAV_DESTINAT_NAME_TEXT.Text))
                {
                    mLogger.LogWrite("new Name{0} is already entry", DAV_DESTINAT_NAME_TEXT.Text);
                    // サーバー設定済みのメッセージ
                    UtilityMethod.InfoMessage(GenericDropUtilityRSC.DAV_INPUT_ALREADY_MESSAGE);
                    DAV_DESTINAT_NAME_TEXT.Text = "";   // 一応クリアしておく
                    return;
                }
            }

            // 送信先を設定してからウィンドウを閉じる
            ServerInfo tmpServerInfo = new ServerInfo(DAV_DESTINAT_NAME_TEXT.Text, DAV_SERV_ADD_TEXT.Text);

            // Only DropUtilityException is handled below; other exceptions from the request leave
            // this handler.
            try
            {
                // サーバへの接続
                var tmpplr = new PrinterListRequest(tmpServerInfo.Address,
                                                GenericDropUtilityRSC.PROTOCOL_VERSION);
                // Send fills tmpServerInfo, including its PrinterList, through the ref parameter.
                tmpplr.Send(ref tmpServerInfo);


                // サーバから取得した情報の中でPJLの値が一致していなければ削除しておく
                var productcode = GenericDropUIManager.GetInstance().GetCurrentProductCode();

                // Set when at least one printer was removed for a product-code mismatch; it
                // chooses between the two empty-list errors below.
                bool kataerimatigai = false;
                // Iterates from the end so that removing an entry does not shift the indices still
                // to be visited.
                for (int i = tmpServerInfo.PrinterList.Count - 1; i >= 0; i--)
                {
                    if (tmpServerInfo.PrinterList[i].IOTProdctCode != productcode)
                    {
                        tmpServerInfo.PrinterList.Remove(tmpServerInfo.PrinterList[i]);
                        kataerimatigai = true;
                    }
                }


                // More than one match asks for a logical printer; exactly one match keeps the list
                // as is, with no dialog.
                if (tmpServerInfo.PrinterList.Count > 1)
                {
                    var DestinationAddLogicalPriter = new DestinationAddLogicalPrinterView(tmpServerInfo);
                    bool? result = DestinationAddLogicalPriter.ShowDialog();
                    if (result == true)
                    {
                        mLogger.LogWrite("DestinationAddView End");
                        // GetSelectIndex returns the index chosen in the sub-dialog, which is
                        // stored on the new server info.
                        tmpServerInfo.SelectIndex = DestinationAddLogicalPriter.GetSelectIndex();
                    }
                    else
                    {
                        mLogger.LogWrite("DAV_SET_BTN_Click event canceled", DAV_DESTINAT_NAME_TEXT.Text);
                        return;
                    }
                }
                else if (tmpServerInfo.PrinterList.Count == 0)
                {
                    // An empty list after filtering raises one error when printers were removed as
                    // other products, and another when the server returned none. Both errors go
                    // through the catch below.
                    if (kataerimatigai)
                    {
                        mLogger.LogWrite("GETPRINTERLIST command successs.but other product print server access.", DAV_DESTINAT_NAME_TEXT.Text);
                        throw new DropUtilityException(2002);
                    }
                    else
                    {
                        mLogger.LogWrite("GETPRINTERLIST command successs.but productcode different.", DAV_DESTINAT_NAME_TEXT.Text);
                        throw new DropUtilityException(2001);
                    }
                }
            }
            catch (DropUtilityException dex)
            {
                // エラー処理
                if (dex.Show(true))
                {
                    // IPアドレスだけのエラーなら、とりあえず
                    DAV_SERV_ADD_TEXT.Text = "";
                }
                // A handled error keeps this dialog open with the name unchanged; the address box
                // is cleared when Show returns true.
                return;
            }
            // mServerInfo changes only here, after every check has passed.
            this.mServerInfo = tmpServerInfo;
            this.DialogResult = true;
            this.Close();

            mLogger.LogWrite("{0} End", MethodBase.GetCurrentMethod().Name);
        }

        //******************************************************************
        //  機能        : 送信先取消ボタンの押下イベント
        //******************************************************************
        private void DAV_CANCEL_BTN_Click(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("{0} Start", MethodBase.GetCurrentMethod().Name);

            // 送信先を破棄してから閉じる
            mServerInfo = null;
            // Clearing mServerInfo makes GetInputData return null. Setting DialogResult closes a
            // dialog shown with ShowDialog, so no Close call is needed.
            this.DialogResult = false;
        }

        //******************************************************************
        //  機能        : テキストボックス内容変更イベント
        //******************************************************************
        private void DAV_DESTINAT_NAME_TEXT_Changed(object sender, TextChangedEventArgs e)
        {
            TextInputCheck();
        }

        //******************************************************************
        //  機能        : テキストボックス内容変更イベント
        //******************************************************************
        private void DAV_SERV_ADD_TEXT_Changed(object sender, TextChangedEventArgs e)
        {
            TextInputCheck();
        }

        //******************************************************************
        //  機能        : テキストボックス内容チェック
        //******************************************************************
        private void TextInputCheck()
        {
            bool sendname_ok = false;
            bool ipadr_ok = false;

            // Trim makes text of only spaces count as empty; for example, '  ' has a trimmed
            // length of 0 and keeps the button disabled.
            if (DAV_DESTINAT_NAME_TEXT.Text.Trim().Length > 0)
            {
                // スペースしかないのは認めない
                sendname_ok = true;
            }
            if (DAV_SERV_ADD_TEXT.Text.Trim().Length > 0)
            {
                // スペースしかないのは認めない
                ipadr_ok = true;
            }

            // The button is enabled only when both boxes pass the check.
            DAV_SET_BTN.IsEnabled = (sendname_ok && ipadr_ok);
        }

        //******************************************************************
        //  機能        : 取得情報を取得する
        //  戻り値      : 取得したサーバ情報
        //******************************************************************
        public ServerInfo GetInputData()
        {
            // Returns null after cancel, the fetched info after a successful set, and otherwise
            // the info given at construction or a new empty one.
            return this.mServerInfo;
        }

        //******************************************************************
        //  機能        : 言語対応の見た目の調整
        //  引数1       : culture  言語コード
        //******************************************************************
        private void LanguageUISetting(string culture)
        {
            switch (culture)
            {
                case "en-US":
                    // For English, the boxes move right to a left margin of 166 and are set 215
                    // wide, and the label widths become NaN, which WPF treats as auto-size.
                    DAV_DESTINAT_NAME_TEXT.Width = 215;
                    DAV_DESTINAT_NAME_TEXT.Margin = new Thickness(166, 12, 00, 00);
                    DAV_SERV_ADD_TEXT.Width = 215;
                    DAV_SERV_ADD_TEXT.Margin = new Thickness(166, 42, 00, 00);
                    DAV_DESTINAT_NAME_TBLOCK.Width = Double.NaN;
                    DAV_SERV_ADD_TBLOCK.Width = Double.NaN;
                    break;
                case "ko-KR":
                case "zh-CN":
                case "zh-TW":
                    // Other cultures keep the layout defined in the XAML.
                    break;
                default:
                    break;
            }

        }
    }
}
