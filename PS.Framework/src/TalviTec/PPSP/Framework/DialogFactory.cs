/*
 * Builds and shows a dialog frame window from settings gathered on the factory. A caller sets the
 * public properties, may call StartOpening to claim a busy flag, then a subclass's ShowDialog
 * calls a CreateDialogView overload. That overload runs CreateDialogViewPre, clears the flag and
 * shows the frame. CreateDialogViewPre picks the frame class from the pointing device and theme,
 * moves the event handlers onto it and creates the content view. On every call it also copies the
 * title, texts, sizes and view model. The frame can be kept between showings when ReuseViewObjects
 * is set, and the stored callback is reached later through SetFactoryProps.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;

using System.ComponentModel;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Input;


// PS.Framework.DialogFactory
namespace TalviTec.PPSP.Framework
{
	public abstract class DialogFactory<TDialogModel, TDialogViewModel, TView> where TDialogModel : DialogModel where TDialogViewModel : DialogViewModel where TView : FrameworkElement, new()
	{
		/// <summary>
		/// The current frame window; it stays null until the first CreateDialogView call.
		/// </summary>
		protected DialogViewBase _dialogView;
		/// <summary>
		/// Maps a button value to a label id; created on first use and handed to the frame only
		/// when it has entries.
		/// </summary>
		private Dictionary<int, string> _customizedButtonLabels;
		private const DialogViewButtons DEFAULT_BUTTON = DialogViewButtons.OKCancel;
		/// <summary>
		/// Static, so each closed generic type of this factory has its own busy flag, shared by all
		/// of its instances.
		/// </summary>
		private static bool _isOpening;
		/// <summary>
		/// Callback stored by CreateDialogViewPre and invoked by SetFactoryProps; a later call
		/// without a callback keeps the earlier one.
		/// </summary>
		private Action<string, object> _callerback;
		public string Title
		{
			get;
			set;
		}
		public ImageSource TitleIcon
		{
			get;
			set;
		}
		public Style TitleBarStyle
		{
			get;
			set;
		}
		/// <summary>
		/// Width, Height, MinWidth and MinHeight are copied to the frame only when greater than 0,
		/// so the default 0 leaves the frame's own size.
		/// </summary>
		public double Width
		{
			get;
			set;
		}
		public double MinWidth
		{
			get;
			set;
		}
		public double Height
		{
			get;
			set;
		}
		public double MinHeight
		{
			get;
			set;
		}
		/// <summary>
		/// Passed to the frame's constructor, so changing it has effect only when a new frame is
		/// built.
		/// </summary>
		public int Buttons
		{
			get;
			set;
		}
		public string OkButtonText
		{
			get;
			set;
		}
		public string CancelButtonText
		{
			get;
			set;
		}
		/// <summary>
		/// When not null, written to the application's current engine type before a new frame is
		/// built; it assumes Application.Current implements IItemsSettingsManager.
		/// </summary>
		public string EngineType
		{
			get;
			set;
		}
		public bool HasCloseButton
		{
			get;
			set;
		}
		/// <summary>
		/// CloseHandler, ClosingHandler and OpenHandler are attached to the next frame built and
		/// then set to null, so each attaches to one frame only.
		/// </summary>
		public EventHandler CloseHandler
		{
			get;
			set;
		}
		public CancelEventHandler ClosingHandler
		{
			get;
			set;
		}
		public EventHandler OpenHandler
		{
			get;
			set;
		}
		public bool ShowInTaskbar
		{
			get;
			set;
		}
		public bool Topmost
		{
			get;
			set;
		}
		/// <summary>
		/// Dictionary.Add throws ArgumentException when the same button is given twice; labels
		/// apply only to frames built after the call.
		/// </summary>
		public void CustomizedButtonLabels(int button, string id)
		{
			this._customizedButtonLabels = (this._customizedButtonLabels ?? new Dictionary<int, string>());
			this._customizedButtonLabels.Add(button, id);
		}
		/// <summary>
		/// Defaults: sizes 0 (frame keeps its own size), close button shown, not in the taskbar,
		/// not topmost.
		/// </summary>
		public DialogFactory()
		{
			this.Buttons = 9;
			this.Width = 0.0;
			this.Height = 0.0;
			this.MinWidth = 0.0;
			this.MinHeight = 0.0;
			this.HasCloseButton = true;
			this.ShowInTaskbar = false;
			this.Topmost = false;
		}
		/// <summary>
		/// Closes the shown frame by setting DialogResult to false; does nothing before the first
		/// frame is built.
		/// </summary>
		public void HideDialog()
		{
			if (this._dialogView != null)
			{
				this._dialogView.DialogResult = new bool?(false);
			}
		}
		/// <summary>
		/// Returns true, meaning busy, when an opening is already in progress; otherwise it sets
		/// the wait cursor and the flag and returns false. The flag is cleared again by
		/// CancelOpening or by any CreateDialogView call.
		/// </summary>
		public bool StartOpening()
		{
			if (DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening)
			{
				Logger.Warn("another dialog opening is progress");
				return true;
			}
			MouseHelper.OverrideCursor = Cursors.Wait;
			Logger.Info("dialog opening is started");
			DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = true;
			return false;
		}
		public void CancelOpening()
		{
			Logger.Info("dialog opening is canceled");
			DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
			MouseHelper.OverrideCursor = null;
		}
		public virtual void ShowDialog(Action<string, object> callerback)
		{
		}
		/// <summary>
		/// Passes default(TView), which is null, so CreateDialogViewPre creates the content with
		/// new TView().
		/// </summary>
		protected void CreateDialogView(TDialogViewModel viewModel, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null)
		{
			this.CreateDialogView(viewModel, default(TView), callerback, isModeless, OwnerWindow);
		}
		/// <summary>
		/// The frame is fully configured before the busy flag is cleared and Show is called with
		/// the given owner window.
		/// </summary>
		protected void CreateDialogView(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null)
		{
			this.CreateDialogViewPre(viewModel, view, callerback, isModeless);
			DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
			this._dialogView.Show(isModeless, OwnerWindow, true);
		}
		protected void CreateDialogView(TDialogViewModel viewModel, string KeyName, Action<string, object> callerback = null, bool isModeless = false)
		{
			this.CreateDialogView(viewModel, default(TView), KeyName, callerback, isModeless);
		}
		/// <summary>
		/// After configuring, the content is disabled for KeyName; when the logged-on user lacks
		/// authority for KeyName, the NegateDisableContent hook runs. The frame is then shown with
		/// no owner window.
		/// </summary>
		protected void CreateDialogView(TDialogViewModel viewModel, TView view, string KeyName, Action<string, object> callerback = null, bool isModeless = false)
		{
			this.CreateDialogViewPre(viewModel, view, callerback, isModeless);
			this._dialogView.DisableContentExecute(this._dialogView.DialogContent, KeyName);
			if (!Foundation.SystemState.LogonState.HasAuthority(KeyName))
			{
				this.NegateDisableContent();
			}
			DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
			this._dialogView.Show(isModeless, null, true);
		}
		/// <summary>
		/// A new frame is built when none exists or when ReuseViewObjects is false; otherwise the
		/// existing frame and its handlers are kept, and only the per-call settings below the block
		/// are applied again. startTick is captured by the timing log lines and by the Opened
		/// handler.
		/// </summary>
		private void CreateDialogViewPre(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, bool isModeless = false)
		{
			int startTick = Environment.TickCount;
			MouseHelper.OverrideCursor = Cursors.Wait;
			if (this._dialogView == null || !this.ReuseViewObjects)
			{
				if (this.EngineType != null)
				{
					(Application.Current as IItemsSettingsManager).CurrentEngineType = this.EngineType;
				}
				// Mouse input always gets DialogView; touch input gets DialogTouchView9th under
				// the Ninth theme and DialogTouchView otherwise.
				if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
				{
					this._dialogView = new DialogView(this.Buttons);
				}
				else if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
				{
					this._dialogView = new DialogTouchView9th(this.Buttons);
				}
				else
				{
					this._dialogView = new DialogTouchView(this.Buttons);
				}

				Logger.Debug("created dialog frame view ({0} ms)", new object[]
				{
					Environment.TickCount - startTick
				});
				if (this.CloseHandler != null)
				{
					this._dialogView.WindowClose += this.CloseHandler;
					this.CloseHandler = null;
				}
				this._dialogView.Closing += this.ClosingHandler;
				this.ClosingHandler = null;
				if (this.OpenHandler != null)
				{
					this._dialogView.Opened += this.OpenHandler;
					this.OpenHandler = null;
				}
				if (!this.HasCloseButton)
				{
					this._dialogView.HasCloseButton = false;
				}
				if (this.ShowInTaskbar)
				{
					this._dialogView.ShowInTaskbar = true;
				}
				if (this.Topmost)
				{
					this._dialogView.Topmost = true;
				}
				if (view == null)
				{
					this._dialogView.DialogContent = new TView();
				}
				else
				{
					this._dialogView.DialogContent = view;
				}
				Logger.Debug("created dialog content view ({0} ms)", new object[]
				{
					Environment.TickCount - startTick
				});
				if (this._customizedButtonLabels != null && this._customizedButtonLabels.Count > 0)
				{
					this._dialogView.CustomizeButtonLabel(this._customizedButtonLabels);
				}
				// Clears the wait cursor set above and logs the total time from startTick once the
				// frame has opened.
				this._dialogView.Opened += delegate(object sender, EventArgs evt)
				{
					MouseHelper.OverrideCursor = null;
					Logger.Debug("show dialog completed ({0} ms)", new object[]
					{
						Environment.TickCount - startTick
					});
				};
				// Keeps the frame alive after close so the next call can show it again.
				if (this.ReuseViewObjects)
				{
					this._dialogView.AutoDestroyOnClose = false;
				}

			}
			Logger.Debug("opening dialog {0} ({1} ms)", new object[]
			{
				this._dialogView.DialogContent.GetType().Name,
				Environment.TickCount - startTick
			});
			if (callerback != null)
			{
				this._callerback = callerback;
			}
			if (this.Title != null)
			{
				this._dialogView.Title = this.Title;
			}
			// Title settings reach the view model only when both a title and a view model exist;
			// the visibility flags are set by comparing the title with the localized error-list
			// level strings.
			if (this.Title != null && viewModel != null)
			{
				viewModel.DialogTitle = this.Title;
				viewModel.DialogTitleTrimming = TextTrimming.CharacterEllipsis.ToString();
				if (this.Title == ApplicationStrings.errorList_level_error)
				{
					viewModel.IsVisibleError = Visibility.Visible;
				}
				if (this.Title == ApplicationStrings.errorList_level_info)
				{
					viewModel.IsVisibleInfo = Visibility.Visible;
				}
				if (this.Title == ApplicationStrings.errorList_level_warning)
				{
					viewModel.IsVisibleWarning = Visibility.Visible;
				}
				if (this.Title == ApplicationStrings.errorList_level_fatal)
				{
					viewModel.IsVisibleError = Visibility.Visible;
				}
				else
				{
					viewModel.IsVisibleNormal = Visibility.Visible;
				}

			}
			if (this.OkButtonText != null)
			{
				viewModel.OkButtonText = this.OkButtonText;
			}
			if (this.CancelButtonText != null)
			{
				viewModel.CancelButtonText = this.CancelButtonText;
			}
			if (this.TitleIcon != null)
			{
				viewModel.DialogTitleIcon = this.TitleIcon;
			}
			if (this.TitleBarStyle != null)
			{
				viewModel.TitleBarStyle = this.TitleBarStyle;
			}
			// Only positive sizes are applied, so a reused frame keeps sizes set by an earlier
			// call.
			if (this.Width > 0.0)
			{
				this._dialogView.Width = this.Width;
			}
			if (this.Height > 0.0)
			{
				this._dialogView.Height = this.Height;
			}
			if (this.MinWidth > 0.0)
			{
				this._dialogView.MinWidth = this.MinWidth;
			}
			if (this.MinHeight > 0.0)
			{
				this._dialogView.MinHeight = this.MinHeight;
			}
			this._dialogView.DataContext = viewModel;
			Logger.Debug("show dialog as modal ({0} ms)", new object[]
			{
				Environment.TickCount - startTick
			});
			// Added on every call, not only when the frame is built. On open, it hides the soft
			// keyboard if the keyboard is shown and not already closing.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				this._dialogView.Opened += delegate(object s, EventArgs e)
				{
					if (SoftKeyboardManager.Instance.IsShowWindow && !SoftKeyboardManager.Instance.IsCloseStart)
					{
						SoftKeyboardManager.Instance.Hide();
					}
				};
			}
		}
		public virtual void NegateDisableContent()
		{
		}
		/// <summary>
		/// Forwards a result and its data to the stored callback; does nothing when no callback was
		/// ever given.
		/// </summary>
		public void SetFactoryProps(string result, object dict)
		{
			if (this._callerback != null)
			{
				this._callerback(result, dict);
			}
		}
		public abstract void ShowDialog();
		public DialogViewBase DialogView
		{
			get
			{
				return this._dialogView;
			}
		}
		public bool ReuseViewObjects
		{
			get;
			set;
		}
		/// <summary>
		/// Shows the frame with a null view model, new TView content, no callback, modal, and no
		/// owner window.
		/// </summary>
		public void ShowEmptyDialog()
		{
			this.CreateDialogView(default(TDialogViewModel), null, false, null);
		}
	}
}
