/*
 * Job property view for emailing job completion that attaches a MultiByteFilter to the MailAddress
 * box's text changes.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// NotifyJobCompletionByEmail.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class NotifyJobCompletionByEmail : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public NotifyJobCompletionByEmail()
        {
            // This creates MailAddress, so it must come before the filter is attached.
            InitializeComponent();
            MultiByteFilter multiByteFilter = new MultiByteFilter();
            multiByteFilter.AddTextChangedEventHander(MailAddress);
        }
    }
}
