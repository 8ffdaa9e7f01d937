/*
 * Window that stands in for a child window, where setting DialogResult closes it whether it was
 * opened modally or not. ShowDialog raises _isDialog only while the modal loop runs, and the
 * DialogResult setter reads that flag to choose between the base property and Close.
 */
using System;
using System.Windows;
namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// SilverlightのChildWindowの代わり。WPFのWindowとして開く。
	/// DialogResultを設定すると、Show()で開いた時もShowDialog()で開いた時も閉じる。
	/// </summary>
	public class ChildWindow : global::System.Windows.Window{
		public static readonly DependencyProperty HasCloseButtonProperty = DependencyProperty.Register("HasCloseButton", typeof(bool), typeof(ChildWindow), new PropertyMetadata(true));
		/// <summary>
		/// 閉じるボタンを表示するか
		/// </summary>
		public bool HasCloseButton{
			get{ return (bool)GetValue(HasCloseButtonProperty); }
			set{ SetValue(HasCloseButtonProperty, value); }
		}

		/// <summary>
		/// モードレスで開いているか
		/// </summary>
		public bool IsModeless{ get; set; }

		/// <summary>
		/// 拡大縮小とフェードで表示する画面か
		/// </summary>
		public bool IsScalingFadeView{ get; set; }

		private bool? _dialogResult;
		private bool _isDialog;

		/// <summary>
		/// 設定すると画面を閉じる
		/// </summary>
		public new bool? DialogResult{
			get{ return _dialogResult; }
			set{
				_dialogResult = value;
				// WPF throws if base.DialogResult is set on a window not shown modally, so a
				// modeless window is closed instead.
				if(_isDialog)
					base.DialogResult = value;
				else
					Close();
			}
		}

		public new bool? ShowDialog(){
			_isDialog = true;
			try{
				base.ShowDialog();
			} finally{
				_isDialog = false;
			}
			return _dialogResult;
		}

		/// <summary>
		/// 開いて最初に表示された時に呼ばれる
		/// </summary>
		protected virtual void OnOpened(){
		}

		private bool _opened;
		protected override void OnContentRendered(EventArgs e){
			base.OnContentRendered(e);
			// ContentRendered may fire again; the flag limits OnOpened to the first time.
			if(!_opened){
				_opened = true;
				OnOpened();
			}
		}
	}
}
