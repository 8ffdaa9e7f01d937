/*
 * Implements a themed child window that calls ControlBuilder.ConstructControl when initialization
 * ends, swallows right mouse clicks, and reports every open and close through one static event. On
 * open it picks a drop-shadow margin from the primary screen size and focuses DefaultButton. It
 * then logs to OperationLogger if ShowOperationLog is set, raises the static ChildWindowOpenClose
 * event, and finally raises the instance Opened event. On close it logs in the same way and raises
 * the static event again with IsOpen false. SetParent only hands the logical parent to the
 * builder.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Portability.Controls;
using static VELDEVAN.Controls.Theme;
using VELDEVAN.Foundation;

namespace VELDEVAN.Controls
{
	public class ChildWindow : VELDEVAN.Portability.Controls.ChildWindow, ISupportInitialize, IControl
	{
		public string KeyName { get; set; }
		internal ControlBuilder ControlBuilder { get; set; }
		public string StyleResource { get; set; }
		public string Resource { get; set; }
		public Thickness IconMargin { get { return (Thickness)GetValue(IconMarginProperty); } set { SetValue(IconMarginProperty, value); } }
		public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ChildWindow), null);
		public Thickness LabelMargin { get { return (Thickness)GetValue(LabelMarginProperty); } set { SetValue(LabelMarginProperty, value); } }
		public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ChildWindow), null);
		public string Icon { get; set; }
		public string ShortCutKey { get; set; }
		public string Accelarator { get; set; }
		public string ItemsKey { get; set; }
		public Button DefaultButton { get; set; }

		protected bool ShowOperationLog { get; set; }

		/// <summary>
		/// Static, so it is shared by every window; setting it changes what ThemeColor returns on
		/// all instances at once.
		/// </summary>
		public static ThemeColor CurrentThemeColor = ThemeColor.Gold;
		public ThemeColor ThemeColor { get { return CurrentThemeColor; } }
		public Background OnBackground { get { return Theme.Background.Gray; } }
		
		public Thickness DropShadowMargin {
			get { return (Thickness)GetValue(DropShadowMarginProperty); }
			private set { SetValue(DropShadowMarginProperty, value); }
		}
		public static readonly DependencyProperty DropShadowMarginProperty = DependencyProperty.Register("DropShadowMargin", typeof(Thickness), typeof(ChildWindow), null);

		public CancelEventHandler ClosingHandler { get; set; }

		/// <summary>
		/// Plain field without change notification; EnableWindow reads it again on each access.
		/// </summary>
		public bool IsLock;

		/// <summary>
		/// True while the window takes input, that is while it is not locked.
		/// </summary>
		public bool EnableWindow { get { return !IsLock; } }

		public ChildWindow()
		{
			// Logging is on by default; derived windows can switch it off because the setter is
			// protected.
			ShowOperationLog = true;
			ControlBuilder = new ControlBuilder(this);
			this.MouseRightButtonDown += ChildWindow_MouseRightButtonDown;
			Closed += ChildWindow_Closed;
		}
		
		private void ChildWindow_Closed(object sender, EventArgs e)
		{
			if (ShowOperationLog) OperationLogger.OnChildWindowClosed(this);
			OnChildWindowClosed(IsModeless, this, IsScalingFadeView);
		}
		public override void BeginInit()
		{
		}
		/// <summary>
		/// BeginInit does nothing, so all construction waits until EndInit, after markup has set
		/// the properties.
		/// </summary>
		public override void EndInit()
		{
			ControlBuilder.ConstructControl();
		}
		
		private void ChildWindow_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Marking the event handled stops the right click from bubbling on to parent elements.
			e.Handled = true;
		}

		/// <summary>Fades the window out, then calls completed (e.g. to close it).</summary>
		public void AnimationFadeOut(Action completed)
		{
			// Animates from the current opacity to 0 over 200 ms; with the default HoldEnd fill
			// behavior the window stays at 0 afterwards.
			var fade = new System.Windows.Media.Animation.DoubleAnimation(0, new Duration(TimeSpan.FromMilliseconds(200)));
			if (completed != null)
				fade.Completed += (s, e) => completed();
			BeginAnimation(OpacityProperty, fade);
		}

		public void SetParent(object parent)
		{
			ControlBuilder.LogicalParent = parent;
		}

		public event EventHandler Opened;
		protected override void OnOpened()
		{
			base.OnOpened();

			int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;

			// Both dimensions must be within 10 of the screen. On a 1920 by 1080 screen, a window
			// measuring 1915 by 1075 gives differences of 5 and 5, so the margin becomes 0. If
			// either dimension is smaller, the margin is 10.
			var isLong = screenHeight - ActualHeight < 10 && screenWidth - ActualWidth < 10;
			DropShadowMargin = isLong ? new Thickness(0) : new Thickness(10);

			if (DefaultButton != null)
			{
				DefaultButton.Focus();
			}

			if (ShowOperationLog) OperationLogger.OnChildWindowOpened(this);
			// The static notification runs before the instance Opened event, so global listeners
			// see the window first.
			OnChildWindowOpened(this, IsScalingFadeView);

			if (Opened != null)
				Opened(this, new EventArgs());
		}

		/// <summary>
		/// Payload for the static event: whether the window opened or closed, which window it was,
		/// and its scaling-fade flag.
		/// </summary>
		public class ChildWindowOpenCloseEventArgs
		{
			public bool IsOpen { get; private set; }
			public ChildWindow Window { get; private set; }
			public bool IsScalingFadeView { get; private set; }

			public ChildWindowOpenCloseEventArgs(bool isOpen, ChildWindow window, bool isScalingFadeView)
			{
				Window = window;
				IsOpen = isOpen;
				IsScalingFadeView = isScalingFadeView;
			}
		}

		public delegate void ChildWindowOpenCloseEventHandler(ChildWindowOpenCloseEventArgs e);
		/// <summary>
		/// Static, so one subscription receives opens and closes from every ChildWindow instance.
		/// </summary>
		public static event ChildWindowOpenCloseEventHandler ChildWindowOpenClose;

		private static void OnChildWindowOpened(ChildWindow window, bool isScalingFadeView)
		{
			if (ChildWindowOpenClose != null)
				ChildWindowOpenClose(new ChildWindowOpenCloseEventArgs(true, window, isScalingFadeView));
		}

		/// <summary>
		/// Sends the same payload shape as on open, with IsOpen set to false.
		/// </summary>
		private static void OnChildWindowClosed(bool isModeless, ChildWindow window, bool isScalingFadeView)
		{
			if (ChildWindowOpenClose != null)
				ChildWindowOpenClose(new ChildWindowOpenCloseEventArgs(false, window, isScalingFadeView));
		}
	}
}
