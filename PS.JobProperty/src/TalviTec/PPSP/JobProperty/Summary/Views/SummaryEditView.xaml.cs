/*
 * Code-behind for the summary edit view; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Summary.Views
{
    /// <summary>
    /// SummaryEditView.xaml の相互作用ロジック
    /// </summary>
    public partial class SummaryEditView : TalviTec.PPSP.Controls.UserControl
    {
        public SummaryEditView()
        {
            InitializeComponent();
        }
    }
}
