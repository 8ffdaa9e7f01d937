/*
 * Adds address-book and double-byte-character-set lead-byte operations to the print-service
 * client; most of them can be called three ways: blocking, as a Begin/End pair that follows the
 * IAsyncResult pattern, or as an ...Async method that reports through a ...Completed event. The
 * public wrappers copy plain arguments into a request object and hand back only the result field
 * of the response, while the explicit PrintServicePortType members pass those message objects to
 * base.Channel unchanged. In the event-based form, the ...Async method boxes its arguments into an
 * object array, base.InvokeAsync passes that array to an OnBegin helper, an OnEnd helper repacks
 * the outputs into a new array, and an On...Completed callback raises the event. Each operation's
 * three helper delegates are created on first use and then kept in instance fields.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient
    {
        #region CheckDBCSLeadByteEx
        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CheckDBCSLeadByteExResponse PrintServicePortType.EndCheckDBCSLeadByteEx(System.IAsyncResult result)
        {
            // Explicit interface member, so it is reachable only through a PrintServicePortType
            // reference; it returns the whole response message, which the public overload below
            // splits into separate values.
            return base.Channel.EndCheckDBCSLeadByteEx(result);
        }

        /// <summary>
        /// Completes a CheckDBCSLeadByteEx call; result must be the IAsyncResult returned by the
        /// matching Begin call. The response carries two flags beside the ServiceResult, so they
        /// are returned through out parameters and the ServiceResult is the return value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndCheckDBCSLeadByteEx(System.IAsyncResult result, out bool isDBCS, out bool noSuport)
        {
            // The cast to the interface is what selects the explicit member above; without it the
            // call would not compile, because the only overload visible on the class under this
            // name needs the two out arguments.
            CheckDBCSLeadByteExResponse retVal = ((PrintServicePortType)(this)).EndCheckDBCSLeadByteEx(result);
            isDBCS = retVal.isDBCS;
            noSuport = retVal.noSuport;
            return retVal.result;
        }

        /// <summary>
        /// Begin helper that InvokeAsync calls. It unpacks the argument array by position, so index
        /// 0 must hold the code page and index 1 the name, as CheckDBCSLeadByteExAsync arranges
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginCheckDBCSLeadByteEx(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // An unboxing cast needs the boxed value to be exactly a uint.
            // CheckDBCSLeadByteExAsync boxes its uint parameter, so this matches; an array holding
            // a boxed int such as 5 would throw InvalidCastException here.
            uint nCodePage = ((uint)(inValues[0]));
            string name = ((string)(inValues[1]));
            return this.BeginCheckDBCSLeadByteEx(nCodePage, name, callback, asyncState);
        }

        /// <summary>
        /// End helper: it runs the public End overload and repacks the outputs as { isDBCS,
        /// noSuport, result }. InvokeAsync hands this array on as the Results of the completed
        /// event, so each value's position here is the position that event consumers see.
        /// </summary>
        private object[] OnEndCheckDBCSLeadByteEx(System.IAsyncResult result)
        {
            bool isDBCS = this.GetDefaultValueForInitialization<bool>();
            bool noSuport = this.GetDefaultValueForInitialization<bool>();
            ServiceResult retVal = this.EndCheckDBCSLeadByteEx(result, out isDBCS, out noSuport);
            return new object[] { isDBCS, noSuport, retVal };
        }

        /// <summary>
        /// Completion callback scheduled by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// it built, which holds the results array, any error, the cancelled flag and the caller's
        /// user state. With no subscribers, nothing is raised and the outputs are discarded.
        /// </summary>
        private void OnCheckDBCSLeadByteExCompleted(object state)
        {
            if ((this.CheckDBCSLeadByteExCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Wraps the generic arguments in the operation-specific event-args type, passing
                // Results, Error, Cancelled and UserState through unchanged.
                this.CheckDBCSLeadByteExCompleted(this, new CheckDBCSLeadByteExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void CheckDBCSLeadByteExAsync(uint nCodePage, string name)
        {
            // Starts the call with a null user state. The outcome arrives only through the
            // CheckDBCSLeadByteExCompleted event, not as a return value.
            this.CheckDBCSLeadByteExAsync(nCodePage, name, null);
        }

        /// <remarks/>
        public void CheckDBCSLeadByteExAsync(uint nCodePage, string name, object userState)
        {
            // Each of the three delegates is built the first time an async call is made and then
            // stored, so later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginCheckDBCSLeadByteExDelegate == null))
            {
                this.onBeginCheckDBCSLeadByteExDelegate = new BeginOperationDelegate(this.OnBeginCheckDBCSLeadByteEx);
            }
            if ((this.onEndCheckDBCSLeadByteExDelegate == null))
            {
                this.onEndCheckDBCSLeadByteExDelegate = new EndOperationDelegate(this.OnEndCheckDBCSLeadByteEx);
            }
            if ((this.onCheckDBCSLeadByteExCompletedDelegate == null))
            {
                this.onCheckDBCSLeadByteExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckDBCSLeadByteExCompleted);
            }
            // InvokeAsync calls the Begin helper with the argument array, then calls the End
            // helper once the call finishes, and then schedules the completed callback. ClientBase
            // posts that callback through the synchronization context captured when InvokeAsync
            // ran, so a call started on a UI thread raises its event on that thread.
            base.InvokeAsync(this.onBeginCheckDBCSLeadByteExDelegate, new object[] { nCodePage, name }, this.onEndCheckDBCSLeadByteExDelegate, this.onCheckDBCSLeadByteExCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region getAddressBookItemList
        #region Sync Invoke
        /// <summary>
        /// Blocking call. Unlike the message-based operations below, this contract method fills
        /// addressList and groupList as out parameters, so no request or response object is built
        /// here.
        /// </summary>
        public ServiceResult getAddressBookItemList(out PropArray addressList, out PropArray groupList)
        {
            return base.Channel.getAddressBookItemList(out addressList, out groupList);
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAddressBookItemList(System.AsyncCallback callback, object asyncState)
        {
            // Starts the list retrieval; the IAsyncResult returned here must be passed to
            // EndgetAddressBookItemList to collect the two lists.
            return base.Channel.BegingetAddressBookItemList(callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndgetAddressBookItemList(out PropArray addressList, out PropArray groupList, System.IAsyncResult result)
        {
            // The out parameters come before the IAsyncResult here, which is the reverse of where
            // EndCheckDBCSLeadByteEx puts them, so callers must pass arguments in this order.
            return base.Channel.EndgetAddressBookItemList(out addressList, out groupList, result);
        }

        /// <summary>
        /// The operation takes no inputs, so inValues is never read; getAddressBookItemListAsync
        /// passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetAddressBookItemList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegingetAddressBookItemList(callback, asyncState);
        }

        /// <summary>
        /// The results array is ordered { addressList, groupList, result }, and it reaches
        /// getAddressBookItemListCompleted handlers in that order.
        /// </summary>
        private object[] OnEndgetAddressBookItemList(System.IAsyncResult result)
        {
            PropArray addressList = this.GetDefaultValueForInitialization<PropArray>();
            PropArray groupList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetAddressBookItemList(out addressList, out groupList, result);
            return new object[] { addressList, groupList, retVal };
        }

        /// <summary>
        /// Raises getAddressBookItemListCompleted only when a handler is attached; the two lists
        /// then travel inside the Results array of the event args.
        /// </summary>
        private void OngetAddressBookItemListCompleted(object state)
        {
            if ((this.getAddressBookItemListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getAddressBookItemListCompleted(this, new getAddressBookItemListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getAddressBookItemListAsync()
        {
            // Same as the overload below, with a null user state.
            this.getAddressBookItemListAsync(null);
        }

        /// <remarks/>
        public void getAddressBookItemListAsync(object userState)
        {
            // Delegates are created once and then reused, as in the other operations.
            if ((this.onBegingetAddressBookItemListDelegate == null))
            {
                this.onBegingetAddressBookItemListDelegate = new BeginOperationDelegate(this.OnBegingetAddressBookItemList);
            }
            if ((this.onEndgetAddressBookItemListDelegate == null))
            {
                this.onEndgetAddressBookItemListDelegate = new EndOperationDelegate(this.OnEndgetAddressBookItemList);
            }
            if ((this.ongetAddressBookItemListCompletedDelegate == null))
            {
                this.ongetAddressBookItemListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAddressBookItemListCompleted);
            }
            // Passing null as the argument array is acceptable here only because
            // OnBegingetAddressBookItemList ignores it.
            base.InvokeAsync(this.onBegingetAddressBookItemListDelegate, null, this.onEndgetAddressBookItemListDelegate, this.ongetAddressBookItemListCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region addMailAddress
        #region Sync Invoke
        /// <summary>
        /// Message-level contract member: it sends the request object to the channel and returns
        /// the full response.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addMailAddressResponse PrintServicePortType.addMailAddress(addMailAddressRequest request)
        {
            return base.Channel.addMailAddress(request);
        }
        /// <summary>
        /// Copies the three arguments into an addMailAddressRequest and returns only the result
        /// field of the response.
        /// </summary>
        public ServiceResult addMailAddress(string name, string address, string Comment)
        {
            addMailAddressRequest inValue = new addMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            // The interface cast routes the call to the explicit message-level member, which then
            // goes to the channel.
            return ((PrintServicePortType)(this)).addMailAddress(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddMailAddress(addMailAddressRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the prebuilt request to the channel; the public overload below builds that
            // request.
            return base.Channel.BeginaddMailAddress(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddMailAddress(string name, string address, string Comment, System.AsyncCallback callback, object asyncState)
        {
            // Builds the request the same way the blocking addMailAddress does; the IAsyncResult
            // returned must be passed to EndaddMailAddress.
            addMailAddressRequest inValue = new addMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BeginaddMailAddress(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addMailAddressResponse PrintServicePortType.EndaddMailAddress(System.IAsyncResult result)
        {
            return base.Channel.EndaddMailAddress(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndaddMailAddress(System.IAsyncResult result)
        {
            // Finishes through the explicit member and unwraps the result field of the response.
            return ((PrintServicePortType)(this)).EndaddMailAddress(result).result;
        }

        /// <summary>
        /// Argument positions must follow the array built in addMailAddressAsync: name, address,
        /// Comment. Because all three are strings, a wrong order would not fail these casts; it
        /// would silently send each value in the wrong field.
        /// </summary>
        private System.IAsyncResult OnBeginaddMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string name = ((string)(inValues[0]));
            string address = ((string)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BeginaddMailAddress(name, address, Comment, callback, asyncState);
        }

        /// <summary>
        /// Only a ServiceResult comes back, so the results array has one element, at index 0.
        /// </summary>
        private object[] OnEndaddMailAddress(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndaddMailAddress(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raised only when a handler is attached; Error and Cancelled are passed through so that
        /// handlers can detect a failed call.
        /// </summary>
        private void OnaddMailAddressCompleted(object state)
        {
            if ((this.addMailAddressCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addMailAddressCompleted(this, new addMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void addMailAddressAsync(string name, string address, string Comment)
        {
            // Starts the add with a null user state; the outcome arrives through
            // addMailAddressCompleted.
            this.addMailAddressAsync(name, address, Comment, null);
        }

        /// <remarks/>
        public void addMailAddressAsync(string name, string address, string Comment, object userState)
        {
            // The delegates are cached in fields after the first call, so later calls reuse them.
            if ((this.onBeginaddMailAddressDelegate == null))
            {
                this.onBeginaddMailAddressDelegate = new BeginOperationDelegate(this.OnBeginaddMailAddress);
            }
            if ((this.onEndaddMailAddressDelegate == null))
            {
                this.onEndaddMailAddressDelegate = new EndOperationDelegate(this.OnEndaddMailAddress);
            }
            if ((this.onaddMailAddressCompletedDelegate == null))
            {
                this.onaddMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddMailAddressCompleted);
            }
            // The values are boxed in the order that OnBeginaddMailAddress reads them back.
            base.InvokeAsync(this.onBeginaddMailAddressDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndaddMailAddressDelegate, this.onaddMailAddressCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region editMailAddress
        #region Sync Invoke
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        editMailAddressResponse PrintServicePortType.editMailAddress(editMailAddressRequest request)
        {
            return base.Channel.editMailAddress(request);
        }
        /// <summary>
        /// Same shape as addMailAddress: the three arguments go into an editMailAddressRequest, and
        /// only the result field comes back.
        /// </summary>
        public ServiceResult editMailAddress(string name, string address, string Comment)
        {
            editMailAddressRequest inValue = new editMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            // The cast picks the explicit message-level member, which sends the request to the
            // channel.
            return ((PrintServicePortType)(this)).editMailAddress(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditMailAddress(editMailAddressRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegineditMailAddress(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditMailAddress(string name, string address, string Comment, System.AsyncCallback callback, object asyncState)
        {
            // Builds the edit request from the plain arguments before starting the message-level
            // Begin call.
            editMailAddressRequest inValue = new editMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BegineditMailAddress(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        editMailAddressResponse PrintServicePortType.EndeditMailAddress(System.IAsyncResult result)
        {
            return base.Channel.EndeditMailAddress(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndeditMailAddress(System.IAsyncResult result)
        {
            // Only the ServiceResult is taken from the response message.
            return ((PrintServicePortType)(this)).EndeditMailAddress(result).result;
        }

        /// <summary>
        /// The index order name, address, Comment must match editMailAddressAsync; because all
        /// three are strings, swapped positions would go unnoticed at runtime.
        /// </summary>
        private System.IAsyncResult OnBegineditMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string name = ((string)(inValues[0]));
            string address = ((string)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BegineditMailAddress(name, address, Comment, callback, asyncState);
        }

        /// <summary>
        /// The single-element results array becomes the Results of editMailAddressCompleted.
        /// </summary>
        private object[] OnEndeditMailAddress(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndeditMailAddress(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Does nothing when no handler is subscribed to editMailAddressCompleted.
        /// </summary>
        private void OneditMailAddressCompleted(object state)
        {
            if ((this.editMailAddressCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editMailAddressCompleted(this, new editMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void editMailAddressAsync(string name, string address, string Comment)
        {
            this.editMailAddressAsync(name, address, Comment, null);
        }

        /// <remarks/>
        public void editMailAddressAsync(string name, string address, string Comment, object userState)
        {
            // Delegates are built on first use and then reused, as in the other operations.
            if ((this.onBegineditMailAddressDelegate == null))
            {
                this.onBegineditMailAddressDelegate = new BeginOperationDelegate(this.OnBegineditMailAddress);
            }
            if ((this.onEndeditMailAddressDelegate == null))
            {
                this.onEndeditMailAddressDelegate = new EndOperationDelegate(this.OnEndeditMailAddress);
            }
            if ((this.oneditMailAddressCompletedDelegate == null))
            {
                this.oneditMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditMailAddressCompleted);
            }
            // The boxed argument order here is what OnBegineditMailAddress unpacks.
            base.InvokeAsync(this.onBegineditMailAddressDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndeditMailAddressDelegate, this.oneditMailAddressCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region deleteMailAddress
        #region Sync Invoke
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteMailAddressResponse PrintServicePortType.deleteMailAddress(deleteMailAddressRequest request)
        {
            return base.Channel.deleteMailAddress(request);
        }

        /// <summary>
        /// Only the entry name is sent; the request carries no other field from this overload.
        /// </summary>
        public ServiceResult deleteMailAddress(string name)
        {
            deleteMailAddressRequest inValue = new deleteMailAddressRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).deleteMailAddress(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteMailAddress(deleteMailAddressRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteMailAddress(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteMailAddress(string name, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the name in a deleteMailAddressRequest and starts the call; pass the returned
            // IAsyncResult to EnddeleteMailAddress.
            deleteMailAddressRequest inValue = new deleteMailAddressRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).BegindeleteMailAddress(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteMailAddressResponse PrintServicePortType.EnddeleteMailAddress(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteMailAddress(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteMailAddress(System.IAsyncResult result)
        {
            // The result field of the response is the only value returned.
            return ((PrintServicePortType)(this)).EnddeleteMailAddress(result).result;
        }

        /// <summary>
        /// The array built in deleteMailAddressAsync holds one element, the name, at index 0.
        /// </summary>
        private System.IAsyncResult OnBegindeleteMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string name = ((string)(inValues[0]));
            return this.BegindeleteMailAddress(name, callback, asyncState);
        }

        /// <summary>
        /// Repacks the ServiceResult as the single element of Results.
        /// </summary>
        private object[] OnEnddeleteMailAddress(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EnddeleteMailAddress(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState to deleteMailAddressCompleted handlers,
        /// if any are attached.
        /// </summary>
        private void OndeleteMailAddressCompleted(object state)
        {
            if ((this.deleteMailAddressCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteMailAddressCompleted(this, new deleteMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void deleteMailAddressAsync(string name)
        {
            // Starts the delete with a null user state.
            this.deleteMailAddressAsync(name, null);
        }

        /// <remarks/>
        public void deleteMailAddressAsync(string name, object userState)
        {
            // The same lazy delegate creation as in the other operations.
            if ((this.onBegindeleteMailAddressDelegate == null))
            {
                this.onBegindeleteMailAddressDelegate = new BeginOperationDelegate(this.OnBegindeleteMailAddress);
            }
            if ((this.onEnddeleteMailAddressDelegate == null))
            {
                this.onEnddeleteMailAddressDelegate = new EndOperationDelegate(this.OnEnddeleteMailAddress);
            }
            if ((this.ondeleteMailAddressCompletedDelegate == null))
            {
                this.ondeleteMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteMailAddressCompleted);
            }
            // A one-element array holding the name, as OnBegindeleteMailAddress expects.
            base.InvokeAsync(this.onBegindeleteMailAddressDelegate, new object[] {
                        name}, this.onEnddeleteMailAddressDelegate, this.ondeleteMailAddressCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region addMailGroup
        #region Sync Invoke
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addMailGroupResponse PrintServicePortType.addMailGroup(addMailGroupRequest request)
        {
            return base.Channel.addMailGroup(request);
        }

        /// <summary>
        /// Unlike addMailAddress, address here is a PropArray, so a group carries a collection of
        /// entries rather than one string.
        /// </summary>
        public ServiceResult addMailGroup(string name, PropArray address, string Comment)
        {
            addMailGroupRequest inValue = new addMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            // Reaches the explicit message-level member through the interface, which sends the
            // request to the channel.
            return ((PrintServicePortType)(this)).addMailGroup(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddMailGroup(addMailGroupRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddMailGroup(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddMailGroup(string name, PropArray address, string Comment, System.AsyncCallback callback, object asyncState)
        {
            // Packs name, the PropArray address and Comment into an addMailGroupRequest before
            // starting the call.
            addMailGroupRequest inValue = new addMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BeginaddMailGroup(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addMailGroupResponse PrintServicePortType.EndaddMailGroup(System.IAsyncResult result)
        {
            return base.Channel.EndaddMailGroup(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndaddMailGroup(System.IAsyncResult result)
        {
            // Only the ServiceResult is taken from the response message.
            return ((PrintServicePortType)(this)).EndaddMailGroup(result).result;
        }

        /// <summary>
        /// Index 1 must hold the PropArray. If it held a string, the cast would throw
        /// InvalidCastException; a null element passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginaddMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string name = ((string)(inValues[0]));
            PropArray address = ((PropArray)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BeginaddMailGroup(name, address, Comment, callback, asyncState);
        }

        /// <summary>
        /// The results array holds a single ServiceResult.
        /// </summary>
        private object[] OnEndaddMailGroup(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndaddMailGroup(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Skipped entirely when addMailGroupCompleted has no subscribers.
        /// </summary>
        private void OnaddMailGroupCompleted(object state)
        {
            if ((this.addMailGroupCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addMailGroupCompleted(this, new addMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void addMailGroupAsync(string name, PropArray address, string Comment)
        {
            // Starts the add with a null user state.
            this.addMailGroupAsync(name, address, Comment, null);
        }

        /// <remarks/>
        public void addMailGroupAsync(string name, PropArray address, string Comment, object userState)
        {
            // Delegates are cached after the first call.
            if ((this.onBeginaddMailGroupDelegate == null))
            {
                this.onBeginaddMailGroupDelegate = new BeginOperationDelegate(this.OnBeginaddMailGroup);
            }
            if ((this.onEndaddMailGroupDelegate == null))
            {
                this.onEndaddMailGroupDelegate = new EndOperationDelegate(this.OnEndaddMailGroup);
            }
            if ((this.onaddMailGroupCompletedDelegate == null))
            {
                this.onaddMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddMailGroupCompleted);
            }
            // The values are boxed in the order name, address, Comment, matching the positions
            // that OnBeginaddMailGroup casts.
            base.InvokeAsync(this.onBeginaddMailGroupDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndaddMailGroupDelegate, this.onaddMailGroupCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region editMailGroup
        #region Sync Invoke

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        editMailGroupResponse PrintServicePortType.editMailGroup(editMailGroupRequest request)
        {
            return base.Channel.editMailGroup(request);
        }

        /// <summary>
        /// Builds an editMailGroupRequest with the group name, its PropArray of addresses and a
        /// comment, and returns the result field of the response.
        /// </summary>
        public ServiceResult editMailGroup(string name, PropArray address, string Comment)
        {
            editMailGroupRequest inValue = new editMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).editMailGroup(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditMailGroup(editMailGroupRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegineditMailGroup(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditMailGroup(string name, PropArray address, string Comment, System.AsyncCallback callback, object asyncState)
        {
            // Same request building as the blocking editMailGroup, for the Begin/End form.
            editMailGroupRequest inValue = new editMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BegineditMailGroup(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        editMailGroupResponse PrintServicePortType.EndeditMailGroup(System.IAsyncResult result)
        {
            return base.Channel.EndeditMailGroup(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndeditMailGroup(System.IAsyncResult result)
        {
            // Unwraps the ServiceResult from the response message.
            return ((PrintServicePortType)(this)).EndeditMailGroup(result).result;
        }

        /// <summary>
        /// Positions follow editMailGroupAsync: the string at 0, the PropArray at 1 and the string
        /// at 2; a type mismatch at index 1 throws when cast.
        /// </summary>
        private System.IAsyncResult OnBegineditMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string name = ((string)(inValues[0]));
            PropArray address = ((PropArray)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BegineditMailGroup(name, address, Comment, callback, asyncState);
        }

        /// <summary>
        /// The single ServiceResult becomes Results[0] of the completed event.
        /// </summary>
        private object[] OnEndeditMailGroup(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndeditMailGroup(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises editMailGroupCompleted only when a handler is attached.
        /// </summary>
        private void OneditMailGroupCompleted(object state)
        {
            if ((this.editMailGroupCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editMailGroupCompleted(this, new editMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void editMailGroupAsync(string name, PropArray address, string Comment)
        {
            this.editMailGroupAsync(name, address, Comment, null);
        }

        /// <remarks/>
        public void editMailGroupAsync(string name, PropArray address, string Comment, object userState)
        {
            // Delegates are created lazily and then reused.
            if ((this.onBegineditMailGroupDelegate == null))
            {
                this.onBegineditMailGroupDelegate = new BeginOperationDelegate(this.OnBegineditMailGroup);
            }
            if ((this.onEndeditMailGroupDelegate == null))
            {
                this.onEndeditMailGroupDelegate = new EndOperationDelegate(this.OnEndeditMailGroup);
            }
            if ((this.oneditMailGroupCompletedDelegate == null))
            {
                this.oneditMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditMailGroupCompleted);
            }
            // The argument array order must match what OnBegineditMailGroup reads back.
            base.InvokeAsync(this.onBegineditMailGroupDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndeditMailGroupDelegate, this.oneditMailGroupCompletedDelegate, userState);
        }
        #endregion
        #endregion

        #region deleteMailGroup
        #region Sync Invoke
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteMailGroupResponse PrintServicePortType.deleteMailGroup(deleteMailGroupRequest request)
        {
            return base.Channel.deleteMailGroup(request);
        }

        /// <summary>
        /// Only the group name is sent in the request.
        /// </summary>
        public ServiceResult deleteMailGroup(string name)
        {
            deleteMailGroupRequest inValue = new deleteMailGroupRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).deleteMailGroup(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteMailGroup(deleteMailGroupRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteMailGroup(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteMailGroup(string name, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the name in a deleteMailGroupRequest; the IAsyncResult returned must later be
            // passed to EnddeleteMailGroup.
            deleteMailGroupRequest inValue = new deleteMailGroupRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).BegindeleteMailGroup(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteMailGroupResponse PrintServicePortType.EnddeleteMailGroup(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteMailGroup(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteMailGroup(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EnddeleteMailGroup(result).result;
        }

        /// <summary>
        /// The array built in deleteMailGroupAsync holds one element, the name, at index 0.
        /// </summary>
        private System.IAsyncResult OnBegindeleteMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string name = ((string)(inValues[0]));
            return this.BegindeleteMailGroup(name, callback, asyncState);
        }

        /// <summary>
        /// Repacks the ServiceResult as the single element of Results.
        /// </summary>
        private object[] OnEnddeleteMailGroup(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EnddeleteMailGroup(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Forwards the completion to deleteMailGroupCompleted handlers, if any are attached.
        /// </summary>
        private void OndeleteMailGroupCompleted(object state)
        {
            if ((this.deleteMailGroupCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteMailGroupCompleted(this, new deleteMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void deleteMailGroupAsync(string name)
        {
            this.deleteMailGroupAsync(name, null);
        }

        /// <remarks/>
        public void deleteMailGroupAsync(string name, object userState)
        {
            // The same lazy delegate creation as in the other operations.
            if ((this.onBegindeleteMailGroupDelegate == null))
            {
                this.onBegindeleteMailGroupDelegate = new BeginOperationDelegate(this.OnBegindeleteMailGroup);
            }
            if ((this.onEnddeleteMailGroupDelegate == null))
            {
                this.onEnddeleteMailGroupDelegate = new EndOperationDelegate(this.OnEnddeleteMailGroup);
            }
            if ((this.ondeleteMailGroupCompletedDelegate == null))
            {
                this.ondeleteMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteMailGroupCompleted);
            }
            // A one-element argument array holding the name.
            base.InvokeAsync(this.onBegindeleteMailGroupDelegate, new object[] {
                        name}, this.onEnddeleteMailGroupDelegate, this.ondeleteMailGroupCompletedDelegate, userState);
        }
        #endregion
        #endregion


        #region saveAddressBook
        #region Sync Invoke
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        saveAddressBookResponse PrintServicePortType.saveAddressBook(saveAddressBookRequest request)
        {
            return base.Channel.saveAddressBook(request);
        }

        /// <summary>
        /// Sends requestId and path in a saveAddressBookRequest and returns only the result field
        /// of the response.
        /// </summary>
        public ServiceResult saveAddressBook(int requestId, string path)
        {
            saveAddressBookRequest inValue = new saveAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            return ((PrintServicePortType)(this)).saveAddressBook(inValue).result;
        }
        #endregion

        #region Async Invoke
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveAddressBook(saveAddressBookRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveAddressBook(request, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveAddressBook(int requestId, string path, System.AsyncCallback callback, object asyncState)
        {
            // Builds the same request as the blocking saveAddressBook, then starts the
            // message-level Begin call.
            saveAddressBookRequest inValue = new saveAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            return ((PrintServicePortType)(this)).BeginsaveAddressBook(inValue, callback, asyncState);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        saveAddressBookResponse PrintServicePortType.EndsaveAddressBook(System.IAsyncResult result)
        {
            return base.Channel.EndsaveAddressBook(result);
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveAddressBook(System.IAsyncResult result)
        {
            // The ServiceResult is the only value taken from the response.
            return ((PrintServicePortType)(this)).EndsaveAddressBook(result).result;
        }

        /// <summary>
        /// Index 0 must hold the requestId and index 1 the path.
        /// </summary>
        private System.IAsyncResult OnBeginsaveAddressBook(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing needs an exact boxed int; the array would have to hold an int, because a
            // boxed long such as 7L would throw InvalidCastException here.
            int requestId = ((int)(inValues[0]));
            string path = ((string)(inValues[1]));
            return this.BeginsaveAddressBook(requestId, path, callback, asyncState);
        }

        /// <summary>
        /// The results array holds only the ServiceResult, at index 0.
        /// </summary>
        private object[] OnEndsaveAddressBook(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndsaveAddressBook(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises saveAddressBookCompleted only when a handler is attached; Error carries any
        /// exception from the call.
        /// </summary>
        private void OnsaveAddressBookCompleted(object state)
        {
            if ((this.saveAddressBookCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveAddressBookCompleted(this, new saveAddressBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void saveAddressBookAsync(int requestId, string path)
        {
            // Forwards to the overload that takes a user state, passing null.
            this.saveAddressBookAsync(requestId, path, null);
        }
        #endregion 
        #endregion
    }
}
