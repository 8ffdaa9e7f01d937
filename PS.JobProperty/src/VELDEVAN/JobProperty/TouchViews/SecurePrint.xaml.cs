/*
 * Loads the secure print markup, then caps the secure print password box at 31 characters.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.TouchViews
{
    /// <summary>
    /// Interaction logic for SecurePrint.xaml
    /// </summary>
    public partial class SecurePrint : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SecurePrint()
        {
            InitializeComponent();
            this.SecurePrintPassword.MaxLength = 31;
        }
    }
}
