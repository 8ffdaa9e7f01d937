/*
 * WPF view implementing IJobProperty. Its constructor's only work is building the user interface
 * declared in markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class BlackTextExpansion : IJobProperty
    {
        public BlackTextExpansion()
        {
            // Without this call the view would have no content or named elements.
            InitializeComponent();
        }
    }
}
