namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Saves the  print setting of specified job preflight request.
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="type">Specifies the Processing type that a Device could process.
        ///  1:Received 2:RIP</param>
        /// <param name="resolution">Max resolution that a Device could process.
        ///  600,1200,2400,4800</param>
        public void saveFilePreflightAsync(uint jobId, uint type, uint resolution)
        {
            // Passes a null userState. Use the four-argument overload when overlapping calls have
            // to be told apart in the completed handler.
            this.saveFilePreflightAsync(jobId, type, resolution, null);
        }

        /// <summary>
        /// Saves the  print setting of specified job preflight request.
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="type">Specifies the Processing type that a Device could process.
        ///  1:Received 2:RIP</param>
        /// <param name="resolution">Max resolution that a Device could process.
        ///  600,1200,2400,4800</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void saveFilePreflightAsync(uint jobId, uint type, uint resolution, object userState)
        {
            // Each delegate is created only on first use and cached in a field. Every later call
            // to this overload reuses the same instances.
            if ((this.onBeginsaveFilePreflightDelegate == null))
            {
                this.onBeginsaveFilePreflightDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginsaveFilePreflight);
            }
            if ((this.onEndsaveFilePreflightDelegate == null))
            {
                this.onEndsaveFilePreflightDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndsaveFilePreflight);
            }
            if ((this.onsaveFilePreflightCompletedDelegate == null))
            {
                this.onsaveFilePreflightCompletedDelegate = new System.Threading.SendOrPostCallback(OnsaveFilePreflightCompleted);
            }
            // The order of this array must match the index order that the begin handler uses to
            // unpack it. Here that is jobId, then type, then resolution. The begin, end and
            // completion delegates are built once and reused by later calls, so repeated async
            // calls do not allocate new delegates.
            this.InvokeAsync(this.onBeginsaveFilePreflightDelegate, new object[] {
                        jobId,
                        type,
                        resolution}, this.onEndsaveFilePreflightDelegate, this.onsaveFilePreflightCompletedDelegate, userState);
        }

        /// <summary>
        /// Resets the page order of the specified job
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="isBuildJob">Specifies if sort on the print server.</param>
        /// <param name="memberList">An array of page numbers in the specified job
        ///  , to be printed in the order of the array.</param>
        public ServiceResult resetPageOrder(int clientID, uint jobId, bool isBuildJob, PropArray memberList)
        {
            // This is a direct synchronous channel call. memberList is passed as given, and its
            // page order defines the requested order.
            return this.Channel.resetPageOrder(clientID, jobId, isBuildJob, memberList);
        }

        /// <summary>
        /// Begins an asynchronous operation to invoke the resetPageOrder method.
        /// </summary>
        /// <param name="clientID">The System.Int32 representing the clientID parameter to be passed to the ResetPageOrder method.</param>
        /// <param name="jobId">The System.UInt32 representing the jobId parameter to be passed to the ResetPageOrder method.</param>
        /// <param name="isBuildJob">The System.Boolean representing the isBuildJob parameter to be passed to the ResetPageOrder method.</param>
        /// <param name="memberList">An TalviTec.PPSP.PrintService.PropArray representing the memberList parameter to be passed to the ResetPageOrder method.</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetPageOrder(int clientID, uint jobId, bool isBuildJob, PropArray memberList, System.AsyncCallback callback, object asyncState)
        {
            // The callback and asyncState go straight to the channel. The caller must later pass
            // the returned IAsyncResult to EndresetPageOrder.
            return this.Channel.BeginresetPageOrder(clientID, jobId, isBuildJob, memberList, callback, asyncState);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresetPageOrder(System.IAsyncResult result)
        {
            // Ending the call rethrows any fault or communication error from the operation.
            return this.Channel.EndresetPageOrder(result);
        }

        private System.IAsyncResult OnBeginresetPageOrder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Each cast unboxes the value to its exact type, because InvokeAsync hands the
            // arguments back only as objects. A boxed int can only be unboxed as int, so the cast
            // types must stay identical to the types boxed in resetPageOrderAsync.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            bool isBuildJob = ((bool)(inValues[2]));
            PropArray memberList = ((PropArray)(inValues[3]));
            return this.BeginresetPageOrder(clientID, jobId, isBuildJob, memberList, callback, asyncState);
        }

        private object[] OnEndresetPageOrder(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndresetPageOrder(result);
            // The result is wrapped in a one-element array because InvokeAsync expects the end
            // delegate to return object[]. The typed completed-event args later read it back from
            // Results.
            return new object[] {
                    retVal};
        }

        private void OnresetPageOrderCompleted(object state)
        {
            // If no handler is subscribed, the completion is dropped. The result is then never
            // surfaced, and neither is any error it carries.
            if ((this.resetPageOrderCompleted != null))
            {
                // InvokeAsync always passes an InvokeAsyncCompletedEventArgs as the state, so this
                // cast does not fail. The handler is posted through the synchronization context
                // that was current when the async call started. With a UI context, it therefore
                // runs on the UI thread.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed through unchanged. Callers must check
                // Error before reading the result, because a failed call still raises this event.
                this.resetPageOrderCompleted(this, new resetPageOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Resets the page order of the specified job
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="isBuildJob">Specifies if sort on the print server.</param>
        /// <param name="memberList">An array of page numbers in the specified job
        ///  , to be printed in the order of the array.</param>
        public void resetPageOrderAsync(int clientID, uint jobId, bool isBuildJob, PropArray memberList)
        {
            // Passes a null userState, so overlapping calls cannot be told apart in
            // resetPageOrderCompleted.
            this.resetPageOrderAsync(clientID, jobId, isBuildJob, memberList, null);
        }

        /// <summary>
        /// Resets the page order of the specified job
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="isBuildJob">Specifies if sort on the print server.</param>
        /// <param name="memberList">An array of page numbers in the specified job
        ///  , to be printed in the order of the array.</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void resetPageOrderAsync(int clientID, uint jobId, bool isBuildJob, PropArray memberList, object userState)
        {
            if ((this.onBeginresetPageOrderDelegate == null))
            {
                this.onBeginresetPageOrderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginresetPageOrder);
            }
            if ((this.onEndresetPageOrderDelegate == null))
            {
                this.onEndresetPageOrderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndresetPageOrder);
            }
            if ((this.onresetPageOrderCompletedDelegate == null))
            {
                this.onresetPageOrderCompletedDelegate = new System.Threading.SendOrPostCallback(OnresetPageOrderCompleted);
            }
            // The values are boxed into the array in parameter order: clientID, jobId, isBuildJob,
            // memberList. OnBeginresetPageOrder reads them back by the same indexes 0 to 3, so
            // adding or reordering a parameter means changing both places together.
            this.InvokeAsync(this.onBeginresetPageOrderDelegate, new object[] {
                        clientID,
                        jobId,
                        isBuildJob,
                        memberList}, this.onEndresetPageOrderDelegate, this.onresetPageOrderCompletedDelegate, userState);
        }

        /// <summary>
        /// 1 Starts the print of a Check Sheet.
        /// </summary>
        /// <param name="request">The request from the client.</param>
        /// <returns>The result of starting the printing of a Check Sheet.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibrationCheckPrintResponse PrintServicePortType.calibrationCheckPrint(calibrationCheckPrintRequest request)
        {
            // This explicit interface member takes the wrapped request message. The public
            // overload with plain parameters builds that message and reaches this member by
            // casting this instance to the interface.
            return Channel.calibrationCheckPrint(request);
        }

        /// <summary>
        /// 1 Starts the print of a Check Sheet.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="pageRange">Page range for print. Formats like 1, 1-3, 2,5. 0 means all pages.
        /// 0 means all pages</param>
        /// <param name="offjobName">Job name for front side</param>
        /// <param name="onJobName">Job name for backside</param>
        /// <param name="props">PropDict is a list of key/value pairs.
        ///  In this operation, no Property are specified.</param>
        public TalviTec.PPSP.PrintService.ServiceResult calibrationCheckPrint(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props)
        {
            // The plain parameters are copied into the request message. This is the shape the
            // service contract expects for this operation.
            calibrationCheckPrintRequest inValue = new calibrationCheckPrintRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            // pageRange is sent as text, exactly as given. It is not parsed or checked on this
            // side.
            inValue.pageRange = pageRange;
            inValue.offjobName = offjobName;
            inValue.onJobName = onJobName;
            inValue.props = props;
            // The cast to the interface is needed because the message-based overload is
            // implemented explicitly. Without the cast, the call would resolve to this same public
            // overload and recurse.
            calibrationCheckPrintResponse retVal = ((PrintServicePortType)(this)).calibrationCheckPrint(inValue);
            // Only the result field of the response message is returned to the caller.
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibrationCheckPrint(calibrationCheckPrintRequest request, System.AsyncCallback callback, object asyncState)
        {
            return Channel.BegincalibrationCheckPrint(request, callback, asyncState);
        }

        /// <summary>
        /// 1 Starts the print of a Check Sheet.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="pageRange">Page range for print. Formats like 1, 1-3, 2,5. 0 means all pages.
        /// 0 means all pages</param>
        /// <param name="offjobName">Job name for front side</param>
        /// <param name="onJobName">Job name for backside</param>
        /// <param name="props">PropDict is a list of key/value pairs.
        ///  In this operation, no Property are specified.</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibrationCheckPrint(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props, System.AsyncCallback callback, object asyncState)
        {
            // The async begin call builds the same request message as the synchronous overload, so
            // the two paths send identical data.
            calibrationCheckPrintRequest inValue = new calibrationCheckPrintRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.pageRange = pageRange;
            inValue.offjobName = offjobName;
            inValue.onJobName = onJobName;
            inValue.props = props;
            // The callback and asyncState go to the channel untouched, and it returns an
            // IAsyncResult for the caller to pass to EndcalibrationCheckPrint.
            return ((PrintServicePortType)(this)).BegincalibrationCheckPrint(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibrationCheckPrintResponse PrintServicePortType.EndcalibrationCheckPrint(System.IAsyncResult result)
        {
            return Channel.EndcalibrationCheckPrint(result);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcalibrationCheckPrint(System.IAsyncResult result)
        {
            // The explicit interface member has to be called to end the operation on the wrapped
            // response. Only its result field is handed back to the caller.
            calibrationCheckPrintResponse retVal = ((PrintServicePortType)(this)).EndcalibrationCheckPrint(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBegincalibrationCheckPrint(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The indexes 0 to 5 follow the array built in calibrationCheckPrintAsync: clientID,
            // jobId, pageRange, offjobName, onJobName, props.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            // Casting null to string or to a reference type succeeds. A null pageRange, job name
            // or props therefore travels on to the begin call rather than failing here.
            string pageRange = ((string)(inValues[2]));
            string offjobName = ((string)(inValues[3]));
            string onJobName = ((string)(inValues[4]));
            PropDict props = ((PropDict)(inValues[5]));
            return this.BegincalibrationCheckPrint(clientID, jobId, pageRange, offjobName, onJobName, props, callback, asyncState);
        }

        private object[] OnEndcalibrationCheckPrint(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndcalibrationCheckPrint(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The completion handler runs only when calibrationCheckPrintCompleted has a subscriber.
        /// </summary>
        private void OncalibrationCheckPrintCompleted(object state)
        {
            if ((this.calibrationCheckPrintCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibrationCheckPrintCompleted(this, new calibrationCheckPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// 1 Starts the print of a Check Sheet.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="pageRange">Page range for print. Formats like 1, 1-3, 2,5. 0 means all pages.
        /// 0 means all pages</param>
        /// <param name="offjobName">Job name for front side</param>
        /// <param name="onJobName">Job name for backside</param>
        /// <param name="props">PropDict is a list of key/value pairs.
        ///  In this operation, no Property are specified.</param>
        public void calibrationCheckPrintAsync(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props)
        {
            // Passes a null userState to the full overload.
            this.calibrationCheckPrintAsync(clientID, jobId, pageRange, offjobName, onJobName, props, null);
        }

        /// <summary>
        /// 1 Starts the print of a Check Sheet.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Job ID</param>
        /// <param name="pageRange">Page range for print. Formats like 1, 1-3, 2,5. 0 means all pages.
        /// 0 means all pages</param>
        /// <param name="offjobName">Job name for front side</param>
        /// <param name="onJobName">Job name for backside</param>
        /// <param name="props">PropDict is a list of key/value pairs.
        ///  In this operation, no Property are specified.</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void calibrationCheckPrintAsync(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props, object userState)
        {
            if ((this.onBegincalibrationCheckPrintDelegate == null))
            {
                this.onBegincalibrationCheckPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBegincalibrationCheckPrint);
            }
            if ((this.onEndcalibrationCheckPrintDelegate == null))
            {
                this.onEndcalibrationCheckPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndcalibrationCheckPrint);
            }
            if ((this.oncalibrationCheckPrintCompletedDelegate == null))
            {
                this.oncalibrationCheckPrintCompletedDelegate = new System.Threading.SendOrPostCallback(OncalibrationCheckPrintCompleted);
            }
            // Six arguments are packed in the same order that OnBegincalibrationCheckPrint unpacks
            // them.
            this.InvokeAsync(this.onBegincalibrationCheckPrintDelegate, new object[] {
                        clientID,
                        jobId,
                        pageRange,
                        offjobName,
                        onJobName,
                        props}, this.onEndcalibrationCheckPrintDelegate, this.oncalibrationCheckPrintCompletedDelegate, userState);
        }

        /// <summary>
        /// 2 Starts the print of all of the held and unprinted jobs on the device.
        /// 
        /// Displaying the confirmation dialog is determined by the following settings.
        /// Device Setting and Hold - If always hold is enabled, the confirmation dialog
        /// is unnecessary
        ///  Remote Printing Setting - If the enter key is enabled, it is unnecessary.
        /// For details, see 7.6.14 [30].
        /// Operation Panel: When the print option is changed from the Device Status screen,
        ///  the confirmation dialog is necessary.
        /// 
        /// Restarts only the jobs that are stopped by a job error.
        ///  Jobs in processing are not affected in any way.
        /// </summary>
        /// <param name="isCancel">True causes the confirmation dialog to be displayed.</param>
        public TalviTec.PPSP.PrintService.ServiceResult stopJobProcessing(bool isCancel)
        {
            // The call blocks until the channel returns or faults. A communication failure
            // surfaces as an exception, not as a ServiceResult.
            return this.Channel.stopJobProcessing(isCancel);
        }

        /// <summary>
        /// Begins an asynchronous operation to invoke the stopJobProcessing method.
        /// </summary>
        /// <param name="isCancel">The System.Boolean representing the isCancel parameter to be passed to the StopJobProcessing method.</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopJobProcessing(bool isCancel, System.AsyncCallback callback, object asyncState)
        {
            // The callback and asyncState are passed through unchanged to the channel.
            return this.Channel.BeginstopJobProcessing(isCancel, callback, asyncState);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstopJobProcessing(System.IAsyncResult result)
        {
            // Ending the call rethrows any fault raised during the operation.
            return this.Channel.EndstopJobProcessing(result);
        }

        private System.IAsyncResult OnBeginstopJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // This operation has a single argument, so index 0 is the only slot.
            bool isCancel = ((bool)(inValues[0]));
            return this.BeginstopJobProcessing(isCancel, callback, asyncState);
        }

        private object[] OnEndstopJobProcessing(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndstopJobProcessing(result);
            return new object[] {
                    retVal};
        }

        private void OnstopJobProcessingCompleted(object state)
        {
            if ((this.stopJobProcessingCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopJobProcessingCompleted(this, new stopJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// 2 Starts the print of all of the held and unprinted jobs on the device.
        /// 
        /// Displaying the confirmation dialog is determined by the following settings.
        /// Device Setting and Hold - If always hold is enabled, the confirmation dialog
        /// is unnecessary
        ///  Remote Printing Setting - If the enter key is enabled, it is unnecessary.
        /// For details, see 7.6.14 [30].
        /// Operation Panel: When the print option is changed from the Device Status screen,
        ///  the confirmation dialog is necessary.
        /// 
        /// Restarts only the jobs that are stopped by a job error.
        ///  Jobs in processing are not affected in any way.
        /// </summary>
        /// <param name="isCancel">True causes the confirmation dialog to be displayed.</param>
        public void stopJobProcessingAsync(bool isCancel)
        {
            // Passes a null userState to the full overload.
            this.stopJobProcessingAsync(isCancel, null);
        }

        /// <summary>
        /// 2 Starts the print of all of the held and unprinted jobs on the device.
        /// 
        /// Displaying the confirmation dialog is determined by the following settings.
        /// Device Setting and Hold - If always hold is enabled, the confirmation dialog
        /// is unnecessary
        ///  Remote Printing Setting - If the enter key is enabled, it is unnecessary.
        /// For details, see 7.6.14 [30].
        /// Operation Panel: When the print option is changed from the Device Status screen,
        ///  the confirmation dialog is necessary.
        /// 
        /// Restarts only the jobs that are stopped by a job error.
        ///  Jobs in processing are not affected in any way.
        /// </summary>
        /// <param name="isCancel">True causes the confirmation dialog to be displayed.</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void stopJobProcessingAsync(bool isCancel, object userState)
        {
            if ((this.onBeginstopJobProcessingDelegate == null))
            {
                this.onBeginstopJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginstopJobProcessing);
            }
            if ((this.onEndstopJobProcessingDelegate == null))
            {
                this.onEndstopJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndstopJobProcessing);
            }
            if ((this.onstopJobProcessingCompletedDelegate == null))
            {
                this.onstopJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(OnstopJobProcessingCompleted);
            }
            // Only isCancel is packed. OnBeginstopJobProcessing reads it back from index 0.
            this.InvokeAsync(this.onBeginstopJobProcessingDelegate, new object[] {
                        isCancel}, this.onEndstopJobProcessingDelegate, this.onstopJobProcessingCompletedDelegate, userState);
        }

        /// <summary>
        /// 3 Starts the printing of a job and all of the held and unprinted jobs on
        /// the device.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult resumeJobProcessing()
        {
            // This is a synchronous call that takes no arguments. It blocks until the service
            // replies.
            return this.Channel.resumeJobProcessing();
        }

        /// <summary>
        /// Begins an asynchronous operation to invoke the resumeJobProcessing method.
        /// </summary>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumeJobProcessing(System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginresumeJobProcessing(callback, asyncState);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndresumeJobProcessing(System.IAsyncResult result)
        {
            return this.Channel.EndresumeJobProcessing(result);
        }

        /// <summary>
        /// inValues is null for this operation, because resumeJobProcessingAsync passes no argument
        /// array. This handler must never index into it.
        /// </summary>
        private System.IAsyncResult OnBeginresumeJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginresumeJobProcessing(callback, asyncState);
        }

        private object[] OnEndresumeJobProcessing(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndresumeJobProcessing(result);
            return new object[] {
                    retVal};
        }

        private void OnresumeJobProcessingCompleted(object state)
        {
            if ((this.resumeJobProcessingCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeJobProcessingCompleted(this, new resumeJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// 3 Starts the printing of a job and all of the held and unprinted jobs on
        /// the device.
        /// </summary>
        public void resumeJobProcessingAsync()
        {
            // Passes a null userState to the full overload.
            this.resumeJobProcessingAsync(null);
        }

        /// <summary>
        /// 3 Starts the printing of a job and all of the held and unprinted jobs on
        /// the device.
        /// </summary>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void resumeJobProcessingAsync(object userState)
        {
            if ((this.onBeginresumeJobProcessingDelegate == null))
            {
                this.onBeginresumeJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginresumeJobProcessing);
            }
            if ((this.onEndresumeJobProcessingDelegate == null))
            {
                this.onEndresumeJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndresumeJobProcessing);
            }
            if ((this.onresumeJobProcessingCompletedDelegate == null))
            {
                this.onresumeJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(OnresumeJobProcessingCompleted);
            }
            // No argument array is passed because the operation takes no parameters. The begin
            // handler ignores inValues.
            this.InvokeAsync(this.onBeginresumeJobProcessingDelegate, null, this.onEndresumeJobProcessingDelegate, this.onresumeJobProcessingCompletedDelegate, userState);
        }

        /// <returns>The result of job ID reset using resetJobID operation.</returns>
        public TalviTec.PPSP.PrintService.ServiceResult resetJobID()
        {
            // This is a synchronous call that takes no arguments. It blocks until the service
            // replies.
            return this.Channel.resetJobID();
        }

        /// <summary>
        /// Begins an asynchronous operation to invoke the resetJobID method.
        /// </summary>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetJobID(System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginresetJobID(callback, asyncState);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndresetJobID(System.IAsyncResult result)
        {
            return this.Channel.EndresetJobID(result);
        }

        /// <summary>
        /// As with resumeJobProcessing, inValues arrives as null and is not read here.
        /// </summary>
        private System.IAsyncResult OnBeginresetJobID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginresetJobID(callback, asyncState);
        }

        private object[] OnEndresetJobID(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndresetJobID(result);
            return new object[] {
                    retVal};
        }

        private void OnresetJobIDCompleted(object state)
        {
            if ((this.resetJobIDCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetJobIDCompleted(this, new resetJobIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The convenience overload passes a null userState. The completed event then reports null
        /// for UserState.
        /// </summary>
        public void resetJobIDAsync()
        {
            this.resetJobIDAsync(null);
        }

        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void resetJobIDAsync(object userState)
        {
            if ((this.onBeginresetJobIDDelegate == null))
            {
                this.onBeginresetJobIDDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginresetJobID);
            }
            if ((this.onEndresetJobIDDelegate == null))
            {
                this.onEndresetJobIDDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndresetJobID);
            }
            if ((this.onresetJobIDCompletedDelegate == null))
            {
                this.onresetJobIDCompletedDelegate = new System.Threading.SendOrPostCallback(OnresetJobIDCompleted);
            }
            // The argument array is null because resetJobID takes no parameters.
            this.InvokeAsync(this.onBeginresetJobIDDelegate, null, this.onEndresetJobIDDelegate, this.onresetJobIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="request">The request from the client.</param>
        /// <returns>The result of password authentication for the job.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobPasswordResponse PrintServicePortType.confirmJobPassword(confirmJobPasswordRequest request)
        {
            return Channel.confirmJobPassword(request);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="password">Password of the job</param>
        public TalviTec.PPSP.PrintService.ServiceResult confirmJobPassword(uint jobId, string password)
        {
            // The job ID and password are wrapped in the request message. The password string is
            // passed as given, with no change on this side.
            confirmJobPasswordRequest inValue = new confirmJobPasswordRequest();
            inValue.jobId = jobId;
            inValue.password = password;
            // The cast to the interface reaches the explicit message-based member. A direct call
            // would bind back to this overload.
            confirmJobPasswordResponse retVal = ((PrintServicePortType)(this)).confirmJobPassword(inValue);
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconfirmJobPassword(confirmJobPasswordRequest request, System.AsyncCallback callback, object asyncState)
        {
            return Channel.BeginconfirmJobPassword(request, callback, asyncState);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="password">Password of the job</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmJobPassword(uint jobId, string password, System.AsyncCallback callback, object asyncState)
        {
            // This builds the same request message as the synchronous confirmJobPassword, so the
            // async path sends the same fields.
            confirmJobPasswordRequest inValue = new confirmJobPasswordRequest();
            inValue.jobId = jobId;
            inValue.password = password;
            return ((PrintServicePortType)(this)).BeginconfirmJobPassword(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobPasswordResponse PrintServicePortType.EndconfirmJobPassword(System.IAsyncResult result)
        {
            return Channel.EndconfirmJobPassword(result);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndconfirmJobPassword(System.IAsyncResult result)
        {
            // The response message is unwrapped to its result field, as the synchronous overload
            // also does.
            confirmJobPasswordResponse retVal = ((PrintServicePortType)(this)).EndconfirmJobPassword(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginconfirmJobPassword(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the job ID and index 1 the password, matching the order packed in
            // confirmJobPasswordAsync.
            uint jobId = ((uint)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginconfirmJobPassword(jobId, password, callback, asyncState);
        }

        private object[] OnEndconfirmJobPassword(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndconfirmJobPassword(result);
            return new object[] {
                    retVal};
        }

        private void OnconfirmJobPasswordCompleted(object state)
        {
            if ((this.confirmJobPasswordCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmJobPasswordCompleted(this, new confirmJobPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="password">Password of the job</param>
        public void confirmJobPasswordAsync(uint jobId, string password)
        {
            // Passes a null userState to the full overload.
            this.confirmJobPasswordAsync(jobId, password, null);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobId">Job ID</param>
        /// <param name="password">Password of the job</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void confirmJobPasswordAsync(uint jobId, string password, object userState)
        {
            if ((this.onBeginconfirmJobPasswordDelegate == null))
            {
                this.onBeginconfirmJobPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginconfirmJobPassword);
            }
            if ((this.onEndconfirmJobPasswordDelegate == null))
            {
                this.onEndconfirmJobPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndconfirmJobPassword);
            }
            if ((this.onconfirmJobPasswordCompletedDelegate == null))
            {
                this.onconfirmJobPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(OnconfirmJobPasswordCompleted);
            }
            // The job ID is packed before the password. The begin handler depends on this order.
            this.InvokeAsync(this.onBeginconfirmJobPasswordDelegate, new object[] {
                        jobId,
                        password}, this.onEndconfirmJobPasswordDelegate, this.onconfirmJobPasswordCompletedDelegate, userState);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="request">The request from the client.</param>
        /// <returns>The result of password authentication for the job.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobHistoryPasswordResponse PrintServicePortType.confirmJobHistoryPassword(confirmJobHistoryPasswordRequest request)
        {
            return Channel.confirmJobHistoryPassword(request);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobHistoryId">Job ID</param>
        /// <param name="password">Password of the job</param>
        public TalviTec.PPSP.PrintService.ServiceResult confirmJobHistoryPassword(uint jobHistoryId, string password)
        {
            // The request carries jobHistoryId rather than jobId. It is a separate message type
            // from confirmJobPasswordRequest.
            confirmJobHistoryPasswordRequest inValue = new confirmJobHistoryPasswordRequest();
            inValue.jobHistoryId = jobHistoryId;
            inValue.password = password;
            // The cast to the interface reaches the explicit message-based member. Without it, the
            // call would recurse into this overload.
            confirmJobHistoryPasswordResponse retVal = ((PrintServicePortType)(this)).confirmJobHistoryPassword(inValue);
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconfirmJobHistoryPassword(confirmJobHistoryPasswordRequest request, System.AsyncCallback callback, object asyncState)
        {
            return Channel.BeginconfirmJobHistoryPassword(request, callback, asyncState);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobHistoryId">Job ID</param>
        /// <param name="password">Password of the job</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmJobHistoryPassword(uint jobHistoryId, string password, System.AsyncCallback callback, object asyncState)
        {
            // The async begin call builds the same request message as the synchronous overload.
            confirmJobHistoryPasswordRequest inValue = new confirmJobHistoryPasswordRequest();
            inValue.jobHistoryId = jobHistoryId;
            inValue.password = password;
            return ((PrintServicePortType)(this)).BeginconfirmJobHistoryPassword(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobHistoryPasswordResponse PrintServicePortType.EndconfirmJobHistoryPassword(System.IAsyncResult result)
        {
            return Channel.EndconfirmJobHistoryPassword(result);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndconfirmJobHistoryPassword(System.IAsyncResult result)
        {
            // Only the result field of the response message is returned.
            confirmJobHistoryPasswordResponse retVal = ((PrintServicePortType)(this)).EndconfirmJobHistoryPassword(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginconfirmJobHistoryPassword(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds jobHistoryId and index 1 the password, in the order packed by
            // confirmJobHistoryPasswordAsync.
            uint jobHistoryId = ((uint)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginconfirmJobHistoryPassword(jobHistoryId, password, callback, asyncState);
        }

        private object[] OnEndconfirmJobHistoryPassword(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndconfirmJobHistoryPassword(result);
            return new object[] {
                    retVal};
        }

        private void OnconfirmJobHistoryPasswordCompleted(object state)
        {
            if ((this.confirmJobHistoryPasswordCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmJobHistoryPasswordCompleted(this, new confirmJobHistoryPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobHistoryId">Job ID</param>
        /// <param name="password">Password of the job</param>
        public void confirmJobHistoryPasswordAsync(uint jobHistoryId, string password)
        {
            // Passes a null userState to the full overload.
            this.confirmJobHistoryPasswordAsync(jobHistoryId, password, null);
        }

        /// <summary>
        /// Authenticates the password of a job atomically.
        /// This operation authenticates the password of a job atomically.
        /// The processes of this operation are follows.
        /// 1. Checks if the password is authenticated. If authenticated, goes to no.2.
        /// Otherwise ends with error.
        /// 2. If the password is authenticated on no.1, the printing is resumed.
        /// </summary>
        /// <param name="jobHistoryId">Job ID</param>
        /// <param name="password">Password of the job</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void confirmJobHistoryPasswordAsync(uint jobHistoryId, string password, object userState)
        {
            if ((this.onBeginconfirmJobHistoryPasswordDelegate == null))
            {
                this.onBeginconfirmJobHistoryPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginconfirmJobHistoryPassword);
            }
            if ((this.onEndconfirmJobHistoryPasswordDelegate == null))
            {
                this.onEndconfirmJobHistoryPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndconfirmJobHistoryPassword);
            }
            if ((this.onconfirmJobHistoryPasswordCompletedDelegate == null))
            {
                this.onconfirmJobHistoryPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(OnconfirmJobHistoryPasswordCompleted);
            }
            // jobHistoryId is packed before the password to match the begin handler's indexes.
            this.InvokeAsync(this.onBeginconfirmJobHistoryPasswordDelegate, new object[] {
                        jobHistoryId,
                        password}, this.onEndconfirmJobHistoryPasswordDelegate, this.onconfirmJobHistoryPasswordCompletedDelegate, userState);
        }

        /// <summary>
        /// Vendor Extended operation.
        ///
        /// 1.1:Atomic operation.
        /// 1.2:After the target job is moved to held job list, DPService deletes the job
        /// from the completed job list by another operation.
        /// 1.3.In error case, restores the job information from the temporary information.
        /// 
        /// 2.1:Atomic operation.
        /// 2.2:After the target job is moved to held job list, DPService deletes the
        /// job from the completed job list by another operation.
        /// 2.3:In error case, restores the job information from the temporary information.
        /// </summary>
        /// <param name="jobId">ID of Job</param>
        public TalviTec.PPSP.PrintService.ServiceResult moveCompletedJobToHeldList(uint jobId)
        {
            // The job ID goes straight to the channel. This operation uses plain parameters, not a
            // wrapped request message.
            return this.Channel.moveCompletedJobToHeldList(jobId);
        }

        /// <summary>
        /// Begins an asynchronous operation to invoke the moveCompletedJobToHeldList method.
        /// </summary>
        /// <param name="jobId">The System.UInt32 representing the jobId parameter to be passed to the MoveCompletedJobToHeldList method.</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmoveCompletedJobToHeldList(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // The callback and asyncState are passed through unchanged to the channel.
            return this.Channel.BeginmoveCompletedJobToHeldList(jobId, callback, asyncState);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndmoveCompletedJobToHeldList(System.IAsyncResult result)
        {
            // Ending the call rethrows any fault raised during the operation.
            return this.Channel.EndmoveCompletedJobToHeldList(result);
        }

        private System.IAsyncResult OnBeginmoveCompletedJobToHeldList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Only the job ID is packed, at index 0.
            uint jobId = ((uint)(inValues[0]));
            return this.BeginmoveCompletedJobToHeldList(jobId, callback, asyncState);
        }

        private object[] OnEndmoveCompletedJobToHeldList(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndmoveCompletedJobToHeldList(result);
            return new object[] {
                    retVal};
        }

        private void OnmoveCompletedJobToHeldListCompleted(object state)
        {
            if ((this.moveCompletedJobToHeldListCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.moveCompletedJobToHeldListCompleted(this, new moveCompletedJobToHeldListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Vendor Extended operation.
        ///
        /// 1.1:Atomic operation.
        /// 1.2:After the target job is moved to held job list, DPService deletes the job
        /// from the completed job list by another operation.
        /// 1.3.In error case, restores the job information from the temporary information.
        /// 
        /// 2.1:Atomic operation.
        /// 2.2:After the target job is moved to held job list, DPService deletes the
        /// job from the completed job list by another operation.
        /// 2.3:In error case, restores the job information from the temporary information.
        /// </summary>
        /// <param name="jobId">ID of Job</param>
        public void moveCompletedJobToHeldListAsync(uint jobId)
        {
            // Passes a null userState to the full overload.
            this.moveCompletedJobToHeldListAsync(jobId, null);
        }

        /// <summary>
        /// Vendor Extended operation.
        ///
        /// 1.1:Atomic operation.
        /// 1.2:After the target job is moved to held job list, DPService deletes the job
        /// from the completed job list by another operation.
        /// 1.3.In error case, restores the job information from the temporary information.
        /// 
        /// 2.1:Atomic operation.
        /// 2.2:After the target job is moved to held job list, DPService deletes the
        /// job from the completed job list by another operation.
        /// 2.3:In error case, restores the job information from the temporary information.
        /// </summary>
        /// <param name="jobId">ID of Job</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void moveCompletedJobToHeldListAsync(uint jobId, object userState)
        {
            if ((this.onBeginmoveCompletedJobToHeldListDelegate == null))
            {
                this.onBeginmoveCompletedJobToHeldListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginmoveCompletedJobToHeldList);
            }
            if ((this.onEndmoveCompletedJobToHeldListDelegate == null))
            {
                this.onEndmoveCompletedJobToHeldListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndmoveCompletedJobToHeldList);
            }
            if ((this.onmoveCompletedJobToHeldListCompletedDelegate == null))
            {
                this.onmoveCompletedJobToHeldListCompletedDelegate = new System.Threading.SendOrPostCallback(OnmoveCompletedJobToHeldListCompleted);
            }
            // The single job ID is packed at index 0 for OnBeginmoveCompletedJobToHeldList.
            this.InvokeAsync(this.onBeginmoveCompletedJobToHeldListDelegate, new object[] {
                        jobId}, this.onEndmoveCompletedJobToHeldListDelegate, this.onmoveCompletedJobToHeldListCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests to update the job tag atomically.
        /// 
        /// The waiting time until tag is deleted or update by the executing this operation
        /// is 5second at most. This time will pass if the device is processing the
        /// job (Receding, Interpreting, Printing, Transferring , in Job is waiting,
        /// Cancelling, Aborting) or the system is Standby or PowerOff state.
        /// </summary>
        /// <param name="request">The request from the client.</param>
        /// <returns>The result of updating the job tag.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTagResponse PrintServicePortType.updateTag(updateTagRequest request)
        {
            return Channel.updateTag(request);
        }

        /// <summary>
        /// Requests to update the job tag atomically.
        /// 
        /// The waiting time until tag is deleted or update by the executing this operation
        /// is 5second at most. This time will pass if the device is processing the
        /// job (Receding, Interpreting, Printing, Transferring , in Job is waiting,
        /// Cancelling, Aborting) or the system is Standby or PowerOff state.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Target Job ID</param>
        /// <param name="tagString">Unique Tag string.
        /// An empty string means deleting the tag of the job.</param>
        public TalviTec.PPSP.PrintService.ServiceResult updateTag(int clientID, uint jobId, string tagString)
        {
            // tagString is copied as given. Per the parameter description, an empty string asks
            // the service to delete the job's tag, and no check is made here.
            updateTagRequest inValue = new updateTagRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.tagString = tagString;
            // The cast to the interface reaches the explicit message-based member. A direct call
            // would bind back to this overload.
            updateTagResponse retVal = ((PrintServicePortType)(this)).updateTag(inValue);
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateTag(updateTagRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The wrapped request goes straight to the channel, along with the caller's callback
            // and state.
            return Channel.BeginupdateTag(request, callback, asyncState);
        }

        /// <summary>
        /// Requests to update the job tag atomically.
        /// 
        /// The waiting time until tag is deleted or update by the executing this operation
        /// is 5second at most. This time will pass if the device is processing the
        /// job (Receding, Interpreting, Printing, Transferring , in Job is waiting,
        /// Cancelling, Aborting) or the system is Standby or PowerOff state.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Target Job ID</param>
        /// <param name="tagString">Unique Tag string.
        /// An empty string means deleting the tag of the job.</param>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="asyncState">The System.Object that represents the state of any data passed to the method.</param>
        /// <returns>A System.IAsyncResult object that references the service request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateTag(int clientID, uint jobId, string tagString, System.AsyncCallback callback, object asyncState)
        {
            // The async begin call builds the same request message as the synchronous updateTag.
            updateTagRequest inValue = new updateTagRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.tagString = tagString;
            return ((PrintServicePortType)(this)).BeginupdateTag(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTagResponse PrintServicePortType.EndupdateTag(System.IAsyncResult result)
        {
            // Ending the call rethrows any fault and returns the whole response message.
            return Channel.EndupdateTag(result);
        }

        /// <summary>
        /// Ends an asynchronous operation for the specified service request.
        /// </summary>
        /// <param name="result">An System.IAsyncResult object containing a request to end.</param>
        /// <returns>A TalviTec.PPSP.PrintService.ServiceResult object that contains the status of the request.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndupdateTag(System.IAsyncResult result)
        {
            // The response message is unwrapped to its result field.
            updateTagResponse retVal = ((PrintServicePortType)(this)).EndupdateTag(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginupdateTag(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The indexes 0 to 2 follow clientID, jobId, tagString, the order packed in
            // updateTagAsync.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            string tagString = ((string)(inValues[2]));
            return this.BeginupdateTag(clientID, jobId, tagString, callback, asyncState);
        }

        private object[] OnEndupdateTag(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndupdateTag(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The completion handler runs only when updateTagCompleted has a subscriber. Otherwise the
        /// result and any error are dropped.
        /// </summary>
        private void OnupdateTagCompleted(object state)
        {
            if ((this.updateTagCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateTagCompleted(this, new updateTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Requests to update the job tag atomically.
        /// 
        /// The waiting time until tag is deleted or update by the executing this operation
        /// is 5second at most. This time will pass if the device is processing the
        /// job (Receding, Interpreting, Printing, Transferring , in Job is waiting,
        /// Cancelling, Aborting) or the system is Standby or PowerOff state.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Target Job ID</param>
        /// <param name="tagString">Unique Tag string.
        /// An empty string means deleting the tag of the job.</param>
        public void updateTagAsync(int clientID, uint jobId, string tagString)
        {
            // Passes a null userState to the full overload.
            this.updateTagAsync(clientID, jobId, tagString, null);
        }

        /// <summary>
        /// Requests to update the job tag atomically.
        /// 
        /// The waiting time until tag is deleted or update by the executing this operation
        /// is 5second at most. This time will pass if the device is processing the
        /// job (Receding, Interpreting, Printing, Transferring , in Job is waiting,
        /// Cancelling, Aborting) or the system is Standby or PowerOff state.
        /// </summary>
        /// <param name="clientID">Client ID</param>
        /// <param name="jobId">Target Job ID</param>
        /// <param name="tagString">Unique Tag string.
        /// An empty string means deleting the tag of the job.</param>
        /// <param name="userState">User-defined state object that is passed to the method invoked when the asynchronous operation completes.</param>
        public void updateTagAsync(int clientID, uint jobId, string tagString, object userState)
        {
            if ((this.onBeginupdateTagDelegate == null))
            {
                this.onBeginupdateTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginupdateTag);
            }
            if ((this.onEndupdateTagDelegate == null))
            {
                this.onEndupdateTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndupdateTag);
            }
            if ((this.onupdateTagCompletedDelegate == null))
            {
                this.onupdateTagCompletedDelegate = new System.Threading.SendOrPostCallback(OnupdateTagCompleted);
            }
            // The three arguments are packed in the order OnBeginupdateTag unpacks them.
            this.InvokeAsync(this.onBeginupdateTagDelegate, new object[] {
                        clientID,
                        jobId,
                        tagString}, this.onEndupdateTagDelegate, this.onupdateTagCompletedDelegate, userState);
        }
    }
}
