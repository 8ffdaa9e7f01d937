using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(GeneralServiceImpl))]
    public interface IGeneralService
    {
        void RestartService(Action<ServiceResult> callback);

        void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback);

        void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback);

        void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback);

        void GetJobSettingInfo(Action<ServiceResult, PropDict> callback);

        void GetPrintServerSettingsInfo(Action<ServiceResult, PropDict> callback);

        void RemoveFileForce(string filePath, Action<ServiceResult> callback);

        void RemoveForceSecure(PropDict dict, Action<ServiceResult> callback);

        void RemoveDirForce(PropDict dict, Action<ServiceResult> callback);
    }
}
