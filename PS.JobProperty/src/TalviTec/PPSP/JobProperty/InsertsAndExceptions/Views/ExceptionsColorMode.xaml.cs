using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.Common;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// ExceptionsColorMode class
    /// </summary>
    public partial class ExceptionsColorMode : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionsColorMode" /> class.
        /// </summary>
        public ExceptionsColorMode()
        {
            // The panel has no code-behind logic; all of its content comes from the markup loaded
            // here.
            InitializeComponent();
        }
    }
}
