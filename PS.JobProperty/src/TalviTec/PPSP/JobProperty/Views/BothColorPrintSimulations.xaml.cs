/*
 * Code-behind that loads its markup and then limits and filters the SpotText box with a
 * TextInputFilter that rejects a fixed set of characters.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class BothColorPrintSimulations : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulations()
        {
            InitializeComponent();

            // Allows 512 characters, eight times the 64 that the CMYK view gives each
            // single-colour box.
            SpotText.MaxLength = 512;
            TextInputFilter stTIfilter = new TextInputFilter();
            stTIfilter.SetProhibitedChars("/[](){}<>");
            stTIfilter.AddTextChangedEventHander(SpotText);
        }
    }
}
