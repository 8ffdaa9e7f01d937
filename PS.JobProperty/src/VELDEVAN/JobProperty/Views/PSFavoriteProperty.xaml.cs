/*
 * Whenever the control's DataContext changes, resets FirstTab so that only the tab named
 * JobPropTab_JobProperty_BasisSettingView is selected. The handler is wired in the constructor
 * after InitializeComponent, so FirstTab exists when it runs.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using TabItem = System.Windows.Controls.TabItem;

namespace VELDEVAN.JobProperty.Views
{
	public partial class PSFavoriteProperty : VELDEVAN.Controls.UserControl
	{
		public PSFavoriteProperty()
		{
			InitializeComponent();

            this.DataContextChanged += new DependencyPropertyChangedEventHandler( FavoriteProperty_DataContextChanged );
            
		}
        /// <summary>
        /// The event when the DataContext has been changed.
        /// </summary>
        /// <param name="sender">An object passed by the even.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs in this method.</param>
        private void FavoriteProperty_DataContextChanged( object sender, DependencyPropertyChangedEventArgs e )
        {
            foreach ( object item in FirstTab.Items )
            {
                // Items that are not TabItem give null here and are skipped, keeping their state.
                TabItem tabItem = item as TabItem;
                if ( tabItem != null )
                {
                    // Uses an exact, case-sensitive Name match; if no tab has this name, every
                    // TabItem ends up deselected.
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
