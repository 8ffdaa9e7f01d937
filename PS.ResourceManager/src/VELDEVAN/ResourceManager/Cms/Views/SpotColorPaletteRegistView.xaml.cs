/*
 * Sets up a spot-color palette registration form whose SpotName box is limited to the shared
 * resource-name length.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorPaletteRegistView : VELDEVAN.Controls.UserControl
    {
        private const string DISABLETEXT = @"\/:?""<>|*";

        public SpotColorPaletteRegistView()
        {
            InitializeComponent();

            // This must come after InitializeComponent, which creates SpotName.
            SpotName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
        }
    }
}
