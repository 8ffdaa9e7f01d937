/*
 * Code-behind for a palette registration view that caps the spot name length and blocks the
 * characters in DISABLETEXT from being typed into it.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPaletteRegistView
    {
        // Disable Setting Character
        private const string DISABLETEXT = "\\/:?\"<>|";

        public SpotColorPaletteRegistView()
        {
            InitializeComponent();
            this.SpotName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            // This view uses its own prohibited set instead of the Windows default list that the
            // other views apply through ProhibitWinDefaultChars.
            textInputFilter.SetProhibitedChars(DISABLETEXT);
            textInputFilter.AddTextChangedEventHander(this.SpotName);
        }
    }
}
