using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using TabItem = System.Windows.Controls.TabItem;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PDFFavoriteProperty : VELDEVAN.Controls.UserControl
	{
		public PDFFavoriteProperty()
		{
            InitializeComponent();
			
			// Every new data context sends the panel back to the basic settings tab.
			this.DataContextChanged += new DependencyPropertyChangedEventHandler( FavoriteProperty_DataContextChanged );
		}

		/// <summary>
		/// The event when the DataContext has been changed.
		/// </summary>
		/// <param name="sender">An object passed by the even.</param>
		/// <param name="e">DependencyPropertyChangedEventArgs in this method.</param>
		private void FavoriteProperty_DataContextChanged( object sender, DependencyPropertyChangedEventArgs e )
		{
			// Tab items that are not TabItem objects are skipped, so only real tabs are
			// reselected.
			foreach ( object item in FirstTab.Items )
			{
				TabItem tabItem = item as TabItem;
				if ( tabItem != null )
				{
					// The tab is matched by its name string, so renaming that tab in XAML stops
					// this from selecting it.
					if ( tabItem.Name == "JobPropTab_JobProperty_BasisSettingView" )
					{
						tabItem.IsSelected = true;
					}
					else
					{
						tabItem.IsSelected = false;
					}
				}
			}
		}
	}
}
