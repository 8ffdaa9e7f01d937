/*
 * Provides the IPDS attachment name panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class IpdsAttachmentName : UserControl, IJobProperty
    {
        #region Public Constructors

        public IpdsAttachmentName()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
