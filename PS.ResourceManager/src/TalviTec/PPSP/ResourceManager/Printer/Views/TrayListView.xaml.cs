/*
 * Tray management view that builds its view models asynchronously. It loads a TrayListModel, then
 * picks a tray-parts view model by the first device's engine type and sets it on IotMimic. It then
 * sets a TrayListVM that combines the model and the parts view model as this view's DataContext.
 * Until the load completes, and also if it fails, the view's own DataContext stays unset.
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
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.ResourceManager.UILib;

    /// <summary>
    /// Tray Management
    /// </summary>
    public partial class TrayListView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initialize the tray list view.
        /// </summary>

        public TrayListView()
        {
            {
                InitializeComponent();


                TrayListModel tModel = new TrayListModel();
                // Nothing further happens unless the load callback reports true.
                tModel.LoadAsync((result) =>
                {
                    if (true == result)
                    {
                        // PHIN and MATT/MATTE2045 engines fetch their pre/post device list before
                        // the list view model is built. result2 is not checked, so the TrayListVM
                        // is created whatever the fetch returns.
                        if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PHIN)
                        {
                            TrayPartsPhinVM tPVM = new ViewModels.TrayPartsPhinVM();
                            // IotMimic gets the parts view model at once, before the list view
                            // model exists.
                            IotMimic.DataContext = tPVM;
                            tPVM.GetPrePostDeviceList((result2) =>
                            {
                                TrayListVM listVM3 = new TrayListVM(tModel, tPVM);
                                this.DataContext = listVM3;
                            });
                        }
                        else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MATT
                            || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MATTE2045
                        )
                        {
                            TrayPartsMattVM tPVM = new ViewModels.TrayPartsMattVM();
                            IotMimic.DataContext = tPVM;
                            tPVM.GetPrePostDeviceList((result2) =>
                            {
                            TrayListVM listVM2  = new TrayListVM(tModel, tPVM);
                            this.DataContext = listVM2;
                            });
                        }
                        else
                        {
                            // Other engines skip the device-list fetch and build the list view
                            // model immediately.
                            TrayPartsVM tPVM = new ViewModels.TrayPartsVM();
                            IotMimic.DataContext = tPVM;
                            TrayListVM listVM = new TrayListVM(tModel, tPVM);
                            this.DataContext = listVM;
                        }
                    }
                });
            }

        }

        private void TraySelect_Checked(object sender, RoutedEventArgs e)
        {
        }

       

      }
}
