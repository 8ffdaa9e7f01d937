/*
 * A WPF user control that shows a list of files held in a PrintFilesInfo and lets the user add
 * files by dialog or drag-and-drop, delete them, and move them up or down. Every edit goes to
 * m_PrintFilesInfo first, then RefreshView clears and rebuilds the ListView rows from it, so row
 * positions match list positions. The OK and cancel buttons only raise bubbling routed events for
 * a parent to handle. The list must be set by constructor, property or the RefreshView overload
 * before the edit handlers run, since only RefreshView checks it for null.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.ClientTool.DropUtilityCommon.Properties;
using Microsoft.Win32;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// PrintOrderUserControl.xaml の相互作用ロジック
    /// </summary>
    public partial class PrintOrderUserControl : UserControl
    {
        #region イベントハンドラ

        // Create publicly accessible handler for Tap event
        /// <summary>
        /// 「OK」ボタン押下時の処理
        /// </summary>
        public event RoutedEventHandler Tap
        {
            // AddHandler keeps the delegate in the element's routed-event store, so handlers
            // attached through Tap or through TapEvent directly are the same.
            add    { this.AddHandler(TapEvent, value); }
            remove { this.RemoveHandler(TapEvent, value); }
        }//<-- end of event Tap

        // Create a hook for raising the Tap event
        private void RaiseTapEvent()
        {
            // Bubble routing carries this from the control up through its ancestors, so an
            // enclosing window can handle Tap.
            RoutedEventArgs newEventArgs = new RoutedEventArgs(PrintOrderUserControl.TapEvent);
            this.RaiseEvent(newEventArgs);
        }//<-- end of the method RaiseTapEvent()

        // Create the Tap routed event
        public static readonly RoutedEvent TapEvent = EventManager.RegisterRoutedEvent("Tap", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PrintOrderUserControl)); 


        /// <summary>
        /// Cancel counterpart of Tap, raised only by the cancel button.
        /// </summary>
        public event RoutedEventHandler CanceButton
        {
            add    { this.AddHandler(CanceButtonEvent, value); }
            remove { this.RemoveHandler(CanceButtonEvent, value); }
        }
        private void RaiseCanceButtonEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(PrintOrderUserControl.CanceButtonEvent);
            this.RaiseEvent(newEventArgs);
        }//<-- end of the method RaiseCanceButtonEvent()
        public static readonly RoutedEvent CanceButtonEvent = EventManager.RegisterRoutedEvent("CanceButton", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PrintOrderUserControl));

        #endregion

        #region メンバ変数

        /// <summary>
        /// The shown list; null until assigned, and the add, drop, delete and move handlers use it
        /// unchecked.
        /// </summary>
        PrintFilesInfo  m_PrintFilesInfo;

        #endregion

        #region プロパティ

        public PrintFilesInfo PrintFilesInfo
        {
            // Assigning does not redraw; call RefreshView afterwards.
            set{    m_PrintFilesInfo = value;   }
            get{    return m_PrintFilesInfo;}
        }

        #endregion

        #region コンストラクタ

        public PrintOrderUserControl()
        {
            InitializeComponent();

        }

        public PrintOrderUserControl(PrintFilesInfo printfilesinfo)
        {
            InitializeComponent();
            // Stores the list without drawing it; rows first appear when Loaded calls RefreshView.
            m_PrintFilesInfo = printfilesinfo;
        }

        #endregion

        #region コントローラーのイベント処理

        /// <summary>
        /// 「追加」ボタン押下時の処理
        /// </summary>
        private void POUC_ADD_BTN_Click(object sender, RoutedEventArgs e)
        {
          //「追加」ファイル選択ダイアログの表示
            OpenFileDialog ofd = new OpenFileDialog();
            // With multiselect, FileNames can carry several paths, all passed to AddFile in one
            // call.
            ofd.Multiselect = true;
            ofd.FileName ="";
            ofd.DefaultExt = "*.*";
            bool? result = ofd.ShowDialog();
            // Only an explicit false ends here; otherwise the chosen paths are added.
            if (result == false)
            {
                Console.WriteLine("SendFile do not select. ");
                return;
            }

            //指定ファイルのみをリストに追加する。
            m_PrintFilesInfo.AddFile ( ofd.FileNames );  
            // AddFile's result is not checked here, unlike in the drop handler.
            RefreshView();            
        }//<-- end of the POUC_ADD_BTN_Click

        private void POUC_FILE_LISTVIEW_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Console.WriteLine("{0} called", System.Reflection.MethodBase.GetCurrentMethod() );			 
        }

        private void POUC_FILE_LISTVIEW_Loaded(object sender, RoutedEventArgs e)
        {
            Console.WriteLine("{0} called", System.Reflection.MethodBase.GetCurrentMethod() );

        }

        /// <summary>
        /// ビューをリフレッシュする
        /// </summary>
        public void RefreshView()
        {
            // Nothing is drawn until a list is assigned, and any existing rows stay as they are.
            if( m_PrintFilesInfo == null )
            {
                return;
            }

            //一旦クリアして、追加しなおす。
            POUC_FILE_LISTVIEW.Items.Clear();

            // An empty list disables delete and move; any non-empty list enables all three
            // whatever the selection, so those handlers check SelectedIndex themselves.
            if( m_PrintFilesInfo.GetCount() == 0 )
            {
                POUC_DELETE_BTN.IsEnabled = false;
                POUC_UPPER_BTN.IsEnabled = false;
                POUC_DOWN_BTN.IsEnabled = false;

            }
            else
            {
                POUC_DELETE_BTN.IsEnabled = true;
                POUC_UPPER_BTN.IsEnabled = true;
                POUC_DOWN_BTN.IsEnabled = true;
            }
            
			// Enumeration yields FileInfo in list order, so row i is GetList()[i], which the
			// delete and move handlers rely on. Size is rounded kilobytes: a length of 3000 gives
			// 2.93, shown as "3"; files under 512 bytes round to zero and show no digits. FullPath
			// gets the containing folder.
			foreach (FileInfo myFi in m_PrintFilesInfo ) 
			{
                POUC_FILE_LISTVIEW.Items.Add( new FileProperty()
                {
                    Name = myFi.Name,
                    MDate = myFi.LastWriteTime.ToString(DropUtilityCommonRSC.POUC_STRING_LISTVIEW_DATE_FORMAT),
                    Type = myFi.Extension,
                    Size = ((float)myFi.Length / 1024).ToString("#"),
                    FullPath = myFi.DirectoryName
                });
			}
        }

        /// <summary>
        /// ビューをリフレッシュする
        /// </summary>
        public void RefreshView(PrintFilesInfo printfilesinfo)
        {
            m_PrintFilesInfo = printfilesinfo;
            RefreshView();
        }

        private void POUC_FILE_LISTVIEW_Initialized(object sender, EventArgs e)
        {
            Console.WriteLine("▼▼POUC_FILE_LISTVIEW_Initialized");
        }

        private void POUC_FILE_LISTVIEW_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // A binding transfer on the list view rebuilds the rows from the list.
            RefreshView();
        }

        private void POUC_USERCONTROL_Loaded(object sender, RoutedEventArgs e)
        {
            Console.WriteLine("POUC_USERCONTROL_Loaded");
            // First drawing of the rows; the constructors never draw.
            RefreshView();
        }


    /// <summary>
    /// 「キャンセル」ボタン押下時の処理
    /// </summary>
    private void POUC_CANCEL_BTN_Click(object sender, RoutedEventArgs e)
    {
        // The control does not close or clear itself; the parent decides.
        RaiseCanceButtonEvent();
    }

    private void POUC_OK_BTN_Click(object sender, RoutedEventArgs e)
    {
    	RaiseTapEvent();
    }

    /// <summary>
    /// 「削除」ボタン押下時の処理
    /// </summary>
    private void POUC_DELETE_BTN_Click(object sender, RoutedEventArgs e)
    {
        // SelectedIndex is -1 when no row is selected.
        if (POUC_FILE_LISTVIEW.SelectedIndex < 0)
        {
            return;
        }

        // ファイルを指定します。
        // The rows follow the list's order, so the selected index names the selected file, even
        // where two files in different folders share a name.
        FileInfo fileinfo = m_PrintFilesInfo.GetList()[POUC_FILE_LISTVIEW.SelectedIndex];
        //ファイル情報から、該当するファイルを削除する。
        if( false == m_PrintFilesInfo.GetList().Remove(fileinfo) )
        {
            // Remove returns false only when the item is not in the list.
            Console.WriteLine("ListView Data Delete failed!!!!!!!!!");
        }
        RefreshView();
    }

    /// <summary>
    /// ドロップ処理
    /// </summary>
    private void POUC_USERCONTROL_Drop(object sender, DragEventArgs e)
    {
        //ファイルリストを獲得
        string[] droppedFilePaths = e.Data.GetData(DataFormats.FileDrop, true) as string[];
        
        //ファイルをリストに追加
        if( true == m_PrintFilesInfo.AddFile( droppedFilePaths ) )
        {
            // Only a successful AddFile redraws; on failure the rows stay unchanged.
            Console.WriteLine("File add to FileList success.");
            RefreshView();
        }
        else
        {
            Console.WriteLine("File add to FileList fail !!!!!!!.");
        }

    }

    /// <summary>
    /// 　 ボタン押下時の処理
    /// </summary>
    private void POUC_UPPER_BTN_Click(object sender, RoutedEventArgs e)
    {
    	 // Below 1 covers both no selection (-1) and the first row, which cannot move up.
    	 if( POUC_FILE_LISTVIEW.SelectedIndex < 1 )
        {
            Console.WriteLine("select index is Out of range");
            return;
        }

        // ReplaceFile gets the selected index and the one above it.
        if( m_PrintFilesInfo.ReplaceFile(POUC_FILE_LISTVIEW.SelectedIndex, POUC_FILE_LISTVIEW.SelectedIndex-1) == true)
        {
            // The index is saved first because Items.Clear in RefreshView drops the selection;
            // restoring it minus one keeps the moved file highlighted, e.g. row 3 becomes row 2.
            int sawa = POUC_FILE_LISTVIEW.SelectedIndex;
            RefreshView();
            POUC_FILE_LISTVIEW.SelectedIndex = sawa -1;
        }
    }

    /// <summary>
    /// 「↓」ボタン押下時の処理
    /// </summary>
    private void POUC_DOWN_BTN_Click(object sender, RoutedEventArgs e)
    {
     	 // Only no selection is rejected; a last-row selection goes on to ReplaceFile with an
     	 // index one past the end, and the selection moves only if it returns true.
     	 if( POUC_FILE_LISTVIEW.SelectedIndex < 0 )
        {
            Console.WriteLine("select index is Out of range");
            return;
        }

        if( m_PrintFilesInfo.ReplaceFile(POUC_FILE_LISTVIEW.SelectedIndex, POUC_FILE_LISTVIEW.SelectedIndex+1) == true)
        {
            int sawa = POUC_FILE_LISTVIEW.SelectedIndex;
            // Same save and restore as moving up, here plus one: row 2 becomes row 3.
            RefreshView();
            POUC_FILE_LISTVIEW.SelectedIndex = sawa +1;
        }

    }

    #endregion


    #region マウスドラッグイベント処理

    /// <summary>
    /// ドラッグ＆ドロップを正しく実装するには、
    /// UserControlのPreviewDragEnterイベント
    /// またはPreviewDragOverイベントにおいて、isEffect含むDragEventArgsを
    /// 正しく設定する必要があるほか、UserControlのDropイベントを実装しなければならない
    /// このように実装すれば、ブラウザまたはOSからのファイルのドロップを受け付けることのできる
    /// Usercontrolが実装できる。
    /// </summary>
    private void POUC_USERCONTROL_PreviewDragOver(object sender, DragEventArgs e)
    {
        // Passing true for autoconvert also accepts data convertible to a file list; only file
        // drops show the copy cursor.
        if(e.Data.GetDataPresent(DataFormats.FileDrop, true)==true)
        {
            e.Effects=DragDropEffects.Copy;
        }
        else
        {
            e.Effects=DragDropEffects.None;
        }
        // Marking the tunneling event handled keeps elements inside the control from resetting
        // Effects.
        e.Handled=true;
    }

    #endregion



    }
}
