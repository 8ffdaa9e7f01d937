using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
	/// <summary>
	/// QueueServiceMock
	/// </summary>
	internal class QueueServiceMock : ServiceBase, IQueueService
	{
		/// <summary>
        /// Get queue list
        /// </summary>
        /// <param name="callback">callback which returns queue list</param>
		public void GetQueueList(Action<PropArray> callback)
		{
			Logger.Debug("creating mock queue data");
			PropArray arr = new PropArray();

			// Nine queues with IDs "1" to "9" and names "queue1" to "queue9"; all of them accept
			// and process jobs and use type "3".
			for (int q = 1; q < 10; q++)
			{
				PropDict dict = new PropDict();
				dict.Add<string>("VpId", q.ToString());
				dict.Add<string>("VpName", "queue" + q);
				dict.Add<string>("VpType", "3");
				dict.Add<bool>("JobAccept", true);
				dict.Add<bool>("JobProcess", true);
                // This template name is spelled differently from the "Factory Default" returned by
                // GetQueueProps and GetTemplateList.
                dict.Add<string>("Template", "Factory Defaults");
                dict.Add<int>("RemovedType", 0);
				arr.Add<PropDict>(dict);
			}

			callback(arr);
		}
		
		/// <summary>
        /// Get queue property information
        /// </summary>
        /// <param name="vpInfo">VP ID/VP Type</param>
        /// <param name="callback">[returns] ServiceResult is VpProps</param>
		public void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback)
		{
            PropDict props = new PropDict();
            // The returned VpId and Name both come from the caller's VpId, so the screen shows the
            // ID as the queue name. With no VpId, both are empty strings instead of missing keys,
            // so readers can still fetch them.
            if (vpInfo.Contains("VpId"))
            {
                props.Add<string>("VpId", vpInfo.Get<string>("VpId"));
                props.Add<string>("Name", vpInfo.Get<string>("VpId"));
            }
            else
            {
                props.Add<string>("VpId", "");
                props.Add<string>("Name", "");
            }
            props.Add<string>("Comment", "This is Comment");
            props.Add<bool>("AcceptJob", true);
            props.Add<bool>("ProcessJob", false);
            // The caller's VpType is echoed back, and it falls back to "3", the same type
            // GetQueueList gives every queue.
            if (vpInfo.Contains("VpType"))
            {
                props.Add<string>("VpType", vpInfo.Get<string>("VpType"));
            }
            else
            {
                props.Add<string>("VpType", "3");
            }
            props.Add<string>("Template", "Factory Default");
            props.Add<bool>("IgnoreCtrl", false);
            props.Add<bool>("CustomTemplate", false);

            PropDict attachProps = new PropDict();
            attachProps.Add<uint>("IPDSresoValue", 3);
            attachProps.Add<uint>("PortNumber", 5001);
            attachProps.Add<bool>("SimplexPrinter", false);
            attachProps.Add<bool>("Force2up", false);
            attachProps.Add<bool>("Maintenance", false);
            attachProps.Add<uint>("TimeOut", 0);
            attachProps.Add<bool>("StartPrint", false);

            PropArray barcodeArray = new PropArray();
            // Twenty barcode entries and eight color entries, all zeroed, give the settings screen
            // a full set of rows to bind, whatever the queue.
            for (int q = 0; q < 20; q++)
            {
                PropDict barcode = new PropDict();
                barcode.Add<int>("BarWidth", 0);
                barcode.Add<int>("GapWidth", 0);
                barcodeArray.Add<PropDict>(barcode);
            }
            attachProps.Add<PropArray>("BarcodeInfo", barcodeArray);

            PropArray colorArray = new PropArray();
            for (int q = 0; q < 8; q++)
            {
                PropDict colorDict = new PropDict();
                colorDict.Add<uint>("Red", 0);
                colorDict.Add<uint>("Green", 0);
                colorDict.Add<uint>("Blue", 0);
                colorArray.Add<PropDict>(colorDict);
            }
            attachProps.Add<PropArray>("ColorInfo", colorArray);

            props.Add<PropDict>("AttachmentProps", attachProps);

			callback(ServiceResult.OK, props);
		}

		/// <summary>
        /// Set queue property and queue option
        /// </summary>
        /// <param name="props">[in] PropDict is VpProps</param>
        /// <param name="options">[in] PropDict is QueOptions</param>
        /// <param name="callback">[returns] PropDict is ReturnResults</param>
		public void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback)
		{
            PropDict returnResults = new PropDict();
			// Both props and options are ignored, and an empty result dictionary is returned as
			// OK.
			callback(ResourceResult.OK, returnResults);
		}

        /// <summary>
        /// Delete queue.
        /// </summary>
        /// <param name="array">[in] PropArray is --- .</param>
        /// <param name="callback">Callback function which returns the results of deleting queue.</param>
		public void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback)
		{
			PropArray arr = new PropArray();

			// The loop steps by two, so only entries at even indexes 0, 2, 4 are read; for five
			// entries, three IDs come back. The even-index test inside is then always true. Each
			// entry read must be a PropDict with a "VpId" string.
			for (int q = 0; q < array.Length; q+=2)
			{
                PropDict dict = array.Get<PropDict>(q);
                if ((q % 2) == 0)
                {
				    string id = dict.Get<string>("VpId");
				    arr.Add<string>(id);
                }
			}

			// The returned array holds only IDs, not dictionaries, and it is reported as OK
			// whatever was passed in.
			callback(ServiceResult.OK, arr);
		}

        /// <summary>
        /// Gets the connection status with a FTP server.
        /// </summary>
        /// <param name="callback">[returns]It consists of the connection status etc. of a FTP server.</param>
		public void GetFtpSvrConnectStatus(Action<ServiceResult, PropDict> callback)
		{
            // 成功時
            PropDict dict = new PropDict();

            dict.Add<uint>("FtpServiceStatus", 0);
            dict.Add<uint>("FtpSvrCertificationMode", 0);
            PropArray listArr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                PropDict arr = new PropDict();
                // InvariantCulture keeps the numbers in host and user names free of
                // locale-specific digits.
                arr.Add<string>("HostName", "192.168.11." + (i + 1).ToString(CultureInfo.InvariantCulture));
                arr.Add<string>("UserName", "User" + (i + 1).ToString(CultureInfo.InvariantCulture));
                arr.Add<uint>("ConnectStatus", (uint)(i % 4));
                listArr.Add<PropDict>(arr);
            }
            dict.Add<PropArray>("FtpSvrList", listArr);

			callback(ServiceResult.OK, dict);
		}

        /// <summary>
        /// Operates it for the connection status with a FTP server.
        /// </summary>
        /// <param name="props">[in]It consists of the operation etc. of a connection status with a FTP server.</param>
        /// <param name="callback">[returns]It consists of the operation result etc. of a FTP server.</param>
		public void OperateFtpSvrConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback)
		{
            // 成功時
            PropDict dict = new PropDict();

			callback(ServiceResult.OK, dict);
		}

        /// <summary>
        /// Gets the connection status with a FTP client.
        /// </summary>
        /// <param name="callback">[returns]It consists of the connection status etc. of a FTP client.</param>
		public void GetFtpClnConnectStatus(Action<ServiceResult, PropDict> callback)
		{
            // 成功時
            PropDict dict = new PropDict();

            PropArray listArr = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                PropDict arr = new PropDict();
                arr.Add<string>("HostName", "host" + (i + 1).ToString(CultureInfo.InvariantCulture));
                arr.Add<string>("SpoolDirName", "/var/spool" + (i + 1).ToString(CultureInfo.InvariantCulture));
                // Same 0 to 3 status cycle as the FTP server list. Note that the spool path has no
                // separator before the number, so it reads "/var/spool1".
                arr.Add<uint>("ConnectStatus", (uint)(i % 4));
                listArr.Add<PropDict>(arr);
            }
            dict.Add<PropArray>("FtpClnList", listArr);

			callback(ServiceResult.OK, dict);
		}

        /// <summary>
        /// Operates it for the connection status with a FTP client.
        /// </summary>
        /// <param name="callback">Is operated about the connection status with FTP client.</param>
		public void OperateFtpClnConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback)
		{
            // 成功時
            PropDict dict = new PropDict();

			callback(ServiceResult.OK, dict);
		}

        /// <summary>
        /// Operates it about spool view of the FTP client.
        /// </summary>
        /// <param name="callback">It operates about the spool view of the FTP client.</param>
        public void OperateFtpClnSpoolView(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // 成功時
            PropDict dict = new PropDict();

            callback(ServiceResult.OK, dict);
        }

		/// <summary>
        /// Changes job acceptance.
        /// </summary>
        /// <param name="array">[in] PropArray (refer to "message specs")</param>
        /// <param name="accept">[in] Accept or not?</param>
        /// <param name="callback">Called when the service has done to change the acceptance</param>
		public void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback)
		{
			PropArray arr = new PropArray();

			// Only entries at even indexes are visited, so a selection of four queues reports two
			// IDs (indexes 0 and 2). The accept flag is not used in building the result.
			for (int q = 0; q < array.Length; q+=2)
			{
				PropDict dict = array.Get<PropDict>(q);
                if ((q % 2) == 0)
                {
				    string id = dict.Get<string>("VpId");
				    arr.Add<string>(id);
                }
			}

			callback(ServiceResult.OK, arr);
		}

		/// <summary>
        /// Changes job processablity.
        /// </summary>
        /// <param name="array">[in] PropArray (refer to "message specs")</param>
        /// <param name="process">[in] Process or not?</param>
        /// <param name="callback">Called when the service has done to cange the job processablility (process)</param>
		public void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback)
		{
			PropArray arr = new PropArray();

			// Only entries at even indexes are visited, so a selection of three queues reports two
			// IDs (indexes 0 and 2). The process flag is not used in building the result.
			for (int q = 0; q < array.Length; q+=2)
			{
				PropDict dict = array.Get<PropDict>(q);
                if ((q % 2) == 0)
                {
				    string id = dict.Get<string>("VpId");
				    arr.Add<string>(id);
                }
			}

			callback(ServiceResult.OK, arr);
		}

        /// <summary>
        /// Assigns the queue associated with the template.
        /// </summary>
        /// <param name="templateName">[in]It consists of the template name etc.</param>
        /// <param name="array">[in]It consists of the template ID etc.</param>
        /// <param name="callback">Is called when it has completed to fix it about the association between the template and the queue.</param>
        public void AssignTemplateQueues(string templateName, PropArray array, Action<ResourceResult, PropArray> callback)
        {
            PropArray arr = new PropArray();

            // Only entries at even indexes are visited, the same as in the delete and accept
            // paths. The template name is not used.
            for (int q = 0; q < array.Length; q += 2)
            {
                PropDict dict = array.Get<PropDict>(q);
                if ((q % 2) == 0)
                {
                    string id = dict.Get<string>("VpId");
                    arr.Add<string>(id);
                }
            }

            // This call always reports ResourceResult.Error, together with the collected IDs, so
            // callers take their failure path here even though every other update reports success.
            callback(ResourceResult.Error, arr);
        }

        /// <summary>
        /// Obtain the template.
        /// </summary>
        /// <param name="callback">[returns]It summarizes the template.</param>
        public void GetTemplateList(Action<ServiceResult, PropArray> callback)
        {
            // 成功時
            PropArray arr = new PropArray();
            // The first entry has ID "1", which is also the ID of the last entry ("template 1")
            // from the loop that follows, so template IDs are not unique in this list.
            PropDict dict = new PropDict();
            dict.Add<string>("TemplateId", "1");
            dict.Add<string>("Name", "Factory Default");
            // String concatenation turns 100 into text, giving "For Print100; For Hold100; For
            // Save100".
            dict.Add<string>("Printers", "For Print" + 100 + "; For Hold" + 100 + "; For Save" + 100);
            dict.Add<string>("Comment", "Default Template");
            arr.Add<PropDict>(dict);
            // Counts down, so the entries after the default come in the order "template 5" to
            // "template 1".
            for (int i = 5; i > 0; i--)
            {
                dict = new PropDict();
                dict.Add<string>("TemplateId", i.ToString(CultureInfo.InvariantCulture));
                dict.Add<string>("Name", "template " + i);
                dict.Add<string>("Printers", "For Print" + i + "; For Hold" + i + "; For Save" + i);
                dict.Add<string>("Comment", "This is comment" + i);
                arr.Add<PropDict>(dict);
            }

            callback(ServiceResult.OK, arr);
        }

        /// <summary>
        /// Obtain the template option.
        /// </summary>
        /// <param name="isEdit">[in]It is related to a edit flag.</param>
        /// <param name="resSet">[in]It consists of the resource set ID etc.</param>
        /// <param name="name">[in]It consists of the template name etc.</param>
        /// <param name="callback">[returns]It summarizes the template.</param>
        public void GetTemplateOptions(bool isEdit, string resSet, string name, Action<ServiceResult, PropDict> callback)
        {
            MockCommonUtil common = new MockCommonUtil();
            // 成功時
            PropDict dict = common.CommonGetProps();
            // Set overwrites the page and copy counts in the shared sample props. Set rather than
            // Add is used because those keys may already be there.
            dict.Set<long>("NumOfPages", 5);
            dict.Set<int>("NumOfCopies", 112);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Fix the template option.
        /// </summary>
        /// <param name="isEdit">[in]It is related to a edit flag.</param>
        /// <param name="resSet">[in]It consists of the resource set ID etc.</param>
        /// <param name="name">[in]It consists of the template name etc.</param>
        /// <param name="props">[in]Is template name?</param>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void SetTemplateOptions(bool isEdit, string resSet, string name, PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);

        }

        /// <summary>
        /// Obtain the special page setting of the template.
        /// </summary>
        /// <param name="props">[in]It consists of the template ID etc.</param>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void GetSpecialPagesPropsForTemplate(PropDict props, Action<ServiceResult, PropArray> callback)
        {

            // 成功時
            PropArray dict = new PropArray();

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Fix the special page setting of the template.
        /// </summary>
        /// <param name="array">[in]It consists of PageList etc.</param>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void SetSpecialPagesPropsForTemplate(string templateName, PropArray array, Action<ServiceResult> callback)
        {
            // 成功時

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Copies the template.
        /// </summary>
        /// <param name="props">[in]It consists of OldRecTemplateName etc.</param>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void CopyTemplate(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Delete the template.
        /// </summary>
        /// <param name="array">[in]It consists of the template name etc.</param>
        /// <param name="force">[in]It is the ForceDelete flag</param>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void DeleteTemplates(PropArray array, bool force, Action<ResourceResult, PropArray> callback)
        {
            // 成功時
            PropArray dict = new PropArray();
            callback(ResourceResult.OK, dict);
        }

        /// <summary>
        /// Gets it about the queue associated with the template.
        /// </summary>
        /// <param name="templateId">[in]It consists of the template ID etc.</param>
        /// <param name="callback">[returns]It consists of Queue-list related to Template ID etc.</param>
        public void GetAssignedQueueList(string templateId, Action<ResourceResult, PropArray> callback)
        {

            // 成功時
            PropArray arr = new PropArray();
            // Both branches build the same five entries, so a null or empty template ID gives the
            // same result. The list runs Printer 5 down to Printer 1, and only the even-numbered
            // ones (4 and 2) are marked as assigned.
            if (!string.IsNullOrEmpty(templateId))
            {
                for (int q = 5; q > 0; q--)
                {
                    PropDict dict = new PropDict();
                    dict.Add<string>("VpName", "Printer " + q);
                    dict.Add<string>("VpType", "3");
                    dict.Add<string>("Comment", "This is comment" + q);
                    dict.Add<bool>("VpAssigned", q % 2 == 0);
                    arr.Add<PropDict>(dict);
                }
            }
            else
            {
                for (int q = 5; q > 0; q--)
                {
                    PropDict dict = new PropDict();
                    dict.Add<string>("VpName", "Printer " + q);
                    dict.Add<string>("VpType", "3");
                    dict.Add<string>("Comment", "This is comment" + q);
                    dict.Add<bool>("VpAssigned", q % 2 == 0);
                    arr.Add<PropDict>(dict);
                }
            }

            callback(ResourceResult.OK, arr);
        }

        /// <summary>
        /// Changes the printer list for the selected template.
        /// </summary>
        /// <param name="array">[in]It consists of the template ID etc.</param>
        /// <param name="callback">[returns]It consists of Service result.</param>
        public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback)
        {
            if (null != array)
            {
                // Each element is read as an int, so an element of any other type may fail here
                // even though the value is then discarded. A null array skips straight to the OK
                // result.
                for (int q = 0; q < array.Length; q++)
                {
                    int id = array.Get<int>(q);
                }
            }

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Gets the status of the job related to whether template overwrite of Other Service was permitted if it has succeeded in a service call.
        /// </summary>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            MockCommonUtil common = new MockCommonUtil();
            // 成功時
            PropDict dict = common.CommonGetProps();
            // The overwrite props are merged into the common props before the page and copy counts
            // are set, so those two counts win over any value the merged set carries.
            PropDict dict2 = common.CommonGetPropsOverwrite();

            dict.Merge(dict2);
            dict.Set<long>("NumOfPages", 5);
            dict.Set<int>("NumOfCopies", 112);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Imports the template.
        /// </summary>
        /// <param name="props">[in]It consists of the file path.</param>
        /// <param name="callback">[returns]It consists of ResourceResult.</param>
        public void ImportTemplate(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Exports the template.
        /// </summary>
        /// <param name="props">[in]It consists of the file path.</param>
        /// <param name="callback">[returns]It consists of ResourceResult.</param>
        public void ExportTemplate(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Discharge spool
        /// </summary>
        /// <param name="prop">password / status</param>
        /// <param name="callback">[returns]It consists of ServiceResult.</param>
        public void Discharge(PropDict prop, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// It acquires about the list of IPDS client.
        /// </summary>
        /// <param name="props">[in]It consists of ---.</param>
        /// <param name="callback">[returns]It consists of the property information and the resource result about the IPDS client.</param>
        public void GetClientListIPDS(PropDict props, Action<PropArray, ResourceResult> callback)
        {
            // 成功時
            // テストデータ
            PropArray clientList = new PropArray();
            PropDict arr = new PropDict();
            for (int i = 1; i <= 8; i++)
            {
                arr = new PropDict();
                arr.Add<string>("IpAddress", "192.168.1." + i);
                arr.Add<string>("InputAuthority", "Enable");
                arr.Add<string>("Comment", "Test" + i);
                clientList.Add<PropDict>(arr);
            }

            // The callback for this call takes the list first and the result second, the reverse
            // of the other callbacks in this class.
            callback(clientList, ResourceResult.OK);
        }

        /// <summary>
        /// It changes the property about the IPDS client.
        /// </summary>
        /// <param name="props">[in]It consists of props information etc. about IPDS client.</param>
        /// <param name="callback">[returns]It is resource result.</param>
        public void SetClientIPDS(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
	}
}
