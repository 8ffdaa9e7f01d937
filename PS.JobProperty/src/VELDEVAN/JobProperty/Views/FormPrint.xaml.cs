/*
 * Job property view that limits the FormName box to the shared resource-name length and filters
 * its text.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// FormPrint.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class FormPrint : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public FormPrint()
        {
            // This must run first, because named XAML elements such as FormName are not set until
            // it does.
            InitializeComponent();

            FormName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter ftMessage = new TextInputFilter();
            ftMessage.ProhibitWinDefaultChars();
            ftMessage.AddTextChangedEventHander(FormName);
        }
    }
}
