namespace VELDEVAN.PrintService
{
        using System.Diagnostics;
        using System.CodeDom.Compiler;

        public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
        {
            /// <summary>
            /// EditorBrowsable Advanced hides this End method from default IntelliSense listings.
            /// It stays public and callable.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public GetSelectJobResourceListResponse EndGetSelectJobResourceList(System.IAsyncResult result)
            {
                // The cast to PrintServicePortType selects the explicit interface member. This
                // public method has the same IAsyncResult parameter list, so calling
                // this.EndGetSelectJobResourceList(result) without the cast would bind back to
                // itself and recurse until the stack overflows.
                GetSelectJobResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndGetSelectJobResourceList(result);
                return retVal.GetSelectJobResourceListResponse;
            }
            
            private System.IAsyncResult OnBeginGetSelectJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // inValues is the one-element array built in GetSelectJobResourceListAsync, so
                // index 0 always holds the request. A null request passes the cast and reaches
                // BeginGetSelectJobResourceList as null.
                GetSelectJobResourceList inValue = ((GetSelectJobResourceList)(inValues[0]));
                return this.BeginGetSelectJobResourceList(inValue, callback, asyncState);
            }
            
            private object[] OnEndGetSelectJobResourceList(System.IAsyncResult result)
            {
                // ClientBase calls this once the channel signals completion. A fault raised by the
                // End call is caught there and delivered as e.Error instead of propagating to the
                // caller.
                GetSelectJobResourceListResponse retVal = this.EndGetSelectJobResourceList(result);
                // This single-element array becomes e.Results in
                // OnGetSelectJobResourceListCompleted, with the response at index 0. The completed
                // args are built from that array, so the element order must not change.
                return new object[] {
                        retVal};
            }
            
