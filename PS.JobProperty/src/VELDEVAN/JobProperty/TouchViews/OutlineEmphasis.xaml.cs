/*
 * Code-behind for an IJobProperty touch view that adds no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class OutlineEmphasis : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public OutlineEmphasis()
        {
            InitializeComponent();
        }
    }
}
