/*
 * Standard dialog window whose OK, Cancel and third buttons run the matching DialogViewModel
 * commands. Escape acts as Cancel, and OK gets focus on load when it is visible. It locks itself
 * while its view model reports the window disabled, rechecks this when DialogFactoryManager
 * reports a change in the dialog count, and detaches from that singleton when closed. Each button
 * handler returns early once DialogResult is set, so repeated clicks or keys run the command at
 * most once.
 */
namespace VELDEVAN.Framework.Views
{
	#region USING REGIONS
	#region WPF USING REGIONS

	using System.Windows;
	using System.Windows.Controls;	// Button, ListBox, ImageButton, UserControl : WPF에서는 System.Windows.Controls에 소속
	using System.Windows.Input;		// FocusNavigationDirection : 컨트롤의 Focus()를 강제 호출시 필요한 것으로서 WPF에서는 System.Windows.Input에 소속

	using System;

	using System.Windows.Interop;
	using System.Windows.Media.Animation;
	using VELDEVAN.Controls;
	using VELDEVAN.Framework.ViewModels;
	using VELDEVAN.Framework.Views;
	#endregion
	#endregion

	public partial class DialogView : DialogViewBase
	{
		public DialogView()
		{
			InitializeComponent();
			Loaded += Window_Loaded;
			KeyDown += DialogView_KeyDown;
			Titlebar.MouseDown += Titlebar_MouseDown;
			DialogFactoryManager.Instance.NumOfDialogChanged += NumOfDialogChanged;
			Closed += (s, e) => DialogFactoryManager.Instance.NumOfDialogChanged -= NumOfDialogChanged;
		}

        private void Titlebar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Console.WriteLine("Titlebar_MouseDown");
        }

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Only a visible OK button is focused; otherwise initial focus is left as it is.
			if (OKButton.Visibility == Visibility.Visible)
				OKButton.Focus();
		}

		private void NumOfDialogChanged(VELDEVAN.Controls.ChildWindow.ChildWindowOpenCloseEventArgs e)
		{
			UpdateEnableWindow();
		}

		public void UpdateEnableWindow()
		{
			var vm = this.DataContext as DialogViewModel;

			if (vm != null)
			{
				vm.UpdateEnableWindow();
				this.IsLock = !vm.EnableWindow;
			}
		}

		#region Property

		public override void UpdateTitle()
		{
			this.titleText.Text = Title;
		}

		public override bool HasCloseButton
		{
			get { return base.HasCloseButton; }

			set
			{
				base.HasCloseButton = value;
				// Setting HasCloseButton updates the title bar at once, so the close button's
				// visibility stays in step with the property.
				Titlebar.ButtonVisibility = base.HasCloseButton ? Visibility.Visible : Visibility.Collapsed;
			}
		}
		#endregion
		private void DialogView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				// Escape goes through the Cancel handler, so it shares that handler's DialogResult
				// guard and view model command; marking the event handled stops further processing
				// of the key.
				CancelButton_Click(this, new RoutedEventArgs());
				e.Handled = true;
			}
		}

		/// <summary>
		/// DialogView
		/// </summary>
		/// <param name="buttons">
		/// <para>OK_BTN    1</para>
		/// <para>APPLY_BTN 2</para>
		/// <para>RESET_BTN 4</para>
		/// <para>CANCEL_BTN    8</para>
		/// <para>HELP_BTN  16</para>
		/// <para>CLOSE_BTN 32</para>
		/// </param>
		public DialogView(int buttons) : this()
		{
			// The value reaches ButtonVisibility only after the parameterless constructor has
			// built the layout and hooked up the events.
			ButtonVisibility(buttons);
		}

		public DialogView(DialogViewButtons buttons) : this((int)buttons)
		{
		}

		protected void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			// Moving focus to OK makes the focused editor lose focus, which in WPF pushes
			// LostFocus-updated bindings to the view model before OkCommand runs.
			OKButton.Focus();
			var vm = (DialogViewModel)this.DataContext;
			RemoveHwndSource();
			if (vm != null)
			{
				vm.OkCommand.Execute(this);
			}
		}

		protected void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			var vm = (DialogViewModel)this.DataContext;
			RemoveHwndSource();
			if (vm != null)
			{
				vm.CancelCommand.Execute(this);
			}
		}

		protected void ThirdExtraButton_Click(object sender, RoutedEventArgs e)
		{

			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			var vm = (DialogViewModel)this.DataContext;
			RemoveHwndSource();
			if (vm != null)
			{
				vm.ThirdExtraCommand.Execute(this);
			}
		}



		public override UIElement DialogContent { get { return this.ContentBorders.Child; } set { ContentBorders.Child = value; } }
	}
}
