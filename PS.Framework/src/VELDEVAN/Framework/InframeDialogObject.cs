/*
 * Holds one in-frame dialog panel for InFrameTouchDialogFactoryHelper's list, with an optional
 * close callback, a shown flag that the helper's IsShowInFrameDialog reads, and a maximized flag
 * that it reads from the last entry to pick the close animation length.
 */
using VELDEVAN.Framework.InFrameTouch;
using System;
using System.Windows.Controls;
namespace VELDEVAN.Framework
{
    public class InframeDialogObject
    {
        public WrapPanel _InFrameDialog = null; //ダイアログ
        public Action _ClosedCallback;//ダイアログがCloseされた際に実行するメソッド

        public InframeDialogObject(WrapPanel panel,Action closedCallback = null)
        {
            _InFrameDialog = panel;
            _ClosedCallback = closedCallback;
        }

        //説明：枠庫ダイアログ表示有無
        public bool IsShowInFrameDialog
        {
            get;
            set;
        }
        /// <summary>
        /// 最新表示枠庫ダイアログアニメーション状態
        /// 説明：枠庫ダイアログに縮小状態と拡大状態、当該値を最新枠庫ダイアログ拡大/縮小状態を記録する。
        /// </summary>
        public bool IsMaximum
        {
            get;
            set;
        }
    }
}
