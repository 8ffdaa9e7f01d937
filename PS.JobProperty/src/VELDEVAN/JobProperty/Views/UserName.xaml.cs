/*
 * Builds the user name job property view and restricts what its text box accepts.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class UserName : UserControl,IJobProperty
    {
        public UserName()
        {
            InitializeComponent();
            // This needs InitializeComponent to run first, since that call creates UserNameText.
            UserNameText.MaxByteLength = 31;
            UserNameText.MaxLength = 31;
            ByteInputFilter input = new ByteInputFilter();
            input.AddTextChangedEventHander(UserNameText);
        }
    }
}
