/*
 * A WPF dialog that lets the user confirm a pending print file list before it is handed to the
 * shared GenericDropUIManager singleton. The file-name constructor deep-copies the manager's
 * current SendFilesInfo and appends the new files to that copy. The manager's list is therefore
 * replaced only when the user taps the control, and cancel simply discards the copy. Window_Loaded
 * binds the copy to the user control, and Update appends more files to the same copy and refreshes
 * the control.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.ClientTool.DropUtilityCommon;
using System.ComponentModel;
namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// GenericPrintOrderView.xaml の相互作用ロジック
    /// </summary>
    public partial class GenericPrintOrderView : Window
    {
        private PrintFilesInfo _TempPrintFilesInfo = null;

        private bool close;

        public GenericPrintOrderView()
        {
            close = false;
            InitializeComponent();
        }

        public GenericPrintOrderView(string[] FileName):this()
        {
            CreateTempPrintFilesInfo(FileName);
        }

        public GenericPrintOrderView(PrintFilesInfo printfiles)
            : this()
        {
            _TempPrintFilesInfo = printfiles;
        }

        private void POUC_USERCONTROL_Tap(object sender, RoutedEventArgs e)
        {
            // The edited copy replaces the manager's list only here, on confirmation.
            GenericDropUIManager.GetInstance().SendFilesInfo = _TempPrintFilesInfo;
            GenericDropUIManager.GetInstance().ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;            
            this.DialogResult = true;
            this.Close();
        }

        //キャンセル
        private void POUC_USERCONTROL_CanceButton(object sender, RoutedEventArgs e)
        {
            // Cancel leaves the manager's SendFilesInfo untouched, so the added files are dropped
            // with the copy.
            GenericDropUIManager.GetInstance().ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;
            DialogResult = false;
            Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        { 

        }

        public void WindowClose()
        {
            close = true;
            Close();
        }

        /// <summary>
        /// リフレッシュ
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            POUC_USERCONTROL.PrintFilesInfo = this._TempPrintFilesInfo;
        }

        internal void Update(string[] FileName)
        {
            // _TempPrintFilesInfo stays null after the parameterless constructor, so calling
            // Update on such a window throws a NullReferenceException.
            _TempPrintFilesInfo.AddFile(FileName);
            POUC_USERCONTROL.RefreshView(_TempPrintFilesInfo);
        }

        /// <summary>
        /// tempPrintFilesInfo 情報生成
        /// </summary>
        private void CreateTempPrintFilesInfo(string[] FileName)
        {            
            // The copy is taken so that AddFile does not change the manager's live list before the
            // user confirms.
            _TempPrintFilesInfo = UtilityMethod.DeepCopy(GenericDropUIManager.GetInstance().SendFilesInfo);                        
            _TempPrintFilesInfo.AddFile(FileName);
        }                
    }
}
