/*
 * Declares error operations for a device picked by a uint IoT id: one list request and three
 * resets that take a PropArray, each reporting only a ServiceResult through its callback; the
 * attributes name ErrorServiceImpl and ErrorServiceMock.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    /// <summary>
    /// エラー連携用 サービス
    /// </summary>
    [ServiceImpl(typeof(ErrorServiceImpl))]
    [ServiceMock(typeof(ErrorServiceMock))]
    public interface IErrorService
    {
        void RequestErrorList(uint iotId, Action<ServiceResult> callback);

        void ResetDeviceError(uint iotId, PropArray errAry, Action<ServiceResult> callback);

        void ResetTaskError(uint iotId, PropArray errAry, Action<ServiceResult> callback);

        void ResetAllError(uint iotId, PropArray errAry, Action<ServiceResult> callback);
    }
}
