/*
 * Code-behind for a WPF user control whose constructor does nothing but load the elements declared
 * in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CmykInputPropertiesView
    /// </summary>
    public partial class CmykInputPropertiesView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CmykInputPropertiesView()
        {
            // Builds the XAML-defined element tree; removing it leaves an empty control.
            InitializeComponent();
        }
    }
}
