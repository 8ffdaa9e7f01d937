using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// Repeat Exception page view
    /// </summary>
    public partial class RepeatExceptionPageView : VELDEVAN.Controls.UserControl, VELDEVAN.JobProperty.IJobProperty
    {
        /// <summary>
        /// Constructor of RepeatExceptionPageView
        /// </summary>
        public RepeatExceptionPageView()
        {
            // Loads the markup that creates LayoutRoot; named elements stay null until this runs,
            // so any code added after it may use them.
            InitializeComponent();
        }
    }
}
