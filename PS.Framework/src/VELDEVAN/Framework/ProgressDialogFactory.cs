/*
 * Wraps a progress dialog. The constructor builds the model and view model once, with no buttons,
 * an indeterminate bar, a default title and message, and a width of 500. The setters then change
 * that view model before or while the dialog shows. ShowDialog(Window) creates the view and hides
 * its own close button unless HasDialogCloseButton(true) was called. It also marks the factory
 * closed when the view closes and attaches CanceledHandler to Closed. Close detaches that handler
 * and closes the view only if it has not closed already.
 */
using System;
using System.Windows;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Controls;


namespace VELDEVAN.Framework
{
    /// <summary>
    /// プログレスダイアログ用Factory
    /// </summary>
    public class ProgressDialogFactory : DialogFactory<ProgressDialogModel, ProgressDialogViewModel, ProgressDialogView>
    {
        private ProgressDialogModel _model;
        private ProgressDialogViewModel _vm;

        /// <summary>
        /// This is set only by the view's Closed handler and never goes back to false.
        /// </summary>
        private bool _isClosed = false;

        private bool _hasCloseButton = false;

        /// <summary>
        /// Cancel処理を実装したCancelクリック処理メソッドを設定する。
        /// </summary>
        public EventHandler CanceledHandler;

        /// <summary>
        /// The view model is created here, so the setters below can be called before the dialog is
        /// shown.
        /// </summary>
        public ProgressDialogFactory() : base()
        {
            Buttons = ChildWindowButton.None;
            _model = new ProgressDialogModel();
            _vm = new ProgressDialogViewModel(_model);
            _vm.IsIndeterminate = true;
            _vm.preMessage = ApplicationStrings.progress_default_msg;
            Title = ApplicationStrings.progress_title_msg;
            Width = 500;
        }

        /// <summary>
        /// ダイアログを閉じた場合True
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return _isClosed;
            }
        }

        /// <summary>
        /// ダイアログのタイトルテキストの設定
        /// </summary>
        /// <param name="title">タイトルテキスト</param>
        public void SetTitle(string title)
        {
            this.Title = title;
        }

        /// <summary>
        /// 処理の前後テキストの設定
        /// </summary>
        /// <param name="pre">処理前テキスト</param>
        /// <param name="post">処理結果テキスト</param>
        public void SetMessage(string pre, string post)
        {
            _vm.preMessage = pre;
            _vm.postMessage = post;
        }

        /// <summary>
        /// 処理の後テキストの設定
        /// </summary>
        /// <param name="msg">処理後テキスト</param>
        public void SetMessagePost(string msg)
        {
            _vm.postMessage = msg;
        }

        /// <summary>
        /// 処理の前テキストの設定
        /// </summary>
        /// <param name="msg">処理前テキスト</param>
        public void SetMessagePre(string msg)
        {
            _vm.preMessage = msg;
        }

        public void IsIndeterminate(bool b)
        {
            _vm.IsIndeterminate = b;
        }

        public void SetProgressValue(long value)
        {
            _vm.CurrentValue = value;
        }

        /// <summary>
        /// プログレスダイアログのCancelボタン表示設定を行う。デフォルトOFFとする。
        /// </summary>
        /// <param name="b">CancelボタンをON時にTrue設定</param>
        public void CancelButtonsVisibility(bool b)
        {
            // Passing false leaves Buttons unchanged, so this method cannot remove a button.
            if (b)
            {
                Buttons += ChildWindowButton.Cancel;
            }
        }

        /// <summary>
        /// プログレスダイアログのCloseボタン表示設定を行う。デフォルトOFFとする。
        /// </summary>
        /// <param name="b">CloseボタンをON時にTrue設定</param>
        public void CloseButtonsVisibility(bool b)
        {
            if (b)
            {
                Buttons += ChildWindowButton.Close;
            }
        }

        /// <summary>
        /// プログレスダイアログのDialog自体のCloseボタン表示設定を行う。
        /// CancelButtonsVisibilityの設定が優先的に反映される。
        /// </summary>
        /// <param name="b">CloseボタンをON時にTrue設定</param>
        public void HasDialogCloseButton(bool b)
        {
            // This is only stored here and is read in ShowDialog(Window) after the view is
            // created.
            _hasCloseButton = b;
        }

        /// <summary>
        /// プログレスダイアログのOKボタン表示設定を行う。デフォルトOFFとする。
        /// </summary>
        /// <param name="b">OKボタンをON時にTrue設定</param>
        public void OKButtonsVisibility(bool b)
        {
            if (b)
            {
                Buttons += ChildWindowButton.Ok;
            }
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public void ShowDialog(Window window = null)
        {
            // The view model built in the constructor is passed with no callback. _dialogView is
            // used right after this call, so it must be set by CreateDialogView.
            CreateDialogView(_vm, null, false, window, true, false);

            // フレームワーク側でプログレスダイアログのボタン表示を制御するため
            // ダイアログのCloseボタンはここで非表示にする。
            // プログレスダイアログのCancelボタンは表示可能。
            if (!_hasCloseButton)
            {
                _dialogView.HasCloseButton = false;
            }

            // This handler turns off ShowAutoCloseDialog and records the close, so Close() will
            // not close the view a second time.
            _dialogView.Closed += (sender, e) => 
            {
                _dialogView.ShowAutoCloseDialog = false;
                _isClosed = true;
            };

            if (CanceledHandler != null)
            {
                // The handler is attached after the closed-flag handler, so it runs after
                // _isClosed is set.
                _dialogView.Closed += CanceledHandler;
            }

        }

        /// <summary>
        /// 非実装メソッド
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// ShowDialogを実行
        /// </summary>
        public void Show(Window window = null)
        {
            // This is a plain alias for ShowDialog(window).
            ShowDialog(window);
        }

        /// <summary>
        /// ダイアログを閉じる
        /// </summary>
        public void Close()
        {
            // Before ShowDialog has created a view there is nothing to close, so the call does
            // nothing.
            if (_dialogView != null)
            {
                // クラスの仕様でClosedイベントの後に必ずCloseが呼ばれるため
                // イベントに登録されていた場合は解除する
                if (CanceledHandler != null)
                {
                    // The handler is removed first, so a programmatic close does not run the
                    // cancel handler.
                    _dialogView.Closed -= CanceledHandler;
                }

                // クローズ処理が未実行の場合、ユーザ操作によるクローズ操作を行う
                if (!_isClosed)
                {
                    _dialogView.Close();
                }
            }
        }
    }
}
