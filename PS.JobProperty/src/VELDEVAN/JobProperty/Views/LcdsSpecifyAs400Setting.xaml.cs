/*
 * Code-behind for the LcdsSpecifyAs400Setting view; unlike the other views here, it does not
 * declare IJobProperty.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// LcdsSpecifyAs400Setting.xaml の相互作用ロジック
    /// </summary>
    public partial class LcdsSpecifyAs400Setting
    {
        public LcdsSpecifyAs400Setting()
        {
            InitializeComponent();
        }
    }
}
