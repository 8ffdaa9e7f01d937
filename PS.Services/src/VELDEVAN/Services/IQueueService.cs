/*
 * Declares the callback-based contract for print queues, job templates and IPDS/FTP connection
 * control. Every member returns void and reports through an Action delegate. The ServiceImpl and
 * ServiceMock attributes attach QueueServiceImpl and QueueServiceMock as type metadata. Template
 * members take a JobTemplateType to select the kind of template they act on.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(QueueServiceImpl))]
    [ServiceMock(typeof(QueueServiceMock))]
    public interface IQueueService
    {
        void GetQueueList(Action<PropArray> callback);
        void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback);
        void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback);
        /// <summary>
        /// The batch queue members take a PropArray of targets and return a PropArray with the
        /// ServiceResult.
        /// </summary>
        void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback);
        void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback);
        void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback);
        void AssignTemplateQueues(string templateName, PropArray array, Action<ResourceResult, PropArray> callback);

        void GetTemplateList(JobTemplateType type, Action<ServiceResult, PropArray> callback);
        /// <summary>
        /// isEdit, resSet, name and type are positional; SetTemplateOptions repeats the same
        /// leading four and adds the props.
        /// </summary>
        void GetTemplateOptions(bool isEdit, string resSet, string name, JobTemplateType type, Action<ServiceResult, PropDict> callback);
        void SetTemplateOptions(bool isEdit, string resSet, string name, JobTemplateType type, PropDict props, Action<ResourceResult> callback);
        void GetSpecialPagesPropsForTemplate(PropDict props, Action<ServiceResult, PropArray> callback);
        void SetTemplateForFavorite(PropDict props, Action<ResourceResult> callback);
        /// <summary>
        /// Unlike GetSpecialPagesPropsForTemplate, which takes a PropDict, this setter names the
        /// template by string.
        /// </summary>
        void SetSpecialPagesPropsForTemplate(string templateName, PropArray array, Action<ServiceResult> callback);
        void CopyTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback);
        void DeleteTemplates(PropArray array, bool force, JobTemplateType type, Action<ResourceResult, PropArray> callback);
        void GetAssignedQueueList(string templateId, JobTemplateType type, Action<ResourceResult, PropArray> callback);
        void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback);
        void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback);
        void ImportTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback);
        void ExportTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback);
        void ExportTemplateJDF(PropDict props, Action<ResourceResult> callback);

        void Discharge(PropDict props, Action<ServiceResult> callback);

        /// <summary>
        /// The callback puts the PropArray first and the ResourceResult second, the reverse of most
        /// members here.
        /// </summary>
        void GetClientListIPDS(PropDict props, Action<PropArray, ResourceResult> callback);
        void SetClientIPDS(PropDict props, Action<ResourceResult> callback);
        void GetFtpSvrConnectStatus(Action<ServiceResult, PropDict> callback);
        /// <summary>
        /// Each FTP status getter takes no input, while its Operate counterpart takes a PropDict;
        /// both return a ServiceResult and a PropDict.
        /// </summary>
        void OperateFtpSvrConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback);
        void GetFtpClnConnectStatus(Action<ServiceResult, PropDict> callback);
        void OperateFtpClnConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback);
        void OperateFtpClnSpoolView(PropDict props, Action<ServiceResult, PropDict> callback);
        void SendIPDSStatusReply(Action<ServiceResult> callback);
    }
}
