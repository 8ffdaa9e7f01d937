namespace VELDEVAN.PrintService
{

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {

        /// <summary>
        /// This is a synchronous call that blocks until the reply arrives. It wraps the body into
        /// the request message contract and returns only the body of the response wrapper. Service
        /// faults and channel errors propagate as FaultException, CommunicationException or
        /// TimeoutException.
        /// </summary>
        public createAdjustCMYKTargetResponse createAdjustCMYKTarget(createAdjustCMYKTarget createAdjustCMYKTarget1)
        {
            createAdjustCMYKTargetRequest inValue = new createAdjustCMYKTargetRequest();
            inValue.createAdjustCMYKTarget = createAdjustCMYKTarget1;
            // The cast is required. The overload that takes the request wrapper is an explicit
            // interface implementation, so it cannot be reached through the class, and without the
            // cast overload resolution finds only this method's own signature.
            return ((PrintServicePortType)(this)).createAdjustCMYKTarget(inValue).createAdjustCMYKTargetResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateAdjustCMYKTarget(createAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState)
        {
            // This hands the wrapped request to the channel proxy. The callback may run on a WCF
            // I/O thread, not the caller's thread, and asyncState is returned in the result's
            // AsyncState.
            return base.Channel.BegincreateAdjustCMYKTarget(request, callback, asyncState);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced only hides these Begin/End members from IntelliSense when
        /// the IDE is set to hide advanced members; they stay callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateAdjustCMYKTarget(createAdjustCMYKTarget createAdjustCMYKTarget, System.AsyncCallback callback, object asyncState)
        {
            createAdjustCMYKTargetRequest inValue = new createAdjustCMYKTargetRequest();
            inValue.createAdjustCMYKTarget = createAdjustCMYKTarget;
            // The cast reaches the explicit Begin overload that takes the wrapper; without it this
            // call would bind back to this method's own signature.
            return ((PrintServicePortType)(this)).BegincreateAdjustCMYKTarget(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAdjustCMYKTargetResponse1 PrintServicePortType.EndcreateAdjustCMYKTarget(System.IAsyncResult result)
        {
            return base.Channel.EndcreateAdjustCMYKTarget(result);
        }

        /// <summary>
        /// This has the same parameter list as the explicit EndcreateAdjustCMYKTarget above and
        /// differs only in return type. C# allows that only because the other one is an explicit
        /// interface implementation. Pass it the IAsyncResult returned by
        /// BegincreateAdjustCMYKTarget, and under the Begin/End pattern call it once per result. It
        /// unwraps the body from the createAdjustCMYKTargetResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createAdjustCMYKTargetResponse EndcreateAdjustCMYKTarget(System.IAsyncResult result)
        {
            // The cast selects the explicit End that returns createAdjustCMYKTargetResponse1; the
            // body is then read from its createAdjustCMYKTargetResponse member.
            return ((PrintServicePortType)(this)).EndcreateAdjustCMYKTarget(result).createAdjustCMYKTargetResponse;
        }

        private System.IAsyncResult OnBegincreateAdjustCMYKTarget(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is the one-element array built in createAdjustCMYKTargetAsync, so index 0
            // is the request body. If the argument list there changes, this cast must change with
            // it. A failure here is caught by InvokeAsync and surfaces as the completed event's
            // Error rather than as a throw to the caller.
            createAdjustCMYKTarget inValue = ((createAdjustCMYKTarget)(inValues[0]));
            return this.BegincreateAdjustCMYKTarget(inValue, callback, asyncState);
        }
        
        private object[] OnEndcreateAdjustCMYKTarget(System.IAsyncResult result)
        {
            createAdjustCMYKTargetResponse retVal = this.EndcreateAdjustCMYKTarget(result);
            // This single-element array becomes InvokeAsyncCompletedEventArgs.Results and is
            // handed unchanged to createAdjustCMYKTargetCompletedEventArgs, so the response sits
            // at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the AsyncOperation it creates, so it runs on the
        /// SynchronizationContext that was current when createAdjustCMYKTargetAsync was called,
        /// such as the UI thread in a WinForms or WPF app. With no subscriber, the result and any
        /// error are dropped without notice.
        /// </summary>
        private void OncreateAdjustCMYKTargetCompleted(object state)
        {
            if ((this.createAdjustCMYKTargetCompleted != null))
            {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state of the
                // completion callback, which is what this cast relies on.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried over as they are. A failed
                // call therefore reaches subscribers as a non-null Error, not as an exception.
                this.createAdjustCMYKTargetCompleted(this, new createAdjustCMYKTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createAdjustCMYKTargetAsync(createAdjustCMYKTarget createAdjustCMYKTarget)
        {
            // This passes null as userState, so every completion started through this overload
            // reports a null UserState and overlapping calls cannot be matched to their replies by
            // it.
            this.createAdjustCMYKTargetAsync(createAdjustCMYKTarget, null);
        }
        
        public void createAdjustCMYKTargetAsync(createAdjustCMYKTarget createAdjustCMYKTarget, object userState)
        {
            // The three delegates are created on the first call and reused by every later call of
            // this operation, so repeated calls allocate no new delegates.
            if ((this.onBegincreateAdjustCMYKTargetDelegate == null))
            {
                this.onBegincreateAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateAdjustCMYKTarget);
            }
            if ((this.onEndcreateAdjustCMYKTargetDelegate == null))
            {
                this.onEndcreateAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateAdjustCMYKTarget);
            }
            if ((this.oncreateAdjustCMYKTargetCompletedDelegate == null))
            {
                this.oncreateAdjustCMYKTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateAdjustCMYKTargetCompleted);
            }
            // InvokeAsync returns at once, and the reply arrives only through
            // createAdjustCMYKTargetCompleted. Exceptions from the Begin or End step are not
            // thrown here but reported through e.Error. userState comes back as e.UserState, which
            // is how concurrent calls can be told apart.
            base.InvokeAsync(this.onBegincreateAdjustCMYKTargetDelegate, new object[] {
                        createAdjustCMYKTarget}, this.onEndcreateAdjustCMYKTargetDelegate, this.oncreateAdjustCMYKTargetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelAdjustCMYKTargetResponse1 PrintServicePortType.cancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request)
        {
            return base.Channel.cancelAdjustCMYKTarget(request);
        }
        
        public cancelAdjustCMYKTargetResponse cancelAdjustCMYKTarget(cancelAdjustCMYKTarget cancelAdjustCMYKTarget1)
        {
            cancelAdjustCMYKTargetRequest inValue = new cancelAdjustCMYKTargetRequest();
            inValue.cancelAdjustCMYKTarget = cancelAdjustCMYKTarget1;
            // This is a blocking call, and the cast is needed to reach the explicit overload that
            // takes the wrapper.
            return ((PrintServicePortType)(this)).cancelAdjustCMYKTarget(inValue).cancelAdjustCMYKTargetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelAdjustCMYKTarget(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelAdjustCMYKTarget(cancelAdjustCMYKTarget cancelAdjustCMYKTarget, System.AsyncCallback callback, object asyncState)
        {
            cancelAdjustCMYKTargetRequest inValue = new cancelAdjustCMYKTargetRequest();
            inValue.cancelAdjustCMYKTarget = cancelAdjustCMYKTarget;
            return ((PrintServicePortType)(this)).BegincancelAdjustCMYKTarget(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelAdjustCMYKTargetResponse1 PrintServicePortType.EndcancelAdjustCMYKTarget(System.IAsyncResult result)
        {
            return base.Channel.EndcancelAdjustCMYKTarget(result);
        }
        
        /// <summary>
        /// Like EndcreateAdjustCMYKTarget, this differs from the explicit End only in return type.
        /// Its IAsyncResult must come from BegincancelAdjustCMYKTarget.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelAdjustCMYKTargetResponse EndcancelAdjustCMYKTarget(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndcancelAdjustCMYKTarget(result).cancelAdjustCMYKTargetResponse;
        }

        private System.IAsyncResult OnBegincancelAdjustCMYKTarget(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 matches the one-element array built in cancelAdjustCMYKTargetAsync; the two
            // must change together.
            cancelAdjustCMYKTarget inValue = ((cancelAdjustCMYKTarget)(inValues[0]));
            return this.BegincancelAdjustCMYKTarget(inValue, callback, asyncState);
        }
        
        private object[] OnEndcancelAdjustCMYKTarget(System.IAsyncResult result)
        {
            cancelAdjustCMYKTargetResponse retVal = this.EndcancelAdjustCMYKTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is posted to the context captured by cancelAdjustCMYKTargetAsync. Without a
        /// subscriber, both the result and any error are dropped.
        /// </summary>
        private void OncancelAdjustCMYKTargetCompleted(object state)
        {
            if ((this.cancelAdjustCMYKTargetCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelAdjustCMYKTargetCompleted(this, new cancelAdjustCMYKTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelAdjustCMYKTargetAsync(cancelAdjustCMYKTarget cancelAdjustCMYKTarget)
        {
            // A null userState makes every completion from this overload indistinguishable by
            // UserState.
            this.cancelAdjustCMYKTargetAsync(cancelAdjustCMYKTarget, null);
        }
        
        public void cancelAdjustCMYKTargetAsync(cancelAdjustCMYKTarget cancelAdjustCMYKTarget, object userState)
        {
            if ((this.onBegincancelAdjustCMYKTargetDelegate == null))
            {
                this.onBegincancelAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelAdjustCMYKTarget);
            }
            if ((this.onEndcancelAdjustCMYKTargetDelegate == null))
            {
                this.onEndcancelAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelAdjustCMYKTarget);
            }
            if ((this.oncancelAdjustCMYKTargetCompletedDelegate == null))
            {
                this.oncancelAdjustCMYKTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelAdjustCMYKTargetCompleted);
            }
            // This returns immediately, and errors arrive as e.Error on
            // cancelAdjustCMYKTargetCompleted instead of being thrown here.
            base.InvokeAsync(this.onBegincancelAdjustCMYKTargetDelegate, new object[] {
                        cancelAdjustCMYKTarget}, this.onEndcancelAdjustCMYKTargetDelegate, this.oncancelAdjustCMYKTargetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkSelectedFileTypeResponse1 PrintServicePortType.checkSelectedFileType(checkSelectedFileTypeRequest request)
        {
            return base.Channel.checkSelectedFileType(request);
        }
        
        public checkSelectedFileTypeResponse checkSelectedFileType(checkSelectedFileType checkSelectedFileType1)
        {
            checkSelectedFileTypeRequest inValue = new checkSelectedFileTypeRequest();
            inValue.checkSelectedFileType = checkSelectedFileType1;
            // This is a blocking call, and the cast is needed to reach the explicit overload that
            // takes the wrapper.
            return ((PrintServicePortType)(this)).checkSelectedFileType(inValue).checkSelectedFileTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincheckSelectedFileType(checkSelectedFileTypeRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincheckSelectedFileType(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckSelectedFileType(checkSelectedFileType checkSelectedFileType, System.AsyncCallback callback, object asyncState)
        {
            checkSelectedFileTypeRequest inValue = new checkSelectedFileTypeRequest();
            inValue.checkSelectedFileType = checkSelectedFileType;
            return ((PrintServicePortType)(this)).BegincheckSelectedFileType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkSelectedFileTypeResponse1 PrintServicePortType.EndcheckSelectedFileType(System.IAsyncResult result)
        {
            return base.Channel.EndcheckSelectedFileType(result);
        }
        
        /// <summary>
        /// This differs from the explicit End only in return type. Its IAsyncResult must come from
        /// BegincheckSelectedFileType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public checkSelectedFileTypeResponse EndcheckSelectedFileType(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndcheckSelectedFileType(result).checkSelectedFileTypeResponse;
        }
        
        private System.IAsyncResult OnBegincheckSelectedFileType(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 matches the one-element array built in checkSelectedFileTypeAsync; the two
            // must change together.
            checkSelectedFileType inValue = ((checkSelectedFileType)(inValues[0]));
            return this.BegincheckSelectedFileType(inValue, callback, asyncState);
        }
        
        private object[] OnEndcheckSelectedFileType(System.IAsyncResult result)
        {
            checkSelectedFileTypeResponse retVal = this.EndcheckSelectedFileType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the context captured by checkSelectedFileTypeAsync. With no subscriber, the
        /// result and any error are dropped.
        /// </summary>
        private void OncheckSelectedFileTypeCompleted(object state)
        {
            if ((this.checkSelectedFileTypeCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.checkSelectedFileTypeCompleted(this, new checkSelectedFileTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void checkSelectedFileTypeAsync(checkSelectedFileType checkSelectedFileType)
        {
            this.checkSelectedFileTypeAsync(checkSelectedFileType, null);
        }
        
        public void checkSelectedFileTypeAsync(checkSelectedFileType checkSelectedFileType, object userState)
        {
            if ((this.onBegincheckSelectedFileTypeDelegate == null))
            {
                this.onBegincheckSelectedFileTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincheckSelectedFileType);
            }
            if ((this.onEndcheckSelectedFileTypeDelegate == null))
            {
                this.onEndcheckSelectedFileTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcheckSelectedFileType);
            }
            if ((this.oncheckSelectedFileTypeCompletedDelegate == null))
            {
                this.oncheckSelectedFileTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckSelectedFileTypeCompleted);
            }
            // This returns immediately, and the reply and any error arrive only through
            // checkSelectedFileTypeCompleted.
            base.InvokeAsync(this.onBegincheckSelectedFileTypeDelegate, new object[] {
                        checkSelectedFileType}, this.onEndcheckSelectedFileTypeDelegate, this.oncheckSelectedFileTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleDeviceLinkProfileResponse1 PrintServicePortType.deleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfileRequest request)
        {
            return base.Channel.deleteSingleDeviceLinkProfile(request);
        }
        
        public deleteSingleDeviceLinkProfileResponse deleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfile deleteSingleDeviceLinkProfile1)
        {
            deleteSingleDeviceLinkProfileRequest inValue = new deleteSingleDeviceLinkProfileRequest();
            inValue.deleteSingleDeviceLinkProfile = deleteSingleDeviceLinkProfile1;
            // This is a blocking call, and the cast is needed to reach the explicit overload that
            // takes the wrapper.
            return ((PrintServicePortType)(this)).deleteSingleDeviceLinkProfile(inValue).deleteSingleDeviceLinkProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSingleDeviceLinkProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfile deleteSingleDeviceLinkProfile, System.AsyncCallback callback, object asyncState)
        {
            deleteSingleDeviceLinkProfileRequest inValue = new deleteSingleDeviceLinkProfileRequest();
            inValue.deleteSingleDeviceLinkProfile = deleteSingleDeviceLinkProfile;
            return ((PrintServicePortType)(this)).BegindeleteSingleDeviceLinkProfile(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleDeviceLinkProfileResponse1 PrintServicePortType.EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// This differs from the explicit End only in return type. Its IAsyncResult must come from
        /// BegindeleteSingleDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteSingleDeviceLinkProfileResponse EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EnddeleteSingleDeviceLinkProfile(result).deleteSingleDeviceLinkProfileResponse;
        }
        
        private System.IAsyncResult OnBegindeleteSingleDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 matches the one-element array built in deleteSingleDeviceLinkProfileAsync;
            // the two must change together.
            deleteSingleDeviceLinkProfile inValue = ((deleteSingleDeviceLinkProfile)(inValues[0]));
            return this.BegindeleteSingleDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteSingleDeviceLinkProfile(System.IAsyncResult result)
        {
            deleteSingleDeviceLinkProfileResponse retVal = this.EnddeleteSingleDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the context captured by deleteSingleDeviceLinkProfileAsync. With no
        /// subscriber, the result and any error are dropped.
        /// </summary>
        private void OndeleteSingleDeviceLinkProfileCompleted(object state)
        {
            if ((this.deleteSingleDeviceLinkProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleDeviceLinkProfileCompleted(this, new deleteSingleDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteSingleDeviceLinkProfileAsync(deleteSingleDeviceLinkProfile deleteSingleDeviceLinkProfile)
        {
            this.deleteSingleDeviceLinkProfileAsync(deleteSingleDeviceLinkProfile, null);
        }
        
        public void deleteSingleDeviceLinkProfileAsync(deleteSingleDeviceLinkProfile deleteSingleDeviceLinkProfile, object userState)
        {
            if ((this.onBegindeleteSingleDeviceLinkProfileDelegate == null))
            {
                this.onBegindeleteSingleDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleDeviceLinkProfile);
            }
            if ((this.onEnddeleteSingleDeviceLinkProfileDelegate == null))
            {
                this.onEnddeleteSingleDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleDeviceLinkProfile);
            }
            if ((this.ondeleteSingleDeviceLinkProfileCompletedDelegate == null))
            {
                this.ondeleteSingleDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleDeviceLinkProfileCompleted);
            }
            // This returns immediately, and errors surface only as e.Error on
            // deleteSingleDeviceLinkProfileCompleted.
            base.InvokeAsync(this.onBegindeleteSingleDeviceLinkProfileDelegate, new object[] {
                        deleteSingleDeviceLinkProfile}, this.onEnddeleteSingleDeviceLinkProfileDelegate, this.ondeleteSingleDeviceLinkProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleRgbInputProfileResponse1 PrintServicePortType.deleteSingleRgbInputProfile(deleteSingleRgbInputProfileRequest request)
        {
            return base.Channel.deleteSingleRgbInputProfile(request);
        }
        
        public deleteSingleRgbInputProfileResponse deleteSingleRgbInputProfile(deleteSingleRgbInputProfile deleteSingleRgbInputProfile1)
        {
            deleteSingleRgbInputProfileRequest inValue = new deleteSingleRgbInputProfileRequest();
            inValue.deleteSingleRgbInputProfile = deleteSingleRgbInputProfile1;
            // This is a blocking call, and the cast is needed to reach the explicit overload that
            // takes the wrapper.
            return ((PrintServicePortType)(this)).deleteSingleRgbInputProfile(inValue).deleteSingleRgbInputProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSingleRgbInputProfile(deleteSingleRgbInputProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSingleRgbInputProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleRgbInputProfile(deleteSingleRgbInputProfile deleteSingleRgbInputProfile, System.AsyncCallback callback, object asyncState)
        {
            deleteSingleRgbInputProfileRequest inValue = new deleteSingleRgbInputProfileRequest();
            inValue.deleteSingleRgbInputProfile = deleteSingleRgbInputProfile;
            return ((PrintServicePortType)(this)).BegindeleteSingleRgbInputProfile(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleRgbInputProfileResponse1 PrintServicePortType.EnddeleteSingleRgbInputProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleRgbInputProfile(result);
        }
        
        /// <summary>
        /// This differs from the explicit End only in return type. Its IAsyncResult must come from
        /// BegindeleteSingleRgbInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteSingleRgbInputProfileResponse EnddeleteSingleRgbInputProfile(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EnddeleteSingleRgbInputProfile(result).deleteSingleRgbInputProfileResponse;
        }
        
        private System.IAsyncResult OnBegindeleteSingleRgbInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 matches the one-element array built in deleteSingleRgbInputProfileAsync; the
            // two must change together.
            deleteSingleRgbInputProfile inValue = ((deleteSingleRgbInputProfile)(inValues[0]));
            return this.BegindeleteSingleRgbInputProfile(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteSingleRgbInputProfile(System.IAsyncResult result)
        {
            deleteSingleRgbInputProfileResponse retVal = this.EnddeleteSingleRgbInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the context captured by deleteSingleRgbInputProfileAsync. With no
        /// subscriber, the result and any error are dropped.
        /// </summary>
        private void OndeleteSingleRgbInputProfileCompleted(object state)
        {
            if ((this.deleteSingleRgbInputProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleRgbInputProfileCompleted(this, new deleteSingleRgbInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteSingleRgbInputProfileAsync(deleteSingleRgbInputProfile deleteSingleRgbInputProfile)
        {
            this.deleteSingleRgbInputProfileAsync(deleteSingleRgbInputProfile, null);
        }
        
        public void deleteSingleRgbInputProfileAsync(deleteSingleRgbInputProfile deleteSingleRgbInputProfile, object userState)
        {
            if ((this.onBegindeleteSingleRgbInputProfileDelegate == null))
            {
                this.onBegindeleteSingleRgbInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleRgbInputProfile);
            }
            if ((this.onEnddeleteSingleRgbInputProfileDelegate == null))
            {
                this.onEnddeleteSingleRgbInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleRgbInputProfile);
            }
            if ((this.ondeleteSingleRgbInputProfileCompletedDelegate == null))
            {
                this.ondeleteSingleRgbInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleRgbInputProfileCompleted);
            }
            // This returns immediately, and errors surface only as e.Error on
            // deleteSingleRgbInputProfileCompleted.
            base.InvokeAsync(this.onBegindeleteSingleRgbInputProfileDelegate, new object[] {
                        deleteSingleRgbInputProfile}, this.onEnddeleteSingleRgbInputProfileDelegate, this.ondeleteSingleRgbInputProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleCMYKInputProfileResponse1 PrintServicePortType.deleteSingleCMYKInputProfile(deleteSingleCMYKInputProfileRequest request)
        {
            return base.Channel.deleteSingleCMYKInputProfile(request);
        }
        
        public deleteSingleCMYKInputProfileResponse deleteSingleCMYKInputProfile(deleteSingleCMYKInputProfile deleteSingleCMYKInputProfile1)
        {
            deleteSingleCMYKInputProfileRequest inValue = new deleteSingleCMYKInputProfileRequest();
            inValue.deleteSingleCMYKInputProfile = deleteSingleCMYKInputProfile1;
            // This is a blocking call, and the cast is needed to reach the explicit overload that
            // takes the wrapper.
            return ((PrintServicePortType)(this)).deleteSingleCMYKInputProfile(inValue).deleteSingleCMYKInputProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSingleCMYKInputProfile(deleteSingleCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSingleCMYKInputProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleCMYKInputProfile(deleteSingleCMYKInputProfile deleteSingleCMYKInputProfile, System.AsyncCallback callback, object asyncState)
        {
            deleteSingleCMYKInputProfileRequest inValue = new deleteSingleCMYKInputProfileRequest();
            inValue.deleteSingleCMYKInputProfile = deleteSingleCMYKInputProfile;
            return ((PrintServicePortType)(this)).BegindeleteSingleCMYKInputProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleCMYKInputProfileResponse1 PrintServicePortType.EnddeleteSingleCMYKInputProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleCMYKInputProfile(result);
        }
        
        /// <summary>
        /// This differs from the explicit End only in return type. Its IAsyncResult must come from
        /// BegindeleteSingleCMYKInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteSingleCMYKInputProfileResponse EnddeleteSingleCMYKInputProfile(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EnddeleteSingleCMYKInputProfile(result).deleteSingleCMYKInputProfileResponse;
        }
        
        private System.IAsyncResult OnBegindeleteSingleCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 matches the one-element array built in deleteSingleCMYKInputProfileAsync;
            // the two must change together.
            deleteSingleCMYKInputProfile inValue = ((deleteSingleCMYKInputProfile)(inValues[0]));
            return this.BegindeleteSingleCMYKInputProfile(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteSingleCMYKInputProfile(System.IAsyncResult result)
        {
            deleteSingleCMYKInputProfileResponse retVal = this.EnddeleteSingleCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the context captured by deleteSingleCMYKInputProfileAsync. With no
        /// subscriber, the result and any error are dropped.
        /// </summary>
        private void OndeleteSingleCMYKInputProfileCompleted(object state)
        {
            if ((this.deleteSingleCMYKInputProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleCMYKInputProfileCompleted(this, new deleteSingleCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteSingleCMYKInputProfileAsync(deleteSingleCMYKInputProfile deleteSingleCMYKInputProfile)
        {
            this.deleteSingleCMYKInputProfileAsync(deleteSingleCMYKInputProfile, null);
        }
        
        public void deleteSingleCMYKInputProfileAsync(deleteSingleCMYKInputProfile deleteSingleCMYKInputProfile, object userState)
        {
            if ((this.onBegindeleteSingleCMYKInputProfileDelegate == null))
            {
                this.onBegindeleteSingleCMYKInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleCMYKInputProfile);
            }
            if ((this.onEnddeleteSingleCMYKInputProfileDelegate == null))
            {
                this.onEnddeleteSingleCMYKInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleCMYKInputProfile);
            }
            if ((this.ondeleteSingleCMYKInputProfileCompletedDelegate == null))
            {
                this.ondeleteSingleCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleCMYKInputProfileCompleted);
            }
            // This returns immediately, and errors surface only as e.Error on
            // deleteSingleCMYKInputProfileCompleted.
            base.InvokeAsync(this.onBegindeleteSingleCMYKInputProfileDelegate, new object[] {
                        deleteSingleCMYKInputProfile}, this.onEnddeleteSingleCMYKInputProfileDelegate, this.ondeleteSingleCMYKInputProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleOutputProfileResponse1 PrintServicePortType.deleteSingleOutputProfile(deleteSingleOutputProfileRequest request)
        {
            return base.Channel.deleteSingleOutputProfile(request);
        }
        
        public deleteSingleOutputProfileResponse deleteSingleOutputProfile(deleteSingleOutputProfile deleteSingleOutputProfile1)
        {
            deleteSingleOutputProfileRequest inValue = new deleteSingleOutputProfileRequest();
            inValue.deleteSingleOutputProfile = deleteSingleOutputProfile1;
            // This is a blocking call, and the cast is needed to reach the explicit overload that
            // takes the wrapper. Faults and channel errors propagate as exceptions.
            return ((PrintServicePortType)(this)).deleteSingleOutputProfile(inValue).deleteSingleOutputProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSingleOutputProfile(deleteSingleOutputProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The callback may run on a WCF I/O thread, and asyncState comes back in the result's
            // AsyncState.
            return base.Channel.BegindeleteSingleOutputProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleOutputProfile(deleteSingleOutputProfile deleteSingleOutputProfile, System.AsyncCallback callback, object asyncState)
        {
            deleteSingleOutputProfileRequest inValue = new deleteSingleOutputProfileRequest();
            inValue.deleteSingleOutputProfile = deleteSingleOutputProfile;
            return ((PrintServicePortType)(this)).BegindeleteSingleOutputProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSingleOutputProfileResponse1 PrintServicePortType.EnddeleteSingleOutputProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleOutputProfile(result);
        }
        
        /// <summary>
        /// This differs from the explicit End only in return type. Its IAsyncResult must come from
        /// BegindeleteSingleOutputProfile, and End is called once for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteSingleOutputProfileResponse EnddeleteSingleOutputProfile(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EnddeleteSingleOutputProfile(result).deleteSingleOutputProfileResponse;
        }
    }
}
