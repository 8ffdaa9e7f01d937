/*
 * Code-behind for the authentication IJobProperty view, which sets input limits on its credential
 * fields once the XAML is built. The two user ID fields and the account field each get the same
 * byte and character limit from ByteInputFilter.USER_NAME_BYTE_LENGTH, plus their own
 * ByteInputFilter instance. The password field gets only a 12-character cap and no filter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class RequireAuthentication : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public RequireAuthentication()
        {
            InitializeComponent();

            // Both limits use the same constant; each field gets its own filter instance, attached
            // right after its limits are set.
            AuthJobUserId.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobUserId.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            new ByteInputFilter().AddTextChangedEventHander(AuthJobUserId);

            AuthJobUserId2.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobUserId2.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            new ByteInputFilter().AddTextChangedEventHander(AuthJobUserId2);

            // Unlike the other fields, the password box gets no MaxByteLength and no filter.
            AuthJobPassword.MaxLength = 12;

            AuthJobAccount.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobAccount.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            new ByteInputFilter().AddTextChangedEventHander(AuthJobAccount);

        }
    }
}
