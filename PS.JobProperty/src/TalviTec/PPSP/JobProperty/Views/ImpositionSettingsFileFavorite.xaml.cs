/*
 * Code-behind for a job property control that implements IJobProperty; its constructor only loads
 * the XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Commands;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ImpositionSettingsFileFavorite.xaml の相互作用ロジック
    /// </summary>
    public partial class ImpositionSettingsFileFavorite : TalviTec.PPSP.Controls.UserControl, IJobProperty             
    {
        public ImpositionSettingsFileFavorite()
        {
            InitializeComponent();
        }
    }
}
