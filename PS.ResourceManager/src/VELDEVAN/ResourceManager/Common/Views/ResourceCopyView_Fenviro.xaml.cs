/*
 * Code-behind for the Fenviro touch copy view; it mirrors the standard view's two ways of
 * restricting the destination name text box.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Common.ViewModels;

namespace VELDEVAN.ResourceManager.Common.Views
{
    public partial class ResourceCopyView_Fenviro : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ResourceCopyView_Fenviro class.
        /// </summary>
        public ResourceCopyView_Fenviro()
        {
            InitializeComponent();
            // Byte-based limit, enforced through a ByteInputFilter.
            txtCopyRecName_Dist.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtCopyRecName_Dist);
        }

        public ResourceCopyView_Fenviro(int MaxLength)
        {
            InitializeComponent();
            // Character-based limit, the form ResourceCopyFactory calls. It applies the same
            // prohibited-character rule as the byte form.
            txtCopyRecName_Dist.MaxLength = MaxLength;
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtCopyRecName_Dist);
        }
    }
}
