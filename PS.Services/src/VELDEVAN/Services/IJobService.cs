using System;
using System.Collections.Generic;
using VELDEVAN.Services.Mocks;
using System.Linq;
using VELDEVAN.PrintService;
using System.ServiceModel;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;

namespace VELDEVAN.Services
{
    /// <summary>
    /// Job服务
    /// </summary>
    [ServiceImpl(typeof(VELDEVAN.Services.Impls.JobServiceImpl))]
    [ServiceMock(typeof(VELDEVAN.Services.Mocks.JobServiceMock))]
    public interface IJobService
    {
        /// <summary>
        /// 获取Job列表
        /// </summary>
        /// <param name="callback">回调</param>
        void GetJobList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 获取计费履历
        /// </summary>
        /// <param name="requestID">请求ID</param>
        /// <param name="startDate">自期间开始</param>
        /// <param name="endDate">自期间结束</param>
        /// <param name="startRange">条件范围开始位置</param>
        /// <param name="endRange">条件范围结束位置</param>
        /// <param name="callback">回调</param>
        void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, uint startRange, uint endRange, Action<ServiceResult, PropDict, PropArray> callback);



        /// <summary>
        /// 获取Job消耗履历
        /// </summary>
        /// <param name="requestID">请求id</param>
        /// <param name="startDate">自期间开始</param>
        /// <param name="endDate">自期间结束</param>
        /// <param name="callback">回调</param>
        void GetJobConsumptionHistory(int requestID, DateTime startDate, DateTime endDate, Action<ServiceResult, PropDict, PropArray> callback);

