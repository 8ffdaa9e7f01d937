/*
 * Builds the account job property view and restricts what its text box accepts.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class Account : UserControl,IJobProperty
    {
        public Account()
        {
            InitializeComponent();
            // This runs after InitializeComponent, which creates AccountText; any earlier access
            // would find the field null.
            AccountText.MaxByteLength = 31;
            AccountText.MaxLength = 31;
            ByteInputFilter input = new ByteInputFilter();
            input.AddTextChangedEventHander(AccountText);
        }
    }
}
