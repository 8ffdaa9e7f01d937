using System;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// ファイル選択ダイアログ用モデルI/F
    /// </summary>
    public interface IFileSelectionModel
    {
        /// <summary>
        /// ルートフォルダリスト取得
        /// </summary>
        /// <param name="callback">呼び出し元へのコールバック関数</param>
        void GetRootFolders(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// フォルダ取得
        /// </summary>
        /// <param name="path">対象フォルダ</param>
        /// <param name="callback">呼び出し元へのコールバック関数</param>
        void GetFolders(string path, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// ファイル取得
        /// </summary>
        /// <param name="path">対象フォルダ</param>
        /// <param name="patterns">取得拡張子</param>
        /// <param name="callback">呼び出し元へのコールバック関数</param>
        /// <param name="filter">除外条件</param>
        void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, Func<string, bool> filter);

        /// <summary>
        /// ダイアログが閉じられたかどうか。
        /// </summary>
        bool IsCanceled { get; set; }
    }
}
