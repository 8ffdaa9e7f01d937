/*
 * Loads the markup, then gives each of the four text boxes CText, MText, YText and KText the same
 * 64-character limit. Each box also gets its own TextInputFilter, set with the same prohibited
 * characters and attached to that box's text changes. The boxes exist only after
 * InitializeComponent, so all of this setup has to come after it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class BothColorPrintSimulationCMYK : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulationCMYK()
        {
            InitializeComponent();

            // One local limit shared by all four boxes, so changing this value changes each of
            // them together.
            int _maxlength = 64;

            CText.MaxLength = _maxlength;
            // Every box gets a separate filter instance; one instance is never shared between
            // boxes.
            TextInputFilter cTIfilter = new TextInputFilter();
            // The same character set is repeated for M, Y and K below, so any change to it must be
            // made in all four places.
            cTIfilter.SetProhibitedChars("/[](){}<>");
            cTIfilter.AddTextChangedEventHander(CText);

            MText.MaxLength = _maxlength;
            TextInputFilter mTIfilter = new TextInputFilter();
            mTIfilter.SetProhibitedChars("/[](){}<>");
            mTIfilter.AddTextChangedEventHander(MText);

            YText.MaxLength = _maxlength;
            TextInputFilter yTIfilter = new TextInputFilter();
            yTIfilter.SetProhibitedChars("/[](){}<>");
            yTIfilter.AddTextChangedEventHander(YText);

            KText.MaxLength = _maxlength;
            TextInputFilter kTIfilter = new TextInputFilter();
            kTIfilter.SetProhibitedChars("/[](){}<>");
            kTIfilter.AddTextChangedEventHander(KText);
        }
    }
}
