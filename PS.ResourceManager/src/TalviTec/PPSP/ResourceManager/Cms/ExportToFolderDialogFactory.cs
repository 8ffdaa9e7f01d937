/*
 * Shows a plain message box with a fixed text when ShowDialog is called. Unlike the other
 * factories here, it does not derive from DialogFactory, builds no model or view model, takes no
 * callback and keeps no state.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 「プリンタプロファイルエクスポート」「リサーチテストフォルダに書き込み」「プロファイル署名取り消し」「プロファイルリストエクスポート」「システムの初期設定に戻りす」「署名の取り消し」「ロゴ情報ダウンロード」ボタンクリック時の、ポップアップ画面を提供する　ファクトリ　であります。
    /// </summary>
    public class ExportToFolderDialogFactory
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExportToFolderDialogFactory()
        {
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public void ShowDialog()
        {
            MessageBox.Show("ExportToFolderDialog!!!");
        }
    }
}
