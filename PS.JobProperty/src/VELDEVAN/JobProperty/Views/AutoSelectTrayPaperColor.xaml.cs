/*
 * Sets up a XAML user control whose custom paper colour name box gets a length cap and a text
 * input filter.
 */
using VELDEVAN.Framework;


namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// AutoSelectTrayPaperColor.xaml 的交互逻辑
    /// </summary>
    public partial class AutoSelectTrayPaperColor : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperColor()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates paperColorCustomName from the markup.
            paperColorCustomName.MaxLength = TextInputFilter.RESOURCE_CUSTOM_NAME_LENGTH;
            new TextInputFilter().AddTextChangedEventHander(paperColorCustomName);
        }
    }
}
