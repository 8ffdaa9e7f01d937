/*
 * Builds the front-side pattern view, capping the ProfileName box's length and attaching a
 * TextInputFilter to it.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// SpTonerPatternFront.xaml の相互作用ロジック
    /// </summary>
    public partial class SpTonerPatternFront : UserControl, IJobProperty
    {
        public SpTonerPatternFront()
        {
            // This runs first so that ProfileName is assigned before it is configured.
            InitializeComponent();

            //最大文字数
            ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            // ProhibitWinDefaultChars is set on the filter before it is attached to ProfileName.
            var textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(ProfileName);
        }
    }
}
