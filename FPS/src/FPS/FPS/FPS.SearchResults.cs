#pragma warning disable 1591

namespace FPS.FPS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAPAction header and the XML namespaces of the document/literal
        /// wrapped message: the arguments become child elements of an element named after the
        /// operation, and the response is unwrapped the same way. The action string, namespaces and
        /// operation name must all match the service, or the call fails at run time rather than at
        /// build time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchResultsR", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResultsRet SearchResultsR(string ReferenceId) {
            // Invoke serializes the array in parameter order, posts it, and returns the
            // deserialized response parts, with the return value first. A SOAP fault from the
            // service is thrown here as an exception, so nothing is returned.
            object[] results = this.Invoke("SearchResultsR", new object[] {
                        ReferenceId});
            // With a return value and no ref parameters, the response has a single part, so index
            // 0 holds the whole SearchResultsRet.
            return ((SearchResultsRet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchResultsRAsync(string ReferenceId) {
            // A null userState leaves the call with no caller-supplied token, so the completion
            // event cannot tell this call apart from other pending ones.
            this.SearchResultsRAsync(ReferenceId, null);
        }
        
        /// <remarks/>
        public void SearchResultsRAsync(string ReferenceId, object userState) {
            // The callback delegate is built only once per proxy instance and cached in the field,
            // so repeated async calls reuse the same delegate instead of allocating a new one.
            if ((this.SearchResultsROperationCompleted == null)) {
                this.SearchResultsROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultsROperationCompleted);
            }
            // InvokeAsync returns at once. The callback runs when the response arrives, through
            // the synchronization context captured at the start of the call, so UI subscribers
            // receive it on their own thread. A non-null userState must be unique among this
            // proxy's pending calls.
            this.InvokeAsync("SearchResultsR", new object[] {
                        ReferenceId}, this.SearchResultsROperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the untyped completion data from the base class into the typed event for this
        /// operation.
        /// </summary>
        private void OnSearchResultsROperationCompleted(object arg) {
            // With no subscribers the result is simply dropped, and so is any error or
            // cancellation. A failed async call therefore goes unnoticed unless something listens
            // to the event.
            if ((this.SearchResultsRCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, so this cast is the
                // only unpacking needed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array goes on unchanged; the typed args object reads the operation's
                // values from it, and Error and Cancelled tell the handler whether those values
                // can be used.
                this.SearchResultsRCompleted(this, new SearchResultsRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Image parameter carries a base64Binary element type, so the byte array travels as
        /// base64 text inside the XML. The same rule applies to the thumbnail operation below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchResultReturn", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResultReturn(string ReferenceId, int HitId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] Image, ref string[] DataPrompts, ref string[] DataVals, ref int NumDataItems, ref bool Success, ref string ErrorStr) {
            // The ref parameters are sent in the request with their current values and also come
            // back in the response, so a caller's initial Image, Success or ErrorStr values go
            // over the wire too.
            object[] results = this.Invoke("SearchResultReturn", new object[] {
                        ReferenceId,
                        HitId,
                        Image,
                        DataPrompts,
                        DataVals,
                        NumDataItems,
                        Success,
                        ErrorStr});
            // The method returns void, so the response parts are only the six ref values, in
            // declaration order. Image is at 0, DataPrompts at 1, DataVals at 2, NumDataItems at
            // 3, Success at 4 and ErrorStr at 5. Reordering the parameters without changing these
            // indices would put the wrong values in the wrong variables.
            Image = ((byte[])(results[0]));
            DataPrompts = ((string[])(results[1]));
            DataVals = ((string[])(results[2]));
            NumDataItems = ((int)(results[3]));
            Success = ((bool)(results[4]));
            // The caller learns of a service-side failure through Success and ErrorStr. Transport
            // errors and SOAP faults are thrown by Invoke instead. NumDataItems is taken as sent
            // and never compared to the array lengths.
            ErrorStr = ((string)(results[5]));
        }
        
        /// <remarks/>
        public void SearchResultReturnAsync(string ReferenceId, int HitId, byte[] Image, string[] DataPrompts, string[] DataVals, int NumDataItems, bool Success, string ErrorStr) {
            // The async overloads take the ref values by value, so they are only sent in the
            // request. The caller's variables are never updated, and the outputs arrive only
            // through SearchResultReturnCompleted.
            this.SearchResultReturnAsync(ReferenceId, HitId, Image, DataPrompts, DataVals, NumDataItems, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void SearchResultReturnAsync(string ReferenceId, int HitId, byte[] Image, string[] DataPrompts, string[] DataVals, int NumDataItems, bool Success, string ErrorStr, object userState) {
            // This uses the same lazy, once-per-instance delegate caching as the other operations,
            // with a separate field per operation so that their completions never cross.
            if ((this.SearchResultReturnOperationCompleted == null)) {
                this.SearchResultReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultReturnOperationCompleted);
            }
            // The argument order here must match the blocking method's array exactly, because the
            // same wrapped request element is serialized from it.
            this.InvokeAsync("SearchResultReturn", new object[] {
                        ReferenceId,
                        HitId,
                        Image,
                        DataPrompts,
                        DataVals,
                        NumDataItems,
                        Success,
                        ErrorStr}, this.SearchResultReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchResultReturnCompleted only when there are subscribers. Otherwise the
        /// returned image and data are discarded.
        /// </summary>
        private void OnSearchResultReturnOperationCompleted(object arg) {
            if ((this.SearchResultReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultReturnCompleted(this, new SearchResultReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This composite-result form of the image lookup needs only the reference and hit
        /// identifiers, because every output comes back inside SearchResultReturnRet rather than
        /// through ref parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchResultReturnR", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResultReturnRet SearchResultReturnR(string ReferenceId, int HitId) {
            // Only the two inputs are sent. Nothing of the outputs round-trips in the request,
            // unlike the ref form above.
            object[] results = this.Invoke("SearchResultReturnR", new object[] {
                        ReferenceId,
                        HitId});
            // The whole result object is the single response part, so index 0 is the only element
            // read.
            return ((SearchResultReturnRet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchResultReturnRAsync(string ReferenceId, int HitId) {
            this.SearchResultReturnRAsync(ReferenceId, HitId, null);
        }
        
        /// <remarks/>
        public void SearchResultReturnRAsync(string ReferenceId, int HitId, object userState) {
            if ((this.SearchResultReturnROperationCompleted == null)) {
                this.SearchResultReturnROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultReturnROperationCompleted);
            }
            this.InvokeAsync("SearchResultReturnR", new object[] {
                        ReferenceId,
                        HitId}, this.SearchResultReturnROperationCompleted, userState);
        }
        
        private void OnSearchResultReturnROperationCompleted(object arg) {
            if ((this.SearchResultReturnRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultReturnRCompleted(this, new SearchResultReturnRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the RT variant of the lookup. It takes the same two inputs as
        /// SearchResultReturnR but deserializes into SearchResultReturnTRet, so the response
        /// element must match that type's shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchResultReturnRT", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResultReturnTRet SearchResultReturnRT(string ReferenceId, int HitId) {
            object[] results = this.Invoke("SearchResultReturnRT", new object[] {
                        ReferenceId,
                        HitId});
            // A response whose content does not match SearchResultReturnTRet fails during
            // deserialization inside Invoke, before this cast is reached.
            return ((SearchResultReturnTRet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchResultReturnRTAsync(string ReferenceId, int HitId) {
            this.SearchResultReturnRTAsync(ReferenceId, HitId, null);
        }
        
        /// <remarks/>
        public void SearchResultReturnRTAsync(string ReferenceId, int HitId, object userState) {
            if ((this.SearchResultReturnRTOperationCompleted == null)) {
                this.SearchResultReturnRTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultReturnRTOperationCompleted);
            }
            this.InvokeAsync("SearchResultReturnRT", new object[] {
                        ReferenceId,
                        HitId}, this.SearchResultReturnRTOperationCompleted, userState);
        }
        
        private void OnSearchResultReturnRTOperationCompleted(object arg) {
            if ((this.SearchResultReturnRTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultReturnRTCompleted(this, new SearchResultReturnRTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This fetches only the data fields for one hit, with no image. Its response layout is
        /// SearchResultReturn's without the leading Image part.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchResultDataReturn", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResultDataReturn(string ReferenceId, int HitId, ref string[] DataPrompts, ref string[] DataVals, ref int NumDataItems, ref bool Success, ref string ErrorStr) {
            // DataPrompts, DataVals, NumDataItems, Success and ErrorStr are ref parameters, so
            // their current values are also serialized into the request.
            object[] results = this.Invoke("SearchResultDataReturn", new object[] {
                        ReferenceId,
                        HitId,
                        DataPrompts,
                        DataVals,
                        NumDataItems,
                        Success,
                        ErrorStr});
            // Every index is one lower than in SearchResultReturn because no Image part comes
            // first. DataPrompts is at 0 and ErrorStr at 4.
            DataPrompts = ((string[])(results[0]));
            DataVals = ((string[])(results[1]));
            NumDataItems = ((int)(results[2]));
            Success = ((bool)(results[3]));
            // ErrorStr is the last response part. It is copied only when Invoke returns normally,
            // so after an exception every ref variable keeps its old value.
            ErrorStr = ((string)(results[4]));
        }
        
        /// <remarks/>
        public void SearchResultDataReturnAsync(string ReferenceId, int HitId, string[] DataPrompts, string[] DataVals, int NumDataItems, bool Success, string ErrorStr) {
            // This forwards with a null userState. As with the other async overloads, the output
            // values reach only the completion event args.
            this.SearchResultDataReturnAsync(ReferenceId, HitId, DataPrompts, DataVals, NumDataItems, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void SearchResultDataReturnAsync(string ReferenceId, int HitId, string[] DataPrompts, string[] DataVals, int NumDataItems, bool Success, string ErrorStr, object userState) {
            // The callback field for this operation is created once and kept for the life of the
            // proxy.
            if ((this.SearchResultDataReturnOperationCompleted == null)) {
                this.SearchResultDataReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultDataReturnOperationCompleted);
            }
            // This is the same seven-element argument order as the blocking call, so both paths
            // produce the same request body.
            this.InvokeAsync("SearchResultDataReturn", new object[] {
                        ReferenceId,
                        HitId,
                        DataPrompts,
                        DataVals,
                        NumDataItems,
                        Success,
                        ErrorStr}, this.SearchResultDataReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in SearchResultDataReturnCompletedEventArgs for the subscribers,
        /// if there are any.
        /// </summary>
        private void OnSearchResultDataReturnOperationCompleted(object arg) {
            if ((this.SearchResultDataReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultDataReturnCompleted(this, new SearchResultDataReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This returns a thumbnail image for one hit. Image is base64 in the XML, as in
        /// SearchResultReturn, but no data fields come with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchResultThumbnailReturn", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResultThumbnailReturn(string ReferenceId, int HitId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] Image, ref bool Success, ref string ErrorStr) {
            // Image, Success and ErrorStr go out with their current values. A large byte array
            // passed in Image is uploaded even though the service's reply replaces it.
            object[] results = this.Invoke("SearchResultThumbnailReturn", new object[] {
                        ReferenceId,
                        HitId,
                        Image,
                        Success,
                        ErrorStr});
            // The response parts are Image at 0, Success at 1 and ErrorStr at 2, with no return
            // value ahead of them.
            Image = ((byte[])(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <remarks/>
        public void SearchResultThumbnailReturnAsync(string ReferenceId, int HitId, byte[] Image, bool Success, string ErrorStr) {
            // The thumbnail's bytes reach the caller only through
            // SearchResultThumbnailReturnCompleted. The Image argument here is only sent in the
            // request.
            this.SearchResultThumbnailReturnAsync(ReferenceId, HitId, Image, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void SearchResultThumbnailReturnAsync(string ReferenceId, int HitId, byte[] Image, bool Success, string ErrorStr, object userState) {
            // The delegate is cached on first use, as in every async overload here.
            if ((this.SearchResultThumbnailReturnOperationCompleted == null)) {
                this.SearchResultThumbnailReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultThumbnailReturnOperationCompleted);
            }
            // Five arguments are sent in the same order as the blocking thumbnail call.
            this.InvokeAsync("SearchResultThumbnailReturn", new object[] {
                        ReferenceId,
                        HitId,
                        Image,
                        Success,
                        ErrorStr}, this.SearchResultThumbnailReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed thumbnail completion args from the base class's results, error, cancel
        /// flag and user state.
        /// </summary>
        private void OnSearchResultThumbnailReturnOperationCompleted(object arg) {
            if ((this.SearchResultThumbnailReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultThumbnailReturnCompleted(this, new SearchResultThumbnailReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists search reference identifiers for a given machine, device and user. The first three
        /// parameters are sent as inputs only, and the rest round-trip as ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchHistory", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchHistory(string Machine, string Device, string UserName, ref string[] ReferenceIds, ref int ReferenceIdsCount, ref bool Success, ref string ErrorStr) {
            // All seven values are serialized, including the current contents of ReferenceIds, so
            // a large existing array adds to the request size.
            object[] results = this.Invoke("SearchHistory", new object[] {
                        Machine,
                        Device,
                        UserName,
                        ReferenceIds,
                        ReferenceIdsCount,
                        Success,
                        ErrorStr});
            // The response parts start at ReferenceIds because the method returns void.
            // ReferenceIdsCount comes back as its own part and is not derived from the array
            // length here.
            ReferenceIds = ((string[])(results[0]));
            ReferenceIdsCount = ((int)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <remarks/>
        public void SearchHistoryAsync(string Machine, string Device, string UserName, string[] ReferenceIds, int ReferenceIdsCount, bool Success, string ErrorStr) {
            // Forwards with a null userState. The returned identifiers are available only through
            // SearchHistoryCompleted.
            this.SearchHistoryAsync(Machine, Device, UserName, ReferenceIds, ReferenceIdsCount, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void SearchHistoryAsync(string Machine, string Device, string UserName, string[] ReferenceIds, int ReferenceIdsCount, bool Success, string ErrorStr, object userState) {
            // The SearchHistory callback is created lazily and held in its own field.
            if ((this.SearchHistoryOperationCompleted == null)) {
                this.SearchHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchHistoryOperationCompleted);
            }
            // This is the same argument order as the blocking SearchHistory, which the wrapped
            // request element depends on.
            this.InvokeAsync("SearchHistory", new object[] {
                        Machine,
                        Device,
                        UserName,
                        ReferenceIds,
                        ReferenceIdsCount,
                        Success,
                        ErrorStr}, this.SearchHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler is attached. Otherwise it raises SearchHistoryCompleted
        /// with the typed args.
        /// </summary>
        private void OnSearchHistoryOperationCompleted(object arg) {
            if ((this.SearchHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchHistoryCompleted(this, new SearchHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This composite form of SearchHistory takes only the three identifying inputs and returns
        /// everything in one SearchHistoryRet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchHistoryR", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchHistoryRet SearchHistoryR(string Machine, string Device, string UserName) {
            object[] results = this.Invoke("SearchHistoryR", new object[] {
                        Machine,
                        Device,
                        UserName});
            // The single response part is the SearchHistoryRet object, so only index 0 exists to
            // read.
            return ((SearchHistoryRet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchHistoryRAsync(string Machine, string Device, string UserName) {
            this.SearchHistoryRAsync(Machine, Device, UserName, null);
        }
        
        /// <remarks/>
        public void SearchHistoryRAsync(string Machine, string Device, string UserName, object userState) {
            // The SearchHistoryR callback field is set once and then reused for later calls.
            if ((this.SearchHistoryROperationCompleted == null)) {
                this.SearchHistoryROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchHistoryROperationCompleted);
            }
            this.InvokeAsync("SearchHistoryR", new object[] {
                        Machine,
                        Device,
                        UserName}, this.SearchHistoryROperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the untouched results array on in SearchHistoryRCompletedEventArgs when there are
        /// subscribers.
        /// </summary>
        private void OnSearchHistoryROperationCompleted(object arg) {
            if ((this.SearchHistoryRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchHistoryRCompleted(this, new SearchHistoryRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the history together with per-search status in arrays: pending flags, hit
        /// counts, failure flags, failure messages and date strings. Nothing here checks that the
        /// arrays line up with each other or with ReferenceIdsCount.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchHistoryAll", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchHistoryAll(string Machine, string Device, string UserName, ref string[] ReferenceIds, ref int ReferenceIdsCount, ref bool[] SearchPending, ref int[] NumberOfHits, ref bool[] SearchFailure, ref string[] SearchFailureMsg, ref string[] SearchDT, ref bool Success, ref string ErrorStr) {
            // All twelve values are sent. The nine ref values round-trip, so even the caller's
            // current status arrays are serialized into the request.
            object[] results = this.Invoke("SearchHistoryAll", new object[] {
                        Machine,
                        Device,
                        UserName,
                        ReferenceIds,
                        ReferenceIdsCount,
                        SearchPending,
                        NumberOfHits,
                        SearchFailure,
                        SearchFailureMsg,
                        SearchDT,
                        Success,
                        ErrorStr});
            // This is the largest response mapping: ReferenceIds 0, ReferenceIdsCount 1,
            // SearchPending 2, NumberOfHits 3, SearchFailure 4, SearchFailureMsg 5, SearchDT 6,
            // Success 7, ErrorStr 8. Each index follows the order of the ref parameters, with the
            // three inputs skipped.
            ReferenceIds = ((string[])(results[0]));
            ReferenceIdsCount = ((int)(results[1]));
            SearchPending = ((bool[])(results[2]));
            NumberOfHits = ((int[])(results[3]));
            SearchFailure = ((bool[])(results[4]));
            SearchFailureMsg = ((string[])(results[5]));
            SearchDT = ((string[])(results[6]));
            Success = ((bool)(results[7]));
            // ErrorStr is the final part. SearchDT stays a string array, and no date parsing
            // happens here.
            ErrorStr = ((string)(results[8]));
        }
        
        /// <remarks/>
        public void SearchHistoryAllAsync(string Machine, string Device, string UserName, string[] ReferenceIds, int ReferenceIdsCount, bool[] SearchPending, int[] NumberOfHits, bool[] SearchFailure, string[] SearchFailureMsg, string[] SearchDT, bool Success, string ErrorStr) {
            // Forwards all twelve values plus a null userState. The status arrays come back only
            // through SearchHistoryAllCompleted.
            this.SearchHistoryAllAsync(Machine, Device, UserName, ReferenceIds, ReferenceIdsCount, SearchPending, NumberOfHits, SearchFailure, SearchFailureMsg, SearchDT, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void SearchHistoryAllAsync(string Machine, string Device, string UserName, string[] ReferenceIds, int ReferenceIdsCount, bool[] SearchPending, int[] NumberOfHits, bool[] SearchFailure, string[] SearchFailureMsg, string[] SearchDT, bool Success, string ErrorStr, object userState) {
            // The callback for this operation is created once per proxy instance.
            if ((this.SearchHistoryAllOperationCompleted == null)) {
                this.SearchHistoryAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchHistoryAllOperationCompleted);
            }
            // The argument order here must match the blocking SearchHistoryAll's array, because
            // both build the same wrapped request.
            this.InvokeAsync("SearchHistoryAll", new object[] {
                        Machine,
                        Device,
                        UserName,
                        ReferenceIds,
                        ReferenceIdsCount,
                        SearchPending,
                        NumberOfHits,
                        SearchFailure,
                        SearchFailureMsg,
                        SearchDT,
                        Success,
                        ErrorStr}, this.SearchHistoryAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchHistoryAllCompleted with the raw results, and a subscriber must check Error
        /// and Cancelled before reading the arrays.
        /// </summary>
        private void OnSearchHistoryAllOperationCompleted(object arg) {
            if ((this.SearchHistoryAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchHistoryAllCompleted(this, new SearchHistoryAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This composite form of SearchHistoryAll sends only the three inputs and returns a single
        /// SearchHistoryAllRet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/SearchHistoryAllR", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchHistoryAllRet SearchHistoryAllR(string Machine, string Device, string UserName) {
            object[] results = this.Invoke("SearchHistoryAllR", new object[] {
                        Machine,
                        Device,
                        UserName});
            // Index 0 is the whole composite result. With no ref parameters, no other parts follow
            // it.
            return ((SearchHistoryAllRet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchHistoryAllRAsync(string Machine, string Device, string UserName) {
            this.SearchHistoryAllRAsync(Machine, Device, UserName, null);
        }
        
        /// <remarks/>
        public void SearchHistoryAllRAsync(string Machine, string Device, string UserName, object userState) {
            // The SearchHistoryAllR delegate is cached after the first async call.
            if ((this.SearchHistoryAllROperationCompleted == null)) {
                this.SearchHistoryAllROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchHistoryAllROperationCompleted);
            }
            this.InvokeAsync("SearchHistoryAllR", new object[] {
                        Machine,
                        Device,
                        UserName}, this.SearchHistoryAllROperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion on as SearchHistoryAllRCompletedEventArgs, or does nothing when no
        /// one subscribed.
        /// </summary>
        private void OnSearchHistoryAllROperationCompleted(object arg) {
            if ((this.SearchHistoryAllRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchHistoryAllRCompleted(this, new SearchHistoryAllRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends registration details for a device on a machine. The five identifying strings are
        /// inputs only, and only Success and ErrorStr come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/DeviceRegistration", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeviceRegistration(string Machine, string MachineType, string UserName, string DeviceId, string DeviceType, ref bool Success, ref string ErrorStr) {
            // Success and ErrorStr are included last because they are ref parameters and so are
            // sent as well as received.
            object[] results = this.Invoke("DeviceRegistration", new object[] {
                        Machine,
                        MachineType,
                        UserName,
                        DeviceId,
                        DeviceType,
                        Success,
                        ErrorStr});
            // The method returns void, so Success is at 0 and ErrorStr at 1. The five inputs
            // produce no response parts.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void DeviceRegistrationAsync(string Machine, string MachineType, string UserName, string DeviceId, string DeviceType, bool Success, string ErrorStr) {
            // Forwards with a null userState. Registration success is reported only through
            // DeviceRegistrationCompleted.
            this.DeviceRegistrationAsync(Machine, MachineType, UserName, DeviceId, DeviceType, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void DeviceRegistrationAsync(string Machine, string MachineType, string UserName, string DeviceId, string DeviceType, bool Success, string ErrorStr, object userState) {
            // The registration callback delegate is built once and stored in its field.
            if ((this.DeviceRegistrationOperationCompleted == null)) {
                this.DeviceRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceRegistrationOperationCompleted);
            }
            // This is the same seven-value order as the blocking DeviceRegistration.
            this.InvokeAsync("DeviceRegistration", new object[] {
                        Machine,
                        MachineType,
                        UserName,
                        DeviceId,
                        DeviceType,
                        Success,
                        ErrorStr}, this.DeviceRegistrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeviceRegistrationCompleted with typed args only when a handler is attached.
        /// </summary>
        private void OnDeviceRegistrationOperationCompleted(object arg) {
            if ((this.DeviceRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeviceRegistrationCompleted(this, new DeviceRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This takes the same five inputs as DeviceRegistration but returns a Ret object instead
        /// of writing Success and ErrorStr into ref parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/DeviceRegistrationR", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ret DeviceRegistrationR(string Machine, string MachineType, string UserName, string DeviceId, string DeviceType) {
            object[] results = this.Invoke("DeviceRegistrationR", new object[] {
                        Machine,
                        MachineType,
                        UserName,
                        DeviceId,
                        DeviceType});
            // The single response part is cast to Ret, and no other parts are read.
            return ((Ret)(results[0]));
        }
        
        /// <remarks/>
        public void DeviceRegistrationRAsync(string Machine, string MachineType, string UserName, string DeviceId, string DeviceType) {
            this.DeviceRegistrationRAsync(Machine, MachineType, UserName, DeviceId, DeviceType, null);
        }
        
        /// <remarks/>
        public void DeviceRegistrationRAsync(string Machine, string MachineType, string UserName, string DeviceId, string DeviceType, object userState) {
            // The DeviceRegistrationR delegate is created on first use and reused afterwards.
            if ((this.DeviceRegistrationROperationCompleted == null)) {
                this.DeviceRegistrationROperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceRegistrationROperationCompleted);
            }
            this.InvokeAsync("DeviceRegistrationR", new object[] {
                        Machine,
                        MachineType,
                        UserName,
                        DeviceId,
                        DeviceType}, this.DeviceRegistrationROperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the Ret-bearing results in DeviceRegistrationRCompletedEventArgs for any
        /// subscribers.
        /// </summary>
        private void OnDeviceRegistrationROperationCompleted(object arg) {
            if ((this.DeviceRegistrationRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeviceRegistrationRCompleted(this, new DeviceRegistrationRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries registration status for a device and also sends Machine. The RegistrationPending
        /// flag comes back alongside Success and ErrorStr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/DeviceRegistrationResultsEx", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeviceRegistrationResultsEx(string DeviceId, string Machine, ref bool RegistrationPending, ref bool Success, ref string ErrorStr) {
            // The three ref values follow the two inputs. The caller's current RegistrationPending
            // value is sent as well.
            object[] results = this.Invoke("DeviceRegistrationResultsEx", new object[] {
                        DeviceId,
                        Machine,
                        RegistrationPending,
                        Success,
                        ErrorStr});
            // RegistrationPending is at 0, Success at 1 and ErrorStr at 2. This is the same layout
            // as DeviceRegistrationResults, even though this request carries one more input.
            RegistrationPending = ((bool)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <remarks/>
        public void DeviceRegistrationResultsExAsync(string DeviceId, string Machine, bool RegistrationPending, bool Success, string ErrorStr) {
            // Forwards with a null userState, so the pending flag is delivered only through the
            // completion event.
            this.DeviceRegistrationResultsExAsync(DeviceId, Machine, RegistrationPending, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void DeviceRegistrationResultsExAsync(string DeviceId, string Machine, bool RegistrationPending, bool Success, string ErrorStr, object userState) {
            // The callback field for this operation is set lazily, once.
            if ((this.DeviceRegistrationResultsExOperationCompleted == null)) {
                this.DeviceRegistrationResultsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceRegistrationResultsExOperationCompleted);
            }
            // Five arguments are sent in the same order as the blocking call.
            this.InvokeAsync("DeviceRegistrationResultsEx", new object[] {
                        DeviceId,
                        Machine,
                        RegistrationPending,
                        Success,
                        ErrorStr}, this.DeviceRegistrationResultsExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeviceRegistrationResultsExCompleted with the typed args when there are
        /// subscribers.
        /// </summary>
        private void OnDeviceRegistrationResultsExOperationCompleted(object arg) {
            if ((this.DeviceRegistrationResultsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeviceRegistrationResultsExCompleted(this, new DeviceRegistrationResultsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This status query takes only DeviceId as input and otherwise matches
        /// DeviceRegistrationResultsEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imaging-vendor.example/FPS/FPSService/DeviceRegistrationResults", RequestNamespace="http://imaging-vendor.example/FPS/FPSService", ResponseNamespace="http://imaging-vendor.example/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeviceRegistrationResults(string DeviceId, ref bool RegistrationPending, ref bool Success, ref string ErrorStr) {
            // Four values are sent: DeviceId, then the three round-tripping ref values in order.
            object[] results = this.Invoke("DeviceRegistrationResults", new object[] {
                        DeviceId,
                        RegistrationPending,
                        Success,
                        ErrorStr});
            // The response layout matches the Ex form. RegistrationPending is at 0, followed by
            // Success and ErrorStr.
            RegistrationPending = ((bool)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <remarks/>
        public void DeviceRegistrationResultsAsync(string DeviceId, bool RegistrationPending, bool Success, string ErrorStr) {
            // Forwards with a null userState. The pending, success and error values are not
            // written back into the caller's variables.
            this.DeviceRegistrationResultsAsync(DeviceId, RegistrationPending, Success, ErrorStr, null);
        }
        
        /// <remarks/>
        public void DeviceRegistrationResultsAsync(string DeviceId, bool RegistrationPending, bool Success, string ErrorStr, object userState) {
            // The delegate for this operation is created once per instance, like the others.
            if ((this.DeviceRegistrationResultsOperationCompleted == null)) {
                this.DeviceRegistrationResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceRegistrationResultsOperationCompleted);
            }
            // This starts the async status query. Completion is delivered through the cached
            // callback with the given userState.
            this.InvokeAsync("DeviceRegistrationResults", new object[] {
                        DeviceId,
                        RegistrationPending,
                        Success,
                        ErrorStr}, this.DeviceRegistrationResultsOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
