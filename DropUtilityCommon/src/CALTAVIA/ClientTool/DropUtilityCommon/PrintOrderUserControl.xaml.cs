/*
 * Shows and edits an ordered file list held in a PrintFilesInfo. Files come in through a
 * multi-select file dialog or a drop, and can be removed or moved one position up or down. Each
 * handler changes the list first and then calls RefreshView, which rebuilds every ListView row in
 * list order, so a row index equals a list index. OK and Cancel raise the bubbling Tap and
 * CanceButton routed events for a containing element to act on.
 */
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft;
using Microsoft.Win32;
using System.IO;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
  /// <summary>
  /// PrintOrderUserControl.xaml の相互作用ロジック
  /// </summary>
  public partial class PrintOrderUserControl : UserControl
  {
    #region RoutedEvent
    /// <summary>
    /// Bubble routing sends the event from this control up through its ancestors, so a containing
    /// window can handle it on the control or on any element above it; only the cancel button
    /// raises it.
    /// </summary>
    public static readonly RoutedEvent CanceButtonEvent =
     EventManager.RegisterRoutedEvent(
       "CanceButton", RoutingStrategy.Bubble,
       typeof(RoutedEventHandler), typeof(PrintOrderUserControl));

    public event RoutedEventHandler CanceButton
    {
      add { AddHandler(CanceButtonEvent, value); }
      remove { RemoveHandler(CanceButtonEvent, value); }
    }

    private void RaiseCanceButtonEvent()
    {
      RoutedEventArgs args = new RoutedEventArgs(CanceButtonEvent);
      RaiseEvent(args);
    }

    /// <summary>
    /// Registered like CanceButtonEvent; only the OK button raises it.
    /// </summary>
    public static readonly RoutedEvent TapEvent =
     EventManager.RegisterRoutedEvent(
       "Tap", RoutingStrategy.Bubble,
       typeof(RoutedEventHandler), typeof(PrintOrderUserControl));
    public event RoutedEventHandler Tap
    {
      add { AddHandler(TapEvent, value); }
      remove { RemoveHandler(TapEvent, value); }
    }

    private void RaiseTapEvent()
    {
      RoutedEventArgs args = new RoutedEventArgs(TapEvent);
      RaiseEvent(args);
    }
    #endregion

    /// <summary>
    /// This stays null after the default constructor until the property or
    /// RefreshView(PrintFilesInfo) sets it. RefreshView tolerates null, but the add, drop, delete
    /// and move handlers dereference it.
    /// </summary>
    private PrintFilesInfo m_PrintFilesInfo;

    // 印刷順番コントローラーが管理するFileリスト
    public PrintFilesInfo PrintFilesInfo
    {
      get { return m_PrintFilesInfo; }
      set { m_PrintFilesInfo = value; }
    }
    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
    public PrintOrderUserControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 初期化付きコンストラクタ
    /// </summary>
    /// <param name="printfilesinfo"></param>
    public PrintOrderUserControl(PrintFilesInfo printfilesinfo)
    {
      InitializeComponent();
      m_PrintFilesInfo = printfilesinfo;
    }

    /// <summary>
    /// 参照ボタン
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_ADD_BTN_Click(object sender, RoutedEventArgs e)
    {
      OpenFileDialog ofd = new OpenFileDialog();

      // With Multiselect on, FileNames carries every chosen path, and all of them go to AddFile in
      // one call.
      ofd.Multiselect = true;                  // 複数のファイルを選択するのを可能に
      ofd.FileName = "";                       // デフォルトのファイル名
      ofd.DefaultExt = "*.*";                  // デフォルトの拡張子(ワイルドカードでもOK)
      // ダイアログを表示する
      bool? result = ofd.ShowDialog();

      // キャンセルされたか判定
      if (result == false)
      {
        // ファイルが開かれなかった場合は終了する
        Console.WriteLine("SendFile do not select. ");
        return;
      }
      // The view is rebuilt whatever AddFile returns, unlike the drop handler, which refreshes
      // only on success.
      m_PrintFilesInfo.AddFile(ofd.FileNames);
      RefreshView();
    }

    private void POUC_FILE_LISTVIEW_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      Console.WriteLine("{0} called", System.Reflection.MethodInfo.GetCurrentMethod());
    }

    private void POUC_FILE_LISTVIEW_Loaded(object sender, RoutedEventArgs e)
    {
      Console.WriteLine("{0} called", System.Reflection.MethodInfo.GetCurrentMethod());
    }

    public void RefreshView()
    {
      // 参照先がなければ処理終了
      if (m_PrintFilesInfo == null)
      {
        return;
      }

      // ListViewをクリア
      POUC_FILE_LISTVIEW.Items.Clear();

      //リストに何もなければ削除・優先順位変更ボタンは操作不可能に
      if (m_PrintFilesInfo.GetCount() == 0)
      {
        // An empty list has no row to select, so the buttons that act on a selection stay disabled
        // until a file is added.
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

      // ファイルリストの順に listView へアイテム追加
      foreach (FileInfo fileinfo in m_PrintFilesInfo)
      {
        // Size is shown in kilobytes, rounded by the "#" format. For example, 2560 bytes gives 2.5
        // and prints "3", while a file under 512 bytes rounds to zero, which "#" prints as an
        // empty string. FullPath receives the containing directory, not the file path.
        POUC_FILE_LISTVIEW.Items.Add(
          new FileProperty
          {
            Name = fileinfo.Name,
            MDate = fileinfo.LastWriteTime.ToString(DropUtilityCommonRSC.POUC_STRING_LISTVIEW_DATE_FORMAT),
            Type = fileinfo.Extension,
            Size = (fileinfo.Length / 1024f).ToString("#"),
            FullPath = fileinfo.DirectoryName,
          });
      }
    }

    /// <summary>
    /// Replaces the shared list before redrawing, so later button and drop handlers act on the new
    /// list.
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

    /// <summary>
    /// Redraws whenever a binding on the list view reports a source update.
    /// </summary>
    private void POUC_FILE_LISTVIEW_SourceUpdated(object sender, DataTransferEventArgs e)
    {
      RefreshView();
    }

    /// <summary>
    /// POUCのユーザーコントロールロード時に最新の値を取得して表示に反映
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_USERCONTROL_Loaded(object sender, RoutedEventArgs e)
    {
      Console.WriteLine("POUC_USERCONTROL_Loaded");
      RefreshView();
    }

    /// <summary>
    /// キャンセルボタン押下時、キャンセルイベント発火
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_CANCEL_BTN_Click(object sender, RoutedEventArgs e)
    {
      RaiseCanceButtonEvent();
    }

    /// <summary>
    /// OKボタン押下時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_OK_BTN_Click(object sender, RoutedEventArgs e)
    {
      RaiseTapEvent();

    }

    /// <summary>
    /// Deleteボタン押下時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_DELETE_BTN_Click(object sender, RoutedEventArgs e)
    {
      if (POUC_FILE_LISTVIEW.SelectedIndex < 0)
      {
        return;
      }
      // The rows follow the list's order, so the selected index names the selected file, even
      // where two files in different folders share a name.
      FileInfo item = m_PrintFilesInfo.GetList()[POUC_FILE_LISTVIEW.SelectedIndex];
      // Removing the exact object read from that index takes it out of the list that GetList
      // returns. A failure is only logged, and the view is rebuilt either way.
      if (!m_PrintFilesInfo.GetList().Remove(item))
      {
        Console.WriteLine("ListView Data Delete failed!!!!!!!!!");
      }
      RefreshView();
    }

    /// <summary>
    /// PrintOrderUserControlにドロップされた時のイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_USERCONTROL_Drop(object sender, DragEventArgs e)
    {
      // The as cast yields null when the dropped data is not a file list; the view is refreshed
      // only when AddFile reports success.
      string[] files = e.Data.GetData(DataFormats.FileDrop) as String[];
      if (m_PrintFilesInfo.AddFile(files))
      {
        Console.WriteLine("File add to FileList success.");
        RefreshView();
      }
      else
      {
        Console.WriteLine("File add to FileList fail !!!!!!!.");
      }
    }

    /// <summary>
    /// Index 0 has nothing above it and -1 means no selection, so the check below rejects both
    /// before ReplaceFile gets the selected index and the one above it.
    /// </summary>
    private void POUC_UPPER_BTN_Click(object sender, RoutedEventArgs e)
    {
      // 上位が存在しない場合は終了
      if (POUC_FILE_LISTVIEW.SelectedIndex < 1)
      {
        Console.WriteLine("select index is Out of range");
        return;
      }

      if (m_PrintFilesInfo.ReplaceFile(POUC_FILE_LISTVIEW.SelectedIndex, POUC_FILE_LISTVIEW.SelectedIndex - 1))
      {
        // The index is saved before RefreshView because clearing Items resets the selection to -1.
        // Selecting oldValue - 1 afterwards keeps the moved file selected, e.g. row 3 moved up
        // becomes selected row 2, so repeated clicks keep moving it.
        int oldValue = POUC_FILE_LISTVIEW.SelectedIndex;
        RefreshView();
        POUC_FILE_LISTVIEW.SelectedIndex = oldValue - 1;
      }
    }



    /// <summary>
    /// Only a missing selection is rejected here. For the last row, the index + 1 passed to
    /// ReplaceFile lies past the end, and whether anything happens then rests on ReplaceFile's
    /// result.
    /// </summary>
    private void POUC_DOWN_BTN_Click(object sender, RoutedEventArgs e)
    {
      // 選択位置が無効の場合は終了
      if (POUC_FILE_LISTVIEW.SelectedIndex < 0)
      {
        Console.WriteLine("select index is Out of range");
        return;
      }
      // 入れ替え
      if (m_PrintFilesInfo.ReplaceFile(POUC_FILE_LISTVIEW.SelectedIndex, POUC_FILE_LISTVIEW.SelectedIndex + 1))
      {
        int oldValue = POUC_FILE_LISTVIEW.SelectedIndex;
        RefreshView();
        // As in the up handler, the selection follows the moved file, e.g. row 0 moved down
        // becomes selected row 1.
        POUC_FILE_LISTVIEW.SelectedIndex = oldValue + 1;
      }
    }

    /// <summary>
    /// ファイルがドラッグされた時に実行
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void POUC_USERCONTROL_PreviewDragOver(object sender, DragEventArgs e)
    {
      // 対応フォーマットのみを制御
      if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
      {
        // ファイルのドラッグはコピーを許可
        e.Effects = DragDropEffects.Copy;
      }
      else
      {
        // Data that is not a file list, even after the conversion that the true argument allows,
        // gets the no-drop cursor.
        e.Effects = DragDropEffects.None;
      }
      // Marking the preview event handled keeps later DragOver handlers from replacing the Effects
      // chosen here.
      e.Handled = true;
    }


  }
}
