/*
 * Code-behind for the summary column settings view; its constructor only loads the XAML layout
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Markup;

using Telerik.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Summary.Views
{
    /// <summary>
    /// SummaryColumnViewWpf.xaml の相互作用ロジック
    /// </summary>
    public partial class SummaryColumnView : TalviTec.PPSP.Controls.UserControl
    {
        public SummaryColumnView()
        {
            InitializeComponent();
        }
    }
}
