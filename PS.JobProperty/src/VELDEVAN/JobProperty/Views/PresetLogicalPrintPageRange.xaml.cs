/*
 * Code-behind for a preset page range view: it attaches a page range format filter to the text box
 * at construction, and on load it sets every stack-panel list item to the tallest item's height,
 * once.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// PresetLogicalPrintPageRange.xaml の相互作用ロジック
	/// </summary>
	public partial class PresetLogicalPrintPageRange : VELDEVAN.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Set once the heights are equal, so later Loaded events skip the work.
		/// </summary>
		private bool _adjust;

		public PresetLogicalPrintPageRange()
		{
			InitializeComponent();
			(new PageRangeFormatFilter()).AddTextChangedEventHander(this.LogicalPageRange);
		}

		/// <summary>
		/// Loadedイベントハンドラ
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">イベント</param>
		private void View_Loaded(object sender, RoutedEventArgs e)
		{
			if (!_adjust)
			{
				var items = Preset_LogicalPrintPageRange_ListBox.Items;
				double maxH = 0d;
				foreach (var item in items)
				{
					var li = item as ListBoxItem;
					if (li != null)
					{
						var sp = li.Content as StackPanel;
						if (sp != null)
						{
							// A zero height is treated as not yet laid out; returning before
							// setting _adjust lets a later Loaded event retry.
							if (sp.ActualHeight == 0d)
							{
								return;
							}
							maxH = sp.ActualHeight > maxH ? sp.ActualHeight : maxH;
						}
					}
				}
				foreach (var item in items)
				{
					var li = item as ListBoxItem;
					if (li != null)
					{
						var sp = li.Content as StackPanel;
						if (sp != null)
						{
							// Example: panels 40 and 56 high both become 56.
							sp.Height = maxH;
						}
					}
				}
				_adjust = true;
			}
		}
	}
}
