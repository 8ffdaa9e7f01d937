/*
 * Sets up the copy-print view, limiting the job name box to 255 characters and then attaching a
 * text input filter to it.
 */
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CopyPrintView : VELDEVAN.Controls.UserControl
    {
        public CopyPrintView()
        {
            InitializeComponent();

            JobNameText.MaxLength = 255;

            new TextInputFilter().AddTextChangedEventHander( JobNameText );
        }
    }
}
