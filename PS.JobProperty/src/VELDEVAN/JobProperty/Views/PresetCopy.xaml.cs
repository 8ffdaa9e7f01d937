/*
 * Lines up the copy sort list items. At construction, every direct TextBlock child of each item's
 * StackPanel gets a width of 70. On the first load where all panels have a measured height, every
 * panel gets the tallest height.
 */
using VELDEVAN.JobProperty.Controls;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PresetCopy : VELDEVAN.Controls.UserControl, IJobProperty
	{
		private bool _adjust;
		public PresetCopy()
		{
			this.InitializeComponent();
			foreach (var item in Preset_Sort_ListBox.Items)
			{
				if (item is ListBoxItem listBoxItem)
				{
					if (listBoxItem.Content is StackPanel stackPanel)
					{
						foreach (var child in stackPanel.Children)
						{
							// The exact type match leaves subclasses of TextBlock at their own
							// width.
							if (child.GetType() == typeof(TextBlock))
							{
								(child as TextBlock).Width = 70;
							}
						}
					}
				}
			}
		}

		private void View_Loaded(object sender, RoutedEventArgs e)
		{
			if (!_adjust)
			{
				var items = Preset_Sort_ListBox.Items;
				double max = 0;
				foreach (var item in items)
				{
					if (item is ListBoxItem listBoxItem)
					{
						if (listBoxItem.Content is StackPanel stackPanel)
						{
							// A zero height ends the pass with nothing changed and _adjust still
							// false, so the next call tries again.
							if (stackPanel.ActualHeight == 0) return;
							if (stackPanel.ActualHeight > max) max = stackPanel.ActualHeight;
						}
					}
				}
				foreach (var item in items)
				{
					if (item is ListBoxItem listBoxItem)
					{
						if (listBoxItem.Content is StackPanel stackPanel)
						{
							stackPanel.Height = max;
						}
					}
				}
				// Only a pass that reached every panel stops further adjustment.
				_adjust = true;
			}
		}
	}
}
