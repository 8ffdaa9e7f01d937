/*
 * Stands in for the queue service by answering each request with fixed, generated property data
 * instead of contacting a print server. Every method builds its result as new PS.PropDict or
 * PS.PropArray objects and invokes the supplied callback synchronously before returning, so
 * callers get their answer on the calling thread. The class keeps no fields of its own, so calls
 * share no state and may come in any order. Getters fabricate numbered sample entries. Setters and
 * operations mostly ignore their input and report OK. The batch queue operations echo back VpId
 * values read from the request array.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using PS = VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// Satisfies IQueueService with canned data; results do not depend on earlier calls, so a value
    /// "set" through one method is never seen by a later getter.
    /// </summary>
    class QueueServiceMock : ServiceBase, IQueueService
    {
        /// <summary>
        /// Produces nine queue summaries, numbered 1 through 9, and passes them to the callback
        /// with no result code, so this path never reports failure.
        /// </summary>
        public void GetQueueList(Action<PS.PropArray> callback)
        {
            Logger.Debug("creating mock queue data");
            var answer = new PS.PropArray();

            // The loop starts at 1 and stops before 10, giving VpId "1" to "9" and VpName "queue1"
            // to "queue9".
            for (int i = 1; i < 10; i++)
            {
                var dict = new PS.PropDict();
                dict.Add("VpId", i.ToString());
                dict.Add("VpName", "queue" + i.ToString());

                // Only the first queue gets VpType "7". Queues 2 to 9 get "3", which is also the
                // default GetQueueProps uses when no VpType is supplied.
                if (i == 1)
                {
                    dict.Add("VpType", "7");
                }
                else
                {
                    dict.Add("VpType", "3");
                }

                dict.Add("VpComment", "queue comment" + i.ToString());
                dict.Add("JobAccept", true);
                dict.Add("JobProcess", true);
                dict.Add("Template", "Factory Defaults");
                // RemovedType is added with an explicit int type argument; the other literal
                // values rely on inference from the argument.
                dict.Add<int>("RemovedType", 0);
                dict.Add("LpdFtpLcdsJob", false);
                answer.Add(dict);
            }

            callback.Invoke(answer);
        }


        /// <summary>
        /// Builds a full property set for one queue. Only VpId and VpType are taken from vpInfo;
        /// every other value is a fixed default. For example, vpInfo with VpId "4" and no VpType
        /// yields VpId "4", Name "4" and VpType "3".
        /// </summary>
        public void GetQueueProps(PS.PropDict vpInfo, Action<PS.ServiceResult, PS.PropDict> callback)
        {
            PS.PropDict answer = new PS.PropDict();

            // Name is filled from VpId as well, because the request carries no name. A request
            // without VpId gets empty strings for both keys instead of failing.
            if (vpInfo.Contains("VpId"))
            {
                answer.Add("VpId", vpInfo.Get<string>("VpId"));
                answer.Add("Name", vpInfo.Get<string>("VpId"));
            }
            else
            {
                answer.Add("VpId", "");
                answer.Add("Name", "");
            }

            answer.Add("Comment", "");

            answer.Add("AcceptJob", true);
            answer.Add("ProcessJob", true);
            answer.Add("HotLocalMode", true);

            if (vpInfo.Contains("VpType"))
            {
                answer.Add("VpType", vpInfo.Get<string>("VpType"));
            }
            else
            {
                answer.Add("VpType", "3");
            }

            answer.Add("Template", "Factory Default");

            answer.Add("IgnoreCtrl", false);
            answer.Add("CustomTemplate", false);

            answer.Add("LpdFtpLcdsJob", false);
            answer.Add("LpdFtpLcdsJob", false);
            answer.Add("LpdFtpNormalJob", true);
            answer.Add("AfpdsJob", false);
            answer.Add("PclJob", false);
            answer.Add("UseJMF", true);
            answer.Add("LprImageCheck", false);
            answer.Add("LprImageFolder", "");

            answer.Add("UseHotFolder", false);
            answer.Add("LocalMode", true);

            answer.Add("LocalShareFolder", false);
            answer.Add("RemoteHost", "localhost");
            answer.Add("RemoteDomain", "Workgroup");

            answer.Add("RemoteFolder", "ReceivedFolder");
            answer.Add("RemoteUser", "FbUser");
            answer.Add("RemotePass", "");
            answer.Add("ShareFolder", true);
            answer.Add("HotRemoteHost", "localhost");
            answer.Add("HotRemoteDomain", "Workgroup");
            answer.Add("HotRemoteFolder", "ReceivedFolder");
            answer.Add("HotRemoteUser", "FbUser");
            answer.Add("HotRemotePass", "");
            answer.Add("PpmlOnly", false);
            answer.Add("OneBitTiff", false);
            answer.Add("NormalJob", true);

            answer.Add("IppImageCheck", false);
            answer.Add("IppImageFolder", "");
            // The port numbers are typed UInt32, which fixes the stored type for readers that call
            // Get with that type.
            answer.Add<UInt32>("PortNumber", 5001);
            answer.Add<UInt32>("PCLPortNumber", 9100);
            answer.Add<Boolean>("EnableFFMR", false);
            answer.Add("PCLSubFolder", "");
            answer.Add("TemplateId", "template_print");

            // AttachmentProps is a nested dictionary, added to answer at the end, so callers read
            // these values through a second lookup.
            PS.PropDict attachmentProps = new PS.PropDict();
            attachmentProps.Add<UInt32>("IPDSresoValue", 3);
            attachmentProps.Add<UInt32>("PortNumber", 5001);
            attachmentProps.Add("SimplexPrinter", false);
            attachmentProps.Add("Force2up", false);

            attachmentProps.Add<Boolean>("Maintenance", false);

            attachmentProps.Add<UInt32>("TimeOut", 0);
            attachmentProps.Add<Boolean>("StartPrint", false);

            PS.PropArray barcodeInfoArray = new PS.PropArray();

            // Exactly 20 barcode entries are produced, each with BarWidth and GapWidth of zero.
            for (int i = 0; i < 20; i++)
            {
                PS.PropDict barcodeInfo = new PS.PropDict();
                barcodeInfo.Add<Int32>("BarWidth", 0);
                barcodeInfo.Add<Int32>("GapWidth", 0);
                barcodeInfoArray.Add(barcodeInfo);
            }
            attachmentProps.Add("BarcodeInfo", barcodeInfoArray);

            PS.PropArray colorInfoArray = new PS.PropArray();
            // Eight color entries follow, each with Red, Green and Blue set to zero as uint.
            for (int i = 0; i < 8; i++)
            {
                var colorInfo = new PS.PropDict();
                colorInfo.Add("Red", (uint)0);
                colorInfo.Add("Green", (uint)0);
                colorInfo.Add("Blue", (uint)0);
                colorInfoArray.Add(colorInfo);
            }
            attachmentProps.Add("ColorInfo", colorInfoArray);

            answer.Add<PS.PropDict>("AttachmentProps", attachmentProps);
            callback.Invoke(ServiceResult.OK, answer);
        }


        /// <summary>
        /// Accepts any props and options and reports ResourceResult.OK with an empty dictionary.
        /// </summary>
        public void SetQueuePropsOptions(PS.PropDict props, PS.PropDict options, Action<PS.ResourceResult, PS.PropDict> callback)
        {
            var answer = new PS.PropDict();
            callback.Invoke(ResourceResult.OK, answer);
        }

        /// <summary>
        /// Delete Queue(s)
        /// </summary>
        public void DeleteQueues(PS.PropArray array, Action<PS.ServiceResult, PS.PropArray> callback)
        {
            PS.PropArray dictObj = new PS.PropArray();
            // The index advances by two, so only entries 0, 2, 4 and so on are read. For a
            // five-entry array, entries 0, 2 and 4 contribute their VpId, and entries 1 and 3 are
            // skipped. Each read entry must be a PropDict holding VpId.
            for (int i = 0; i < array.Length; i = i + 2)
            {
                var answer = array.Get<PS.PropDict>(i);
                // Because i only takes even values, this test holds on every pass.
                if (i % 2 == 0)
                {
                    string propval = answer.Get<String>("VpId");
                    dictObj.Add<string>(propval);
                }
            }
            callback.Invoke(ServiceResult.OK,dictObj );        
        }

        /// <summary>
        /// Reports an FTP server status of 0 plus ten sample connections.
        /// </summary>
        public void GetFtpSvrConnectStatus(Action<ServiceResult, PropDict> callback)
        {
            PropDict answer = new PropDict();

            answer.Add<uint>("FtpServiceStatus", 0);
            answer.Add<uint>("FtpSvrCertificationMode", 0);

            PropArray propArray = new PropArray();

            // Host and user names are numbered 1 to 10. ConnectStatus cycles with i % 4, giving
            // 0,1,2,3,0,1,2,3,0,1, so every status value from 0 to 3 appears.
            for (int i = 0; i < 10; i++)
            {
                PropDict info = new PropDict();
                info.Add("HostName", "192.168.11." + (i + 1));
                info.Add("UserName", "User" + (i + 1));
                info.Add("ConnectStatus", (uint)(i % 4));

                propArray.Add(info);
            }

            answer.Add("FtpSvrList", propArray);
            callback.Invoke(ServiceResult.OK, answer);

        }

        /// <summary>
        /// Ignores props and reports OK with an empty dictionary.
        /// </summary>
        public void OperateFtpSvrConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict answer = new PropDict();
            callback.Invoke(ServiceResult.OK, answer);
        }

        /// <summary>
        /// Lists ten sample FTP client spools, named host1 to host10, with spool paths numbered the
        /// same way.
        /// </summary>
        public void GetFtpClnConnectStatus(Action<ServiceResult, PS.PropDict> callback)
        {
            var answer = new PS.PropDict();

            var FtpClnList = new PS.PropArray();
            for (int i = 0; i < 10; i++)
            {
                var info = new PS.PropDict();
                info.Add("HostName", "host" + (i + 1));
                info.Add("SpoolDirName", "/var/spool" + (i + 1));
                // The cast applies to i before the remainder, so the value is still a uint cycling
                // 0 to 3 as in GetFtpSvrConnectStatus.
                info.Add("ConnectStatus", (uint)i % 4);

                FtpClnList.Add(info);
            }
            answer.Add("FtpClnList", FtpClnList);
            callback.Invoke(ServiceResult.OK, answer);
        }

        /// <summary>
        /// Ignores props and reports OK with an empty dictionary.
        /// </summary>
        public void OperateFtpClnConnectStatus(PS.PropDict props, Action<ServiceResult, PS.PropDict> callback)
        {
            var answer = new PS.PropDict();
            callback.Invoke(ServiceResult.OK, answer);
        }

        /// <summary>
        /// Ignores props and reports OK with an empty dictionary.
        /// </summary>
        public void OperateFtpClnSpoolView(PS.PropDict props, Action<ServiceResult, PS.PropDict> callback)
        {
            var answer = new PS.PropDict();
            callback.Invoke(ServiceResult.OK, answer);
        }

       /// <summary>
       /// The accept flag is not read. The result echoes VpId from entries 0, 2, 4 and so on, the
       /// same way DeleteQueues does.
       /// </summary>
       public void QueueAcceptJobs(PS.PropArray array, bool accept, Action<ServiceResult, PS.PropArray> callback)
       {
            var answer = new PS.PropArray();
            for (int i = 0; i < array.Length; i = i + 2)
            {
                var answerDict = array.Get<PS.PropDict>(i);
                if (i % 2 == 0)
                {
                    string propval = answerDict.Get<String>("VpId");
                    answer.Add<string>(propval);
                }
            }
            callback.Invoke(ServiceResult.OK, answer);        }

       /// <summary>
       /// The process flag is not read. VpId values are collected from the even-indexed entries
       /// only, and the call reports OK.
       /// </summary>
       public void QueueProcessJobs(PS.PropArray array, bool process, Action<ServiceResult, PS.PropArray> callback)
       {
            var answer = new PS.PropArray();

            for (int i = 0; i < array.Length; i = i + 2)
            {
                var answerDict = array.Get<PS.PropDict>(i);
                if (i % 2 == 0)
                {
                    string propval = answerDict.Get<String>("VpId");
                    answer.Add<string>(propval);
                }
            }
            callback.Invoke(ServiceResult.OK, answer);        }

       /// <summary>
       /// templateName is not read. VpId values from the even-indexed entries are echoed, but the
       /// result code is ResourceResult.Error, so callers see this assignment as failed.
       /// </summary>
       public void AssignTemplateQueues(string templateName, PS.PropArray array, Action<ResourceResult, PS.PropArray> callback)
        {
            var answer = new PS.PropArray();
            for (int i = 0; i < array.Length; i = i + 2)
            {
                var answerDict = array.Get<PS.PropDict>(i);
                if (i % 2 == 0)
                {
                    string propval = answerDict.Get<String>("VpId");
                    answer.Add<string>(propval);
                }
            }
            callback.Invoke(ResourceResult.Error, answer);        }

        /// <summary>
        /// Returns a fixed number of templates for each type: 6 for Common, 10 for Lcds, 15 each
        /// for Ipds and Afpds. Any other type gets an empty array, still with OK.
        /// </summary>
        public void GetTemplateList(JobTemplateType type, Action<ServiceResult, PropArray> callback)
        {
            PropArray answer = new PropArray();

            // Common begins with the Factory Default entry carrying TemplateId "1". The loop then
            // adds ids "5" down to "1", so id "1" appears twice, once named "Factory Default" and
            // once "template 1".
            if (type == JobTemplateType.Common)
            {
                PropDict info = new PropDict();
                info.Add("TemplateId", "" + 1);
                info.Add("Name", "Factory Default");
                // Numeric literals concatenated with strings produce text such as "For Print100;
                // For Hold100; For Save100".
                info.Add("Printers", "For Print" + 100 + "; For Hold" + 100 + "; For Save" + 100);
                info.Add("Comment", "Default Template");

                answer.Add(info);

                for (int i = 5; i > 0; i--)
                {
                    info = new PropDict();
                    info.Add("TemplateId", "" + i);
                    info.Add("Name", "template " + i);
                    info.Add("Printers", "For Print" + i + "; For Hold" + i + "; For Save" + i);
                    info.Add("Comment", "This is comment" + i);
                    answer.Add(info);
                }

            }
            else if (type == JobTemplateType.Lcds)
            {

                // Counting down gives ids "10" first and "1" last. The initial dictionary is
                // replaced on each pass before it is used.
                PropDict info = new PropDict();
                for (int i = 10; i > 0; i--)
                {
                    info = new PropDict();
                    info.Add("TemplateId", "" + i);
                    info.Add("Name", "template_lcds " + i);
                    info.Add("Printers", "For Print" + i + "; For Hold" + i + "; For Save" + i);
                    info.Add("Comment", "This is comment" + i);
                    answer.Add(info);
                }
            }
            else if (type == JobTemplateType.Ipds)
            {
                PropDict info = new PropDict();
                for (int i = 15; i > 0; i--)
                {
                    info = new PropDict();
                    info.Add("TemplateId", "" + i);
                    info.Add("Name", "template_Ipds " + i);
                    info.Add("Printers", "For Print" + i + "; For Hold" + i + "; For Save" + i);
                    info.Add("Comment", "This is comment" + i);
                    answer.Add(info);
                }
            }
            else if (type == JobTemplateType.Afpds)
            {
                PropDict info = new PropDict();
                for (int i = 15; i > 0; i--)
                {
                    info = new PropDict();
                    info.Add("TemplateId", "" + i);
                    info.Add("Name", "template_Afpds " + i);
                    info.Add("Printers", "For Print" + i + "; For Hold" + i + "; For Save" + i);
                    info.Add("Comment", "This is comment" + i);
                    answer.Add(info);
                }
            }
            callback.Invoke(ServiceResult.OK, answer);
        }

        /// <summary>
        /// Ignores all arguments and returns the shared mock property set from MockCommonUtil with
        /// NumOfPages forced to 5.
        /// </summary>
        public void GetTemplateOptions(bool isEdit, string resSet, string name, JobTemplateType type, Action<ServiceResult, PS.PropDict> callback)
        {
            MockCommonUtil util = new MockCommonUtil();
            var answerDict = util.CommonGetProps();
            // Set is used rather than Add, which suits a key the common property set may already
            // contain.
            answerDict.Set("NumOfPages", (long)5);
            callback(ServiceResult.OK, answerDict);
        }

        /// <summary>
        /// Reports OK without storing anything, so a later GetTemplateOptions still returns the
        /// same fixed data.
        /// </summary>
        public void SetTemplateOptions(bool isEdit, string resSet, string name, JobTemplateType type, PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK with an empty array of special-page properties.
        /// </summary>
        public void GetSpecialPagesPropsForTemplate(PropDict props, Action<ServiceResult, PropArray> callback)
        {
            PropArray answer = new PropArray();
            callback(ServiceResult.OK, answer);
        }

        /// <summary>
        /// Reports OK without reading props.
        /// </summary>
        public void SetTemplateForFavorite(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK without reading templateName or the array.
        /// </summary>
        public void SetSpecialPagesPropsForTemplate(string templateName, PS.PropArray array, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK without copying anything.
        /// </summary>
        public void CopyTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK with an empty array, whatever the force flag and the requested templates.
        /// </summary>
        public void DeleteTemplates(PropArray array, bool force, JobTemplateType type, Action<ResourceResult, PropArray> callback)
        {
            var answer = new PropArray();
            callback(ResourceResult.OK, answer);
        }

        /// <summary>
        /// Returns five printers, "Printer 5" down to "Printer 1". Only even-numbered ones are
        /// marked assigned, so printers 4 and 2 get VpAssigned true and 5, 3 and 1 get false.
        /// </summary>
        public void GetAssignedQueueList(string templateId, JobTemplateType type, Action<ResourceResult, PropArray> callback)
        {
            var answer = new PropArray();
            for (int i = 5; i > 0; i--)
            {
                var prop = new PropDict();
                prop.Add("VpName", "Printer " + i);

                
                prop.Add("VpType", "3");
                prop.Add("Comment", "This is comment" + i);
                prop.Add("VpAssigned", i % 2 == 0);
                answer.Add(prop);
            }

            callback.Invoke(ResourceResult.OK, answer);
        }

        /// <summary>
        /// When the array is not null, each entry is read as Int32 and the value is discarded. A
        /// null array skips the loop. Either way the call reports OK.
        /// </summary>
        public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback)
        {
            if (array != null)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    var dict = array.Get<Int32>(i);
                }

            }

            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// Starts from the common mock properties, merges in the overwrite set, then fixes
        /// NumOfPages at 5.
        /// </summary>
        public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            MockCommonUtil util = new MockCommonUtil();
            var answerDict = util.CommonGetProps();

            PropDict overwriteAnswerDict = util.CommonGetPropsOverwrite();
            answerDict.Merge(overwriteAnswerDict);

            // This runs after the merge, so the reported page count is 5 whatever either
            // dictionary held for that key.
            answerDict.Set("NumOfPages", (long)5);
            


            callback(ServiceResult.OK, answerDict);
        }

        /// <summary>
        /// Reports OK without importing anything.
        /// </summary>
        public void ImportTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK without exporting anything.
        /// </summary>
        public void ExportTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK without exporting anything.
        /// </summary>
        public void ExportTemplateJDF(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports ServiceResult.OK without reading prop.
        /// </summary>
        public void Discharge(PropDict prop, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// The callback takes the array first and the result second, the reverse of most callbacks
        /// here. It receives eight clients numbered 1 to 8, all with InputAuthority "Enable".
        /// </summary>
        public void GetClientListIPDS(PS.PropDict props, Action<PS.PropArray, ResourceResult> callback)
        {
            PropArray IP_Address = new PropArray();
            // Each pass replaces dict before filling it, so each array entry is a separate
            // dictionary.
            PropDict dict = new PropDict();
            for (int i = 1; i <= 8; i++)
            {
                dict = new PropDict();
                dict.Add("IpAddress", "192.168.1." + i);
                dict.Add("InputAuthority", "Enable");
                dict.Add("Comment", "Test" + i);

                IP_Address.Add(dict);
            }

            callback(IP_Address, ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK without reading props.
        /// </summary>
        public void SetClientIPDS(PS.PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK without sending anything.
        /// </summary>
        public void SendIPDSStatusReply(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
    }
}