            private void OnGetSelectJobResourceListCompleted(object state)
            {
                // With no subscriber the outcome, including any error, is discarded. The request
                // has still been sent to the service.
                if ((this.GetSelectJobResourceListCompleted != null))
                {
                    // state is the InvokeAsyncCompletedEventArgs that ClientBase hands to the
                    // posted callback. Its Results, Error, Cancelled and UserState are copied into
                    // the operation-specific args type.
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetSelectJobResourceListCompleted(this, new GetSelectJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetSelectJobResourceListAsync(GetSelectJobResourceList GetSelectJobResourceList)
            {
                // Passes a null userState. Handlers that must tell overlapping calls apart need
                // the overload that takes one.
                this.GetSelectJobResourceListAsync(GetSelectJobResourceList, null);
            }
            
            public void GetSelectJobResourceListAsync(GetSelectJobResourceList GetSelectJobResourceList, object userState)
            {
                // The three delegates are built on the first async call and kept in fields, so
                // later calls reuse them instead of allocating new ones. Each wraps an instance
                // method and stays bound to this client.
                if ((this.onBeginGetSelectJobResourceListDelegate == null))
                {
                    this.onBeginGetSelectJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetSelectJobResourceList);
                }
                if ((this.onEndGetSelectJobResourceListDelegate == null))
                {
                    this.onEndGetSelectJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetSelectJobResourceList);
                }
                if ((this.onGetSelectJobResourceListCompletedDelegate == null))
                {
                    this.onGetSelectJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectJobResourceListCompleted);
                }
                // ClientBase.InvokeAsync runs the begin delegate and calls the end delegate when
                // the channel completes. It then posts the completed callback through the
                // SynchronizationContext captured at this call, so
                // GetSelectJobResourceListCompleted is raised on the caller's context rather than
                // on an I/O thread. A failure of the call does not surface here; it reaches the
                // handler as e.Error.
                base.InvokeAsync(this.onBeginGetSelectJobResourceListDelegate, new object[] {
                                GetSelectJobResourceList}, this.onEndGetSelectJobResourceListDelegate, this.onGetSelectJobResourceListCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            SetJobResourceListResponse1 PrintServicePortType.SetJobResourceList(SetJobResourceListRequest request)
            {
                // This explicit interface member passes the wrapped message contract to the
                // channel unchanged. Code using the class normally calls the public
                // SetJobResourceList overload, which builds the wrapper.
                return base.Channel.SetJobResourceList(request);
            }
            
            public SetJobResourceListResponse SetJobResourceList(SetJobResourceList SetJobResourceList1)
            {
                // The service contract works on SetJobResourceListRequest and
                // SetJobResourceListResponse1 wrappers. This overload hides them by putting the
                // body into a fresh request and returning only the inner response.
                SetJobResourceListRequest inValue = new SetJobResourceListRequest();
                inValue.SetJobResourceList = SetJobResourceList1;
                // The cast is needed because the wrapper-typed overload is an explicit interface
                // implementation and cannot be reached through this.
                SetJobResourceListResponse1 retVal = ((PrintServicePortType)(this)).SetJobResourceList(inValue);
                // If the channel returns a null wrapper, this line throws NullReferenceException.
                // A null inner response is returned as null.
                return retVal.SetJobResourceListResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginSetJobResourceList(SetJobResourceListRequest request, System.AsyncCallback callback, object asyncState)
            {
                // When called from SetJobResourceListAsync, callback and asyncState come from
                // ClientBase.InvokeAsync and must be passed through unchanged, or the end step is
                // never reached.
                return base.Channel.BeginSetJobResourceList(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginSetJobResourceList(SetJobResourceList SetJobResourceList, System.AsyncCallback callback, object asyncState)
            {
                // This uses the same wrapping as the synchronous SetJobResourceList. The
                // IAsyncResult returned must later be given to EndSetJobResourceList on this same
                // client.
                SetJobResourceListRequest inValue = new SetJobResourceListRequest();
                inValue.SetJobResourceList = SetJobResourceList;
                return ((PrintServicePortType)(this)).BeginSetJobResourceList(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            SetJobResourceListResponse1 PrintServicePortType.EndSetJobResourceList(System.IAsyncResult result)
            {
                // result must be the IAsyncResult from the matching BeginSetJobResourceList call.
                // If that call has not finished yet, End waits for it.
                return base.Channel.EndSetJobResourceList(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public SetJobResourceListResponse EndSetJobResourceList(System.IAsyncResult result)
            {
                // Without the interface cast this call would resolve to this same method and
                // recurse. The explicit implementation shares the IAsyncResult signature.
                SetJobResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndSetJobResourceList(result);
                return retVal.SetJobResourceListResponse;
            }
            
            private System.IAsyncResult OnBeginSetJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // Index 0 is the only element, placed there by SetJobResourceListAsync.
                SetJobResourceList inValue = ((SetJobResourceList)(inValues[0]));
                return this.BeginSetJobResourceList(inValue, callback, asyncState);
            }
            
            private object[] OnEndSetJobResourceList(System.IAsyncResult result)
            {
                // An exception from EndSetJobResourceList is caught by ClientBase and becomes
                // e.Error.
                SetJobResourceListResponse retVal = this.EndSetJobResourceList(result);
                return new object[] {
                        retVal};
            }
            
            private void OnSetJobResourceListCompleted(object state)
            {
                // Without a subscriber the result and any error are dropped.
                if ((this.SetJobResourceListCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.SetJobResourceListCompleted(this, new SetJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SetJobResourceListAsync(SetJobResourceList SetJobResourceList)
            {
                this.SetJobResourceListAsync(SetJobResourceList, null);
            }
            
            public void SetJobResourceListAsync(SetJobResourceList SetJobResourceList, object userState)
            {
                // The delegates are created once per client and reused on every later
                // SetJobResourceListAsync call.
                if ((this.onBeginSetJobResourceListDelegate == null))
                {
                    this.onBeginSetJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetJobResourceList);
                }
                if ((this.onEndSetJobResourceListDelegate == null))
                {
                    this.onEndSetJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetJobResourceList);
                }
                if ((this.onSetJobResourceListCompletedDelegate == null))
                {
                    this.onSetJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetJobResourceListCompleted);
                }
                // The completed callback is posted to the SynchronizationContext current at this
                // call.
                base.InvokeAsync(this.onBeginSetJobResourceListDelegate, new object[] {
                                SetJobResourceList}, this.onEndSetJobResourceListDelegate, this.onSetJobResourceListCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            EditJobResourceListResponse1 PrintServicePortType.EditJobResourceList(EditJobResourceListRequest request)
            {
                // This forwards the wrapper unchanged. The public overload below builds the
                // EditJobResourceListRequest and unwraps the response.
                return base.Channel.EditJobResourceList(request);
            }
            
            public EditJobResourceListResponse EditJobResourceList(EditJobResourceList EditJobResourceList1)
            {
                EditJobResourceListRequest inValue = new EditJobResourceListRequest();
                inValue.EditJobResourceList = EditJobResourceList1;
                // The cast reaches the explicit interface member; a plain call could not see it.
                EditJobResourceListResponse1 retVal = ((PrintServicePortType)(this)).EditJobResourceList(inValue);
                // A null wrapper from the channel makes this throw NullReferenceException.
                return retVal.EditJobResourceListResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginEditJobResourceList(EditJobResourceListRequest request, System.AsyncCallback callback, object asyncState)
            {
                // callback and asyncState must reach the channel unchanged so ClientBase can
                // finish the call.
                return base.Channel.BeginEditJobResourceList(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginEditJobResourceList(EditJobResourceList EditJobResourceList, System.AsyncCallback callback, object asyncState)
            {
                EditJobResourceListRequest inValue = new EditJobResourceListRequest();
                inValue.EditJobResourceList = EditJobResourceList;
                // The IAsyncResult returned here must be passed to EndEditJobResourceList on this
                // client.
                return ((PrintServicePortType)(this)).BeginEditJobResourceList(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            EditJobResourceListResponse1 PrintServicePortType.EndEditJobResourceList(System.IAsyncResult result)
            {
                // result must come from the matching BeginEditJobResourceList. If that call is
                // still running, End waits for it.
                return base.Channel.EndEditJobResourceList(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public EditJobResourceListResponse EndEditJobResourceList(System.IAsyncResult result)
            {
                // Without the interface cast this call would bind to this method and recurse,
                // because both members take only an IAsyncResult.
                EditJobResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndEditJobResourceList(result);
                return retVal.EditJobResourceListResponse;
            }
            
            private System.IAsyncResult OnBeginEditJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // The array always holds exactly one element, the request given to
                // EditJobResourceListAsync.
                EditJobResourceList inValue = ((EditJobResourceList)(inValues[0]));
                return this.BeginEditJobResourceList(inValue, callback, asyncState);
            }
            
            private object[] OnEndEditJobResourceList(System.IAsyncResult result)
            {
                EditJobResourceListResponse retVal = this.EndEditJobResourceList(result);
                // The response at index 0 is what the completed handler receives through
                // e.Results.
                return new object[] {
                        retVal};
            }
            
            private void OnEditJobResourceListCompleted(object state)
            {
                // If nobody subscribed, the outcome, including any error, is lost.
                if ((this.EditJobResourceListCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.EditJobResourceListCompleted(this, new EditJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void EditJobResourceListAsync(EditJobResourceList EditJobResourceList)
            {
                this.EditJobResourceListAsync(EditJobResourceList, null);
            }
            
            public void EditJobResourceListAsync(EditJobResourceList EditJobResourceList, object userState)
            {
                // The delegates are cached after the first call, so repeated
                // EditJobResourceListAsync calls allocate only the argument array.
                if ((this.onBeginEditJobResourceListDelegate == null))
                {
                    this.onBeginEditJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditJobResourceList);
                }
                if ((this.onEndEditJobResourceListDelegate == null))
                {
                    this.onEndEditJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditJobResourceList);
                }
                if ((this.onEditJobResourceListCompletedDelegate == null))
                {
                    this.onEditJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditJobResourceListCompleted);
                }
                // Errors from the begin or end step arrive in EditJobResourceListCompleted as
                // e.Error rather than being thrown here.
                base.InvokeAsync(this.onBeginEditJobResourceListDelegate, new object[] {
                                EditJobResourceList}, this.onEndEditJobResourceListDelegate, this.onEditJobResourceListCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListDeleteResponse1 PrintServicePortType.JobResourceListDelete(JobResourceListDeleteRequest request)
            {
                // This passes the wrapped request straight to the channel; the public
                // JobResourceListDelete overload below does the wrapping.
                return base.Channel.JobResourceListDelete(request);
            }
            
            public JobResourceListDeleteResponse JobResourceListDelete(JobResourceListDelete JobResourceListDelete1)
            {
                JobResourceListDeleteRequest inValue = new JobResourceListDeleteRequest();
                inValue.JobResourceListDelete = JobResourceListDelete1;
                // The cast is required to reach the explicit interface implementation.
                JobResourceListDeleteResponse1 retVal = ((PrintServicePortType)(this)).JobResourceListDelete(inValue);
                return retVal.JobResourceListDeleteResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginJobResourceListDelete(JobResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState)
            {
                // Pass callback and asyncState through unchanged; ClientBase relies on them to run
                // the end step.
                return base.Channel.BeginJobResourceListDelete(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginJobResourceListDelete(JobResourceListDelete JobResourceListDelete, System.AsyncCallback callback, object asyncState)
            {
                JobResourceListDeleteRequest inValue = new JobResourceListDeleteRequest();
                inValue.JobResourceListDelete = JobResourceListDelete;
                return ((PrintServicePortType)(this)).BeginJobResourceListDelete(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListDeleteResponse1 PrintServicePortType.EndJobResourceListDelete(System.IAsyncResult result)
            {
                // result must be the IAsyncResult from the matching BeginJobResourceListDelete
                // call.
                return base.Channel.EndJobResourceListDelete(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public JobResourceListDeleteResponse EndJobResourceListDelete(System.IAsyncResult result)
            {
                // Without the interface cast this call would bind to this method and recurse,
                // because both members take only an IAsyncResult.
                JobResourceListDeleteResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceListDelete(result);
                return retVal.JobResourceListDeleteResponse;
            }
            
            private System.IAsyncResult OnBeginJobResourceListDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // Index 0 holds the request placed there by JobResourceListDeleteAsync, possibly
                // null.
                JobResourceListDelete inValue = ((JobResourceListDelete)(inValues[0]));
                return this.BeginJobResourceListDelete(inValue, callback, asyncState);
            }
            
            private object[] OnEndJobResourceListDelete(System.IAsyncResult result)
            {
                JobResourceListDeleteResponse retVal = this.EndJobResourceListDelete(result);
                return new object[] {
                        retVal};
            }
            
            private void OnJobResourceListDeleteCompleted(object state)
            {
                // When no handler is attached, the result and any error are dropped silently.
                if ((this.JobResourceListDeleteCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.JobResourceListDeleteCompleted(this, new JobResourceListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void JobResourceListDeleteAsync(JobResourceListDelete JobResourceListDelete)
            {
                this.JobResourceListDeleteAsync(JobResourceListDelete, null);
            }
            
            public void JobResourceListDeleteAsync(JobResourceListDelete JobResourceListDelete, object userState)
            {
                // The delegates are created only once and then reused across calls.
                if ((this.onBeginJobResourceListDeleteDelegate == null))
                {
                    this.onBeginJobResourceListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListDelete);
                }
                if ((this.onEndJobResourceListDeleteDelegate == null))
                {
                    this.onEndJobResourceListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListDelete);
                }
                if ((this.onJobResourceListDeleteCompletedDelegate == null))
                {
                    this.onJobResourceListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListDeleteCompleted);
                }
                // The completed event is raised through the SynchronizationContext captured here.
                base.InvokeAsync(this.onBeginJobResourceListDeleteDelegate, new object[] {
                                JobResourceListDelete}, this.onEndJobResourceListDeleteDelegate, this.onJobResourceListDeleteCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListMultiDeleteResponse1 PrintServicePortType.JobResourceListMultiDelete(JobResourceListMultiDeleteRequest request)
            {
                // This forwards the wrapper unchanged. The public JobResourceListMultiDelete
                // overload builds JobResourceListMultiDeleteRequest from the body.
                return base.Channel.JobResourceListMultiDelete(request);
            }
            
            public JobResourceListMultiDeleteResponse JobResourceListMultiDelete(JobResourceListMultiDelete JobResourceListMultiDelete1)
            {
                JobResourceListMultiDeleteRequest inValue = new JobResourceListMultiDeleteRequest();
                inValue.JobResourceListMultiDelete = JobResourceListMultiDelete1;
                // The interface cast selects the wrapper-typed explicit member.
                JobResourceListMultiDeleteResponse1 retVal = ((PrintServicePortType)(this)).JobResourceListMultiDelete(inValue);
                return retVal.JobResourceListMultiDeleteResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginJobResourceListMultiDelete(JobResourceListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginJobResourceListMultiDelete(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginJobResourceListMultiDelete(JobResourceListMultiDelete JobResourceListMultiDelete, System.AsyncCallback callback, object asyncState)
            {
                JobResourceListMultiDeleteRequest inValue = new JobResourceListMultiDeleteRequest();
                inValue.JobResourceListMultiDelete = JobResourceListMultiDelete;
                return ((PrintServicePortType)(this)).BeginJobResourceListMultiDelete(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListMultiDeleteResponse1 PrintServicePortType.EndJobResourceListMultiDelete(System.IAsyncResult result)
            {
                return base.Channel.EndJobResourceListMultiDelete(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public JobResourceListMultiDeleteResponse EndJobResourceListMultiDelete(System.IAsyncResult result)
            {
                // The interface cast keeps this call from recursing into this same IAsyncResult
                // overload.
                JobResourceListMultiDeleteResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceListMultiDelete(result);
                return retVal.JobResourceListMultiDeleteResponse;
            }
            
            private System.IAsyncResult OnBeginJobResourceListMultiDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // The one-element array from JobResourceListMultiDeleteAsync puts the request at
                // index 0.
                JobResourceListMultiDelete inValue = ((JobResourceListMultiDelete)(inValues[0]));
                return this.BeginJobResourceListMultiDelete(inValue, callback, asyncState);
            }
            
            private object[] OnEndJobResourceListMultiDelete(System.IAsyncResult result)
            {
                JobResourceListMultiDeleteResponse retVal = this.EndJobResourceListMultiDelete(result);
                return new object[] {
                        retVal};
            }
            
            private void OnJobResourceListMultiDeleteCompleted(object state)
            {
                // Without a subscriber the outcome, including errors, is not reported anywhere.
                if ((this.JobResourceListMultiDeleteCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.JobResourceListMultiDeleteCompleted(this, new JobResourceListMultiDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void JobResourceListMultiDeleteAsync(JobResourceListMultiDelete JobResourceListMultiDelete)
            {
                this.JobResourceListMultiDeleteAsync(JobResourceListMultiDelete, null);
            }
            
            public void JobResourceListMultiDeleteAsync(JobResourceListMultiDelete JobResourceListMultiDelete, object userState)
            {
                if ((this.onBeginJobResourceListMultiDeleteDelegate == null))
                {
                    this.onBeginJobResourceListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListMultiDelete);
                }
                if ((this.onEndJobResourceListMultiDeleteDelegate == null))
                {
                    this.onEndJobResourceListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListMultiDelete);
                }
                if ((this.onJobResourceListMultiDeleteCompletedDelegate == null))
                {
                    this.onJobResourceListMultiDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListMultiDeleteCompleted);
                }
                // ClientBase runs begin and end and posts the completion to the captured
                // SynchronizationContext.
                base.InvokeAsync(this.onBeginJobResourceListMultiDeleteDelegate, new object[] {
                                JobResourceListMultiDelete}, this.onEndJobResourceListMultiDeleteDelegate, this.onJobResourceListMultiDeleteCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListCopyResponse1 PrintServicePortType.JobResourceListCopy(JobResourceListCopyRequest request)
            {
                // This passes the wrapped request to the channel; JobResourceListCopy below wraps
                // and unwraps the body.
                return base.Channel.JobResourceListCopy(request);
            }
            
            public JobResourceListCopyResponse JobResourceListCopy(JobResourceListCopy JobResourceListCopy1)
            {
                JobResourceListCopyRequest inValue = new JobResourceListCopyRequest();
                inValue.JobResourceListCopy = JobResourceListCopy1;
                // The cast is needed to reach the explicit interface implementation.
                JobResourceListCopyResponse1 retVal = ((PrintServicePortType)(this)).JobResourceListCopy(inValue);
                return retVal.JobResourceListCopyResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginJobResourceListCopy(JobResourceListCopyRequest request, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginJobResourceListCopy(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginJobResourceListCopy(JobResourceListCopy JobResourceListCopy, System.AsyncCallback callback, object asyncState)
            {
                JobResourceListCopyRequest inValue = new JobResourceListCopyRequest();
                inValue.JobResourceListCopy = JobResourceListCopy;
                return ((PrintServicePortType)(this)).BeginJobResourceListCopy(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListCopyResponse1 PrintServicePortType.EndJobResourceListCopy(System.IAsyncResult result)
            {
                // result must come from the matching BeginJobResourceListCopy on this client.
                return base.Channel.EndJobResourceListCopy(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public JobResourceListCopyResponse EndJobResourceListCopy(System.IAsyncResult result)
            {
                // Without the interface cast this call would bind to itself, because the parameter
                // lists match.
                JobResourceListCopyResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceListCopy(result);
                return retVal.JobResourceListCopyResponse;
            }
            
            private System.IAsyncResult OnBeginJobResourceListCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                JobResourceListCopy inValue = ((JobResourceListCopy)(inValues[0]));
                return this.BeginJobResourceListCopy(inValue, callback, asyncState);
            }
            
            private object[] OnEndJobResourceListCopy(System.IAsyncResult result)
            {
                // End failures are caught by ClientBase and surface as e.Error in
                // JobResourceListCopyCompleted.
                JobResourceListCopyResponse retVal = this.EndJobResourceListCopy(result);
                return new object[] {
                        retVal};
            }
            
            private void OnJobResourceListCopyCompleted(object state)
            {
                // If no handler is attached, the result is dropped.
                if ((this.JobResourceListCopyCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.JobResourceListCopyCompleted(this, new JobResourceListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void JobResourceListCopyAsync(JobResourceListCopy JobResourceListCopy)
            {
                this.JobResourceListCopyAsync(JobResourceListCopy, null);
            }
            
            public void JobResourceListCopyAsync(JobResourceListCopy JobResourceListCopy, object userState)
            {
                if ((this.onBeginJobResourceListCopyDelegate == null))
                {
                    this.onBeginJobResourceListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListCopy);
                }
                if ((this.onEndJobResourceListCopyDelegate == null))
                {
                    this.onEndJobResourceListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListCopy);
                }
                if ((this.onJobResourceListCopyCompletedDelegate == null))
                {
                    this.onJobResourceListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListCopyCompleted);
                }
                // The completion is posted to the SynchronizationContext that was current when
                // this method ran.
                base.InvokeAsync(this.onBeginJobResourceListCopyDelegate, new object[] {
                                JobResourceListCopy}, this.onEndJobResourceListCopyDelegate, this.onJobResourceListCopyCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListMultiCopyResponse1 PrintServicePortType.JobResourceListMultiCopy(JobResourceListMultiCopyRequest request)
            {
                // This forwards the wrapper unchanged; JobResourceListMultiCopy below hides it
                // from callers.
                return base.Channel.JobResourceListMultiCopy(request);
            }
            
            public JobResourceListMultiCopyResponse JobResourceListMultiCopy(JobResourceListMultiCopy JobResourceListMultiCopy1)
            {
                JobResourceListMultiCopyRequest inValue = new JobResourceListMultiCopyRequest();
                inValue.JobResourceListMultiCopy = JobResourceListMultiCopy1;
                // The interface cast reaches the explicit member that takes the request wrapper.
                JobResourceListMultiCopyResponse1 retVal = ((PrintServicePortType)(this)).JobResourceListMultiCopy(inValue);
                return retVal.JobResourceListMultiCopyResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginJobResourceListMultiCopy(JobResourceListMultiCopyRequest request, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginJobResourceListMultiCopy(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginJobResourceListMultiCopy(JobResourceListMultiCopy JobResourceListMultiCopy, System.AsyncCallback callback, object asyncState)
            {
                JobResourceListMultiCopyRequest inValue = new JobResourceListMultiCopyRequest();
                inValue.JobResourceListMultiCopy = JobResourceListMultiCopy;
                return ((PrintServicePortType)(this)).BeginJobResourceListMultiCopy(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListMultiCopyResponse1 PrintServicePortType.EndJobResourceListMultiCopy(System.IAsyncResult result)
            {
                return base.Channel.EndJobResourceListMultiCopy(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public JobResourceListMultiCopyResponse EndJobResourceListMultiCopy(System.IAsyncResult result)
            {
                // Without the interface cast this call would recurse into this method, because
                // both members take only an IAsyncResult.
                JobResourceListMultiCopyResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceListMultiCopy(result);
                return retVal.JobResourceListMultiCopyResponse;
            }
            
            private System.IAsyncResult OnBeginJobResourceListMultiCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // Index 0 is the single request placed in the array by
                // JobResourceListMultiCopyAsync.
                JobResourceListMultiCopy inValue = ((JobResourceListMultiCopy)(inValues[0]));
                return this.BeginJobResourceListMultiCopy(inValue, callback, asyncState);
            }
            
            private object[] OnEndJobResourceListMultiCopy(System.IAsyncResult result)
            {
                JobResourceListMultiCopyResponse retVal = this.EndJobResourceListMultiCopy(result);
                return new object[] {
                        retVal};
            }
            
            private void OnJobResourceListMultiCopyCompleted(object state)
            {
                // When no subscriber is attached, the outcome, including any error, is discarded.
                if ((this.JobResourceListMultiCopyCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.JobResourceListMultiCopyCompleted(this, new JobResourceListMultiCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void JobResourceListMultiCopyAsync(JobResourceListMultiCopy JobResourceListMultiCopy)
            {
                this.JobResourceListMultiCopyAsync(JobResourceListMultiCopy, null);
            }
            
            public void JobResourceListMultiCopyAsync(JobResourceListMultiCopy JobResourceListMultiCopy, object userState)
            {
                if ((this.onBeginJobResourceListMultiCopyDelegate == null))
                {
                    this.onBeginJobResourceListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListMultiCopy);
                }
                if ((this.onEndJobResourceListMultiCopyDelegate == null))
                {
                    this.onEndJobResourceListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListMultiCopy);
                }
                if ((this.onJobResourceListMultiCopyCompletedDelegate == null))
                {
                    this.onJobResourceListMultiCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListMultiCopyCompleted);
                }
                // Failures of the begin or end step reach JobResourceListMultiCopyCompleted as
                // e.Error.
                base.InvokeAsync(this.onBeginJobResourceListMultiCopyDelegate, new object[] {
                                JobResourceListMultiCopy}, this.onEndJobResourceListMultiCopyDelegate, this.onJobResourceListMultiCopyCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListExportResponse1 PrintServicePortType.JobResourceListExport(JobResourceListExportRequest request)
            {
                // This forwards the wrapped request as is; JobResourceListExport below builds
                // JobResourceListExportRequest.
                return base.Channel.JobResourceListExport(request);
            }
            
            public JobResourceListExportResponse JobResourceListExport(JobResourceListExport JobResourceListExport1)
            {
                JobResourceListExportRequest inValue = new JobResourceListExportRequest();
                inValue.JobResourceListExport = JobResourceListExport1;
                // The cast is required because the wrapper-typed member is an explicit interface
                // implementation.
                JobResourceListExportResponse1 retVal = ((PrintServicePortType)(this)).JobResourceListExport(inValue);
                return retVal.JobResourceListExportResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult PrintServicePortType.BeginJobResourceListExport(JobResourceListExportRequest request, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginJobResourceListExport(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BeginJobResourceListExport(JobResourceListExport JobResourceListExport, System.AsyncCallback callback, object asyncState)
            {
                JobResourceListExportRequest inValue = new JobResourceListExportRequest();
                inValue.JobResourceListExport = JobResourceListExport;
                return ((PrintServicePortType)(this)).BeginJobResourceListExport(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JobResourceListExportResponse1 PrintServicePortType.EndJobResourceListExport(System.IAsyncResult result)
            {
                return base.Channel.EndJobResourceListExport(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public JobResourceListExportResponse EndJobResourceListExport(System.IAsyncResult result)
            {
                // Without the interface cast this call would recurse into this same method.
                JobResourceListExportResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceListExport(result);
                return retVal.JobResourceListExportResponse;
            }
            
            private System.IAsyncResult OnBeginJobResourceListExport(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                // The request sits at index 0 of the one-element array built for InvokeAsync.
                JobResourceListExport inValue = ((JobResourceListExport)(inValues[0]));
                return this.BeginJobResourceListExport(inValue, callback, asyncState);
            }
            
            private object[] OnEndJobResourceListExport(System.IAsyncResult result)
            {
                JobResourceListExportResponse retVal = this.EndJobResourceListExport(result);
                return new object[] {
                        retVal};
            }
            
            private void OnJobResourceListExportCompleted(object state)
            {
                // If nobody subscribed, the result and any error are dropped.
                if ((this.JobResourceListExportCompleted != null))
                {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.JobResourceListExportCompleted(this, new JobResourceListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void JobResourceListExportAsync(JobResourceListExport JobResourceListExport)
            {
                // This forwards with a null userState to the two-argument overload.
                this.JobResourceListExportAsync(JobResourceListExport, null);
            }
        }
    }
