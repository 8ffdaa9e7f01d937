/*
 * Declares IoT communication calls keyed by a uint id with request dictionaries, whose callbacks
 * receive only a PropDict, plus two job-processing calls that report a ServiceResult.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(IotServiceImpl))]
    [ServiceMock(typeof(IotServiceMock))]
    public interface IIotService
    {
        void SetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback);

        void NotifyIotCommASYNC(uint iot_Id, PropDict reqCode, Action<PropDict> callback);

        void stopIotJobProcessing(Action<ServiceResult> callback);

        void resumeIotJobProcessing(Action<ServiceResult> callback);
    }
}
