/*
 * Declares a callback-based contract that extends IEventService with a settable Uri, a
 * parameterless Initialize and a subset of printer status queries. ServiceWatcherImpl and
 * ServiceWatcherMock are attached as attribute metadata.
 */
using System;
using System.Windows;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(ServiceWatcherImpl))]
    [ServiceMock(typeof(ServiceWatcherMock))]
    public interface IServiceWatcher : IEventService
    {
        Uri Uri { get; set; }

        void Initialize();

        void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback);
        void GetDeviceInfo(Action<ServiceResult, PropArray> callback);
        /// <summary>
        /// Its callback has six values, unlike the ten-value callback of
        /// IPrinterService.GetPrinterStatus.
        /// </summary>
        void GetPrinterStatus(uint iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback);
        void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback);
        void GetFeederInfoList(uint iotId, Action<PropArray> callback);
        void GetStackerInfoList(uint iotId, Action<PropArray> callback);
        void GetInkUsageInfoList(uint iotId, Action<PropArray> callback);
    }
}
