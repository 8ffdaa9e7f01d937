/*
 * Code-behind for the imposition editor's command menu. After loading the XAML, it sets vertical
 * and left margins on the import, undo, redo and setting icons when the configured pointing device
 * is touch.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorCommandMenuView
    {
        public ImpositionEditorCommandMenuView()
        {
            InitializeComponent();
            // タッチ操作ではアイコンのマージンを設定する.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                IconImport.Margin = new Thickness(0, 3, 0, 3);
                IconUndo.Margin = new Thickness(20, 3, 0, 3);
                IconRedo.Margin = new Thickness(20, 3, 0, 3);
                IconSetting.Margin = new Thickness(20, 3, 0, 3);
            }
        }

        /// <summary>
        /// Sets the select view's IsEnabled to true, whatever its current state.
        /// </summary>
        public void NegateDisableContent()
        {
            ImpositionEditorCommandMenuView_SelectView.IsEnabled = true;
        }
    }
}
