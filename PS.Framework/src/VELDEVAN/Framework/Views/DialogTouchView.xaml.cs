/*
 * Touch-oriented dialog whose OK, Cancel and third buttons hand control to the DialogViewModel
 * commands, and whose lock state follows the dialog count changes reported by
 * DialogFactoryManager.
 */
namespace VELDEVAN.Framework.Views
{
	using System.Windows;
	using System.Windows.Controls;
	using VELDEVAN.Controls;
	using VELDEVAN.Framework.ViewModels;
	using VELDEVAN.Framework.Views;

	public partial class DialogTouchView : DialogViewBase
	{
		public DialogTouchView()
		{
			InitializeComponent();
			DialogFactoryManager.Instance.NumOfDialogChanged += NumOfDialogChanged;
			// Unsubscribing on close stops the singleton manager from keeping a reference to this
			// view and updating it after it has closed.
			Closed += (s, e) => DialogFactoryManager.Instance.NumOfDialogChanged -= NumOfDialogChanged;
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
				// The view model recomputes EnableWindow first, so IsLock reflects the current set
				// of dialogs; a DataContext that is not a DialogViewModel leaves the lock
				// unchanged.
				this.IsLock = !vm.EnableWindow;
			}
		}


		public DialogTouchView(int buttons)
			: this()
		{
			ButtonVisibility(buttons);
		}

		public DialogTouchView(DialogViewButtons buttons)
			: this((int)buttons)
		{
		}

		protected void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			OKButton.Focus();
			// The hard cast throws for a DataContext that is not a DialogViewModel; a null
			// DataContext passes through, and the command is skipped after RemoveHwndSource.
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
