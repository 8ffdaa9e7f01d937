/*
 * A dialog for entering a destination name and print server address, which queries the server for
 * printers before returning a ServerInfo. The Set button is enabled only while both boxes hold
 * non-blank text. On click, the handler rejects empty fields and names already saved in the
 * config, except the name of the entry being edited. It then sends a PrinterListRequest and keeps
 * only printers whose product code equals the current one, asking the user to pick one when
 * several remain. On success mServerInfo is replaced and DialogResult becomes true. Callers read
 * the result through GetInputData, which returns null after cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.GenericDropUtilityApp.Properties;

namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// DestinationAddView.xaml の相互作用ロジック
    /// 宛先追加画面クラスclass of destination window
    /// </summary>
    public partial class DestinationAddView : Window
    {
        CLogger mLogger;

        /// <summary>
        /// Holds the entry being edited, or a new ServerInfo when none is given. It is replaced on
        /// a successful Set and set to null on cancel.
        /// </summary>
        ServerInfo mServerInfo;

        /// <summary>
        /// Used for the duplicate-name check, and falls back to the manager's config when none is
        /// passed.
        /// </summary>
        DropUtilityConfig mDropUtilityConfig;

        public DestinationAddView()
            : this(null, null)
        {
        }

        public DestinationAddView(DropUtilityConfig droputilityconfig)
            : this(null, droputilityconfig)
        {
        }

        /// <summary>
        /// Every constructor ends here; a null argument selects the default for that field.
        /// </summary>
        public DestinationAddView(ServerInfo serverinfo ,DropUtilityConfig droputilityconfig)
        {
            InitializeComponent();

            mLogger = CLogger.CreateInstance();            
            LanguageUISetting(GenericDropUIManager.GetInstance().CultureName);

            // The button starts disabled, and the TextChanged handlers enable it through
            // TextInputCheck.
            DAV_SET_BTN.IsEnabled = false;

            if (serverinfo != null)
            {
                mServerInfo = serverinfo;
            }
            else
            {
                mServerInfo = new ServerInfo();              
            }

            if (droputilityconfig != null)
            {
                mDropUtilityConfig = droputilityconfig;
            }
            else
            {
                mDropUtilityConfig = GenericDropUIManager.GetInstance().DropUtilityConfig;
            }
        }


        /// <summary>
        /// ウィンドウロード時の処理
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Prefills both boxes only when the stored name and address are both non-empty.
            if (true == (mServerInfo.UniqueName != "" && mServerInfo.Address != ""))
            {
                DAV_SERV_ADD_TEXT.Text = mServerInfo.Address;
                DAV_DESTINAT_NAME_TEXT.Text = mServerInfo.UniqueName;
            }
        }


        /// <summary>
        /// 決定ボタン処理
        /// SETボタンクリック時処理
        /// </summary>
        private void DAV_SET_BTN_Click(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("{0} Start", MethodInfo.GetCurrentMethod().Name);

            // This check compares without trimming, so whitespace-only input passes it; the button
            // itself is enabled only for non-blank trimmed text.
            if (true == (DAV_SERV_ADD_TEXT.Text == ""))
            {
                UtilityMethod.InfoMessage(GenericDropUtilityRSC.DAV_INPUT_IP_BLANK_MESSAG);
                return;
            }

            if (true == (DAV_DESTINAT_NAME_TEXT.Text == ""))
            {
                UtilityMethod.InfoMessage(GenericDropUtilityRSC.DAV_INPUT_DSTNAME_BLANK_MESSAGE);
                return;
            }
            
            // Keeping the edited entry's own name passes this check. For example, while editing
            // "A", keeping "A" is allowed, but changing it to an already saved "B" is rejected and
            // the name box is cleared.
            if ((true == mDropUtilityConfig.IsAlreadySave(DAV_DESTINAT_NAME_TEXT.Text))
                && (mServerInfo.UniqueName != DAV_DESTINAT_NAME_TEXT.Text))
            {
                mLogger.LogWrite("new Name{0} is already entry", DAV_DESTINAT_NAME_TEXT.Text);
                UtilityMethod.InfoMessage(GenericDropUtilityRSC.DAV_INPUT_ALREADY_MESSAGE);
                DAV_DESTINAT_NAME_TEXT.Text = "";               
                return;
            }

            ServerInfo tmp = new ServerInfo(DAV_DESTINAT_NAME_TEXT.Text, DAV_SERV_ADD_TEXT.Text);

            try
            {                
                PrinterListRequest request = new PrinterListRequest(tmp.Address,
                            GenericDropUtilityRSC.PROTOCOL_VERSION);
                // tmp is passed by reference, and its PrinterList is read afterwards as the
                // server's answer.
                request.Send(ref tmp);

                //プロダクトコードが一致するブリンはのみを残す
                string productcode = GenericDropUIManager.GetInstance().GetCurrentProductCode();

                bool isOtherProductPrint = false;
                // The loop walks backwards so that each removal does not shift entries not yet
                // visited. With codes [a, b, a] and current code a, only index 1 is removed.
                for (int i = tmp.PrinterList.Count - 1; i >= 0; i--)
                {
                    if (tmp.PrinterList[i].IOTProdctCode != productcode)
                    {
                        tmp.PrinterList.Remove(tmp.PrinterList[i]);
                        isOtherProductPrint = true;
                    }
                }

                // With more than one match the user picks one. With exactly one match, SelectIndex
                // is not set here.
                if (tmp.PrinterList.Count > 1)
                {
                    DestinationAddLogicalPrinterView glpw = new DestinationAddLogicalPrinterView(tmp);

                    if (glpw.ShowDialog() == true)
                    {
                        mLogger.LogWrite("DestinationAddView End");
                        tmp.SelectIndex = glpw.GetSelectIndex();
                    }
                    else
                    {
                        mLogger.LogWrite("DAV_SET_BTN_Click event canceled", DAV_DESTINAT_NAME_TEXT.Text);
                        return;
                    }
                }
                else if(tmp.PrinterList.Count == 0)
                {
                    // isOtherProductPrint is true when the server listed printers but none matched
                    // the current product, which raises CHECKCONNECTIONMISMATCHDDEVICE. It is
                    // false when the list was already empty, which raises EXCEPTIONNOTEXISTENT.
                    if(isOtherProductPrint)
                    {
                        mLogger.LogWrite("GETPRINTERLIST command successs.but other product print server access.", DAV_DESTINAT_NAME_TEXT.Text);
                        throw new DropUtilityException(ExceptionTable.CHECKCONNECTIONMISMATCHDDEVICE);//"該当する機体がありません";
                    }
                    else
                    {
                        mLogger.LogWrite("GETPRINTERLIST command successs.but productcode different.", DAV_DESTINAT_NAME_TEXT.Text);
                        throw new DropUtilityException(ExceptionTable.EXCEPTIONNOTEXISTENT);//このプリンタにはこのアプリに適合するドライバがインストールされていません。
                    }
                }
            }
            catch (DropUtilityException exp)
            {                
                // When Show(true) returns true, the address box is cleared. In both cases the
                // dialog stays open for another try.
                if (exp.Show(true))
                {
                    DAV_SERV_ADD_TEXT.Text = "";
                }
                return;
            }
            // mServerInfo is replaced only after every check and the printer query have passed.
            mServerInfo = tmp;
            this.DialogResult = true;
            Close();
            mLogger.LogWrite("{0} End", MethodInfo.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 取り消し処理
        /// CANCELボタンクリック時処理
        /// </summary>
        private void DAV_CANCEL_BTN_Click(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("{0} Start", MethodInfo.GetCurrentMethod().Name);
            // Clearing this field makes GetInputData return null. Setting DialogResult closes a
            // window shown with ShowDialog.
            mServerInfo = null;
            this.DialogResult = false;
        }

        /// <summary>
        /// 入力後ボタン活性処理
        /// </summary>
        private void DAV_DESTINAT_NAME_TEXT_Changed(object sender, TextChangedEventArgs e)
        {            
            this.TextInputCheck();
        }

        private void DAV_SERV_ADD_TEXT_Changed(object sender, TextChangedEventArgs e)
        {
            TextInputCheck();
        }

        /// <summary>
        /// Whitespace-only text counts as empty because both values are trimmed before their length
        /// is checked.
        /// </summary>
        private void TextInputCheck()
        {
            bool stat1 = false;
            bool stat2 = false;

            if(DAV_DESTINAT_NAME_TEXT.Text.Trim().Length > 0)
            {
                stat1 = true;
            }

            if(DAV_SERV_ADD_TEXT.Text.Trim().Length>0)
            {
                stat2 = true;
            }

            DAV_SET_BTN.IsEnabled = (stat1 && stat2);
        }

        /// <summary>
        /// サーバ情報取得
        /// </summary>
        public ServerInfo GetInputData()
        {           
            // Returns null after cancel, the new ServerInfo after a successful Set, or otherwise
            // the entry given to the constructor or a fresh one.
            return mServerInfo;
        }

        /// <summary>
        /// Only en-US changes layout: it widens and shifts the text boxes and sets the label widths
        /// to NaN, which WPF treats as auto-size. All other cultures keep the XAML layout.
        /// </summary>
        private void LanguageUISetting(string culture)
        {
            switch (culture)
            {
                case "en-US":
                    DAV_DESTINAT_NAME_TEXT.Width = 215;
                    DAV_DESTINAT_NAME_TEXT.Margin = new Thickness(166, 12, 0, 0);

                    DAV_SERV_ADD_TEXT.Width = 215;
                    DAV_SERV_ADD_TEXT.Margin = new Thickness(166, 42, 0, 0);

                    DAV_DESTINAT_NAME_TBLOCK.Width = Double.NaN;
                    DAV_SERV_ADD_TBLOCK.Width = Double.NaN;
                    break;

                case "ko-KR":
                case "zh-CN":
                case "zh-TW":
                default:
                    break;
            }
        }


    }
}
