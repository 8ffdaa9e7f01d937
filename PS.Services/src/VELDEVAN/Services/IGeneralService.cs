/*
 * Declares general server operations, from version and platform queries to console logging, logon,
 * restart, user and settings reads and forced removals, each finishing through a callback that
 * carries a ServiceResult; the attributes name GeneralServiceImpl and GeneralServiceMock.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(GeneralServiceImpl))]
    [ServiceMock(typeof(GeneralServiceMock))]
    public interface IGeneralService
    {
        void GetVersionInfo(PropDict propDict, Action<ServiceResult, PropDict> callback);

        void GetAllPlatformInfo(PropDict paramDict, Action<ServiceResult, PropDict> callback);

        void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback);

        void DeleteAllPlatformResponseInfo(Action<ServiceResult> callback);

        void AddConsoleLog(string section, uint msgNum, PropArray param, Action<ServiceResult> callback);

        void Logon(string username, string password, Action<ServiceResult, uint> callback);

        void RestartService(Action<ServiceResult> callback);

        /// <summary>
        /// SaveConsoleLog, GetUserInfo and SetUserInfo put the PropDict before the ServiceResult in
        /// their callbacks, the reverse of GetVersionInfo; the two types differ, so a lambda with
        /// swapped parameters does not compile.
        /// </summary>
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
