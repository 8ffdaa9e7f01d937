using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class PclSyteRo : UserControl, IJobProperty
    {
        #region Public Constructors

        /// <summary>
        /// Constructs the sytero panel from a layout that currently declares no child
        /// elements.
        /// </summary>
        public PclSyteRo()
        {
            // Loads PclSyteRo.xaml; this class has no other setup besides this call.
            InitializeComponent();
        }

        #endregion
    }
}
