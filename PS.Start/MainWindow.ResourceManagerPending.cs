using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Job.AFPDS;
using VELDEVAN.ResourceManager.Job.CustomImposer;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.LCDS;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.Services;

namespace VELDEVAN.Start
{
    /// <summary>
    /// The entries whose factories stand in PS.ResourceManager files that don't build yet (PS.Start.csproj
    /// leaves this file out until they do).
    /// </summary>
    public partial class MainWindow
    {
        partial void AddResourceManagerPendingEntries()
        {
            // Cms
            this.Add(() => new CalibG7ViewResultsFactory(IOT_ID, new PropDict(), 0, 0));
            this.Add(() => new CalibSpecialTonerCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB, IOT_ID, string.Empty));
            this.Add(() => new ColorResourcePropFactory());
            this.Add(() => new DeviceLinkProfHighDefinitionFactory((int)IOT_ID));
            this.Add(() => new OutputProfileStepFactory(IOT_ID));
            this.Add(() => new RasterImageViewerFactory(new PropDict()));

            // Job
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSBarcodeShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSColorShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.IPDS.IPDSBarcodeShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.IPDS.IPDSColorShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new AFPDSCopyFactry(new IPDSModel(), null));
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Add(() => new AFPDSNewEditFactory_Fenviro(new IPDSModel()));
            }
            else
            {
                this.Add(() => new AFPDSNewEditFactory(new IPDSModel()));
            }
            this.Add(() => new IPDSNewEditFactory_Fenviro(new IPDSModel()));
            this.Add(() => new CustomImposerCanvasEditFactory(new ContentControl()));
            this.Add(() => new InspectionEditorFullFactory(new PropDict()));
            this.Add(() => new LCDSTouchSampleFactory(new LCDSListItemModel(), new LCDSManagerModel()));
            this.Add(() => new PaginationTouchSettingFactory_Fenviro(new PropDict()));

            // Printer
            this.Add(() => new MediaLibraryCalibAssignDialogFactory());
        }
    }
}
