/*
 * Gives the StackPanel contents of the color mode list items one shared height when the view
 * loads. The tallest measured panel sets the height for all of them. A flag limits this to one
 * completed pass.
 */
using VELDEVAN.JobProperty.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PresetColorMode : VELDEVAN.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Set only after a pass in which every panel had a measured height.
		/// </summary>
		private bool _adjust;
		public PresetColorMode()
		{
			this.InitializeComponent();
		}

		private void View_Loaded(object sender, RoutedEventArgs e)
		{
			if (!_adjust)
			{
				var items = Preset_ColorModeList.Items;
				double max = 0;
				foreach (var item in items)
				{
					if (item is ListBoxItem listBoxItem)
					{
						if (listBoxItem.Content is StackPanel stackPanel)
						{
							// An unmeasured panel ends the pass before any height is set and
							// leaves _adjust false, so a later call retries.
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
				// From here on, later calls do nothing and the fixed heights stay.
				_adjust = true;
			}
		}
	}
}
