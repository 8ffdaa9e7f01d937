using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common.Models;

namespace TalviTec.PPSP.ResourceManager.Common.Views
{
    /// <summary>
    /// Save as screen common part
    /// Used in the setup of the common part, each default device
    /// </summary>
    public partial class ResourceCopyView : UserControl
    {
        public ResourceCopyView()
        {
            InitializeComponent();
            // The destination name uses the same byte limit and character filter as the add
            // screen.
            txtCopyRecName_Dist.MaxByteLength = Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            Framework.ByteInputFilter fltr = new Framework.ByteInputFilter();
            fltr.ProhibitWinDefaultChars();
            fltr.AddTextChangedEventHander(txtCopyRecName_Dist);
        }
    }
}
