/*
 * Code-behind for a WPF user control that adds no behaviour of its own beyond loading its XAML
 * markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CmykInputProfileView
    /// </summary>
    public partial class CmykInputProfileView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CmykInputProfileView()
        {
            // Loads the paired XAML and creates its elements; without this call the control would
            // show nothing.
            InitializeComponent();
        }
    }
}
