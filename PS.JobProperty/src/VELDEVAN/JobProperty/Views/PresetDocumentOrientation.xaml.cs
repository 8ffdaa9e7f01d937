/*
 * Aligns the orientation list items. The constructor gives every direct TextBlock child in each
 * item's StackPanel a width of 70. The first load in which every panel has been laid out sets all
 * panels to the tallest panel's height.
 */
using VELDEVAN.JobProperty.Controls;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PresetDocumentOrientation : VELDEVAN.Controls.UserControl, IJobProperty
	{
		private bool _adjust;
		public PresetDocumentOrientation()
		{
			this.InitializeComponent();
			foreach (var item in Preset_ImageOrientationList.Items)
			{
				if (item is ListBoxItem listBoxItem)
				{
					if (listBoxItem.Content is StackPanel stackPanel)
					{
						foreach (var child in stackPanel.Children)
						{
							// Only exact TextBlock instances are widened. Other children keep
							// their size.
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
				var items = Preset_ImageOrientationList.Items;
				double max = 0;
				foreach (var item in items)
				{
					if (item is ListBoxItem listBoxItem)
					{
						if (listBoxItem.Content is StackPanel stackPanel)
						{
							// One panel with zero height aborts the whole pass, so no panel is
							// resized until all have heights.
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
							// For example, panels 40, 52 and 48 high all become 52 high.
							stackPanel.Height = max;
						}
					}
				}
				_adjust = true;
			}
		}
	}
}