        /// <summary>
        /// 搜索job
        /// </summary>
        /// <param name="condition">搜索条件</param>
        /// <param name="callback">回调参数</param>
        void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 获取Job基本信息
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="callback">回调</param>
        void GetJobBasicInfo(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 样例打印资源信息
        /// </summary>
        /// <param name="list"></param>
        void SamplePrintResource(PropDict list, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 查询任务预览图数量
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="memberId"></param>
        /// <param name="callback"></param>
        void GetJobThumbImageCount(uint jobId, uint memberId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 查询状态预览图の数量
        /// </summary>
        /// <param name="callback"></param>
        void GetStatusThumbImageCount(Action<ServiceResult, uint> callback);

        /// <summary>
        /// 取得指定 Job 登记的 Job Properties
        /// </summary>
        /// <param name="id">JOB ID</param>
        /// <param name="memId">子作业ID</param>
        /// <param name="callback">回调参数</param>
        void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 设置job属性
        /// </summary>
        /// <param name="id">jobId</param>
        /// <param name="memId">子工作ID</param>
        /// <param name="props">作业属性</param>
        /// <param name="setOption">设置指定的Job属性选项
        ///设置选项
        ///0. 作业属性 31项目
        ///1. 作业优先级
        ///2. 装订输出设置（除了张mode的12个项目，拼版类型等）
        ///3. 除了专页，只有26个特殊页项目
        ///4. 2. 1项除了。workingColor用，只有91个特殊页项目
        ///5. 术语“手册的输出设置除了（TotalPages，AlbumMode，AlbumGroup，左，右，拉力）
        ///6.但，PageOrder法案是用户设定
        ///7.除选项2的第43个页数
        ///8.对开书页数居第43
        ///24. Id3类型image.bin是复制的，配置文件在job.info（用于打印进度显示中的图标和发生在设备中输出并修复以及数打印页面的读）
        ///</param>
        /// <param name="callback">回调参数<JobPropServiceResult></param>
        void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption, Action<JobPropServiceResult> callback);

        /// <summary>
        /// Job属性配置模板替换
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">作业ID（-1：新规登记作业依赖关系）</param>
        /// <param name="memId">父ID，除接合作业的子作业登记以外的情况，设置为0，接合作业的子作业登记，传父作业ID</param>
        /// <param name="templateName">模板名称</param>
        /// <param name="type">模板种类</param>
        /// <param name="setOption">设置指定的Job属性选项（服务端方向）
        ///设置选项
        ///0. 作业属性 31项目
        ///1. 作业优先级
        ///2. 装订输出设置（除了张mode的12个项目，拼版类型等）
        ///3. 除了专页，只有26个特殊页项目
        ///4. 2. 1项除了。workingColor用，只有91个特殊页项目
        ///5. 术语“手册的输出设置除了（TotalPages，AlbumMode，AlbumGroup，左，右，拉力）
        ///6.但，PageOrder法案是用户设定
        ///7.除选项2的第43个页数
        ///8.对开书页数居第43
        ///24. Id3类型image.bin是复制的，配置文件在job.info（用于打印进度显示中的图标和发生在设备中输出并修复以及数打印页面的读）
        ///</param>
        /// <param name="callback">回调参数</param>
        void SetJobPropsWithTemplate(int clientID, uint id, uint memId, string templateName, JobTemplateType type, int setOption, Action<JobPropServiceResult> callback);

        /// <summary>
        /// 指定的作业的特殊页数设置信息取得数组
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="memId">子作业ID</param>
        /// <param name="callback">回调</param>
        void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 获取特殊页历史配置
        /// </summary>
        /// <param name="props">属性数据</param>
        /// <param name="callback">回调</param>
        void GetHistorySpecialPages(PropDict props, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 设置指定的Job特殊页数设置信息取得数组
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="memId">子作业ID</param>
        /// <param name="array">特殊设置数组</param>
        /// <param name="callback">回调</param>
        void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback);

        /// <summary>
        /// 从 JDF 文件获取 Job 信息获取
        /// </summary>
        /// <param name="id">Job ID</param>
        /// <param name="memId">子作业ID</param>
        /// <param name="callback">回调参数</param>
        void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取作业错误信息
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="callback">回调</param>
        void GetJobErrorInfo(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取作业错误信息(追加)
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="errorCode">错误代码</param>
        /// <param name="callback">回调</param>
        void GetJobErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取作业错误信息（履历）
        /// </summary>
        /// <param name="historyID">作业履历ID</param>
        /// <param name="callback">回调</param>
        void GetJobHistoryErrorInfo(uint historyID, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取作业错误信息（履历）(追加)
        /// </summary>
        /// <param name="historyID">作业履历ID</param>
        /// <param name="errorCode">错误代码</param>
        /// <param name="callback">回调</param>
        void GetJobHistoryErrorInfoEx(uint historyID, uint errorCode, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取帮助is，available的did
        /// </summary>
        /// <param name="callback">回调</param>
        void GetContextHelpAvailable(Action<ServiceResult, bool> callback);

        /// <summary>
        /// 返回装订输出的默认值
        /// </summary>
        /// <param name="callback">回调</param>
        void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 返回记录在 Job.c///nf的内容
        /// </summary>
        /// <param name="engineType">引擎种类</param>
        void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 返回记录在 Job.c///nf的内容
        /// </summary>
        /// <param name="callback">回调</param>
        void GetDefaultMySettings(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 返回⑩teXPress中，显示在"打印属性"中，可以登记作业属性
        /// </summary>
        /// <param name="callback">回调</param>
        void GetDefaultEditableProperty(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 检查预览图显示在模拟面板上
        /// </summary>
        /// <param name="id">指定 Job ID</param>
        /// <param name="callback">回调</param>
        void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 设置作业打印选项属性
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">工作ID</param>
        /// <param name="props">打印选项属性</param>
        /// <param name="setOption">设置选项 0：作业属性 31项目 1：作业优先级 2：装订输出设置（除了张mode的12个项目，拼版类型等） 3：除了专页，只有26个特殊页项目 4：2. 1项除了。workingColor用，只有91个特殊页项目当JOB属性单独更新使用）</param>
        /// <param name="callback">回调参数</param>
        void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption, Action<JobPropServiceResult> callback);

        /// <summary>
        /// 设置页数
        /// </summary>
        /// <param name="clientID">客户端ID</param>
        /// <param name="id">作业ID</param>
        /// <param name="props">属性</param>
        /// <param name="callback">回调</param>
        void SetNumOfPages(int clientID, uint id, PropDict props, Action<ServiceResult> callback);



        /// <summary>
        /// 删除Job的选项数据
        /// </summary>
        /// <param name="clientID">客户端ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="deleteOption">选项删除设置值</param>
        /// <param name="callback">回调</param>
        void deleteJobOptionData(int clientID, uint jobId, uint deleteOption, Action<ServiceResult> callback);



        /// <summary>
        /// 确认Job的页面TRC数据是否存在
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="callback">回调</param>
        void getPageTrcExist(uint jobId, Action<ServiceResult, PropDict> callback);



        /// <summary>
        /// 重新分析Job
        /// </summary>
        /// <param name="jobID">作业id</param>
        /// <param name="callback">回调</param>
        void UpdateJobProperty(uint jobID, Action<ServiceResult> callback);


        /// <summary>
        /// 删除Job
        /// </summary>
        /// <param name="id">Job ID</param>
        /// <param name="isForce">不确认的允许强制杀人，是为sedule设置的</param>
        /// <param name="callback">回调参数</param>
        void DeleteJob(uint id, bool isForce, Action<ServiceResult> callback);

        /// <summary>
        /// 复制Job
        /// </summary>
        /// <param name="id">jobId</param>
        /// <param name="jobName">复制工作名称</param>
        /// <param name="callback">ondone下没有执行</param>
        void CopyJob(uint id, string jobName, Action<ServiceResult> callback);
        /// <summary>
        /// 等工作复制完成
        /// </summary>
        /// <param name="timeout">超时时间</param>
        void WaitCopyJob(string jobName, int timeout, Action<ServiceResult> callback);

        /// <summary>
        /// 复制Job
        /// </summary>
        /// <param name="id">Job ID</param>
        /// <param name="jobName">复制任务名称</param>
        /// <param name="callback">回调参数</param>
        void CopyJob(uint id, string jobName, Action<uint, ServiceResult> callback);

        /// <summary>
        /// 取消Job
        /// </summary>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调参数</param>
        void CancelJob(uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 将Job释放（打印）
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调</param>
        void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 将打印 Job 复位并打印
        /// </summary>
        /// <param name="id">任务ID</param>
        /// <param name="restartPage">再开始页面页码</param>
        /// <param name="callback">回调</param>
        void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback);

        /// <summary>
        /// 强制打印
        /// </summary>
        /// <param name="id">工作ID</param>
        /// <param name="props">指定的属性数组</param>
        /// <param name="callback">回调</param>
        void PrintJob(uint id, PropDict props, Action<ServiceResult> callback);

        /// <summary>
        /// 将指定的Job转换为执行模式
        /// </summary>
        /// <param name="id">Job ID</param>
        /// <param name="callback">回调</param>
        void PromoteJob(uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 将指定的Job的priority提高
        /// </summary>
        /// <param name="id">工作ID</param>
        /// <param name="callback">回调</param>
        void RaiseJobPriority(uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 将指定的Job的priority降低
        /// </summary>
        /// <param name="id">工作ID</param>
        /// <param name="callback">回调</param>
        void LowerJobPriority(uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 获得指定的Job的修复打印Job
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">工作ID</param>
        /// <param name="callback">回调</param>
        void ProofPrint(int clientID, uint id, Action<uint, ServiceResult> callback);

        /// <summary>
        /// 将Job指定为紧急打印Job
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">Job的id</param>
        /// <param name="callback">回调</param>
        void RushPrint(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// Runs the rush-print request for several jobs in one call. clientID uses the same UI
        /// numbering as RushPrint, and jobList is a PropArray of jobs, as in LockMultiJobs and
        /// UnlockMultiJobs. Unlike the single-job RushPrint, the callback gets a uint along with
        /// the ServiceResult, in the same Action&lt;uint, ServiceResult&gt; shape as the other
        /// multi-job calls and ProofPrint. Code that treats RushPrint and RushPrintMulti the same
        /// way has to deal with that extra value. The signature says nothing about what happens
        /// with an empty or duplicate jobList.
        /// </summary>
        void RushPrintMulti(int clientID, PropArray jobList, Action<uint, ServiceResult> callback);

        /// <summary>
        /// 强制打印
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">JobId</param>
        /// <param name="tray">出纸包号码</param>
        /// <param name="callback">回调</param>
        void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback);

        /// <summary>
        /// 执行光栅化处理
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调</param>
        void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 根据RIV文件建立光栅化数据
        /// </summary>
        /// <param name="infoDict">打印数据的发送请求信息</param>
        /// <param name="callback">回调</param>
        void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback);

        /// <summary>
        /// 验证RIP数据 Photoshop装订输出模式
        /// </summary>
        /// <param name="jobInfoDict">jobInfoDict</param>
        /// <param name="callback">回调</param>
        void validateRipData(PropDict jobInfoDict, Action<PropDict, ResourceResult> callback);

        /// <summary>
        /// 删除光栅数据
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）////n2：打印完成提示、Job Ticket inscription 3：Proof Print 4：製本出力種別別 5：Job 送1 6：Job 送2 7：印刷出力検査 8：集drop 出力 9：Management 設定登録 10：JobManagementPlugin 11：協働プレビュー 12：データ送信先登録 13：混在ユーザ ////n</param>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调</param>
        void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 还原作业页顺玉
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）////n2：打印完成提示、Job Ticket inscription 3：Proof Print 4：製本出力種別別 5：Job送1 6：Job送2 7：印刷出力検査 8：集drop出力 9：Management設定登録 10：JobManagementPlugin 11：協働プレビュー 12：データ送信先登録 13：混在ユーザ ////n</param>
        /// <param name="id">作业ID</param>
        /// <param name="isJointJob">是JOINT作业否</param>
        /// <param name="memberList">合并作业的组成作业列表 主成作业此参数无效</param>
        /// <param name="callback">回调</param>
        void ResetPageOrder(int clientID, uint id, bool isJointJob, PropArray memberList, Action<ServiceResult> callback);

        /// <summary>
        /// 密码判定
        /// </summary>
        /// <param name="id">工作ID</param>
        /// <param name="password">认证密码</param>
        /// <param name="callback">回调</param>
        void ConfirmPassword(uint id, string password, Action<ServiceResult> callback);

        /// <summary>
        /// 履历Job的密码判定
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="password">授权密码</param>
        /// <param name="callback">回调</param>
        void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback);

        /// <summary>
        /// Job上锁
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调</param>
        void LockJob(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 卸载Job
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调</param>
        void UnlockJob(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// Job锁
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobAry">作业属性数组</param>
        /// <param name="callback">回调</param>
        void LockMultiJobs(int clientID, PropArray jobAry, Action<uint, ServiceResult> callback);

        /// <summary>
        /// 打印解除Job
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobAry">作业属性数组</param>
        /// <param name="callback">回调</param>
        void UnlockMultiJobs(int clientID, PropArray jobAry, Action<uint, ServiceResult> callback);

        /// <summary>
        /// 打印后暂停Job
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="id">作业ID</param>
        /// <param name="callback">回调</param>
        void PrintAndHoldJob(int clientID, uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 创建或登记连接的作业。
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobName">作业名称</param>
        /// <param name="userName">用户姓名</param>
        /// <param name="jobAry">作业属性数组</param>
        /// <param name="callback">回调</param>
        void CreateJointJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback);


        /// <summary>
        /// 销毁带特殊页面的连接工作。
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobName">作业名称</param>
        /// <param name="userName">用户姓名</param>
        /// <param name="jobAry">作业属性数组</param>
        /// <param name="mergeSpPages">特殊页面合并</param>
        /// <param name="callback">回调</param>
        void CreateJointJobWithSpPages(int clientID, string jobName, string userName, PropArray jobAry, bool mergeSpPages, Action<ServiceResult> callback);

        /// <summary>
        /// 确认磨具登记的连接作业
        /// </summary>
        /// <param name="jobName">作业名称</param>
        /// <param name="userName">用户姓名</param>
        /// <param name="jobAry">作业属性数组</param>
        /// <param name="callback">回调</param>
        void CanCreateJointJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 回确认磨具登记带特殊页面的连接作业
        /// </summary>
        /// <param name="jobName">作业名称</param>
        /// <param name="userName">用户姓名</param>
        /// <param name="jobAry">作业属性数组</param>
        /// <param name="callback">回调</param>
        void CanCreateJointJobWithSpPages(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取连接作业的成员作业列表
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void GetJointJob(uint jobId, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 属性获取连接作业内Job的数目
        /// </summary>
        /// <param name="ary">作业属性数组</param>
        /// <param name="callback">回调</param>
        void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 加入檬设置连接作业的基本信息
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="props">基本信息</param>
        /// <param name="callback">回调</param>
        void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback);

        /// <summary>
        /// 连接作业中确认可否登记
        /// </summary>
        /// <param name="jobId">连接作业ID</param>
        /// <param name="ary">作业属性数组</param>
        /// <param name="callback">回调</param>
        void CanAddJointJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 确认其可否复制连接的工作
        /// </summary>
        /// <param name="jobId">连接作业ID</param>
        /// <param name="ary">作业属性数组</param>
        /// <param name="callback">回调</param>
        void CanCopyJointJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 向连接作业追加成
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobId">连接作业ID</param>
        /// <param name="ary">作业属性数组</param>
        /// <param name="callback">回调</param>
        void AddJointJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback);

        /// <summary>
        /// 合并特殊页合成连接作业
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobId">连接作业ID</param>
        /// <param name="ary">作业属性数组</param>
        /// <param name="mergeSpPages">特殊页合并</param>
        /// <param name="callback">回调</param>
        void AddJointJobMemberWithSpPages(int clientID, uint jobId, PropArray ary, bool mergeSpPages, Action<ServiceResult> callback);

        /// <summary>
        /// 连接作业中查看可否移动
        /// 特殊页床有时
        /// </summary>
        /// <param name="props">属性数据</param>
        /// <param name="callback">回调</param>
        void CanMoveJointJobMember(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 移动连接作业
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="ary">作业属性数组</param>
        /// <param name="callback">回调</param>
        void MoveJointJobMember(int clientID, PropArray ary, Action<ServiceResult> callback);

        /// <summary>
        /// 连接作业成员作业删除
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="props">删除对象作业属性数组</param>
        /// <param name="callback">回调</param>
        void DeleteJointJobMember(int clientID, PropArray props, Action<ServiceResult> callback);

        /// <summary>
        /// 复制连接作业成员作业
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobId">连接作业ID</param>
        /// <param name="ary">作业属性数组</param>
        /// <param name="callback">回调</param>
        void CopyJointJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback);

        /// <summary>
        /// 确认的光栅数据存在
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback);


        /// <summary>
        /// 变更为联合作业
        /// </summary>
        /// <param name="clientID">UI的种类编号（1：BrowsView 2：打印完成提示、软Job登记 3：强制打印 4：装订输出种类 5：作业发送 6：装订输出检查 7：输出数打印 8：管理设置登记 9：JobManagementPlugin 10：混合用户）</param>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void TransformToJointJob(int clientID, uint jobId, Action<ServiceResult, bool> callback);

        /// <summary>
        /// 获取作业墨水估算数据
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void GetInkEstimationJobInfo(uint jobId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 关闭作业墨水估算
        /// </summary>
        /// <param name="props">属性数据</param>
        /// <param name="callback">回调</param>
        void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 取消作业墨水估算
        /// </summary>
        /// <param name="props">道具数据</param>
        /// <param name="callback">回调</param>
        void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 删除关闭作业墨水估算图像
        /// </summary>
        /// <param name="props">道具数据</param>
        /// <param name="callback">回调</param>
        void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 保存作业墨水估算数据的文件
        /// </summary>
        /// <param name="props">属性数据</param>
        /// <param name="callback">回调</param>
        void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 作业印刷预检登记
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void CreatePSPreflight(uint jobId, Action<ServiceResult> callback);

        /// <summary>
        /// 作业印刷预检报告
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void GetPSPreflightReport(uint jobId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 登记签呈象点
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void RegistPSPreflightSpotColor(uint jobId, Action<ServiceResult> callback);

        /// <summary>
        /// 工作印刷预检打印测试
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void PrintPSPreflight(uint jobId, Action<ServiceResult> callback);

        /// <summary>
        /// 保存作业印刷预检文件
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void PreflightSaveFile(uint jobId, uint fileType, uint resolution, Action<ServiceResult> callback);

        /// <summary>
        /// Loads jobs from files in dirPath and registers them. Three bools sit apart from each
        /// other (saveRippedData, restoreSavedStatus, storeFolder), so arguments passed in the
        /// wrong position still compile and fail without any warning. Named arguments at call sites
        /// prevent this. Whether storeFolder must be true for FolderName to take effect is not
        /// shown, so pass both consistently. CancelJobLoad takes no requestId, so a cancel is not
        /// tied to a particular request by this contract. Implementations and mocks must keep this
        /// exact parameter order, because callers bind by position.
        /// </summary>
        void LoadJobFile(int requestId, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, bool storeFolder, string FolderName, Action<ServiceResult> callback);
        /// <summary>
        /// Saves the jobs in jobIdList as files under dirPath. Unlike LoadJobFile, the callback
        /// also returns a PropArray along with the ServiceResult. useCustomFileName and
        /// customFileName are separate parameters with nothing in the signature linking them.
        /// overwrite is the last bool in a run of bool and string parameters, so keep their order
        /// exactly when adding implementations or mocks. CancelJobSave takes no requestId, so
        /// cancelling is not scoped to one request by this contract.
        /// </summary>
        void SaveJobFile(int requestId, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 取消 作业 加载。load作业和光栅数据从文件中，追加登记作业
        /// </summary>
        /// <param name="callback"></param>
        void CancelJobLoad(Action<ServiceResult> callback);

        /// <summary>
        /// 取消 Job 保存。保存 Job 文件
        /// </summary>
        /// <param name="callback">回调</param>
        void CancelJobSave(Action<ServiceResult> callback);




        /// <summary>
        /// 上传Job文件到服务器
        /// </summary>
        /// <param name="dict">数据源</param>
        /// <param name="callback">回调（）</param>
        void UploadJobFile(PropDict dict, Action<ServiceResult> callback);


        /// <summary>
        /// 用 Job 共通格式(CSV 格式)保存 Job 属性文件
        /// </summary>
        /// <param name="requestId">requestId</param>
        /// <param name="path">要保存的目录</param>
        /// <param name="fileName">文件名（long filename）</param>
        /// <param name="jobId">jobId</param>
        /// <param name="mode">保存模式(0：作业属性 1：光栅数据)</param>
        /// <param name="saveLog">保存日志设置</param>
        /// <param name="saveRunList">save_run_list</param>
        /// <param name="isLocal">isLocal </param>
        /// <param name="callback">回调</param>
        void SaveJobAnalysisData(int requestId, string path, string fileName, uint jobId, int mode, bool saveLog, bool saveRunList, bool isLocal, Action<ServiceResult> callback);

        /// <summary>
        /// 保存Job属性.......停止
        /// </summary>
        /// <param name="callback">回调</param>
        void CancelSaveJobAnalysisData(Action<ServiceResult> callback);





        /// <summary>
        /// 保存工作履历（CSV格式）
        /// </summary>
        /// <param name="requestID">请求ID</param>
        /// <param name="folderPath">保存 request id对象文件列表的文件夹</param>
        /// <param name="fileName">文件名 request id对象文件列表的文件名 重复的时候 "_i" ：追加文字字符串</param>
        /// <param name="mode">保存模式 正常/为什么</param>
        /// <param name="sort">input field sort method</param>
        /// <param name="startDate">period 开始 自</param>
        /// <param name="endDate">周期 终">endDate">dateTime request期间终了过去的日期/时间to。到</param>
        /// <param name="AuthMode">认证方式 0证书使用 1个密码使用 2 admin需要认证 3客户需要认证</param>
        /// <param name="AuthUser">认证 ID user name</param>
        /// <param name="AuthPass">认证 PW password</param>
        /// <param name="code">代码设置</param>
        /// <param name="callback">回调</param>
        void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, uint code, Action<ServiceResult> callback);

        /// <summary>
        /// 保存工作履历
        /// </summary>
        /// <param name="requestID">请求ID</param>
        /// <param name="folderPath">保存目标文件夹</param>
        /// <param name="fileName">文件名</param>
        /// <param name="mode">保存模式 正常/为什么</param>
        /// <param name="sort">输入域的sort方法</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="AuthMode">认证方式 0证书使用 1个密码使用 2 admin需要认证 3客户需要认证</param>
        /// <param name="AuthUser">认证ID</param>
        /// <param name="AuthPass">认证密码</param>
        /// <param name="code">字符编码</param>
        /// <param name="delimiter">被插入的字符串</param>
        /// <param name="callback">回调</param>
        void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, uint code, uint delimiter, Action<ServiceResult> callback);




        /// <summary>
        /// 作业履历印刷
        /// </summary>
        /// <param name="requestID">请求ID</param>
        /// <param name="trayNum">出纸包号码 自动：-1指定</param>
        /// <param name="mode">印刷模式 正常：0 错误：1</param>
        /// <param name="sort">input field sort method</param>
        /// <param name="startDate">period 开始 自</param>
        /// <param name="endDate">dateTim endOrigData人过去 到 request期间终了的日期/时间</param>
        /// <param name="AuthMode">认证方式 0证书使用 1个密码使用 2 admin需要认证 3客户需要认证</param>
        /// <param name="AuthUser">认证 ID user name</param>
        /// <param name="AuthPass">认证 PW password</param>
        /// <param name="callback">回调</param>
        void PrintJobHistory(int requestID, uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback);

        /// <summary>
        /// 读取项目设定值
        /// </summary>
        /// <param name="callback">回调</param>
        void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback);


        /// <summary>
        /// 保存项目设定值
        /// </summary>
        /// <param name="dict">数据源</param>
        /// <param name="callback">回调</param>
        void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback);


        /// <summary>
        /// 获得作业履历属性
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="callback">回调</param>
        void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Job的恢复
        /// </summary>
        /// <param name="dict">数据源</param>
        /// <param name="callback">回调</param>
        void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback);






        /// <summary>
        /// 取得资源集列表
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="callback">回调</param>
        void GetJobResourceSetList(int type, Action<PropArray, bool> callback);

        /// <summary>
        /// 获得栽选定的资源集列表
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="select">选择的资源集名称</param>
        /// <param name="callback">回调</param>
        void GetSelectJobResourceSet(int type, string select, Action<PropDict> callback);

        /// <summary>
        /// 资源集登记
        /// </summary>
        /// <param name="props">资源属性数据</param>
        /// <param name="result">回调</param>
        void SetJobResourceSet(PropDict props, Action<PropDict> result);

        /// <summary>
        /// 资源集名变更
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSrcSet">变更资源集</param>
        /// <param name="recDistSet">变更资源集</param> 
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 删除资源集
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="select">删除源资源集名称</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceSetDelete(int type, string select, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 复制资源集
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="strSrcSet">复制资源集名称</param>
        /// <param name="strDistSet">副本资源集名称</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 资源集的备份
        /// </summary>
        /// <param name="recSet">资源集名称</param>
        /// <param name="backPath">保存处的文件夹名</param>
        /// <param name="nMode">输出模式</param>
        /// <param name="result">回调</param>
        void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result);

        /// <summary>
        /// 资源集的恢复
        /// </summary>
        /// <param name="recSet">资源集名称</param>
        /// <param name="recSetPath">资源集文件保存目录名</param>
        /// <param name="target">恢复对象(保持设置，用下面的选项给予优先。(1=Resource Name List 2=Resource Setting Information 3=Resource Favorite Information))</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 取得资源列表
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="select">选择的资源集名称</param>
        /// <param name="callback">回调</param>
        void GetJobResourceList(int type, string select, Action<PropArray, bool, int> callback);

        /// <summary>
        /// file全体┗各JdlData获得
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="callback"></param>
        void GetJDLResourceList(PropDict prop, Action<ResourceResult, PropArray> callback);

        /// <summary>
        /// file全体┗各jdeName获得
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="callback"></param>
        void GetJDENameList(PropDict prop, Action<ResourceResult, PropArray> callback);

        /// <summary>
        /// 获得印刷标签Job的Logo
        /// </summary>
        /// <param name="recSet">资源集名称</param>
        /// <param name="select">选择的资源名称</param>
        /// <param name="callback">回调</param>
        void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback);



        /// <summary>
        /// 返回已登记的资源集列表的选择状态
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="callback">回调</param>
        void GetDefaultJobResourceList(int type, Action<PropDict> callback);

        /// <summary>
        /// 获得手栽的资源的属性数据
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSet">资源集名称</param>
        /// <param name="select">选择的资源名称</param>
        /// <param name="callback">回调</param>
        void GetSelectJobResourcList(int type, string recSet, string select, Action<PropDict> callback);

        /// <summary>
        /// 资源登记
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="select">选择的资源名称</param>
        /// <param name="list">资源属性数据</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="clienID">客户端ID</param>
        /// <param name="result">回调</param>
        void SetJobResourceList(int type, string select, PropDict list, bool bForce, int clienID, Action<PropDict> result);

        /// <summary>
        /// 资源名变更
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="select">选择的资源名称</param>
        /// <param name="list_src">变更源资源属性数据</param>
        /// <param name="list_dist">变更对象资源属性数据</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="clientID">C客户端ID</param>
        /// <param name="result">回调</param>
        void EditJobResourceList(int type, string select, PropDict list_src, PropDict list_dist, bool bForce, int clientID, Action<PropDict> result);

        /// <summary>
        /// 删除资源
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSet">删除资源集名称</param>
        /// <param name="select">删除源资源名称</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 一次资源的删除
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSet">删除资源集名称</param>
        /// <param name="selects">资源名称清单 PropDict</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 资源的复制
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="strSrcSet">资源集名称</param>
        /// <param name="strSrcList">复制资源名称</param>
        /// <param name="strDistSet">复制资源集名称</param>
        /// <param name="strDistList">副本资源名称</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 一次多个资源的复制
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="strSrcSet">资源集名称</param>
        /// <param name="SrcDict">复制资源名称清单 PropDict</param>
        /// <param name="strDistSet">复制资源集名称</param>
        /// <param name="DistDict">副本资源名称清单 PropDict</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 资源的输出
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSet">资源集名称</param>
        /// <param name="select">输出资源名称</param>
        /// <param name="recPath">输出目标文件夹路径</param>
        /// <param name="isLocal">输出源资源是否是本地设备上的资源</param>
        /// <param name="clientID">客户端ID (在管理者设置登记画面中，指定输出目标特殊处理请添加以下其中一个值,使用以下前面不要插入空白)1 : 打印日志备份保存用 2 : PPD文件输出用 3 : 样本管理软件用 (本《XXXMenge主题包》内特殊功能里的地址簿专属打印用  function 选项中配置)）</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="result">回调</param>
        void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, Action<PropDict> result);

        /// <summary>
        /// 资源的入门
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSet">资源集名称</param>
        /// <param name="select">入门源资源名称</param>
        /// <param name="comment">入门资源描述</param>
        /// <param name="recPath">输入源文件的路径</param>
        /// <param name="prtoptName">打印参数文件名</param>
        /// <param name="bForce">的强制kill允</param>
        /// <param name="isLocal">资源入门源是否是本地设备上的资源</param>
        /// <param name="clientID">客户端ID (在管理者设置登记画面中，指定输出目标特殊处理请添加以下其中一个值,使用以下前面不要插入空白)1 : 打印日志备份用 2 : PPD文件输出用 3 : 样本管理软件用)  (本《XXXMenge主题包》内特殊功能里的地址簿专属打印用  function 选项中配置)）</param>
        /// <param name="result">回调</param>
        void JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int clientID, Action<PropDict> result);

        /// <summary>
        /// 获得墨水料金设定资源list
        /// </summary>
        /// <param name="callback">回调</param>
        void GetJobResourceInkList(Action<PropArray> callback);

        /// <summary>
        /// 作业单位的资源清单获得
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="callback">回调</param>
        void GetJobResourceJobList(int type, Action<PropArray> callback);

        /// <summary>
        /// 获得使用资源的作业一览
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="item">条目</param>
        /// <param name="callback">回调</param>
        void GetJobUseList(int type, PropDict item, Action<PropArray> callback);

        /// <summary>
        /// 取得资源预览图数量
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="recSet">资源集名</param>
        /// <param name="recName">资源名</param>
        /// <param name="callback">回调，第一个参数为是否替换属性json中关键字，true为替换。如果为false，客户端不做处理</param>
        void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback);

        /// <summary>
        /// 局部取消资源制作
        /// </summary>
        /// <param name="type">资源种类</param>
        /// <param name="paramDict">参数</param>
        /// <param name="callback">回调</param>
        void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback);



        /// <summary>
        /// 获取报告库文件信息
        /// </summary>
        /// <param name="dict">数据源</param>
        /// <param name="callback">回调</param>
        void GetInspectionTemplate(PropDict dict, Action<ResourceResult, PropDict> callback);

        /// <summary>
        /// 注册报告书库的信息
        /// </summary>
        /// <param name="dict">数据源</param>
        /// <param name="callback">回调</param>
        void SetInspectionTemplate(PropDict dict, Action<ResourceResult> callback);








        /// <summary>
        /// 批量执行作业估算功能
        /// </summary>
        /// <param name="jobIdAry">作业ID数组</param>
        /// <param name="ClientID">客户端ID</param>
        void JobEstimationExec(PropArray jobIdAry, int ClientID, Action<PropDict, ServiceResult> callback);
        /// <summary>
        /// 执行作业估算
        /// </summary>
        /// <param name="jobId">jobId</param>
        /// <param name="isAll">isAll</param>
        /// <param name="startPage">startPage</param>
        /// <param name="endPage">endPage</param>
        /// <param name="callback">回调</param>
        void StartJobEstimation(uint jobId, bool isAll, uint startPage, uint endPage, Action<ServiceResult> callback);

        /// <summary>
        /// 取得作业估算结果
        /// </summary>
        /// <param name="jobId">jobId</param>
        /// <param name="callback">回调</param>
        void GetJobEstimationResult(uint jobId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 执行墨水覆盖率推算
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="callback">回调</param>
        void StartCoverageEstimation(uint jobId, Action<ServiceResult> callback);

        /// <summary>
        /// 成功获得墨水覆盖估算
        /// </summary>
        /// <param name="props">属性数据</param>
        /// <param name="callback">回调</param>
        void GetCoverageEstimationResult(PropDict props, Action<ServiceResult, PropDict> callback);



        /// <summary>
        /// 停止Job处理
        /// </summary>
        /// <param name="isCancel">强制中断正在进行中的作业处理为true</param>
        /// <param name="callback">回调</param>
        void StopProcessing(bool isCancel, Action<ServiceResult> callback);

        /// <summary>
        /// 开始Job处理
        /// </summary>
        /// <param name="callback">回调</param>
        void ResumeProcessing(Action<ServiceResult> callback);

        /// <summary>
        /// 设置JOB-ID数
        /// </summary>
        /// <param name="callback">回调</param>
        void ResetJobID(Action<ServiceResult> callback);

        /// <summary>
        /// 完成Job移到顶上
        /// </summary>
        /// <param name="id">JobId</param>
        /// <param name="callback">回调</param>
        void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback);




        /// <summary>
        /// 作业的特殊页抽出与登记(从原稿作业抽取特殊页，复制到目标作业中)
        /// </summary>
        /// <param name="callback">回调</param>
        void copySpecialPages(PropDict props, Action<ServiceResult> callback);







        /// <summary>
        /// 获取用户定义的 Job 尺寸
        /// </summary>
        /// <param name="callbaack">回调</param>
        void GetUserDefinitionSize(PropDict props, Action<ServiceResult, PropDict> callbaack);



        /// <summary>
        /// 获取指定的作业的缩略图编辑属性数据
        /// </summary>
        void GetThumbnailEditPropData(uint jobId, uint cepId, Action<ServiceResult, PropDict> callback);
        /// <summary>
        /// 获取大预览JobSide的预览编辑属性数据
        /// </summary> 
        /// <param name="props">PropDict.keys.side:0：背骨逆 1：背骨</param>
        void GetLargePreviewInfo(PropDict props, Action<PropDict, ServiceResult> callback);
        /// <summary>
        /// 更新指定作业的缩略图编辑属性数据
        /// </summary> 
        void SaveThumbnailEditPropData(int clientID, uint jobId, uint cepId, PropDict thumbnailDict, Action<ServiceResult> callback);

        /// <summary>
        /// 缩略图影像的制封
        /// </summary>
        void CreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 取消缩略图影像的制成
        /// </summary>
        void CancelCreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 缩略图影制作环境设定的获得kar
        /// </summary>
        void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取制作完成的缩略图影像的页码
        /// </summary>
        /// <param name="props">PropDict.keys.type=0：打印预览 1：校正后打印预览 2：校正后</param>
        void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 缩略图影像的存在page的获得
        /// </summary>
        void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取指定作业的印版预览数据
        /// </summary>
        void GetFormThumbnailInfo(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 指定作业印版预览数據的作刻请
        /// </summary>
        void MakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 指定作业的印版预览数据作成取消
        /// </summary>
        void CancelMakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback);


        /// <summary>
        /// 资源预览图数量的获取(水印/打印参数/油墨/制本)
        /// </summary>
        /// <param name="type">原种类（水印：3 打印参数：4 墨水：8 制本：9）</param>
        /// <param name="recSet">资源集名</param>
        /// <param name="recName">resource name</param>
        /// <param name="callback">回调，第一个参数为是否替换属性json中关键字，true为替换。如果为false，客户端不做处理</param>
        void GetJobResourcePageCount(int type, string recSet, string recName, Action<bool, uint> callback);

        /// <summary>
        /// 资源预览图的制作(制本)
        /// </summary>
        /// <param name="props">属性数据</param>
        void MakeJobResourceThumbnail(PropDict props, Action<ServiceResult, PropDict> callback);



        /// <summary>
        /// 从索引指定的页码列表中获取版型预览图的全路径封面、内芯、附录等类型
        /// </summary>
        void GetFormThumbnailPathListSpecifyPagesByIndex(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 从索引指定的页码列表中获取 T 墨预览图的全部路径封面、内芯、附录等类型
        /// </summary>
        void GetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 查资源密码
        /// </summary>
        void CheckRscPassword(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 从资源提取打印参数类实体获得  kar
        /// </summary>
        void GetResourcePrintOption(PropArray reqArray, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 获取 Insert 编辑中的用户设置信息
        /// </summary>
        void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获取装订输出模板的 jobId
        /// </summary>
        void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback);



        /// <summary>
        /// 通过连接未确认到Job数据获取布局设置内容
        /// </summary>
        void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 根据页面尺寸和用户参数计算装订输出设置的本文张数
        /// </summary>
        void GetImpositionLayout(PropDict props, Action<ServiceResult, bool, PropDict> callback);

        /// <summary>
        /// 根据页页尺寸和用户参数计算装订输出设置的成品尺寸
        /// </summary>
        void GetFinishedSize(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 通过未连接作业组数据获取折叠页图
        /// </summary>
        void GetImpositionSheetLayout(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 通知装订输出设置退出
        /// </summary>
        void ExitImposer(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 根据属性信息进⾏获取布局的处理，并确认是否可以执⾏获取布局的呼叫
        /// </summary>
        void IsReadyGetLayout(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 指定的作业的特殊页数设置信息取得kar
        /// </summary>
        void GetImpositionSpecialPages(UPRTStructuresEnum.UPD_ENGINE engineType, PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        ///  向指定的Job登记特殊页数设置信息
        /// </summary>
        void SetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 指定的作业的先行页清单取得
        /// </summary>
        void GetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback);
        /// <summary>
        /// 将编辑好的指定作业取得记入装订输出设置
        /// </summary>
        void SetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 在特殊页面指定特殊页
        /// </summary>
        void DeleteImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback);
        /// <summary>
        /// 特殊页面完成特殊页的设定
        /// </summary>
        void SaveImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 放弃特殊页面特殊页的设定
        /// </summary>
        void ClearImpositionSpecialPageSetting(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 确认特殊页数轮番状态
        /// </summary>
        void ValidateCyclingSpecialPage(PropDict props, Action<ServiceResult, PropDict> callback);




        /// <summary>
        /// 以指定属性准备指定的Job 应该处理
        /// </summary>
        void ReadyPrint(int clientID, PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 打印指定的Job
        /// </summary>
        void Print(uint jobId, Action<ServiceResult> callback);

        /// <summary>
        /// 取消已指定的Job
        /// </summary>
        void CancelPrintJob(uint jobId, Action<ServiceResult> callback);

        /// <summary>
        /// 删除已指定的Job
        /// </summary>
        void DeletePrintJob(uint jobId, Action<ServiceResult> callback);






        /// <summary>
        /// 获取装订输出设置已拼贴作业的子作业信息
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="callback">回调</param>
        void GetJointJobPrintData(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 将作业发送到打印服务器station
        /// </summary>
        void SendToServerJob(int clientID, int requestID, PropArray Jobs, string Name, string Address, JobLoadDestinationType type, bool Delete, Action<ServiceResult> callback);

        /// <summary>
        /// 转送作业
        /// </summary>
        void TransferJob(PropArray Jobs, string Folder, transferJobProtocol Protocol, string Dest, bool SendMail, PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<ServiceResult> callback);

        /// <summary>
        /// 作业发送邮件
        /// </summary>
        void SendMailJob(PropArray Jobs, PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Nofity, bool Delete, Action<ServiceResult> callback);

        /// <summary>
        /// 检查模式附视应引再更新
        /// </summary>
        void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback);




        /// <summary>
        /// 获取Job的标签列表
        /// </summary>
        void GetTagList(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="tag">标记名称</param>
        void AddTag(string tag, Action<ServiceResult> callback);

        /// <summary>
        /// 标签删除
        /// </summary>
        /// <param name="tag">tag name</param>
        void DeleteTag(string tag, Action<ServiceResult> callback);

        /// <summary>
        /// 改变name标记名称
        /// </summary>
        /// <param name="oldTag">旧标签名称</param>
        /// <param name="newTag">新标签名称</param>
        void RenameTag(string oldTag, string newTag, Action<ServiceResult> callback);

        /// <summary>
        /// 一次更新作业的标签信息
        /// </summary>
        void UpdateJobTag(PropDict props, Action<ServiceResult> callback);

        /// <summary>
        /// 变更指定的作业的标记名
        /// </summary>
        /// <param name="clientID">客户端ID</param>
        /// <param name="jobId">作业ID</param>
        /// <param name="tag">tag name</param>
        void UpdateTag(int clientID, uint jobId, string tag, Action<ServiceResult> callback);

        /// <summary>
        /// 变更指定作业的文件夹名
        /// </summary>
        /// <param name="clientID">客户端ID</param>
        /// <param name="jobId">作业ID</param>
        /// <param name="folder">folder name</param>
        void SetFolder(int clientID, uint jobId, string folder, Action<ServiceResult> callback);

        /// <summary>
        /// 获取服务器编码名称
        /// </summary>
        /// <param name="name">要编码的对象名称</param>
        void GetServerEncodedName(string name, Action<string, ServiceResult> callback);

        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        void GetFolderList(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 创建文件夹
        /// </summary>
        void AddFolder(string folder, Action<ServiceResult> callback);

        /// <summary>
        /// 文件夹删除
        /// </summary>
        void DeleteFolder(string folder, Action<ServiceResult> callback);

        /// <summary>
        /// 文件夹名变更
        /// </summary>
        void RenameFolder(string oldFolder, string newFolder, Action<ServiceResult> callback);

        /// <summary>
        /// 获取搜索条件一览
        /// </summary>
        void GetSearchConditionList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 添加检索条件
        /// </summary>
        void AddSearchCondition(string name, PropDict dict, Action<ServiceResult> callback);

        /// <summary>
        /// 搜索条件付可变查询
        /// </summary>
        void EditSearchCondition(string oldName, string newName, PropDict dict, Action<ServiceResult> callback);

        /// <summary>
        /// Search Condition 删除
        /// </summary>
        void DeleteSearchCondition(string name, Action<ServiceResult> callback);





        /// <summary>
        /// 优先打印机忽视设置的get
        /// </summary>
        void GetLogicalPrinterIgnoreSetting(Action<ServiceResult, PropArray, bool> callback);

        /// <summary>
        /// 装订输出等没优先打印机忽视的登记
        /// </summary>
        void SetLogicalPrinterIgnoreSetting(PropArray ignoreArray, bool ignoreOtherPrinter, Action<ServiceResult> callback);




        /// <summary>
        /// 失正文，校正打印请求,根据所指定的ID、OffJobName、OnJobName，成功发送打印??????开始校准打印请求
        /// </summary>
        /// <param name="clientID">客户端ID</param>
        /// <param name="id">工作ID</param>
        /// <param name="pageRange">校准打印所需的页码范围	# #-#形式 # #:开始页码#结束形式 #-#页</param>
        /// <param name="calibOffJobName">校正不（工作名 1                           13）               07：42</param>
        /// <param name="calibOnJobName">校正时，工作名字</param>
        /// <param name="commentDict">注释（错漏：错れ脱　校正：較正　和　落丁：落丁　仕上り：仕上り</param>
        /// <param name="callback">回调</param>
        void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName, string calibOnJobName, PropDict commentDict, Action<ServiceResult> callback);




        /// <summary>
        /// 获取尤其工作的编辑变更假后确认家庭完成设置
        /// </summary>
        void GetJobConfirmSetting(Action<ServiceResult, bool> callback);

        /// <summary>
        /// 作业一览拖拉设定的获得
        /// </summary>
        void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback);



        /// <summary>
        /// Job的分段有无判定
        /// </summary>
        void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 操作的分节不属于插入
        /// </summary>
        void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback);

        /// <summary>
        /// 段断页面删除打印
        /// </summary>
        void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback);


        /// <summary>
        /// 经由LCDS开始光栅化
        /// </summary>
        /// <param name="id">JobId</param>
        void LcdsConvertStart(uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 中断从LCDS开始光栅化
        /// </summary>
        /// <param name="id">JobId</param>
        void LcdsConvertAbort(uint id, Action<ServiceResult> callback);

        /// <summary>
        /// 经由LCDS删除光栅化数据
        /// </summary>
        /// <param name="id">JobId</param>
        void LcdsConvertDelete(uint id, Action<ServiceResult> callback);



        /// <summary>
        /// 获得LCDS帐票的生成报告一览
        /// </summary>
        /// <param name="id">作业ID</param>
        void GetLCDSReportList(uint id, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 获得LCDS帐票的信息
        /// </summary>
        /// <param name="id">作业ID</param>
        void GetLCDSOpeInfo(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获得LCDS帐票的信息（履历）
        /// </summary>
        /// <param name="id">作业ID</param>
        void GetLCDSOpeInfoHistory(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 履历LCDS帐票保存
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="kind">选择的作业履历LCDS帐票的种类一览的index</param>
        /// <param name="path">LCDS帐票履历保存目标路径</param>
        void SaveLCDSOpeInfo(uint id, uint kind, string path, Action<ServiceResult> callback);

        /// <summary>
        /// 履历LCDS帐票保存（履历）
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="kind">选择的作业履历LCDS帐票的种类一览的index</param>
        /// <param name="path">LCDS帐票履历保存目标路径</param>
        void SaveLCDSOpeInfoHistory(uint id, uint kind, string path, Action<ServiceResult> callback);


        /// <summary>
        /// OPERA所报告转告
        /// </summary>
        /// <param name="jobid">作业ID</param>
        /// <param name="pageNo">分辨指标</param>
        void ReplyOTEXT(uint jobid, uint pageNo, Action<ServiceResult> callback);

        /// <summary>
        /// To check for OPMTEXT requirement from LCDS
        /// </summary>
        /// <param name="callback">回调</param>
        void NotifyOTEXTRequest(Action<ServiceResult> callback);




        /// <summary>
        /// 获得LCDS IPDS主机报告内容的一览
        /// </summary>
        /// <param name="id">作业ID</param>
        void GetIPDSReportList(uint id, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// 获得LCDS IPDS主机报告内容
        /// </summary>
        /// <param name="id">作业ID</param>
        void GetIPDSExPage(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// 获得LCDS IPDS主机报告内容（履历）
        /// </summary>
        /// <param name="id">作业ID</param>
        void GetIPDSExPageHistory(uint id, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// LCDS IPDS主机报告履歴保存
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="path">IPDS报告内容保存目标履历路径</param>
        void SaveIPDSExPage(uint id, string path, Action<ServiceResult> callback);

        /// <summary>
        /// LCDS IPDS主机报告履歴保存（履历）
        /// </summary>
        /// <param name="id">作业ID</param>
        /// <param name="path">IPDS报告内容保存目标履历路径</param>
        void SaveIPDSExPageHistory(uint id, string path, Action<ServiceResult> callback);





        ///<summary>
        /// 装订错误检查摘要
        /// </summary>
        /// <param name="checkResult">检查结果 0:完全检查结果 1:最后检查结果</param>
        /// <param name="errorType">错误种类Nobinu 1:结果除去 2:部分指定 3:明确除外 4:确定结果集</param>
        void GetInspectionSummary(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 装订错误检查详细
        /// </summary>
        /// <param name="errorType">错误种类 0:完整的结果 1:部分指定 2:明确除外 3:确定清单集</param>
        void GetInspectionData(PropDict propDict, Action<ServiceResult, PropDict> callback);


        ///<summary>
        /// 检查成果重新印刷JOB制成请求
        /// </summary>
        /// <param name="jobOrghistoryID">原履历ID</param>
        /// <param name="pageNo">页码武器字符串</param>
        void ReprintInspectionJob(PropDict propDict, Action<ServiceResult> callback);

        ///<summary>
        /// 取得LCDS运作信息（检查成果）生成帐票的页数
        /// </summary>
        /// <param name="jobId">作业ID</param>
        void GetLcdsInspectionPages(uint jobId, Action<ServiceResult, PropArray> callback);

        ///<summary>
        /// 试⼈F。将测试结果写⼊指定的⽂件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="comareResultItemList"></param>
        /// <param name="pageId">页ID</param>
        void WriteCompareResultItemList(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 打印硬过程确认图
        /// </summary>
        /// <param name="requestID">请求ID </param>
        /// <param name="jobId">作业ID</param>
        /// <param name="mode">模式0:CirB(临时) 模式1:解析C2 模式2:记号B走</param>
        /// <param name="conversionTime">转换时间</param>
        /// <param name="walkStatus">走步状态0:运动赤行走 行走1:返还</param>
        void PrintSystemChart(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 获取记账记录
        /// </summary>
        /// <param name="callback"></param>
        void GetAccountLog(Action<ServiceResult, PropArray> callback);


        ///<summary>
        /// 作业会计记录的保存
        /// </summary>
        /// <param name="folderPath">保存 request id对象文件列表的文件夹</param>
        /// <param name="fileName">文件名 request id对象文件列表的文件名 重复的时候 "_i" ：追加文字字符串</param>
        /// <param name="csvSeparator">csv分隔符在逗号：，，，，分号：；，，，，空格：，，，，制表符：\t</param>
        /// <param name="code">代码设置</param>
        void SaveAccountLog(string folderPath, string fileName, string csvSeparator, uint code, Action<ServiceResult> callback);

        ///<summary>
        /// 作业帐票履历的删除
        /// </summary>
        /// <param name="jobID">作业ID</param>
        void DeleteAccountLog(uint jobID, Action<ServiceResult> callback);

        ///<summary>
        /// 泛用数据收集 获取PDF报告
        /// </summary>
        /// <param name="bShowInfo">common.show.Information 显示的信息files</param>
        /// <param name="bShowProperty">common.show.property Jobs对象信息物品</param>
        /// <param name="bShowPlatePreview">common.show.版型Preview 版预览印刷图像</param>
        /// <param name="pdfFilePath">pdf_file.path 文件名 文件名指定时，从报告一览选揭发　文件名</param>
        /// <param name="iszip">save to zip？创建为zip文件"if you not set keyword. It same as {\"Save to Zip\":\"false\"}"</param>
        void GetPdfReport(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 获取SP诊断报告
        /// </summary>
        /// <param name="jobId"> Job ID 对象</param>
        /// <param name="pageNo"> 页号 0,要出力 1~ 页印刷 -1:全部出力印刷作业</param>
        /// <param name="pdfFilePath"> file.path 文件名 List from service 文件名 为取得service boj。boj.json macerated PDF report is empty.只有固定heifei节</param>
        ///<param name="isZip">\"Save to Zip\"</param>
        void GetDecodeSummaryCSV(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 获得实时校正记录一览
        /// </summary>
        /// <param name="jobId">作业ID</param>
        /// <param name="jobHistoryId">作业履历ID</param>
        void GetRealtimeCorrectionLog(uint jobId, uint jobHistoryId, Action<ServiceResult, PropArray> callback);




        ///<summary>
        /// 从混合用户详细设置检索装订输出设置信息
        /// </summary>
        void GetCustomImposerData(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 从混合用户詳細設定落装訂落出刷落設落情落報落寄落皆落參
        /// </summary>
        void SetCustomImposerData(PropDict propDict, Action<ServiceResult, PropDict> callback);
        ///<summary>
        /// 获取介质校正信息
        /// </summary>
        void GetJobMediaCalibInfo(PropDict propDict, Action<ServiceResult, PropDict> callback);

        ///<summary>
        /// 获得Job校正信息
        /// </summary>
        void GetJobCalibInfo(PropDict propDict, Action<ServiceResult, PropDict> callback);
    }
}
