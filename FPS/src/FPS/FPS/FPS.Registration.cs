/*
 * Client-side proxy methods that call a SOAP web service for logon, password change, search
 * status, device registration results and enrollment of data, images and fingers. Each synchronous
 * method packs its arguments into an object array, passes it to the base class Invoke under the
 * operation name, and copies the returned array back into its return value or ref parameters by
 * position. The Async pairs start the same call through InvokeAsync. They lazily cache one
 * SendOrPostCallback per operation. When the call finishes, that callback converts the base
 * class's InvokeCompletedEventArgs into an operation-specific event argument and raises the
 * matching Completed event, if anyone has subscribed.
 */
namespace FPS.FPS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous DeviceRegistrationResults call finishes. If no handler is
        /// attached to the event, the outcome is dropped silently, including any error the call
        /// produced.
        /// </summary>
        private void OnDeviceRegistrationResultsOperationCompleted(object arg) {
            if ((this.DeviceRegistrationResultsCompleted != null)) {
                // The base class always delivers an InvokeCompletedEventArgs here, so this cast
                // relies on the callback being registered only through InvokeAsync and not invoked
                // directly.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array goes into the event argument unchanged, together with the
                // error, the cancellation flag and the caller's userState. A handler must check
                // Error and Cancelled before reading any result.
                this.DeviceRegistrationResultsCompleted(this, new DeviceRegistrationResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wrapped, literal binding makes each parameter its own child element of a request
        /// element named after the operation. The response is read back the same way, so parameter
        /// order and names here must match the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/DeviceRegistrationResultsR", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DeviceRegistrationRet DeviceRegistrationResultsR(string DeviceId) {
            // Invoke blocks until the response arrives. It throws on a SOAP fault or a transport
            // error, so no value is returned in that case.
            object[] results = this.Invoke("DeviceRegistrationResultsR", new object[] {
                        DeviceId});
            // The response has one element, the operation's return value, and the cast assumes the
            // serializer produced a DeviceRegistrationRet.
            return ((DeviceRegistrationRet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completion handlers cannot tell
        /// apart concurrent calls started this way.
        /// </summary>
        public void DeviceRegistrationResultsRAsync(string DeviceId) {
            this.DeviceRegistrationResultsRAsync(DeviceId, null);
        }
        
        public void DeviceRegistrationResultsRAsync(string DeviceId, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse the same callback instance.
            if ((this.DeviceRegistrationResultsROperationCompleted == null)) {
                this.DeviceRegistrationResultsROperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceRegistrationResultsROperationCompleted);
            }
            // Returns at once. The result reaches the caller only through
            // DeviceRegistrationResultsRCompleted, raised from the callback below.
            this.InvokeAsync("DeviceRegistrationResultsR", new object[] {
                        DeviceId}, this.DeviceRegistrationResultsROperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeviceRegistrationResultsR. It follows the same pattern as the
        /// other handlers: it does nothing when the event has no subscribers.
        /// </summary>
        private void OnDeviceRegistrationResultsROperationCompleted(object arg) {
            if ((this.DeviceRegistrationResultsRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event argument is built from the untyped results array. Its index 0
                // holds the DeviceRegistrationRet, as in the synchronous method.
                this.DeviceRegistrationResultsRCompleted(this, new DeviceRegistrationResultsRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Logon variant that reports through ref parameters instead of a return object. Warning,
        /// WarningMsg, Success and ErrorStr are both sent to the server and overwritten from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserLogon", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserLogon(string UserName, string Password, ref bool Warning, ref string WarningMsg, ref bool Success, ref string ErrorStr) {
            // The current values of the four ref parameters are serialized into the request along
            // with the credentials. Whatever the caller holds in them is transmitted, not only the
            // user name and password.
            object[] results = this.Invoke("UserLogon", new object[] {
                        UserName,
                        Password,
                        Warning,
                        WarningMsg,
                        Success,
                        ErrorStr});
            // The results array holds only the ref values, in declaration order: 0 Warning, 1
            // WarningMsg, 2 Success, 3 ErrorStr. UserName and Password are input-only, so they do
            // not appear. If Invoke throws, these assignments are skipped and the caller's
            // variables keep their old values.
            Warning = ((bool)(results[0]));
            WarningMsg = ((string)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// The async form takes the ref values by value. The updated values come back only inside
        /// the UserLogonCompleted event argument, never in the caller's variables.
        /// </summary>
        public void UserLogonAsync(string UserName, string Password, bool Warning, string WarningMsg, bool Success, string ErrorStr) {
            this.UserLogonAsync(UserName, Password, Warning, WarningMsg, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Same flow as the other Async methods: cache the callback once, then queue the call with
        /// the caller's userState for the completion event.
        /// </summary>
        public void UserLogonAsync(string UserName, string Password, bool Warning, string WarningMsg, bool Success, string ErrorStr, object userState) {
            if ((this.UserLogonOperationCompleted == null)) {
                this.UserLogonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLogonOperationCompleted);
            }
            // The argument order must match the synchronous UserLogon. The serializer maps array
            // positions to the parameters of the method named by the string.
            this.InvokeAsync("UserLogon", new object[] {
                        UserName,
                        Password,
                        Warning,
                        WarningMsg,
                        Success,
                        ErrorStr}, this.UserLogonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserLogonCompleted with the raw four-item results array. Handlers must skip the
        /// results when Error is set or Cancelled is true.
        /// </summary>
        private void OnUserLogonOperationCompleted(object arg) {
            if ((this.UserLogonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLogonCompleted(this, new UserLogonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Logon variant that sends only the credentials and returns everything in a single
        /// UserLogonRet object. There is nothing to copy back by position except that one value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserLogonR", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserLogonRet UserLogonR(string UserName, string Password) {
            object[] results = this.Invoke("UserLogonR", new object[] {
                        UserName,
                        Password});
            // Index 0 is the sole response element. An invalid cast here means the response did
            // not deserialize into UserLogonRet.
            return ((UserLogonRet)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void UserLogonRAsync(string UserName, string Password) {
            this.UserLogonRAsync(UserName, Password, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, so completions of UserLogonR and UserLogon never
        /// cross over into each other's events.
        /// </summary>
        public void UserLogonRAsync(string UserName, string Password, object userState) {
            if ((this.UserLogonROperationCompleted == null)) {
                this.UserLogonROperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLogonROperationCompleted);
            }
            this.InvokeAsync("UserLogonR", new object[] {
                        UserName,
                        Password}, this.UserLogonROperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to UserLogonRCompleted when it has a subscriber. Otherwise the
        /// result is discarded.
        /// </summary>
        private void OnUserLogonROperationCompleted(object arg) {
            if ((this.UserLogonRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLogonRCompleted(this, new UserLogonRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the old and new password along with the current Success and ErrorStr values. Only
        /// those two ref values are replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ChangePassword", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangePassword(string UserName, string Password, string NewPassword, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        UserName,
                        Password,
                        NewPassword,
                        Success,
                        ErrorStr});
            // results has two entries, 0 Success and 1 ErrorStr. The three password-related
            // strings are input-only and are not echoed back.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// By-value form of the ref arguments, completed through ChangePasswordCompleted. It uses a
        /// null userState.
        /// </summary>
        public void ChangePasswordAsync(string UserName, string Password, string NewPassword, bool Success, string ErrorStr) {
            this.ChangePasswordAsync(UserName, Password, NewPassword, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// The callback field is filled lazily on first use. After that, every ChangePassword async
        /// call shares it.
        /// </summary>
        public void ChangePasswordAsync(string UserName, string Password, string NewPassword, bool Success, string ErrorStr, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        UserName,
                        Password,
                        NewPassword,
                        Success,
                        ErrorStr}, this.ChangePasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the two-item results array for ChangePasswordCompleted. Nothing is raised if there
        /// are no handlers.
        /// </summary>
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by ReferenceId. TCN is sent with its current value and replaced by the returned
        /// one, together with Success and ErrorStr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchTCN", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchTCN(string ReferenceId, ref string TCN, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("SearchTCN", new object[] {
                        ReferenceId,
                        TCN,
                        Success,
                        ErrorStr});
            // Positions: 0 TCN, 1 Success, 2 ErrorStr. ReferenceId is input-only, so the ref
            // parameters start at index 0.
            TCN = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Overload with a null userState. The TCN passed in is sent to the server but is not
        /// updated, since results arrive only through the event.
        /// </summary>
        public void SearchTCNAsync(string ReferenceId, string TCN, bool Success, string ErrorStr) {
            this.SearchTCNAsync(ReferenceId, TCN, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Caches the SearchTCN callback on first use, then queues the four-argument call.
        /// </summary>
        public void SearchTCNAsync(string ReferenceId, string TCN, bool Success, string ErrorStr, object userState) {
            if ((this.SearchTCNOperationCompleted == null)) {
                this.SearchTCNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTCNOperationCompleted);
            }
            this.InvokeAsync("SearchTCN", new object[] {
                        ReferenceId,
                        TCN,
                        Success,
                        ErrorStr}, this.SearchTCNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchTCNCompleted with the three-item results array when a handler is attached.
        /// </summary>
        private void OnSearchTCNOperationCompleted(object arg) {
            if ((this.SearchTCNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchTCNCompleted(this, new SearchTCNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Polls the state of a search by ReferenceId. All five other parameters are ref, so they
        /// are sent with their current values and then replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchResultsRISC", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResultsRISC(string ReferenceId, ref bool SearchPending, ref int NumberOfHits, ref string RISCStatus, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("SearchResultsRISC", new object[] {
                        ReferenceId,
                        SearchPending,
                        NumberOfHits,
                        RISCStatus,
                        Success,
                        ErrorStr});
            // Worked mapping: with a reply of [true, 0, "...", true, ""], SearchPending becomes
            // true, NumberOfHits 0, RISCStatus the status text, Success true and ErrorStr empty.
            // The order here must stay aligned with the parameter list, since each value is found
            // only by index.
            SearchPending = ((bool)(results[0]));
            // Unboxing to int requires the serializer to have produced an int. A differently typed
            // value throws InvalidCastException, and the later fields are then left unassigned.
            NumberOfHits = ((int)(results[1]));
            RISCStatus = ((string)(results[2]));
            Success = ((bool)(results[3]));
            ErrorStr = ((string)(results[4]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The by-value arguments are still serialized into the
        /// request.
        /// </summary>
        public void SearchResultsRISCAsync(string ReferenceId, bool SearchPending, int NumberOfHits, string RISCStatus, bool Success, string ErrorStr) {
            this.SearchResultsRISCAsync(ReferenceId, SearchPending, NumberOfHits, RISCStatus, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Creates the cached callback once, then queues the call. Completion comes through
        /// SearchResultsRISCCompleted.
        /// </summary>
        public void SearchResultsRISCAsync(string ReferenceId, bool SearchPending, int NumberOfHits, string RISCStatus, bool Success, string ErrorStr, object userState) {
            if ((this.SearchResultsRISCOperationCompleted == null)) {
                this.SearchResultsRISCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultsRISCOperationCompleted);
            }
            this.InvokeAsync("SearchResultsRISC", new object[] {
                        ReferenceId,
                        SearchPending,
                        NumberOfHits,
                        RISCStatus,
                        Success,
                        ErrorStr}, this.SearchResultsRISCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the five-item results array to SearchResultsRISCCompleted. A caller polling
        /// asynchronously has to subscribe before starting the call, or the reply is lost.
        /// </summary>
        private void OnSearchResultsRISCOperationCompleted(object arg) {
            if ((this.SearchResultsRISCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultsRISCCompleted(this, new SearchResultsRISCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the enrollment field definitions as separate arrays for prompts, tags, types,
        /// lengths and required flags, plus a count. Every parameter is ref, so the arrays the
        /// caller passes in are also serialized into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollRetrieveFields", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollRetrieveFields(ref string[] DataPrompts, ref string[] DataTags, ref string[] DataTypes, ref int[] DataLengths, ref bool[] DataRequireds, ref int NumDataItems, ref bool Success, ref string ErrorStr) {
            // Passing null arrays is allowed by the object array. Whatever the caller supplies,
            // including existing contents, is sent as is.
            object[] results = this.Invoke("EnrollRetrieveFields", new object[] {
                        DataPrompts,
                        DataTags,
                        DataTypes,
                        DataLengths,
                        DataRequireds,
                        NumDataItems,
                        Success,
                        ErrorStr});
            // Each array variable is replaced by the deserialized one, not filled in place. Arrays
            // the caller allocated beforehand are discarded.
            DataPrompts = ((string[])(results[0]));
            DataTags = ((string[])(results[1]));
            DataTypes = ((string[])(results[2]));
            DataLengths = ((int[])(results[3]));
            DataRequireds = ((bool[])(results[4]));
            // NumDataItems comes from the server separately from the arrays. Nothing here checks
            // it against the array lengths, so code reading these results must decide which one to
            // trust.
            NumDataItems = ((int)(results[5]));
            Success = ((bool)(results[6]));
            // ErrorStr is the last of eight results, at index 7. A change to the parameter list
            // would shift every index above.
            ErrorStr = ((string)(results[7]));
        }
        
        /// <summary>
        /// By-value variant that uses a null userState. The eight returned values come only through
        /// EnrollRetrieveFieldsCompleted.
        /// </summary>
        public void EnrollRetrieveFieldsAsync(string[] DataPrompts, string[] DataTags, string[] DataTypes, int[] DataLengths, bool[] DataRequireds, int NumDataItems, bool Success, string ErrorStr) {
            this.EnrollRetrieveFieldsAsync(DataPrompts, DataTags, DataTypes, DataLengths, DataRequireds, NumDataItems, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Caches the completion callback, then queues the call with all eight arguments in the
        /// same order as the synchronous method.
        /// </summary>
        public void EnrollRetrieveFieldsAsync(string[] DataPrompts, string[] DataTags, string[] DataTypes, int[] DataLengths, bool[] DataRequireds, int NumDataItems, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollRetrieveFieldsOperationCompleted == null)) {
                this.EnrollRetrieveFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollRetrieveFieldsOperationCompleted);
            }
            this.InvokeAsync("EnrollRetrieveFields", new object[] {
                        DataPrompts,
                        DataTags,
                        DataTypes,
                        DataLengths,
                        DataRequireds,
                        NumDataItems,
                        Success,
                        ErrorStr}, this.EnrollRetrieveFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnrollRetrieveFieldsCompleted with the eight-item results array, or drops it when
        /// there are no subscribers.
        /// </summary>
        private void OnEnrollRetrieveFieldsOperationCompleted(object arg) {
            if ((this.EnrollRetrieveFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollRetrieveFieldsCompleted(this, new EnrollRetrieveFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves code lists as tag, code and description arrays plus a count. As with the field
        /// lookup, every argument is ref and is sent as well as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollRetrieveCodes", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollRetrieveCodes(ref string[] DataTags, ref string[] Codes, ref string[] Descriptions, ref int NumCodes, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("EnrollRetrieveCodes", new object[] {
                        DataTags,
                        Codes,
                        Descriptions,
                        NumCodes,
                        Success,
                        ErrorStr});
            // Positions: 0 DataTags, 1 Codes, 2 Descriptions, 3 NumCodes, 4 Success, 5 ErrorStr.
            // The three arrays are replaced, not merged.
            DataTags = ((string[])(results[0]));
            Codes = ((string[])(results[1]));
            Descriptions = ((string[])(results[2]));
            NumCodes = ((int)(results[3]));
            Success = ((bool)(results[4]));
            ErrorStr = ((string)(results[5]));
        }
        
        /// <summary>
        /// Null-userState overload of the asynchronous code retrieval.
        /// </summary>
        public void EnrollRetrieveCodesAsync(string[] DataTags, string[] Codes, string[] Descriptions, int NumCodes, bool Success, string ErrorStr) {
            this.EnrollRetrieveCodesAsync(DataTags, Codes, Descriptions, NumCodes, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Lazily creates the EnrollRetrieveCodes callback, then queues the six-argument call.
        /// </summary>
        public void EnrollRetrieveCodesAsync(string[] DataTags, string[] Codes, string[] Descriptions, int NumCodes, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollRetrieveCodesOperationCompleted == null)) {
                this.EnrollRetrieveCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollRetrieveCodesOperationCompleted);
            }
            this.InvokeAsync("EnrollRetrieveCodes", new object[] {
                        DataTags,
                        Codes,
                        Descriptions,
                        NumCodes,
                        Success,
                        ErrorStr}, this.EnrollRetrieveCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the six-item results to EnrollRetrieveCodesCompleted when a handler exists.
        /// </summary>
        private void OnEnrollRetrieveCodesOperationCompleted(object arg) {
            if ((this.EnrollRetrieveCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollRetrieveCodesCompleted(this, new EnrollRetrieveCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the list of image type names and its count. ImageTypes is sent with its current
        /// value before being replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollRetrieveImageTypes", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollRetrieveImageTypes(ref string[] ImageTypes, ref int NumImageTypes, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("EnrollRetrieveImageTypes", new object[] {
                        ImageTypes,
                        NumImageTypes,
                        Success,
                        ErrorStr});
            // 0 ImageTypes, 1 NumImageTypes, 2 Success, 3 ErrorStr. The count is separate data and
            // is not derived from the array length here.
            ImageTypes = ((string[])(results[0]));
            NumImageTypes = ((int)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void EnrollRetrieveImageTypesAsync(string[] ImageTypes, int NumImageTypes, bool Success, string ErrorStr) {
            this.EnrollRetrieveImageTypesAsync(ImageTypes, NumImageTypes, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the four-argument call.
        /// </summary>
        public void EnrollRetrieveImageTypesAsync(string[] ImageTypes, int NumImageTypes, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollRetrieveImageTypesOperationCompleted == null)) {
                this.EnrollRetrieveImageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollRetrieveImageTypesOperationCompleted);
            }
            this.InvokeAsync("EnrollRetrieveImageTypes", new object[] {
                        ImageTypes,
                        NumImageTypes,
                        Success,
                        ErrorStr}, this.EnrollRetrieveImageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnrollRetrieveImageTypesCompleted with the four-item results array.
        /// </summary>
        private void OnEnrollRetrieveImageTypesOperationCompleted(object arg) {
            if ((this.EnrollRetrieveImageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollRetrieveImageTypesCompleted(this, new EnrollRetrieveImageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves tagged values under sKey. The key, the two arrays and the count are input-only, so
        /// only Success and ErrorStr come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveData", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveData(string sKey, string[] sDataTags, string[] sDataValues, int iNumDataItems, ref bool Success, ref string ErrorStr) {
            // The arrays and count are sent exactly as given. No length or null check is made
            // before serialization.
            object[] results = this.Invoke("EnrollSaveData", new object[] {
                        sKey,
                        sDataTags,
                        sDataValues,
                        iNumDataItems,
                        Success,
                        ErrorStr});
            // Because the first four arguments are input-only, the reply starts at Success, at
            // index 0, followed by ErrorStr at 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Uses a null userState. The result is seen only through EnrollSaveDataCompleted.
        /// </summary>
        public void EnrollSaveDataAsync(string sKey, string[] sDataTags, string[] sDataValues, int iNumDataItems, bool Success, string ErrorStr) {
            this.EnrollSaveDataAsync(sKey, sDataTags, sDataValues, iNumDataItems, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Caches the callback on first use, then queues the call in the same argument order as the
        /// synchronous method.
        /// </summary>
        public void EnrollSaveDataAsync(string sKey, string[] sDataTags, string[] sDataValues, int iNumDataItems, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveDataOperationCompleted == null)) {
                this.EnrollSaveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveDataOperationCompleted);
            }
            this.InvokeAsync("EnrollSaveData", new object[] {
                        sKey,
                        sDataTags,
                        sDataValues,
                        iNumDataItems,
                        Success,
                        ErrorStr}, this.EnrollSaveDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnrollSaveDataCompleted with the two-item results array when it has subscribers.
        /// </summary>
        private void OnEnrollSaveDataOperationCompleted(object arg) {
            if ((this.EnrollSaveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveDataCompleted(this, new EnrollSaveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as EnrollSaveData with an extra user name inserted after the key. The reply still
        /// carries just Success and ErrorStr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveDataWithUserName", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveDataWithUserName(string sKey, string sUserName, string[] sDataTags, string[] sDataValues, int iNumDataItems, ref bool Success, ref string ErrorStr) {
            // sUserName sits second in the array. The argument order must match the parameter
            // declaration, or values land in the wrong request elements.
            object[] results = this.Invoke("EnrollSaveDataWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sDataTags,
                        sDataValues,
                        iNumDataItems,
                        Success,
                        ErrorStr});
            // Index 0 Success, index 1 ErrorStr, as in EnrollSaveData, because all five leading
            // arguments are input-only.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void EnrollSaveDataWithUserNameAsync(string sKey, string sUserName, string[] sDataTags, string[] sDataValues, int iNumDataItems, bool Success, string ErrorStr) {
            this.EnrollSaveDataWithUserNameAsync(sKey, sUserName, sDataTags, sDataValues, iNumDataItems, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Creates the shared callback once, then queues the seven-argument call.
        /// </summary>
        public void EnrollSaveDataWithUserNameAsync(string sKey, string sUserName, string[] sDataTags, string[] sDataValues, int iNumDataItems, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveDataWithUserNameOperationCompleted == null)) {
                this.EnrollSaveDataWithUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveDataWithUserNameOperationCompleted);
            }
            this.InvokeAsync("EnrollSaveDataWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sDataTags,
                        sDataValues,
                        iNumDataItems,
                        Success,
                        ErrorStr}, this.EnrollSaveDataWithUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to EnrollSaveDataWithUserNameCompleted, or ignores it when nobody
        /// is listening.
        /// </summary>
        private void OnEnrollSaveDataWithUserNameOperationCompleted(object arg) {
            if ((this.EnrollSaveDataWithUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveDataWithUserNameCompleted(this, new EnrollSaveDataWithUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute with base64Binary makes the serializer send the image bytes as
        /// base64 text inside the element, which enlarges the request by about a third. For
        /// example, 3000 bytes become 4000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveImage", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveImage(string sKey, string sImageType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oImage, ref bool Success, ref string ErrorStr) {
            // The byte array is serialized from the reference passed in at call time. Changing its
            // contents before Invoke returns is not guarded against here.
            object[] results = this.Invoke("EnrollSaveImage", new object[] {
                        sKey,
                        sImageType,
                        oImage,
                        Success,
                        ErrorStr});
            // Only the two ref values come back, at indexes 0 and 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Async overload with a null userState. Note that oImage carries no base64 attribute on
        /// this signature; the encoding comes from the synchronous method's declaration, which
        /// names the same operation.
        /// </summary>
        public void EnrollSaveImageAsync(string sKey, string sImageType, byte[] oImage, bool Success, string ErrorStr) {
            this.EnrollSaveImageAsync(sKey, sImageType, oImage, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Lazily builds the callback, then queues the upload. The caller's byte array is captured
        /// in the argument array until serialization.
        /// </summary>
        public void EnrollSaveImageAsync(string sKey, string sImageType, byte[] oImage, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveImageOperationCompleted == null)) {
                this.EnrollSaveImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveImageOperationCompleted);
            }
            this.InvokeAsync("EnrollSaveImage", new object[] {
                        sKey,
                        sImageType,
                        oImage,
                        Success,
                        ErrorStr}, this.EnrollSaveImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnrollSaveImageCompleted with the two-item results when a handler is attached.
        /// </summary>
        private void OnEnrollSaveImageOperationCompleted(object arg) {
            if ((this.EnrollSaveImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveImageCompleted(this, new EnrollSaveImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Image upload with a user name placed between the key and the image type. The bytes are
        /// base64-encoded the same way as in EnrollSaveImage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveImageWithUserName", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveImageWithUserName(string sKey, string sUserName, string sImageType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oImage, ref bool Success, ref string ErrorStr) {
            // The argument order is key, user name, image type, image, then the two ref values. It
            // must match the declaration for the wrapped request to map correctly.
            object[] results = this.Invoke("EnrollSaveImageWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sImageType,
                        oImage,
                        Success,
                        ErrorStr});
            // Success at index 0 and ErrorStr at index 1, the only ref values in the signature.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void EnrollSaveImageWithUserNameAsync(string sKey, string sUserName, string sImageType, byte[] oImage, bool Success, string ErrorStr) {
            this.EnrollSaveImageWithUserNameAsync(sKey, sUserName, sImageType, oImage, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Creates the cached callback once, then queues the six-argument upload.
        /// </summary>
        public void EnrollSaveImageWithUserNameAsync(string sKey, string sUserName, string sImageType, byte[] oImage, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveImageWithUserNameOperationCompleted == null)) {
                this.EnrollSaveImageWithUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveImageWithUserNameOperationCompleted);
            }
            this.InvokeAsync("EnrollSaveImageWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sImageType,
                        oImage,
                        Success,
                        ErrorStr}, this.EnrollSaveImageWithUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion to EnrollSaveImageWithUserNameCompleted, or drops it when no
        /// handler is set.
        /// </summary>
        private void OnEnrollSaveImageWithUserNameOperationCompleted(object arg) {
            if ((this.EnrollSaveImageWithUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveImageWithUserNameCompleted(this, new EnrollSaveImageWithUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads a finger image under sKey. The sFinger string goes to the server unchanged, and
        /// the WSQ bytes are sent as base64 text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveFinger", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveFinger(string sKey, string sFinger, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oImageWSQ, ref bool Success, ref string ErrorStr) {
            // As with the other save calls, Success and ErrorStr are sent with their current
            // values and then overwritten from the reply.
            object[] results = this.Invoke("EnrollSaveFinger", new object[] {
                        sKey,
                        sFinger,
                        oImageWSQ,
                        Success,
                        ErrorStr});
            // The reply holds two values: 0 Success and 1 ErrorStr. If Invoke throws, both keep
            // the caller's prior values.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
    }
}
