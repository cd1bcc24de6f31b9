/*
 * Extends the partial SoapHttpClientProtocol proxy class FPS with a group of web-service
 * operations, each sent as a document/literal wrapped SOAP message. For every operation except
 * SearchQueue, a blocking method calls Invoke and copies the reply values back into its ref
 * parameters, and two non-blocking overloads call InvokeAsync instead. SearchQueue has only its
 * non-blocking overload that takes a userState. The non-blocking path keeps one SendOrPostCallback
 * field per operation, created on first use, which sends completion into a private On...Completed
 * handler. That handler raises the matching ...Completed event, so callers of the non-blocking
 * forms get results only through that event and never through their arguments.
 */
namespace FPS.FPS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the SearchQueue operation without blocking and returns at once. The ten values
        /// are packed in the order the operation expects. userState travels untouched to the
        /// completion event, which lets a caller tell concurrent calls apart. ReferenceId, Success
        /// and ErrorStr are plain by-value inputs here, so anything the service returns for them
        /// arrives only in SearchQueueCompleted.
        /// </summary>
        public void SearchQueueAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr, object userState) {
            // The callback delegate is built on the first call and cached in a field. Every later
            // SearchQueue call on this proxy instance reuses that one delegate instead of
            // allocating a new one.
            if ((this.SearchQueueOperationCompleted == null)) {
                this.SearchQueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchQueueOperationCompleted);
            }
            // InvokeAsync finds the operation by this string, so the literal has to stay equal to
            // the proxy method name that carries the SOAP metadata. If a method is renamed without
            // this string, the call fails at run time rather than at compile time.
            this.InvokeAsync("SearchQueue", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr}, this.SearchQueueOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync captures the synchronization context current when the call starts and posts
        /// this callback through it. A caller that started the request on a UI thread therefore
        /// receives the completion on that thread.
        /// </summary>
        private void OnSearchQueueOperationCompleted(object arg) {
            // With no subscriber, the finished call's results, error and cancellation flag are
            // silently dropped. The check happens at completion time, so a handler attached after
            // the reply has been handled never sees it.
            if ((this.SearchQueueCompleted != null)) {
                // The callback argument is the InvokeCompletedEventArgs built by the base class;
                // it carries the raw object[] of reply values together with Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four values unchanged, with this proxy as sender. A subscriber must
                // check Error and Cancelled before it relies on the results.
                this.SearchQueueCompleted(this, new SearchQueueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Gives the SOAPAction value and the request and response namespaces. With Literal use and
        /// Wrapped style, the inputs become child elements of a single element named after the
        /// operation, and the reply is unwrapped the same way. If these strings change, the message
        /// no longer matches what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchQueueWSQ", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchQueueWSQ([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger1, int Finger1Position, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, ref string ReferenceId, ref bool Success, ref string ErrorStr) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport error.
            // The assignments below never run in that case, so the caller's ref variables keep
            // their old values. The byte arrays are sent as base64 text, as their XmlElement
            // attributes require. The current values of the ref parameters are sent along with the
            // inputs.
            object[] results = this.Invoke("SearchQueueWSQ", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr});
            // results holds only the values the reply returns, which are the ref parameters in
            // declaration order: ReferenceId at 0, Success at 1, ErrorStr at 2. By-value inputs
            // such as Finger1 or Machine take no slot, so adding a ref parameter shifts every
            // index after it.
            ReferenceId = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }

        /// <summary>
        /// Passes a null userState. Two such calls in flight at the same time then cannot be told
        /// apart by UserState in SearchQueueWSQCompleted.
        /// </summary>
        public void SearchQueueWSQAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr) {
            this.SearchQueueWSQAsync(Finger1, Finger1Position, Finger2, Finger2Position, Machine, Device, UserName, ReferenceId, Success, ErrorStr, null);
        }

        /// <summary>
        /// Sends the same request as SearchQueueWSQ without blocking. ReferenceId, Success and
        /// ErrorStr are by-value here, so the service's returned values reach the caller through
        /// SearchQueueWSQCompleted and never through these arguments.
        /// </summary>
        public void SearchQueueWSQAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr, object userState) {
            // Created lazily and then shared by every later SearchQueueWSQAsync call on this
            // instance.
            if ((this.SearchQueueWSQOperationCompleted == null)) {
                this.SearchQueueWSQOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchQueueWSQOperationCompleted);
            }
            // The argument order must match SearchQueueWSQ's parameter list, because InvokeAsync
            // serializes the values by position against that method's metadata.
            this.InvokeAsync("SearchQueueWSQ", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr}, this.SearchQueueWSQOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchQueueWSQCompleted only when a handler is attached. Otherwise the reply is
        /// discarded, including any Error from a failed call.
        /// </summary>
        private void OnSearchQueueWSQOperationCompleted(object arg) {
            if ((this.SearchQueueWSQCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchQueueWSQCompleted(this, new SearchQueueWSQCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the other operations; only the action name
        /// differs. ReferenceId is a plain input, while Success and ErrorStr are both sent and
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchActivate", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchActivate(string ReferenceId, ref bool Success, ref string ErrorStr) {
            // Sends three values but gets back two. Success and ErrorStr go out with whatever the
            // caller held before the call, because ref parameters are serialized as inputs too.
            object[] results = this.Invoke("SearchActivate", new object[] {
                        ReferenceId,
                        Success,
                        ErrorStr});
            // ReferenceId is input only and takes no slot, so the reply maps Success to index 0
            // and ErrorStr to index 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SearchActivateAsync(string ReferenceId, bool Success, string ErrorStr) {
            this.SearchActivateAsync(ReferenceId, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking SearchActivate. The by-value Success and ErrorStr are only sent; the
        /// returned pair comes through SearchActivateCompleted.
        /// </summary>
        public void SearchActivateAsync(string ReferenceId, bool Success, string ErrorStr, object userState) {
            // Caches the callback on the first call so that later SearchActivate requests reuse
            // it.
            if ((this.SearchActivateOperationCompleted == null)) {
                this.SearchActivateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchActivateOperationCompleted);
            }
            this.InvokeAsync("SearchActivate", new object[] {
                        ReferenceId,
                        Success,
                        ErrorStr}, this.SearchActivateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to SearchActivateCompleted subscribers. With none attached, the
        /// reply and any error are lost.
        /// </summary>
        private void OnSearchActivateOperationCompleted(object arg) {
            if ((this.SearchActivateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchActivateCompleted(this, new SearchActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes DeviceId as the single input; Success and ErrorStr make up the whole reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/DeviceConnected", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeviceConnected(string DeviceId, ref bool Success, ref string ErrorStr) {
            // Blocks until the service answers. A fault or network error surfaces as an exception
            // from Invoke instead of a false Success.
            object[] results = this.Invoke("DeviceConnected", new object[] {
                        DeviceId,
                        Success,
                        ErrorStr});
            // DeviceId is not ref and gets no slot, so Success is at 0 and ErrorStr at 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void DeviceConnectedAsync(string DeviceId, bool Success, string ErrorStr) {
            this.DeviceConnectedAsync(DeviceId, Success, ErrorStr, null);
        }

        /// <summary>
        /// The caller learns whether the non-blocking call worked only from
        /// DeviceConnectedCompleted, because Success and ErrorStr are copies here.
        /// </summary>
        public void DeviceConnectedAsync(string DeviceId, bool Success, string ErrorStr, object userState) {
            if ((this.DeviceConnectedOperationCompleted == null)) {
                this.DeviceConnectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceConnectedOperationCompleted);
            }
            this.InvokeAsync("DeviceConnected", new object[] {
                        DeviceId,
                        Success,
                        ErrorStr}, this.DeviceConnectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished DeviceConnected call to subscribers, or drops it when there are
        /// none.
        /// </summary>
        private void OnDeviceConnectedOperationCompleted(object arg) {
            if ((this.DeviceConnectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeviceConnectedCompleted(this, new DeviceConnectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every parameter is ref, so this operation has no pure inputs. The caller's current
        /// RFPNum, RFP array, Success and ErrorStr are all sent, and all are overwritten from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchRFPs", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchRFPs(ref int RFPNum, ref string[] RFP, ref bool Success, ref string ErrorStr) {
            // The RFP array is serialized with its current contents; a null array is sent as it
            // stands.
            object[] results = this.Invoke("SearchRFPs", new object[] {
                        RFPNum,
                        RFP,
                        Success,
                        ErrorStr});
            // Because every parameter is ref, results mirror the request one to one: RFPNum 0, RFP
            // 1, Success 2, ErrorStr 3. RFP is replaced by the array from the reply, not filled in
            // place, so other references to the old array do not see the new values.
            RFPNum = ((int)(results[0]));
            RFP = ((string[])(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void SearchRFPsAsync(int RFPNum, string[] RFP, bool Success, string ErrorStr) {
            this.SearchRFPsAsync(RFPNum, RFP, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking SearchRFPs. The array and count passed here are only sent, and the
        /// service's versions arrive in SearchRFPsCompleted.
        /// </summary>
        public void SearchRFPsAsync(int RFPNum, string[] RFP, bool Success, string ErrorStr, object userState) {
            if ((this.SearchRFPsOperationCompleted == null)) {
                this.SearchRFPsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRFPsOperationCompleted);
            }
            this.InvokeAsync("SearchRFPs", new object[] {
                        RFPNum,
                        RFP,
                        Success,
                        ErrorStr}, this.SearchRFPsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchRFPsCompleted with the raw reply values; nothing is unpacked here.
        /// </summary>
        private void OnSearchRFPsOperationCompleted(object arg) {
            if ((this.SearchRFPsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchRFPsCompleted(this, new SearchRFPsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Device and RFP are both ref, so the service's copies overwrite the caller's values, even
        /// though the operation sets data rather than reading it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RFPSet", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RFPSet(ref string Device, ref string RFP, ref bool Success, ref string ErrorStr) {
            // Sends all four current values; the reply must return four values for the indexing
            // below.
            object[] results = this.Invoke("RFPSet", new object[] {
                        Device,
                        RFP,
                        Success,
                        ErrorStr});
            // Index map for this reply: Device 0, RFP 1, Success 2, ErrorStr 3. After the call,
            // Device and RFP hold what the service sent back, which need not equal what was passed
            // in.
            Device = ((string)(results[0]));
            RFP = ((string)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void RFPSetAsync(string Device, string RFP, bool Success, string ErrorStr) {
            this.RFPSetAsync(Device, RFP, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking RFPSet. None of these arguments is changed, and the service's reply values
        /// come through RFPSetCompleted.
        /// </summary>
        public void RFPSetAsync(string Device, string RFP, bool Success, string ErrorStr, object userState) {
            if ((this.RFPSetOperationCompleted == null)) {
                this.RFPSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRFPSetOperationCompleted);
            }
            this.InvokeAsync("RFPSet", new object[] {
                        Device,
                        RFP,
                        Success,
                        ErrorStr}, this.RFPSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands RFPSet's outcome to subscribers; with no subscriber it is discarded.
        /// </summary>
        private void OnRFPSetOperationCompleted(object arg) {
            if ((this.RFPSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RFPSetCompleted(this, new RFPSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same four-ref signature as RFPSet and differs only in action name, so callers
        /// must not swap the two by mistake.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RFPGet", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RFPGet(ref string Device, ref string RFP, ref bool Success, ref string ErrorStr) {
            // Blocks until the reply arrives. Device and RFP are sent with their current values,
            // as well as being returned.
            object[] results = this.Invoke("RFPGet", new object[] {
                        Device,
                        RFP,
                        Success,
                        ErrorStr});
            // Same index map as RFPSet: Device 0, RFP 1, Success 2, ErrorStr 3. The caller reads
            // the fetched RFP from its own variable after the call returns.
            Device = ((string)(results[0]));
            RFP = ((string)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void RFPGetAsync(string Device, string RFP, bool Success, string ErrorStr) {
            this.RFPGetAsync(Device, RFP, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking RFPGet. The fetched value is available only from RFPGetCompleted, because
        /// RFP is by-value here.
        /// </summary>
        public void RFPGetAsync(string Device, string RFP, bool Success, string ErrorStr, object userState) {
            if ((this.RFPGetOperationCompleted == null)) {
                this.RFPGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRFPGetOperationCompleted);
            }
            this.InvokeAsync("RFPGet", new object[] {
                        Device,
                        RFP,
                        Success,
                        ErrorStr}, this.RFPGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RFPGetCompleted when a handler exists; otherwise the fetched value is lost.
        /// </summary>
        private void OnRFPGetOperationCompleted(object arg) {
            if ((this.RFPGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RFPGetCompleted(this, new RFPGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds UserName to the RFPSet shape, and all five parameters are ref, so every value can
        /// be replaced by the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RFPSetDU", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RFPSetDU(ref string Device, ref string UserName, ref string RFP, ref bool Success, ref string ErrorStr) {
            // The order Device, UserName, RFP, Success, ErrorStr must match the parameter list,
            // because values are matched to the operation by position.
            object[] results = this.Invoke("RFPSetDU", new object[] {
                        Device,
                        UserName,
                        RFP,
                        Success,
                        ErrorStr});
            // Five reply values in declaration order: Device 0, UserName 1, RFP 2, Success 3,
            // ErrorStr 4. Placing UserName second shifts RFP and the status pair one slot later
            // than in RFPSet.
            Device = ((string)(results[0]));
            UserName = ((string)(results[1]));
            RFP = ((string)(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void RFPSetDUAsync(string Device, string UserName, string RFP, bool Success, string ErrorStr) {
            this.RFPSetDUAsync(Device, UserName, RFP, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking RFPSetDU; all five values are copies, and the reply reaches the caller
        /// through RFPSetDUCompleted.
        /// </summary>
        public void RFPSetDUAsync(string Device, string UserName, string RFP, bool Success, string ErrorStr, object userState) {
            if ((this.RFPSetDUOperationCompleted == null)) {
                this.RFPSetDUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRFPSetDUOperationCompleted);
            }
            this.InvokeAsync("RFPSetDU", new object[] {
                        Device,
                        UserName,
                        RFP,
                        Success,
                        ErrorStr}, this.RFPSetDUOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards RFPSetDU's reply to subscribers.
        /// </summary>
        private void OnRFPSetDUOperationCompleted(object arg) {
            if ((this.RFPSetDUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RFPSetDUCompleted(this, new RFPSetDUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors RFPSetDU with five ref parameters. It differs only by the action it sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RFPGetDU", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RFPGetDU(ref string Device, ref string UserName, ref string RFP, ref bool Success, ref string ErrorStr) {
            // Sends all five current values, including RFP, even though this operation reads it.
            object[] results = this.Invoke("RFPGetDU", new object[] {
                        Device,
                        UserName,
                        RFP,
                        Success,
                        ErrorStr});
            // Same five-slot layout as RFPSetDU: Device 0, UserName 1, RFP 2, Success 3, ErrorStr
            // 4.
            Device = ((string)(results[0]));
            UserName = ((string)(results[1]));
            RFP = ((string)(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void RFPGetDUAsync(string Device, string UserName, string RFP, bool Success, string ErrorStr) {
            this.RFPGetDUAsync(Device, UserName, RFP, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking RFPGetDU; the fetched RFP arrives only in RFPGetDUCompleted.
        /// </summary>
        public void RFPGetDUAsync(string Device, string UserName, string RFP, bool Success, string ErrorStr, object userState) {
            if ((this.RFPGetDUOperationCompleted == null)) {
                this.RFPGetDUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRFPGetDUOperationCompleted);
            }
            this.InvokeAsync("RFPGetDU", new object[] {
                        Device,
                        UserName,
                        RFP,
                        Success,
                        ErrorStr}, this.RFPGetDUOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RFPGetDUCompleted if a handler is attached.
        /// </summary>
        private void OnRFPGetDUOperationCompleted(object arg) {
            if ((this.RFPGetDUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RFPGetDUCompleted(this, new RFPGetDUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UserName and FingerPosition are plain inputs. Only the status pair comes back, so the
        /// reply says nothing about what was removed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserDelete", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserDelete(string UserName, int FingerPosition, ref bool Success, ref string ErrorStr) {
            // FingerPosition is sent as an int without any range check in this method; whatever
            // the caller passes goes to the service unchanged.
            object[] results = this.Invoke("UserDelete", new object[] {
                        UserName,
                        FingerPosition,
                        Success,
                        ErrorStr});
            // The two by-value inputs take no slot, which leaves Success at 0 and ErrorStr at 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UserDeleteAsync(string UserName, int FingerPosition, bool Success, string ErrorStr) {
            this.UserDeleteAsync(UserName, FingerPosition, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking UserDelete; its outcome is known only once UserDeleteCompleted fires.
        /// </summary>
        public void UserDeleteAsync(string UserName, int FingerPosition, bool Success, string ErrorStr, object userState) {
            if ((this.UserDeleteOperationCompleted == null)) {
                this.UserDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserDeleteOperationCompleted);
            }
            this.InvokeAsync("UserDelete", new object[] {
                        UserName,
                        FingerPosition,
                        Success,
                        ErrorStr}, this.UserDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards UserDelete's outcome, or drops it when there is no subscriber.
        /// </summary>
        private void OnUserDeleteOperationCompleted(object arg) {
            if ((this.UserDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserDeleteCompleted(this, new UserDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns Found separately from Success, so the lookup result and the call status are two
        /// different values for the caller to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserQuestionFound", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserQuestionFound(string UserName, ref bool Found, ref bool Success, ref string ErrorStr) {
            // Found is sent with its current value too, because it is ref; the service reply then
            // replaces it.
            object[] results = this.Invoke("UserQuestionFound", new object[] {
                        UserName,
                        Found,
                        Success,
                        ErrorStr});
            // UserName takes no slot, so the map is Found 0, Success 1, ErrorStr 2. This code
            // reads Found whatever Success says.
            Found = ((bool)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UserQuestionFoundAsync(string UserName, bool Found, bool Success, string ErrorStr) {
            this.UserQuestionFoundAsync(UserName, Found, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking UserQuestionFound; Found comes back only through
        /// UserQuestionFoundCompleted.
        /// </summary>
        public void UserQuestionFoundAsync(string UserName, bool Found, bool Success, string ErrorStr, object userState) {
            if ((this.UserQuestionFoundOperationCompleted == null)) {
                this.UserQuestionFoundOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuestionFoundOperationCompleted);
            }
            this.InvokeAsync("UserQuestionFound", new object[] {
                        UserName,
                        Found,
                        Success,
                        ErrorStr}, this.UserQuestionFoundOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserQuestionFoundCompleted for any attached handler.
        /// </summary>
        private void OnUserQuestionFoundOperationCompleted(object arg) {
            if ((this.UserQuestionFoundCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserQuestionFoundCompleted(this, new UserQuestionFoundCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count and two arrays as separate ref values. This method does not check that
        /// QuestionTotal agrees with the array lengths.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserQuestionList", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserQuestionList(ref int QuestionTotal, ref int[] QuestionNumber, ref string[] Question, ref bool Success, ref string ErrorStr) {
            // All five parameters are ref and are sent with the caller's current values, arrays
            // included.
            object[] results = this.Invoke("UserQuestionList", new object[] {
                        QuestionTotal,
                        QuestionNumber,
                        Question,
                        Success,
                        ErrorStr});
            // Five slots in declaration order: QuestionTotal 0, QuestionNumber 1, Question 2,
            // Success 3, ErrorStr 4. Both arrays are replaced by the reply's arrays rather than
            // filled in place.
            QuestionTotal = ((int)(results[0]));
            QuestionNumber = ((int[])(results[1]));
            Question = ((string[])(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UserQuestionListAsync(int QuestionTotal, int[] QuestionNumber, string[] Question, bool Success, string ErrorStr) {
            this.UserQuestionListAsync(QuestionTotal, QuestionNumber, Question, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking UserQuestionList; the count and arrays passed here are only sent, and the
        /// service's list arrives in UserQuestionListCompleted.
        /// </summary>
        public void UserQuestionListAsync(int QuestionTotal, int[] QuestionNumber, string[] Question, bool Success, string ErrorStr, object userState) {
            if ((this.UserQuestionListOperationCompleted == null)) {
                this.UserQuestionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuestionListOperationCompleted);
            }
            this.InvokeAsync("UserQuestionList", new object[] {
                        QuestionTotal,
                        QuestionNumber,
                        Question,
                        Success,
                        ErrorStr}, this.UserQuestionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the list reply to subscribers without unpacking it.
        /// </summary>
        private void OnUserQuestionListOperationCompleted(object arg) {
            if ((this.UserQuestionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserQuestionListCompleted(this, new UserQuestionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four plain inputs and a status pair. The saved question and answer are not echoed back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserQuestionSave", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserQuestionSave(string UserName, int QuestionNumber, string Question, string Answer, ref bool Success, ref string ErrorStr) {
            // The Answer string is sent as plain text inside the SOAP body; this method adds no
            // encoding of its own.
            object[] results = this.Invoke("UserQuestionSave", new object[] {
                        UserName,
                        QuestionNumber,
                        Question,
                        Answer,
                        Success,
                        ErrorStr});
            // Only Success at 0 and ErrorStr at 1 come back, because the four inputs take no
            // slots.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UserQuestionSaveAsync(string UserName, int QuestionNumber, string Question, string Answer, bool Success, string ErrorStr) {
            this.UserQuestionSaveAsync(UserName, QuestionNumber, Question, Answer, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking UserQuestionSave; whether the save worked is known only from
        /// UserQuestionSaveCompleted.
        /// </summary>
        public void UserQuestionSaveAsync(string UserName, int QuestionNumber, string Question, string Answer, bool Success, string ErrorStr, object userState) {
            if ((this.UserQuestionSaveOperationCompleted == null)) {
                this.UserQuestionSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuestionSaveOperationCompleted);
            }
            this.InvokeAsync("UserQuestionSave", new object[] {
                        UserName,
                        QuestionNumber,
                        Question,
                        Answer,
                        Success,
                        ErrorStr}, this.UserQuestionSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserQuestionSaveCompleted when a handler is attached.
        /// </summary>
        private void OnUserQuestionSaveOperationCompleted(object arg) {
            if ((this.UserQuestionSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserQuestionSaveCompleted(this, new UserQuestionSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes UserName and returns one Question string together with the usual status pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserQuestionRetrieve", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserQuestionRetrieve(string UserName, ref string Question, ref bool Success, ref string ErrorStr) {
            // Sends the caller's current Question value as well, because it is ref; the reply then
            // replaces it.
            object[] results = this.Invoke("UserQuestionRetrieve", new object[] {
                        UserName,
                        Question,
                        Success,
                        ErrorStr});
            // Map: Question 0, Success 1, ErrorStr 2. Question is assigned from the reply even
            // when Success is false.
            Question = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UserQuestionRetrieveAsync(string UserName, string Question, bool Success, string ErrorStr) {
            this.UserQuestionRetrieveAsync(UserName, Question, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking UserQuestionRetrieve; the question text arrives only through
        /// UserQuestionRetrieveCompleted.
        /// </summary>
        public void UserQuestionRetrieveAsync(string UserName, string Question, bool Success, string ErrorStr, object userState) {
            if ((this.UserQuestionRetrieveOperationCompleted == null)) {
                this.UserQuestionRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuestionRetrieveOperationCompleted);
            }
            this.InvokeAsync("UserQuestionRetrieve", new object[] {
                        UserName,
                        Question,
                        Success,
                        ErrorStr}, this.UserQuestionRetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the retrieved question to subscribers.
        /// </summary>
        private void OnUserQuestionRetrieveOperationCompleted(object arg) {
            if ((this.UserQuestionRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserQuestionRetrieveCompleted(this, new UserQuestionRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three plain inputs, and Verified is returned separately from Success. The code reads
        /// each of them without relating one to the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserQuestionCheck", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserQuestionCheck(string UserName, string Question, string Answer, ref bool Verified, ref bool Success, ref string ErrorStr) {
            // Sends six values, including the current Verified, Success and ErrorStr.
            object[] results = this.Invoke("UserQuestionCheck", new object[] {
                        UserName,
                        Question,
                        Answer,
                        Verified,
                        Success,
                        ErrorStr});
            // The inputs take no slots, so Verified is at 0, Success at 1 and ErrorStr at 2.
            Verified = ((bool)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UserQuestionCheckAsync(string UserName, string Question, string Answer, bool Verified, bool Success, string ErrorStr) {
            this.UserQuestionCheckAsync(UserName, Question, Answer, Verified, Success, ErrorStr, null);
        }

        /// <summary>
        /// Non-blocking UserQuestionCheck; the Verified result arrives only through
        /// UserQuestionCheckCompleted.
        /// </summary>
        public void UserQuestionCheckAsync(string UserName, string Question, string Answer, bool Verified, bool Success, string ErrorStr, object userState) {
            if ((this.UserQuestionCheckOperationCompleted == null)) {
                this.UserQuestionCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuestionCheckOperationCompleted);
            }
            this.InvokeAsync("UserQuestionCheck", new object[] {
                        UserName,
                        Question,
                        Answer,
                        Verified,
                        Success,
                        ErrorStr}, this.UserQuestionCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler in this part of the class; it follows the same check-then-raise
        /// pattern as the others.
        /// </summary>
        private void OnUserQuestionCheckOperationCompleted(object arg) {
            if ((this.UserQuestionCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array, error, cancellation flag and userState to
                // UserQuestionCheckCompleted subscribers.
                this.UserQuestionCheckCompleted(this, new UserQuestionCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
