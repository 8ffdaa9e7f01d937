using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common.Constants;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplaceView user control
    /// </summary>
    public partial class ColorReplaceView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor of Color Replace View
        /// </summary>
        public ColorReplaceView()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        #endregion
    }
}
