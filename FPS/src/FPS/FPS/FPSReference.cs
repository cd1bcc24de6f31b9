/*
 * Wraps a set of SOAP operations on a remote service as C# methods, each offered as one blocking
 * call plus a pair of event-based asynchronous overloads. Each blocking method packs its arguments
 * into an object array in signature order and hands it to the inherited Invoke. It then copies the
 * returned array back into its ref parameters, so callers read results through those parameters
 * instead of a return value. Each async overload creates one SendOrPostCallback per operation on
 * first use, passes it to InvokeAsync, and that callback raises the matching Completed event with
 * a typed event-args object. Some operations return identifiers, AID and SubReferenceId, under the
 * same parameter names that other operations take as input, so logon and search follow a start
 * call with further calls on that identifier.
 */
namespace FPS.FPS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction header to its first string and wraps the request and
        /// response in elements in the given namespace, using document/literal encoding. The
        /// operation name passed to Invoke must match this method's name because Invoke looks up
        /// this attribute by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RetrieveConfiguration", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetrieveConfiguration(string sAppName, string sDeviceType, string sSerialNumber, ref string[] sParameters, ref string[] sValues, ref bool bSuccess, ref string sErrorStr) {
            // Invoke serializes every entry, ref ones included, so the values the caller's
            // sParameters, sValues, bSuccess and sErrorStr hold go into the request too. The array
            // order must follow the parameter order because the serializer maps by position.
            object[] results = this.Invoke("RetrieveConfiguration", new object[] {
                        sAppName,
                        sDeviceType,
                        sSerialNumber,
                        sParameters,
                        sValues,
                        bSuccess,
                        sErrorStr});
            // The method is void, so Invoke returns only the ref parameters in signature order:
            // index 0 is sParameters, 1 sValues, 2 bSuccess, 3 sErrorStr. If Invoke throws, for
            // example on a SOAP fault, none of these assignments run and the caller's variables
            // keep their prior values.
            sParameters = ((string[])(results[0]));
            sValues = ((string[])(results[1]));
            // bSuccess and sErrorStr carry the service's own status, separate from transport
            // errors, so a call that returns without an exception can still report bSuccess false
            // here.
            bSuccess = ((bool)(results[2]));
            sErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Passes a null userState on. The former ref values are plain inputs here because the
        /// results arrive later through RetrieveConfigurationCompleted and never reach the caller's
        /// variables.
        /// </summary>
        public void RetrieveConfigurationAsync(string sAppName, string sDeviceType, string sSerialNumber, string[] sParameters, string[] sValues, bool bSuccess, string sErrorStr) {
            this.RetrieveConfigurationAsync(sAppName, sDeviceType, sSerialNumber, sParameters, sValues, bSuccess, sErrorStr, null);
        }
        
        public void RetrieveConfigurationAsync(string sAppName, string sDeviceType, string sSerialNumber, string[] sParameters, string[] sValues, bool bSuccess, string sErrorStr, object userState) {
            // The delegate is built on the first async call and cached in this field, so later
            // calls reuse one instance instead of allocating a new one each time.
            if ((this.RetrieveConfigurationOperationCompleted == null)) {
                this.RetrieveConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveConfigurationOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the callback is
            // posted to the synchronization context that was current at this call, so a UI thread
            // that starts the call also gets the event. userState comes back unchanged in the
            // event so overlapping calls can be told apart.
            this.InvokeAsync("RetrieveConfiguration", new object[] {
                        sAppName,
                        sDeviceType,
                        sSerialNumber,
                        sParameters,
                        sValues,
                        bSuccess,
                        sErrorStr}, this.RetrieveConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object from InvokeAsync and re-raises it as the typed
        /// RetrieveConfigurationCompleted event. If no handler is attached at that moment, the
        /// result and any error are silently dropped.
        /// </summary>
        private void OnRetrieveConfigurationOperationCompleted(object arg) {
            if ((this.RetrieveConfigurationCompleted != null)) {
                // The cast holds because, in this class, this method is passed only as the
                // InvokeAsync callback above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same positional array the blocking method unpacks, so index 0 is
                // sParameters through index 3 sErrorStr. Error, Cancelled and UserState are passed
                // through as received.
                this.RetrieveConfigurationCompleted(this, new RetrieveConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as RetrieveConfiguration with one more input, sUserName. That input is not
        /// ref, so it is sent but never returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RetrieveUserConfiguration", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetrieveUserConfiguration(string sAppName, string sDeviceType, string sSerialNumber, string sUserName, ref string[] sParameters, ref string[] sValues, ref bool bSuccess, ref string sErrorStr) {
            // Eight values go into the request, but only the four ref parameters come back in
            // results.
            object[] results = this.Invoke("RetrieveUserConfiguration", new object[] {
                        sAppName,
                        sDeviceType,
                        sSerialNumber,
                        sUserName,
                        sParameters,
                        sValues,
                        bSuccess,
                        sErrorStr});
            // Result indexes follow ref order, not request position. sUserName sits at request
            // index 3, yet sParameters is results[0] and sErrorStr results[3].
            sParameters = ((string[])(results[0]));
            sValues = ((string[])(results[1]));
            bSuccess = ((bool)(results[2]));
            sErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Completion is reported through
        /// RetrieveUserConfigurationCompleted.
        /// </summary>
        public void RetrieveUserConfigurationAsync(string sAppName, string sDeviceType, string sSerialNumber, string sUserName, string[] sParameters, string[] sValues, bool bSuccess, string sErrorStr) {
            this.RetrieveUserConfigurationAsync(sAppName, sDeviceType, sSerialNumber, sUserName, sParameters, sValues, bSuccess, sErrorStr, null);
        }
        
        public void RetrieveUserConfigurationAsync(string sAppName, string sDeviceType, string sSerialNumber, string sUserName, string[] sParameters, string[] sValues, bool bSuccess, string sErrorStr, object userState) {
            // Lazily creates and caches the callback, the same way the other operations do, so it
            // is allocated once per proxy instance.
            if ((this.RetrieveUserConfigurationOperationCompleted == null)) {
                this.RetrieveUserConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveUserConfigurationOperationCompleted);
            }
            // The argument order must match the blocking method's signature, because the same
            // operation metadata is used to serialize this array.
            this.InvokeAsync("RetrieveUserConfiguration", new object[] {
                        sAppName,
                        sDeviceType,
                        sSerialNumber,
                        sUserName,
                        sParameters,
                        sValues,
                        bSuccess,
                        sErrorStr}, this.RetrieveUserConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into RetrieveUserConfigurationCompleted. Without a
        /// subscriber the outcome, including any exception in Error, is discarded.
        /// </summary>
        private void OnRetrieveUserConfigurationOperationCompleted(object arg) {
            if ((this.RetrieveUserConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds sParameters, sValues, bSuccess and sErrorStr at indexes 0 to 3,
                // matching the blocking unpack.
                this.RetrieveUserConfigurationCompleted(this, new RetrieveUserConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one sReferenceId and gets back a single label and value pair, sTCNLabel and sTCN,
        /// plus status. All four outputs are ref, so their incoming values are serialized too.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RetrieveTCN", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetrieveTCN(string sReferenceId, ref string sTCNLabel, ref string sTCN, ref bool bSuccess, ref string sErrorStr) {
            // Five request entries, of which only sReferenceId is a pure input.
            object[] results = this.Invoke("RetrieveTCN", new object[] {
                        sReferenceId,
                        sTCNLabel,
                        sTCN,
                        bSuccess,
                        sErrorStr});
            // Order in results: 0 sTCNLabel, 1 sTCN, 2 bSuccess, 3 sErrorStr. A fault thrown by
            // Invoke skips all four assignments.
            sTCNLabel = ((string)(results[0]));
            sTCN = ((string)(results[1]));
            bSuccess = ((bool)(results[2]));
            sErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Null userState overload. Results are delivered through RetrieveTCNCompleted, not written
        /// into the arguments.
        /// </summary>
        public void RetrieveTCNAsync(string sReferenceId, string sTCNLabel, string sTCN, bool bSuccess, string sErrorStr) {
            this.RetrieveTCNAsync(sReferenceId, sTCNLabel, sTCN, bSuccess, sErrorStr, null);
        }
        
        public void RetrieveTCNAsync(string sReferenceId, string sTCNLabel, string sTCN, bool bSuccess, string sErrorStr, object userState) {
            // One cached callback per operation, created on first use.
            if ((this.RetrieveTCNOperationCompleted == null)) {
                this.RetrieveTCNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveTCNOperationCompleted);
            }
            // Queues the call and returns immediately. Completion is posted back to the caller's
            // synchronization context.
            this.InvokeAsync("RetrieveTCN", new object[] {
                        sReferenceId,
                        sTCNLabel,
                        sTCN,
                        bSuccess,
                        sErrorStr}, this.RetrieveTCNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RetrieveTCNCompleted only when a handler is attached. Otherwise the response is
        /// dropped.
        /// </summary>
        private void OnRetrieveTCNOperationCompleted(object arg) {
            if ((this.RetrieveTCNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking order: label, value, success flag, error text.
                this.RetrieveTCNCompleted(this, new RetrieveTCNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List form of RetrieveTCN. It returns parallel label and value arrays plus a separate
        /// integer count, iNumTCNs, all as ref parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RetrieveTCNList", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetrieveTCNList(string sReferenceId, ref string[] sTCNLabels, ref string[] sTCNs, ref int iNumTCNs, ref bool bSuccess, ref string sErrorStr) {
            // iNumTCNs is sent and returned like the arrays. Nothing here compares it with
            // sTCNLabels.Length or sTCNs.Length, so the count and the array lengths are
            // independent values from the service.
            object[] results = this.Invoke("RetrieveTCNList", new object[] {
                        sReferenceId,
                        sTCNLabels,
                        sTCNs,
                        iNumTCNs,
                        bSuccess,
                        sErrorStr});
            // results has five entries: 0 sTCNLabels, 1 sTCNs, 2 iNumTCNs, 3 bSuccess, 4
            // sErrorStr. For example, two TCNs come back as two two-element arrays, the int 2 at
            // index 2, then the flag and the text.
            sTCNLabels = ((string[])(results[0]));
            sTCNs = ((string[])(results[1]));
            // The (int) unbox needs an Int32 in results[2], which the int parameter type in this
            // signature makes the deserializer produce.
            iNumTCNs = ((int)(results[2]));
            bSuccess = ((bool)(results[3]));
            sErrorStr = ((string)(results[4]));
        }
        
        /// <summary>
        /// Null userState overload. The completed event carries the five-entry Results array.
        /// </summary>
        public void RetrieveTCNListAsync(string sReferenceId, string[] sTCNLabels, string[] sTCNs, int iNumTCNs, bool bSuccess, string sErrorStr) {
            this.RetrieveTCNListAsync(sReferenceId, sTCNLabels, sTCNs, iNumTCNs, bSuccess, sErrorStr, null);
        }
        
        public void RetrieveTCNListAsync(string sReferenceId, string[] sTCNLabels, string[] sTCNs, int iNumTCNs, bool bSuccess, string sErrorStr, object userState) {
            // Callback created once and reused for every later RetrieveTCNListAsync call.
            if ((this.RetrieveTCNListOperationCompleted == null)) {
                this.RetrieveTCNListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveTCNListOperationCompleted);
            }
            // Argument order mirrors the blocking signature so serialization lines up by position.
            this.InvokeAsync("RetrieveTCNList", new object[] {
                        sReferenceId,
                        sTCNLabels,
                        sTCNs,
                        iNumTCNs,
                        bSuccess,
                        sErrorStr}, this.RetrieveTCNListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises as RetrieveTCNListCompleted. An unsubscribed event means the list and any
        /// error are lost.
        /// </summary>
        private void OnRetrieveTCNListOperationCompleted(object arg) {
            if ((this.RetrieveTCNListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 2 of Results is the count, and indexes 3 and 4 are the status, as in the
                // blocking method.
                this.RetrieveTCNListCompleted(this, new RetrieveTCNListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The remote operation itself is named LogonAsync, yet this proxy method blocks until the
        /// reply arrives. The event-based wrapper for it is therefore named LogonAsyncAsync.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/LogonAsync", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogonAsync(string Machine, string Device, ref string AID, ref bool Success, ref string ErrorStr) {
            // Machine and Device are inputs only. AID, Success and ErrorStr are ref, so they are
            // sent and then returned as results[0] to results[2].
            object[] results = this.Invoke("LogonAsync", new object[] {
                        Machine,
                        Device,
                        AID,
                        Success,
                        ErrorStr});
            // AID is taken from results[0]. It is a string, the same name and type LogonCheckAsync
            // takes as its only pure input.
            AID = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Null userState overload of the event-based LogonAsync call. Despite the doubled suffix,
        /// it starts one request and returns.
        /// </summary>
        public void LogonAsyncAsync(string Machine, string Device, string AID, bool Success, string ErrorStr) {
            this.LogonAsyncAsync(Machine, Device, AID, Success, ErrorStr, null);
        }
        
        public void LogonAsyncAsync(string Machine, string Device, string AID, bool Success, string ErrorStr, object userState) {
            // Caches the completion delegate on first use.
            if ((this.LogonAsyncOperationCompleted == null)) {
                this.LogonAsyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogonAsyncOperationCompleted);
            }
            // The operation name here is "LogonAsync", the service's name, not this C# method's
            // name.
            this.InvokeAsync("LogonAsync", new object[] {
                        Machine,
                        Device,
                        AID,
                        Success,
                        ErrorStr}, this.LogonAsyncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogonAsyncCompleted if subscribed. Otherwise the returned AID and status are
        /// discarded.
        /// </summary>
        private void OnLogonAsyncOperationCompleted(object arg) {
            if ((this.LogonAsyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds AID, Success and ErrorStr at indexes 0 to 2.
                this.LogonAsyncCompleted(this, new LogonAsyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an AID and gets back Pending and UserName plus status. A caller can repeat this
        /// call with the same AID and read Pending on each reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/LogonCheckAsync", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogonCheckAsync(string AID, ref bool Pending, ref string UserName, ref bool Success, ref string ErrorStr) {
            // Pending, UserName, Success and ErrorStr are all ref, so the request carries their
            // current values as well as the AID.
            object[] results = this.Invoke("LogonCheckAsync", new object[] {
                        AID,
                        Pending,
                        UserName,
                        Success,
                        ErrorStr});
            // Pending and Success are separate flags: results[0] is Pending and results[2] is
            // Success, so one can be true while the other is false.
            Pending = ((bool)(results[0]));
            UserName = ((string)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Null userState overload. The reply arrives through LogonCheckAsyncCompleted.
        /// </summary>
        public void LogonCheckAsyncAsync(string AID, bool Pending, string UserName, bool Success, string ErrorStr) {
            this.LogonCheckAsyncAsync(AID, Pending, UserName, Success, ErrorStr, null);
        }
        
        public void LogonCheckAsyncAsync(string AID, bool Pending, string UserName, bool Success, string ErrorStr, object userState) {
            // One callback instance per proxy, built lazily.
            if ((this.LogonCheckAsyncOperationCompleted == null)) {
                this.LogonCheckAsyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogonCheckAsyncOperationCompleted);
            }
            // Queues the check and returns at once. Calls repeated before the previous one
            // completes can be distinguished by passing different userState objects.
            this.InvokeAsync("LogonCheckAsync", new object[] {
                        AID,
                        Pending,
                        UserName,
                        Success,
                        ErrorStr}, this.LogonCheckAsyncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to LogonCheckAsyncCompleted when a handler exists. Otherwise the Pending and
        /// UserName results are dropped.
        /// </summary>
        private void OnLogonCheckAsyncOperationCompleted(object arg) {
            if ((this.LogonCheckAsyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results order matches the blocking call: Pending, UserName, Success, ErrorStr.
                this.LogonCheckAsyncCompleted(this, new LogonCheckAsyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base64Binary data type makes the byte array travel as base64 text, growing it by
        /// about a third: 3 bytes become 4 characters, 300 bytes become 400.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ImageSave", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImageSave(string ReferenceId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Image, ref bool Success, ref string ErrorStr) {
            // ReferenceId and Image are pure inputs, so results holds only two entries.
            object[] results = this.Invoke("ImageSave", new object[] {
                        ReferenceId,
                        Image,
                        Success,
                        ErrorStr});
            // results[0] is Success and results[1] is ErrorStr. A fault from Invoke leaves both
            // unchanged.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload. The image bytes are serialized when the queued request is sent.
        /// </summary>
        public void ImageSaveAsync(string ReferenceId, byte[] Image, bool Success, string ErrorStr) {
            this.ImageSaveAsync(ReferenceId, Image, Success, ErrorStr, null);
        }
        
        public void ImageSaveAsync(string ReferenceId, byte[] Image, bool Success, string ErrorStr, object userState) {
            // The callback is created once per proxy and reused.
            if ((this.ImageSaveOperationCompleted == null)) {
                this.ImageSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImageSaveOperationCompleted);
            }
            // The array is referenced, not copied, by this call, so changing Image before the
            // request is serialized could change what is sent.
            this.InvokeAsync("ImageSave", new object[] {
                        ReferenceId,
                        Image,
                        Success,
                        ErrorStr}, this.ImageSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ImageSaveCompleted when subscribed. Without a handler the save status is lost.
        /// </summary>
        private void OnImageSaveOperationCompleted(object arg) {
            if ((this.ImageSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries Success and ErrorStr at indexes 0 and 1.
                this.ImageSaveCompleted(this, new ImageSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Image is ref and base64-encoded in both directions, so any array the caller passes in is
        /// also uploaded with the request. A caller that only reads an image can pass null rather
        /// than a previous image.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ImageRetrieve", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImageRetrieve(string ReferenceId, ref bool ImageFound, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] Image, ref bool Success, ref string ErrorStr) {
            // ReferenceId is the only pure input. The other four values go out and come back.
            object[] results = this.Invoke("ImageRetrieve", new object[] {
                        ReferenceId,
                        ImageFound,
                        Image,
                        Success,
                        ErrorStr});
            // ImageFound and Success are separate flags at results[0] and results[2], so both are
            // available for a caller to check before using Image.
            ImageFound = ((bool)(results[0]));
            // If results[1] is null, this cast yields a null array rather than throwing.
            Image = ((byte[])(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Null userState overload. Image here is a plain input, and the retrieved bytes arrive in
        /// the completed event's Results.
        /// </summary>
        public void ImageRetrieveAsync(string ReferenceId, bool ImageFound, byte[] Image, bool Success, string ErrorStr) {
            this.ImageRetrieveAsync(ReferenceId, ImageFound, Image, Success, ErrorStr, null);
        }
        
        public void ImageRetrieveAsync(string ReferenceId, bool ImageFound, byte[] Image, bool Success, string ErrorStr, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.ImageRetrieveOperationCompleted == null)) {
                this.ImageRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImageRetrieveOperationCompleted);
            }
            // Queued with the same argument order as the blocking call.
            this.InvokeAsync("ImageRetrieve", new object[] {
                        ReferenceId,
                        ImageFound,
                        Image,
                        Success,
                        ErrorStr}, this.ImageRetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises as ImageRetrieveCompleted. No subscriber means the downloaded image is
        /// discarded.
        /// </summary>
        private void OnImageRetrieveOperationCompleted(object arg) {
            if ((this.ImageRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[1] holds the image bytes, and ImageFound and Success sit at 0 and 2.
                this.ImageRetrieveCompleted(this, new ImageRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends parallel Prompts and PromptVals arrays with an explicit NumPrompts count. For two
        /// prompts that is two two-element arrays and 2. None of these is ref, so only Success and
        /// ErrorStr return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/DataSave", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DataSave(string ReferenceId, string[] Prompts, string[] PromptVals, int NumPrompts, ref bool Success, ref string ErrorStr) {
            // Nothing here checks that NumPrompts equals either array's length. Whatever the
            // caller passes goes to the service as is.
            object[] results = this.Invoke("DataSave", new object[] {
                        ReferenceId,
                        Prompts,
                        PromptVals,
                        NumPrompts,
                        Success,
                        ErrorStr});
            // Two results: Success at index 0, ErrorStr at index 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload. Completion is reported through DataSaveCompleted.
        /// </summary>
        public void DataSaveAsync(string ReferenceId, string[] Prompts, string[] PromptVals, int NumPrompts, bool Success, string ErrorStr) {
            this.DataSaveAsync(ReferenceId, Prompts, PromptVals, NumPrompts, Success, ErrorStr, null);
        }
        
        public void DataSaveAsync(string ReferenceId, string[] Prompts, string[] PromptVals, int NumPrompts, bool Success, string ErrorStr, object userState) {
            // Creates the callback on first use only.
            if ((this.DataSaveOperationCompleted == null)) {
                this.DataSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataSaveOperationCompleted);
            }
            // Queues the save and returns. Arrays are sent by reference to the serializer, as with
            // ImageSaveAsync.
            this.InvokeAsync("DataSave", new object[] {
                        ReferenceId,
                        Prompts,
                        PromptVals,
                        NumPrompts,
                        Success,
                        ErrorStr}, this.DataSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DataSaveCompleted if a handler exists. Otherwise the save outcome is dropped.
        /// </summary>
        private void OnDataSaveOperationCompleted(object arg) {
            if ((this.DataSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the two status values in the blocking order.
                this.DataSaveCompleted(this, new DataSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read counterpart of DataSave. Prompts, PromptVals and NumPrompts are ref here, so they
        /// are both sent and replaced from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/DataRetrieve", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DataRetrieve(string ReferenceId, ref string[] Prompts, ref string[] PromptVals, ref int NumPrompts, ref bool Success, ref string ErrorStr) {
            // Six request entries. Only ReferenceId is a pure input, so five values come back.
            object[] results = this.Invoke("DataRetrieve", new object[] {
                        ReferenceId,
                        Prompts,
                        PromptVals,
                        NumPrompts,
                        Success,
                        ErrorStr});
            // results[0] is Prompts, 1 PromptVals, 2 NumPrompts, 3 Success, 4 ErrorStr. The count
            // at index 2 is a separate value, not derived from the arrays.
            Prompts = ((string[])(results[0]));
            PromptVals = ((string[])(results[1]));
            NumPrompts = ((int)(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }
        
        /// <summary>
        /// Null userState overload. Results come through DataRetrieveCompleted.
        /// </summary>
        public void DataRetrieveAsync(string ReferenceId, string[] Prompts, string[] PromptVals, int NumPrompts, bool Success, string ErrorStr) {
            this.DataRetrieveAsync(ReferenceId, Prompts, PromptVals, NumPrompts, Success, ErrorStr, null);
        }
        
        public void DataRetrieveAsync(string ReferenceId, string[] Prompts, string[] PromptVals, int NumPrompts, bool Success, string ErrorStr, object userState) {
            // One cached delegate per proxy.
            if ((this.DataRetrieveOperationCompleted == null)) {
                this.DataRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataRetrieveOperationCompleted);
            }
            // Queued with arguments in signature order.
            this.InvokeAsync("DataRetrieve", new object[] {
                        ReferenceId,
                        Prompts,
                        PromptVals,
                        NumPrompts,
                        Success,
                        ErrorStr}, this.DataRetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to DataRetrieveCompleted when subscribed. Otherwise the retrieved prompts are
        /// lost.
        /// </summary>
        private void OnDataRetrieveOperationCompleted(object arg) {
            if ((this.DataRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results uses the same five-entry layout the blocking method unpacks.
                this.DataRetrieveCompleted(this, new DataRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no pure inputs: all five parameters are ref, so the request carries only their
        /// current values. It returns an int array Vals with a string array Descriptions and a
        /// count. Vals are ints, the same type SearchSub takes as RequestType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SubResultTypesList", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubResultTypesList(ref int[] Vals, ref string[] Descriptions, ref int NumberOfResultTypes, ref bool Success, ref string ErrorStr) {
            // The operation needs no identifier. Every argument here is also a returned value.
            object[] results = this.Invoke("SubResultTypesList", new object[] {
                        Vals,
                        Descriptions,
                        NumberOfResultTypes,
                        Success,
                        ErrorStr});
            // Order: 0 Vals, 1 Descriptions, 2 NumberOfResultTypes, 3 Success, 4 ErrorStr.
            Vals = ((int[])(results[0]));
            Descriptions = ((string[])(results[1]));
            NumberOfResultTypes = ((int)(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }
        
        /// <summary>
        /// Null userState overload. The list arrives through SubResultTypesListCompleted.
        /// </summary>
        public void SubResultTypesListAsync(int[] Vals, string[] Descriptions, int NumberOfResultTypes, bool Success, string ErrorStr) {
            this.SubResultTypesListAsync(Vals, Descriptions, NumberOfResultTypes, Success, ErrorStr, null);
        }
        
        public void SubResultTypesListAsync(int[] Vals, string[] Descriptions, int NumberOfResultTypes, bool Success, string ErrorStr, object userState) {
            // Lazily built callback, reused on later calls.
            if ((this.SubResultTypesListOperationCompleted == null)) {
                this.SubResultTypesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubResultTypesListOperationCompleted);
            }
            // Sends the current values of all five arguments, as the blocking form does.
            this.InvokeAsync("SubResultTypesList", new object[] {
                        Vals,
                        Descriptions,
                        NumberOfResultTypes,
                        Success,
                        ErrorStr}, this.SubResultTypesListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SubResultTypesListCompleted when a handler is attached. Otherwise the list is
        /// dropped.
        /// </summary>
        private void OnSubResultTypesListOperationCompleted(object arg) {
            if ((this.SubResultTypesListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the int array at index 0 and the descriptions at index 1.
                this.SubResultTypesListCompleted(this, new SubResultTypesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ReferenceId and an int RequestType and gets back a SubReferenceId string. That
        /// is the parameter name SearchSubResults and SearchSubResultReturn take as their
        /// identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchSub", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchSub(string ReferenceId, int RequestType, ref string SubReferenceId, ref bool Success, ref string ErrorStr) {
            // SubReferenceId is ref, so its incoming value is also sent, alongside the two pure
            // inputs.
            object[] results = this.Invoke("SearchSub", new object[] {
                        ReferenceId,
                        RequestType,
                        SubReferenceId,
                        Success,
                        ErrorStr});
            // results[0] is SubReferenceId, 1 Success, 2 ErrorStr.
            SubReferenceId = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Null userState overload. The new SubReferenceId arrives in SearchSubCompleted.
        /// </summary>
        public void SearchSubAsync(string ReferenceId, int RequestType, string SubReferenceId, bool Success, string ErrorStr) {
            this.SearchSubAsync(ReferenceId, RequestType, SubReferenceId, Success, ErrorStr, null);
        }
        
        public void SearchSubAsync(string ReferenceId, int RequestType, string SubReferenceId, bool Success, string ErrorStr, object userState) {
            // Callback cached after the first call.
            if ((this.SearchSubOperationCompleted == null)) {
                this.SearchSubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSubOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("SearchSub", new object[] {
                        ReferenceId,
                        RequestType,
                        SubReferenceId,
                        Success,
                        ErrorStr}, this.SearchSubOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchSubCompleted if subscribed. Otherwise the returned identifier is lost.
        /// </summary>
        private void OnSearchSubOperationCompleted(object arg) {
            if ((this.SearchSubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 is the SubReferenceId string.
                this.SearchSubCompleted(this, new SearchSubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a SubReferenceId and gets back SearchPending and an int NumberOfHits, plus status.
        /// This can be called repeatedly for one identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchSubResults", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchSubResults(string SubReferenceId, ref bool SearchPending, ref int NumberOfHits, ref bool Success, ref string ErrorStr) {
            // Only SubReferenceId is a pure input. The four ref values are sent and returned.
            object[] results = this.Invoke("SearchSubResults", new object[] {
                        SubReferenceId,
                        SearchPending,
                        NumberOfHits,
                        Success,
                        ErrorStr});
            // results[0] is SearchPending, 1 NumberOfHits, 2 Success, 3 ErrorStr. SearchPending
            // and Success are independent flags.
            SearchPending = ((bool)(results[0]));
            NumberOfHits = ((int)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Null userState overload. The counts come back through SearchSubResultsCompleted.
        /// </summary>
        public void SearchSubResultsAsync(string SubReferenceId, bool SearchPending, int NumberOfHits, bool Success, string ErrorStr) {
            this.SearchSubResultsAsync(SubReferenceId, SearchPending, NumberOfHits, Success, ErrorStr, null);
        }
        
        public void SearchSubResultsAsync(string SubReferenceId, bool SearchPending, int NumberOfHits, bool Success, string ErrorStr, object userState) {
            // One callback per proxy, created on first use.
            if ((this.SearchSubResultsOperationCompleted == null)) {
                this.SearchSubResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSubResultsOperationCompleted);
            }
            // Concurrent polls for different identifiers can be told apart by userState.
            this.InvokeAsync("SearchSubResults", new object[] {
                        SubReferenceId,
                        SearchPending,
                        NumberOfHits,
                        Success,
                        ErrorStr}, this.SearchSubResultsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to SearchSubResultsCompleted when subscribed. Otherwise the hit count is
        /// dropped.
        /// </summary>
        private void OnSearchSubResultsOperationCompleted(object arg) {
            if ((this.SearchSubResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking order: pending flag, hit count, success, error text.
                this.SearchSubResultsCompleted(this, new SearchSubResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one hit, chosen by SubReferenceId and an int HitId. It returns a base64-encoded
        /// image, parallel DataPrompts and DataVals arrays, and a NumDataItems count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchSubResultReturn", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchSubResultReturn(string SubReferenceId, int HitId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] Image, ref string[] DataPrompts, ref string[] DataVals, ref int NumDataItems, ref bool Success, ref string ErrorStr) {
            // Eight request entries. Only SubReferenceId and HitId are pure inputs, so six values
            // return, and a non-null Image passed in is uploaded too.
            object[] results = this.Invoke("SearchSubResultReturn", new object[] {
                        SubReferenceId,
                        HitId,
                        Image,
                        DataPrompts,
                        DataVals,
                        NumDataItems,
                        Success,
                        ErrorStr});
            // Order: 0 Image, 1 DataPrompts, 2 DataVals, 3 NumDataItems, 4 Success, 5 ErrorStr. A
            // null entry in results yields a null reference rather than an exception.
            Image = ((byte[])(results[0]));
            DataPrompts = ((string[])(results[1]));
            DataVals = ((string[])(results[2]));
            // NumDataItems is unboxed as a separate value. Nothing here ties it to the lengths of
            // DataPrompts or DataVals.
            NumDataItems = ((int)(results[3]));
            Success = ((bool)(results[4]));
            ErrorStr = ((string)(results[5]));
        }
        
        /// <summary>
        /// Passes a null userState on to the overload that takes one. Image, DataPrompts and
        /// DataVals are plain inputs here, and the retrieved hit is not written back into the
        /// caller's variables.
        /// </summary>
        public void SearchSubResultReturnAsync(string SubReferenceId, int HitId, byte[] Image, string[] DataPrompts, string[] DataVals, int NumDataItems, bool Success, string ErrorStr) {
            this.SearchSubResultReturnAsync(SubReferenceId, HitId, Image, DataPrompts, DataVals, NumDataItems, Success, ErrorStr, null);
        }
    }
}
