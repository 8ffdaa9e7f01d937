/*
 * Code-behind for a WPF user control that has no logic of its own; construction only loads its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplaceProfImportView
    /// </summary>
    public partial class ColorReplaceProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ColorReplaceProfImportView()
        {
            // Creates the XAML-declared elements; without it the control renders empty.
            InitializeComponent();
        }

    }
}
