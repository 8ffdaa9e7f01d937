/*
 * Builds the authentication job-property view and sets its input limits. Both user-ID boxes and
 * the account box get MaxByteLength and MaxLength from ByteInputFilter.USER_NAME_BYTE_LENGTH, and
 * each is hooked to its own ByteInputFilter through AddTextChangedEventHander. The password box is
 * only capped at 128 characters.
 */
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for RequireAuthentication.xaml
    /// </summary>
    public partial class RequireAuthentication : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public RequireAuthentication()
        {
            InitializeComponent();

            AuthJobUserId.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobUserId.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            // Each box gets a separate filter instance rather than one shared filter.
            ByteInputFilter authJobUserIdFilter = new ByteInputFilter();
            authJobUserIdFilter.AddTextChangedEventHander(AuthJobUserId);

            AuthJobUserId2.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobUserId2.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            ByteInputFilter authJobUserId2Filter = new ByteInputFilter();
            authJobUserId2Filter.AddTextChangedEventHander(AuthJobUserId2);

            // The password box gets no filter and no byte limit, only a character cap.
            this.AuthJobPassword.MaxLength = 128;

            this.AuthJobAccount.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            this.AuthJobAccount.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            ByteInputFilter authJobAccountFilter = new ByteInputFilter();
            authJobAccountFilter.AddTextChangedEventHander(AuthJobAccount);
        }
    }
}
