/*
 * Code-behind for the standard copy view; it restricts what can be typed into the destination name
 * text box.
 */
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Common.ViewModels;
using static VELDEVAN.Controls.Theme;
using VELDEVAN.Controls;


namespace VELDEVAN.ResourceManager.Common.Views
{
    public partial class ResourceCopyUIView : VELDEVAN.Controls.UserControl
    {
        public ResourceCopyUIView()
        {
            InitializeComponent();
            // This form limits the name by byte length, using the resource name byte limit with a
            // ByteInputFilter.
            txtCopyRecName_Dist.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtCopyRecName_Dist);
        }

        public ResourceCopyUIView(int MaxLength)
        {
            InitializeComponent();
            // This form limits by character count, for example 48 or 64 as chosen by
            // ResourceCopyFactory. It uses a TextInputFilter with the same prohibited-character
            // rule.
            txtCopyRecName_Dist.MaxLength = MaxLength;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtCopyRecName_Dist);
        }
    }
}
