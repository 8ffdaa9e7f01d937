/*
 * Tray list grid whose columns are fixed on construction. The first three columns are always
 * shown, and exactly one of two full-bleed columns is shown depending on the first device's engine
 * type.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;

    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.ResourceManager.Printer.Models;
    using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
    using TalviTec.PPSP.ResourceManager.Printer.StockLib;

    public partial class StockLibTrayListView : TalviTec.PPSP.Controls.UserControl
    {
        public StockLibTrayListView()
        {
            InitializeComponent();
            this.InitDataGrid();
        }

        private void InitDataGrid()
        {
            this.TrayListData.Columns[0].Visibility = Visibility.Visible;  // Cassette
            this.TrayListData.Columns[1].Visibility = Visibility.Visible;  // Bypass
            this.TrayListData.Columns[2].Visibility = Visibility.Visible;  // OutputTray

            // Columns 3 and 4 are mutually exclusive. The MATTE2045 engine shows column 4 and
            // hides column 3; every other engine does the reverse.
            if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MATTE2045)
            {
                this.TrayListData.Columns[3].Visibility = Visibility.Collapsed;  // Full Bleed
                this.TrayListData.Columns[4].Visibility = Visibility.Visible;  // New FB
            }
            else
            {
                this.TrayListData.Columns[3].Visibility = Visibility.Visible;  // Full Bleed
                this.TrayListData.Columns[4].Visibility = Visibility.Collapsed;  // New FB
            }
        }
    }
}
