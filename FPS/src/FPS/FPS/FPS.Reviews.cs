#pragma warning disable 1591

namespace FPS.FPS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking. userState comes back unchanged as UserState in the
        /// completion event, and it is the value to hand to CancelAsync to cancel this particular
        /// call. Success and ErrorStr go out as plain inputs, so whatever the service returns for
        /// them reaches the caller only through SearchSubResultReturnCompleted.
        /// </summary>
        public void SearchSubResultReturnAsync(string SubReferenceId, int HitId, byte[] Image, string[] DataPrompts, string[] DataVals, int NumDataItems, bool Success, string ErrorStr, object userState) {
            // The completion delegate is built on first use and stored in the field. Every later
            // async call of this operation on the same proxy reuses that instance rather than
            // allocating a new one.
            if ((this.SearchSubResultReturnOperationCompleted == null)) {
                this.SearchSubResultReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSubResultReturnOperationCompleted);
            }
            // InvokeAsync returns at once. It finds the serialization layout by the operation
            // name, so the eight values must follow the service operation's parameter order. The
            // reply is delivered to the callback through the synchronization context captured when
            // the call started, so a call begun on a UI thread completes on that thread.
            this.InvokeAsync("SearchSubResultReturn", new object[] {
                        SubReferenceId,
                        HitId,
                        Image,
                        DataPrompts,
                        DataVals,
                        NumDataItems,
                        Success,
                        ErrorStr}, this.SearchSubResultReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async SearchSubResultReturn call finishes, fails or is cancelled. It turns
        /// the library's generic completion data into this operation's own event args type.
        /// </summary>
        private void OnSearchSubResultReturnOperationCompleted(object arg) {
            // With no subscriber to SearchSubResultReturnCompleted, the outcome is dropped
            // silently, and that includes any error.
            if ((this.SearchSubResultReturnCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded untouched. A server fault
                // or transport failure shows up in Error here instead of being thrown.
                this.SearchSubResultReturnCompleted(this, new SearchSubResultReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute binds the method to the service. The first string is sent as the
        /// SOAPAction header, and the two namespaces qualify the request and response wrapper
        /// elements. Literal means the body follows the schema as written, and Wrapped means the
        /// parameters travel as child elements of one element named after the operation. Any change
        /// here breaks the match with the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewStatusCommentSet", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewStatusCommentSet(string ReferenceId, string UserName, int ReviewStatus, string Comment, ref bool Success, ref string ErrorStr) {
            // Invoke blocks until the reply arrives. It throws on a SOAP fault or transport error,
            // and in that case Success and ErrorStr keep whatever the caller passed in. Their
            // current values are also sent, because ref parameters belong to both the request and
            // the response.
            object[] results = this.Invoke("ReviewStatusCommentSet", new object[] {
                        ReferenceId,
                        UserName,
                        ReviewStatus,
                        Comment,
                        Success,
                        ErrorStr});
            // The reply array holds only the ref values, in declaration order, and leaves out the
            // input-only parameters. Here index 0 is Success and index 1 is ErrorStr. A reply of
            // true with a message therefore overwrites the caller's false and its old text.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes a null userState. The ref parameters of the blocking form become plain inputs, so
        /// their returned values are available only from ReviewStatusCommentSetCompleted.
        /// </summary>
        public void ReviewStatusCommentSetAsync(string ReferenceId, string UserName, int ReviewStatus, string Comment, bool Success, string ErrorStr) {
            this.ReviewStatusCommentSetAsync(ReferenceId, UserName, ReviewStatus, Comment, Success, ErrorStr, null);
        }

        /// <summary>
        /// Takes the same six values as the blocking method plus a caller-chosen userState that
        /// identifies this call in the completion event.
        /// </summary>
        public void ReviewStatusCommentSetAsync(string ReferenceId, string UserName, int ReviewStatus, string Comment, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewStatusCommentSetOperationCompleted == null)) {
                this.ReviewStatusCommentSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewStatusCommentSetOperationCompleted);
            }
            // The array order must match the parameter list of the blocking
            // ReviewStatusCommentSet. InvokeAsync serializes the values using that method's
            // layout, looked up by the name given here.
            this.InvokeAsync("ReviewStatusCommentSet", new object[] {
                        ReferenceId,
                        UserName,
                        ReviewStatus,
                        Comment,
                        Success,
                        ErrorStr}, this.ReviewStatusCommentSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReviewStatusCommentSetCompleted. On success the event carries the two-entry
        /// results array with Success and ErrorStr; if the call failed, it carries the exception in
        /// Error.
        /// </summary>
        private void OnReviewStatusCommentSetOperationCompleted(object arg) {
            if ((this.ReviewStatusCommentSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewStatusCommentSetCompleted(this, new ReviewStatusCommentSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReferenceId is the only input-only parameter here. Cols, Data, NumRows, Success and
        /// ErrorStr are all sent and then replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewStatusCommentList", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewStatusCommentList(string ReferenceId, ref string[] Cols, ref string[] Data, ref int NumRows, ref bool Success, ref string ErrorStr) {
            // The caller's Cols and Data arrays go out with the request but are not filled in
            // place. The references themselves are reassigned below to the arrays read from the
            // reply.
            object[] results = this.Invoke("ReviewStatusCommentList", new object[] {
                        ReferenceId,
                        Cols,
                        Data,
                        NumRows,
                        Success,
                        ErrorStr});
            // The indexes follow the ref parameters with ReferenceId skipped: 0 Cols, 1 Data, 2
            // NumRows, 3 Success, 4 ErrorStr. Adding, removing or reordering a ref parameter
            // shifts every index after it.
            Cols = ((string[])(results[0]));
            Data = ((string[])(results[1]));
            NumRows = ((int)(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }
        
        /// <summary>
        /// Passes a null userState. The arrays and flags given here are only sent; the new values
        /// arrive in ReviewStatusCommentListCompleted.
        /// </summary>
        public void ReviewStatusCommentListAsync(string ReferenceId, string[] Cols, string[] Data, int NumRows, bool Success, string ErrorStr) {
            this.ReviewStatusCommentListAsync(ReferenceId, Cols, Data, NumRows, Success, ErrorStr, null);
        }

        /// <summary>
        /// Reuses the cached callback field on every call after the first.
        /// </summary>
        public void ReviewStatusCommentListAsync(string ReferenceId, string[] Cols, string[] Data, int NumRows, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewStatusCommentListOperationCompleted == null)) {
                this.ReviewStatusCommentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewStatusCommentListOperationCompleted);
            }
            // Same six values in the same order as the blocking method, because InvokeAsync reads
            // the layout of ReviewStatusCommentList by name.
            this.InvokeAsync("ReviewStatusCommentList", new object[] {
                        ReferenceId,
                        Cols,
                        Data,
                        NumRows,
                        Success,
                        ErrorStr}, this.ReviewStatusCommentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event args built here wrap the five-entry results array, laid out like the blocking
        /// method's reply (Cols first, ErrorStr last).
        /// </summary>
        private void OnReviewStatusCommentListOperationCompleted(object arg) {
            if ((this.ReviewStatusCommentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewStatusCommentListCompleted(this, new ReviewStatusCommentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine string inputs are followed by two ref results. The time value sLogDT travels as a
        /// string, so its format is whatever the caller writes; nothing on this side checks or
        /// parses it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/LogInfoForApp", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogInfoForApp(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sLogDT, string sLogCode, string sLogMsg, ref bool bSuccess, ref string sErrorStr) {
            // Eleven values are sent. bSuccess and sErrorStr are included because the wrapped
            // request carries ref parameters in both directions.
            object[] results = this.Invoke("LogInfoForApp", new object[] {
                        sLogSource,
                        sLogSessionKey,
                        sMachine,
                        sDevice,
                        sAppName,
                        sUserName,
                        sLogDT,
                        sLogCode,
                        sLogMsg,
                        bSuccess,
                        sErrorStr});
            // Only two entries come back because the nine string inputs are not echoed. Index 0
            // maps to bSuccess and index 1 to sErrorStr.
            bSuccess = ((bool)(results[0]));
            sErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes a null userState. The bSuccess and sErrorStr given here are only sent.
        /// </summary>
        public void LogInfoForAppAsync(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sLogDT, string sLogCode, string sLogMsg, bool bSuccess, string sErrorStr) {
            this.LogInfoForAppAsync(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sLogDT, sLogCode, sLogMsg, bSuccess, sErrorStr, null);
        }

        /// <summary>
        /// Keeps the argument order of the blocking LogInfoForApp, which InvokeAsync relies on to
        /// serialize the eleven values.
        /// </summary>
        public void LogInfoForAppAsync(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sLogDT, string sLogCode, string sLogMsg, bool bSuccess, string sErrorStr, object userState) {
            if ((this.LogInfoForAppOperationCompleted == null)) {
                this.LogInfoForAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogInfoForAppOperationCompleted);
            }
            this.InvokeAsync("LogInfoForApp", new object[] {
                        sLogSource,
                        sLogSessionKey,
                        sMachine,
                        sDevice,
                        sAppName,
                        sUserName,
                        sLogDT,
                        sLogCode,
                        sLogMsg,
                        bSuccess,
                        sErrorStr}, this.LogInfoForAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogInfoForAppCompleted with the two-entry reply or the failure. Nothing is raised
        /// when no handler is attached.
        /// </summary>
        private void OnLogInfoForAppOperationCompleted(object arg) {
            if ((this.LogInfoForAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogInfoForAppCompleted(this, new LogInfoForAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as LogInfoForApp, with sReferenceId inserted between sUserName and sLogDT. A
        /// caller moving between the two methods must shift every later argument by one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/LogInfoForSubmission", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogInfoForSubmission(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sLogDT, string sLogCode, string sLogMsg, ref bool bSuccess, ref string sErrorStr) {
            // Twelve values go out: ten string inputs, then the two ref values.
            object[] results = this.Invoke("LogInfoForSubmission", new object[] {
                        sLogSource,
                        sLogSessionKey,
                        sMachine,
                        sDevice,
                        sAppName,
                        sUserName,
                        sReferenceId,
                        sLogDT,
                        sLogCode,
                        sLogMsg,
                        bSuccess,
                        sErrorStr});
            // The reply still has only the two ref entries, so sReferenceId does not move these
            // indexes.
            bSuccess = ((bool)(results[0]));
            sErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void LogInfoForSubmissionAsync(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sLogDT, string sLogCode, string sLogMsg, bool bSuccess, string sErrorStr) {
            this.LogInfoForSubmissionAsync(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sReferenceId, sLogDT, sLogCode, sLogMsg, bSuccess, sErrorStr, null);
        }

        /// <summary>
        /// Same twelve values as the blocking form, plus userState to identify the call in
        /// LogInfoForSubmissionCompleted.
        /// </summary>
        public void LogInfoForSubmissionAsync(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sLogDT, string sLogCode, string sLogMsg, bool bSuccess, string sErrorStr, object userState) {
            if ((this.LogInfoForSubmissionOperationCompleted == null)) {
                this.LogInfoForSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogInfoForSubmissionOperationCompleted);
            }
            this.InvokeAsync("LogInfoForSubmission", new object[] {
                        sLogSource,
                        sLogSessionKey,
                        sMachine,
                        sDevice,
                        sAppName,
                        sUserName,
                        sReferenceId,
                        sLogDT,
                        sLogCode,
                        sLogMsg,
                        bSuccess,
                        sErrorStr}, this.LogInfoForSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed LogInfoForSubmission call in its own event args, forwarding any
        /// error or cancellation.
        /// </summary>
        private void OnLogInfoForSubmissionOperationCompleted(object arg) {
            if ((this.LogInfoForSubmissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogInfoForSubmissionCompleted(this, new LogInfoForSubmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends LogInfoForSubmission with sBiometricType and the integer iBiometricPosition,
        /// both placed after sReferenceId. The position is the only non-string input of the three
        /// logging methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/LogInfoForBiometric", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogInfoForBiometric(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sBiometricType, int iBiometricPosition, string sLogDT, string sLogCode, string sLogMsg, ref bool bSuccess, ref string sErrorStr) {
            // Fourteen values are sent. iBiometricPosition is boxed into the object array like the
            // strings and is serialized as an integer element.
            object[] results = this.Invoke("LogInfoForBiometric", new object[] {
                        sLogSource,
                        sLogSessionKey,
                        sMachine,
                        sDevice,
                        sAppName,
                        sUserName,
                        sReferenceId,
                        sBiometricType,
                        iBiometricPosition,
                        sLogDT,
                        sLogCode,
                        sLogMsg,
                        bSuccess,
                        sErrorStr});
            // Twelve inputs are omitted from the reply, which leaves bSuccess at index 0 and
            // sErrorStr at index 1.
            bSuccess = ((bool)(results[0]));
            sErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes a null userState. Returned flags arrive only through
        /// LogInfoForBiometricCompleted.
        /// </summary>
        public void LogInfoForBiometricAsync(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sBiometricType, int iBiometricPosition, string sLogDT, string sLogCode, string sLogMsg, bool bSuccess, string sErrorStr) {
            this.LogInfoForBiometricAsync(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sReferenceId, sBiometricType, iBiometricPosition, sLogDT, sLogCode, sLogMsg, bSuccess, sErrorStr, null);
        }

        /// <summary>
        /// The fourteen values must stay in the blocking method's order, because InvokeAsync
        /// serializes them with that method's layout.
        /// </summary>
        public void LogInfoForBiometricAsync(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sBiometricType, int iBiometricPosition, string sLogDT, string sLogCode, string sLogMsg, bool bSuccess, string sErrorStr, object userState) {
            if ((this.LogInfoForBiometricOperationCompleted == null)) {
                this.LogInfoForBiometricOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogInfoForBiometricOperationCompleted);
            }
            this.InvokeAsync("LogInfoForBiometric", new object[] {
                        sLogSource,
                        sLogSessionKey,
                        sMachine,
                        sDevice,
                        sAppName,
                        sUserName,
                        sReferenceId,
                        sBiometricType,
                        iBiometricPosition,
                        sLogDT,
                        sLogCode,
                        sLogMsg,
                        bSuccess,
                        sErrorStr}, this.LogInfoForBiometricOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogInfoForBiometricCompleted with the reply data or the error of the finished
        /// call.
        /// </summary>
        private void OnLogInfoForBiometricOperationCompleted(object arg) {
            if ((this.LogInfoForBiometricCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogInfoForBiometricCompleted(this, new LogInfoForBiometricCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// An operation with no parameters and an int result, wrapped like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/RetVersion", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RetVersion() {
            // An empty array is sent because the operation takes no arguments.
            object[] results = this.Invoke("RetVersion", new object[0]);
            // With no ref parameters, the return value is the only reply entry, at index 0. A
            // fault throws before this line is reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The version number is delivered later in RetVersionCompleted.
        /// </summary>
        public void RetVersionAsync() {
            this.RetVersionAsync(null);
        }

        /// <summary>
        /// Only one RetVersion call per distinct userState can be tracked for CancelAsync, so
        /// callers running several at once should give each its own object.
        /// </summary>
        public void RetVersionAsync(object userState) {
            if ((this.RetVersionOperationCompleted == null)) {
                this.RetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetVersionOperationCompleted);
            }
            // Sends an empty argument array, matching the parameterless blocking method.
            this.InvokeAsync("RetVersion", new object[0], this.RetVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// RetVersionCompletedEventArgs receives the one-entry results array, with the version
        /// number at index 0.
        /// </summary>
        private void OnRetVersionOperationCompleted(object arg) {
            if ((this.RetVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetVersionCompleted(this, new RetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single byte array with one SlapPosition, where Search sends two arrays with a
        /// position each. The DataType setting makes the serializer write the bytes as base64 text
        /// in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchTwoFingerSlap", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchTwoFingerSlap([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Fingers, int SlapPosition, string Machine, string Device, string UserName, ref string ReferenceId, ref bool Success, ref string ErrorStr) {
            // ReferenceId is ref: the caller's value is sent with the five inputs and then
            // replaced by the one in the reply.
            object[] results = this.Invoke("SearchTwoFingerSlap", new object[] {
                        Fingers,
                        SlapPosition,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr});
            // Index 0 is ReferenceId, 1 is Success and 2 is ErrorStr. Fingers, SlapPosition,
            // Machine, Device and UserName are input-only and absent from the reply.
            ReferenceId = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Passes a null userState. The ReferenceId assigned by the reply is available only from
        /// SearchTwoFingerSlapCompleted.
        /// </summary>
        public void SearchTwoFingerSlapAsync(byte[] Fingers, int SlapPosition, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr) {
            this.SearchTwoFingerSlapAsync(Fingers, SlapPosition, Machine, Device, UserName, ReferenceId, Success, ErrorStr, null);
        }

        /// <summary>
        /// InvokeAsync serializes these eight values with the layout of the blocking
        /// SearchTwoFingerSlap, so their order must not change.
        /// </summary>
        public void SearchTwoFingerSlapAsync(byte[] Fingers, int SlapPosition, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr, object userState) {
            if ((this.SearchTwoFingerSlapOperationCompleted == null)) {
                this.SearchTwoFingerSlapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTwoFingerSlapOperationCompleted);
            }
            this.InvokeAsync("SearchTwoFingerSlap", new object[] {
                        Fingers,
                        SlapPosition,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr}, this.SearchTwoFingerSlapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the three-entry reply (ReferenceId, Success, ErrorStr) or the failure to
        /// SearchTwoFingerSlapCompleted subscribers.
        /// </summary>
        private void OnSearchTwoFingerSlapOperationCompleted(object arg) {
            if ((this.SearchTwoFingerSlapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchTwoFingerSlapCompleted(this, new SearchTwoFingerSlapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two separately encoded byte arrays, each paired with an integer position, followed
        /// by Machine, Device, UserName and the three ref results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/Search", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Search([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger1, int Finger1Position, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, ref string ReferenceId, ref bool Success, ref string ErrorStr) {
            // Ten values are sent, the two arrays as base64 text because of the DataType settings
            // on the parameters.
            object[] results = this.Invoke("Search", new object[] {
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
            // The reply layout matches SearchTwoFingerSlap: ReferenceId at 0, Success at 1,
            // ErrorStr at 2. The seven input-only values are not returned.
            ReferenceId = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Passes a null userState. The byte arrays are handed to the serializer as they are.
        /// </summary>
        public void SearchAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr) {
            this.SearchAsync(Finger1, Finger1Position, Finger2, Finger2Position, Machine, Device, UserName, ReferenceId, Success, ErrorStr, null);
        }

        /// <summary>
        /// The ten values keep the blocking Search parameter order, which InvokeAsync uses to
        /// serialize them.
        /// </summary>
        public void SearchAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr, object userState) {
            if ((this.SearchOperationCompleted == null)) {
                this.SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchOperationCompleted);
            }
            this.InvokeAsync("Search", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr}, this.SearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchCompleted with the three returned values or the error of the finished call.
        /// </summary>
        private void OnSearchOperationCompleted(object arg) {
            if ((this.SearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchCompleted(this, new SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same seven inputs as Search but has no ref parameters. The outcome comes back
        /// as one SearchRet object instead of through ReferenceId, Success and ErrorStr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchR", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchRet SearchR([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger1, int Finger1Position, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName) {
            // Only seven values are sent, because nothing travels in both directions.
            object[] results = this.Invoke("SearchR", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName});
            // The return value is the first and only reply entry. The cast works because the
            // serializer builds a SearchRet from the response element.
            return ((SearchRet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The SearchRet is delivered in SearchRCompleted.
        /// </summary>
        public void SearchRAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName) {
            this.SearchRAsync(Finger1, Finger1Position, Finger2, Finger2Position, Machine, Device, UserName, null);
        }

        /// <summary>
        /// Seven values plus userState, in the blocking SearchR order.
        /// </summary>
        public void SearchRAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, object userState) {
            if ((this.SearchROperationCompleted == null)) {
                this.SearchROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchROperationCompleted);
            }
            this.InvokeAsync("SearchR", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName}, this.SearchROperationCompleted, userState);
        }
        
        /// <summary>
        /// SearchRCompletedEventArgs receives a one-entry results array holding the SearchRet, or
        /// Error when the call failed.
        /// </summary>
        private void OnSearchROperationCompleted(object arg) {
            if ((this.SearchRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchRCompleted(this, new SearchRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as SearchR, except that Finger1 and Finger2 are strings. They are written as
        /// ordinary XML text without base64 encoding by the serializer, so the caller must already
        /// supply them in the text form the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchRT", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchRet SearchRT(string Finger1, int Finger1Position, string Finger2, int Finger2Position, string Machine, string Device, string UserName) {
            // Seven values are sent; both finger arguments are strings here, not byte arrays.
            object[] results = this.Invoke("SearchRT", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName});
            // As in SearchR, the SearchRet return value is the single entry at index 0.
            return ((SearchRet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState; the result arrives through SearchRTCompleted.
        /// </summary>
        public void SearchRTAsync(string Finger1, int Finger1Position, string Finger2, int Finger2Position, string Machine, string Device, string UserName) {
            this.SearchRTAsync(Finger1, Finger1Position, Finger2, Finger2Position, Machine, Device, UserName, null);
        }

        /// <summary>
        /// Keeps the blocking SearchRT argument order so InvokeAsync can serialize the strings
        /// under the right element names.
        /// </summary>
        public void SearchRTAsync(string Finger1, int Finger1Position, string Finger2, int Finger2Position, string Machine, string Device, string UserName, object userState) {
            if ((this.SearchRTOperationCompleted == null)) {
                this.SearchRTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRTOperationCompleted);
            }
            this.InvokeAsync("SearchRT", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName}, this.SearchRTOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchRTCompleted with the SearchRet result array or the error of the finished
        /// call.
        /// </summary>
        private void OnSearchRTOperationCompleted(object arg) {
            if ((this.SearchRTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchRTCompleted(this, new SearchRTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters, base64 handling and reply layout as Search, but bound to the SearchWSQ
        /// action, so the service treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchWSQ", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchWSQ([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger1, int Finger1Position, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, ref string ReferenceId, ref bool Success, ref string ErrorStr) {
            // Ten values go out, with the three ref values last.
            object[] results = this.Invoke("SearchWSQ", new object[] {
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
            // ReferenceId at 0, Success at 1, ErrorStr at 2, as in Search.
            ReferenceId = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SearchWSQAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr) {
            this.SearchWSQAsync(Finger1, Finger1Position, Finger2, Finger2Position, Machine, Device, UserName, ReferenceId, Success, ErrorStr, null);
        }

        /// <summary>
        /// Ten values plus userState, in the blocking SearchWSQ order.
        /// </summary>
        public void SearchWSQAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr, object userState) {
            if ((this.SearchWSQOperationCompleted == null)) {
                this.SearchWSQOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchWSQOperationCompleted);
            }
            this.InvokeAsync("SearchWSQ", new object[] {
                        Finger1,
                        Finger1Position,
                        Finger2,
                        Finger2Position,
                        Machine,
                        Device,
                        UserName,
                        ReferenceId,
                        Success,
                        ErrorStr}, this.SearchWSQOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply or failure of SearchWSQ to SearchWSQCompleted subscribers.
        /// </summary>
        private void OnSearchWSQOperationCompleted(object arg) {
            if ((this.SearchWSQCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchWSQCompleted(this, new SearchWSQCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a ReferenceId string like the one the search methods write back. SearchPending,
        /// NumberOfHits, Success and ErrorStr are overwritten from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchResults", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResults(string ReferenceId, ref bool SearchPending, ref int NumberOfHits, ref bool Success, ref string ErrorStr) {
            // The caller's current SearchPending and NumberOfHits are also sent, because ref
            // parameters travel both ways in the wrapped request.
            object[] results = this.Invoke("SearchResults", new object[] {
                        ReferenceId,
                        SearchPending,
                        NumberOfHits,
                        Success,
                        ErrorStr});
            // ReferenceId is the only input-only parameter, so the reply has four entries: 0
            // SearchPending, 1 NumberOfHits, 2 Success, 3 ErrorStr.
            SearchPending = ((bool)(results[0]));
            NumberOfHits = ((int)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Passes a null userState. The pending flag and hit count given here are only sent.
        /// </summary>
        public void SearchResultsAsync(string ReferenceId, bool SearchPending, int NumberOfHits, bool Success, string ErrorStr) {
            this.SearchResultsAsync(ReferenceId, SearchPending, NumberOfHits, Success, ErrorStr, null);
        }

        /// <summary>
        /// Five values plus userState, kept in the blocking SearchResults order.
        /// </summary>
        public void SearchResultsAsync(string ReferenceId, bool SearchPending, int NumberOfHits, bool Success, string ErrorStr, object userState) {
            if ((this.SearchResultsOperationCompleted == null)) {
                this.SearchResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultsOperationCompleted);
            }
            this.InvokeAsync("SearchResults", new object[] {
                        ReferenceId,
                        SearchPending,
                        NumberOfHits,
                        Success,
                        ErrorStr}, this.SearchResultsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion handler follows the same pattern. With no subscriber to
        /// SearchResultsCompleted, the four returned values are discarded.
        /// </summary>
        private void OnSearchResultsOperationCompleted(object arg) {
            if ((this.SearchResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // SearchResultsCompletedEventArgs receives the four-entry results array in the
                // order read by the blocking method above.
                this.SearchResultsCompleted(this, new SearchResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
