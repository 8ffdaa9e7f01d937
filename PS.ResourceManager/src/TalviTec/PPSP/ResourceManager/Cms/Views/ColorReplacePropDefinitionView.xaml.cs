/*
 * Loads a WPF user control from XAML and restricts its SpotNameText box to a maximum length while
 * filtering a fixed set of characters out of typed text.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplacePropDefinitionView
    /// </summary>
    public partial class ColorReplacePropDefinitionView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Given to SetProhibitedChars below in place of the filter's Windows default set; in this
        /// verbatim literal the doubled quote stands for one double-quote character.
        /// </summary>
        const string DISABLETEXT = @"\:?""<>|";

        /// <summary>
        /// Constructor
        /// </summary>
        public ColorReplacePropDefinitionView()
        {
            // Must precede the filter setup because it creates SpotNameText.
            InitializeComponent();

            this.SpotNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter inputfilter = new TextInputFilter();
            inputfilter.SetProhibitedChars(DISABLETEXT);
            inputfilter.AddTextChangedEventHander(this.SpotNameText);
        }
    }
}
