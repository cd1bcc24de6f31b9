#pragma warning disable 1591

namespace FPS.FPS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the Completed event receives null as its UserState and the
        /// caller cannot tell overlapping calls apart by it.
        /// </summary>
        public void EnrollSaveFingerAsync(string sKey, string sFinger, byte[] oImageWSQ, bool Success, string ErrorStr) {
            this.EnrollSaveFingerAsync(sKey, sFinger, oImageWSQ, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Unlike the blocking methods, Success and ErrorStr are plain values here: they are only
        /// serialized into the request, and the server's replacements arrive in the Results of the
        /// Completed event args, not in these variables.
        /// </summary>
        public void EnrollSaveFingerAsync(string sKey, string sFinger, byte[] oImageWSQ, bool Success, string ErrorStr, object userState) {
            // The delegate is created once per client instance and reused by later calls; it
            // points at the private handler below, which the base class invokes when the call
            // finishes.
            if ((this.EnrollSaveFingerOperationCompleted == null)) {
                this.EnrollSaveFingerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveFingerOperationCompleted);
            }
            // The operation name must match a method of this class carrying a
            // SoapDocumentMethodAttribute, because the base class looks up the serialization
            // details by that name; the object array must list the values in the order that method
            // declares its parameters.
            this.InvokeAsync("EnrollSaveFinger", new object[] {
                        sKey,
                        sFinger,
                        oImageWSQ,
                        Success,
                        ErrorStr}, this.EnrollSaveFingerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the asynchronous call finishes; if no handler is attached to
        /// EnrollSaveFingerCompleted, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnEnrollSaveFingerOperationCompleted(object arg) {
            if ((this.EnrollSaveFingerCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs through callbacks registered by
                // InvokeAsync, so this cast holds for the callback set up above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the reply values in the order Success, ErrorStr; Error and
                // Cancelled are forwarded so a handler can check them before reading results.
                this.EnrollSaveFingerCompleted(this, new EnrollSaveFingerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request is one element named after the operation in the
        /// service namespace, the first argument is the SOAPAction header sent with it, and the
        /// byte array is written as base64Binary text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveFingerWithUserName", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveFingerWithUserName(string sKey, string sUserName, string sFinger, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oImageWSQ, ref bool Success, ref string ErrorStr) {
            // Blocks until the reply arrives; a SOAP fault or transport failure surfaces as an
            // exception from Invoke, and then the ref arguments keep the values the caller passed.
            object[] results = this.Invoke("EnrollSaveFingerWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sFinger,
                        oImageWSQ,
                        Success,
                        ErrorStr});
            // results lists only the reply values, ref parameters in declaration order, so index 0
            // is Success and 1 is ErrorStr; the input-only strings and image are not echoed back.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Same as the seven-parameter form with a null userState.
        /// </summary>
        public void EnrollSaveFingerWithUserNameAsync(string sKey, string sUserName, string sFinger, byte[] oImageWSQ, bool Success, string ErrorStr) {
            this.EnrollSaveFingerWithUserNameAsync(sKey, sUserName, sFinger, oImageWSQ, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Carries the user name next to the key, finger and WSQ image; Success and ErrorStr are
        /// sent, but only the event args carry the server's values.
        /// </summary>
        public void EnrollSaveFingerWithUserNameAsync(string sKey, string sUserName, string sFinger, byte[] oImageWSQ, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveFingerWithUserNameOperationCompleted == null)) {
                this.EnrollSaveFingerWithUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveFingerWithUserNameOperationCompleted);
            }
            // Array order matches the parameter order of EnrollSaveFingerWithUserName above, which
            // supplies the serialization details for this operation name.
            this.InvokeAsync("EnrollSaveFingerWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sFinger,
                        oImageWSQ,
                        Success,
                        ErrorStr}, this.EnrollSaveFingerWithUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnrollSaveFingerWithUserNameCompleted with the reply wrapped in its own args
        /// type; nothing happens without a subscriber.
        /// </summary>
        private void OnEnrollSaveFingerWithUserNameOperationCompleted(object arg) {
            if ((this.EnrollSaveFingerWithUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveFingerWithUserNameCompleted(this, new EnrollSaveFingerWithUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same message shape as EnrollSaveFingerWithUserName, but under its own operation name and
        /// SOAPAction, and with the image parameter named oImageBMP, so the server receives a
        /// differently named element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveFingerWithUserNameBMP", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveFingerWithUserNameBMP(string sKey, string sUserName, string sFinger, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oImageBMP, ref bool Success, ref string ErrorStr) {
            // Synchronous: the caller's thread waits for the round trip, and an exception leaves
            // Success and ErrorStr untouched.
            object[] results = this.Invoke("EnrollSaveFingerWithUserNameBMP", new object[] {
                        sKey,
                        sUserName,
                        sFinger,
                        oImageBMP,
                        Success,
                        ErrorStr});
            // Same reply layout as the WSQ variant: results[0] is Success, results[1] is ErrorStr.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the overload below.
        /// </summary>
        public void EnrollSaveFingerWithUserNameBMPAsync(string sKey, string sUserName, string sFinger, byte[] oImageBMP, bool Success, string ErrorStr) {
            this.EnrollSaveFingerWithUserNameBMPAsync(sKey, sUserName, sFinger, oImageBMP, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// The callback field for this operation is separate from the WSQ variant's, so each
        /// operation's completion goes to its own event.
        /// </summary>
        public void EnrollSaveFingerWithUserNameBMPAsync(string sKey, string sUserName, string sFinger, byte[] oImageBMP, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveFingerWithUserNameBMPOperationCompleted == null)) {
                this.EnrollSaveFingerWithUserNameBMPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveFingerWithUserNameBMPOperationCompleted);
            }
            this.InvokeAsync("EnrollSaveFingerWithUserNameBMP", new object[] {
                        sKey,
                        sUserName,
                        sFinger,
                        oImageBMP,
                        Success,
                        ErrorStr}, this.EnrollSaveFingerWithUserNameBMPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState unchanged into
        /// EnrollSaveFingerWithUserNameBMPCompletedEventArgs.
        /// </summary>
        private void OnEnrollSaveFingerWithUserNameBMPOperationCompleted(object arg) {
            if ((this.EnrollSaveFingerWithUserNameBMPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveFingerWithUserNameBMPCompleted(this, new EnrollSaveFingerWithUserNameBMPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an sIris string where the finger operations take sFinger; the rest of the request
        /// shape, including base64 encoding of the image bytes, matches the BMP finger operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/EnrollSaveIrisWithUserName", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnrollSaveIrisWithUserName(string sKey, string sUserName, string sIris, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oImageBMP, ref bool Success, ref string ErrorStr) {
            // Parameter order here fixes the element order in the wrapped request.
            object[] results = this.Invoke("EnrollSaveIrisWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sIris,
                        oImageBMP,
                        Success,
                        ErrorStr});
            // Reply values are copied only after Invoke returns normally; Success then reflects
            // the server's answer, not the value the caller sent.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void EnrollSaveIrisWithUserNameAsync(string sKey, string sUserName, string sIris, byte[] oImageBMP, bool Success, string ErrorStr) {
            this.EnrollSaveIrisWithUserNameAsync(sKey, sUserName, sIris, oImageBMP, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Success and ErrorStr are inputs only in this form.
        /// </summary>
        public void EnrollSaveIrisWithUserNameAsync(string sKey, string sUserName, string sIris, byte[] oImageBMP, bool Success, string ErrorStr, object userState) {
            if ((this.EnrollSaveIrisWithUserNameOperationCompleted == null)) {
                this.EnrollSaveIrisWithUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnrollSaveIrisWithUserNameOperationCompleted);
            }
            this.InvokeAsync("EnrollSaveIrisWithUserName", new object[] {
                        sKey,
                        sUserName,
                        sIris,
                        oImageBMP,
                        Success,
                        ErrorStr}, this.EnrollSaveIrisWithUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires EnrollSaveIrisWithUserNameCompleted only when it has subscribers.
        /// </summary>
        private void OnEnrollSaveIrisWithUserNameOperationCompleted(object arg) {
            if ((this.EnrollSaveIrisWithUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnrollSaveIrisWithUserNameCompleted(this, new EnrollSaveIrisWithUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FingerPosition is an int, unlike the string finger argument of the EnrollSave
        /// operations; the image bytes go as base64Binary under the element name FingerWSQ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserEnroll", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserEnroll(string UserName, int FingerPosition, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FingerWSQ, ref bool Success, ref string ErrorStr) {
            // Waits for the server; a fault throws and leaves Success and ErrorStr as passed.
            object[] results = this.Invoke("UserEnroll", new object[] {
                        UserName,
                        FingerPosition,
                        FingerWSQ,
                        Success,
                        ErrorStr});
            // Two reply values, Success then ErrorStr.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UserEnrollAsync(string UserName, int FingerPosition, byte[] FingerWSQ, bool Success, string ErrorStr) {
            this.UserEnrollAsync(UserName, FingerPosition, FingerWSQ, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Creates and caches the UserEnroll callback on first use, then queues the request without
        /// blocking.
        /// </summary>
        public void UserEnrollAsync(string UserName, int FingerPosition, byte[] FingerWSQ, bool Success, string ErrorStr, object userState) {
            if ((this.UserEnrollOperationCompleted == null)) {
                this.UserEnrollOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserEnrollOperationCompleted);
            }
            this.InvokeAsync("UserEnroll", new object[] {
                        UserName,
                        FingerPosition,
                        FingerWSQ,
                        Success,
                        ErrorStr}, this.UserEnrollOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the UserEnroll outcome through UserEnrollCompleted; a handler reads Error to
        /// learn whether the call failed.
        /// </summary>
        private void OnUserEnrollOperationCompleted(object arg) {
            if ((this.UserEnrollCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserEnrollCompleted(this, new UserEnrollCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends no image; besides the user name and finger position it transmits the current
        /// Found, Success and ErrorStr values, and all three come back from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserEnrollCheck", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserEnrollCheck(string UserName, int FingerPosition, ref bool Found, ref bool Success, ref string ErrorStr) {
            // Found is listed before Success in both the request and the reply, matching the
            // declaration order of the ref parameters.
            object[] results = this.Invoke("UserEnrollCheck", new object[] {
                        UserName,
                        FingerPosition,
                        Found,
                        Success,
                        ErrorStr});
            // Three reply values here, so indexes shift compared with UserEnroll: Found is 0,
            // Success 1, ErrorStr 2. Example: a reply of true, true and an empty string sets Found
            // and Success to true and ErrorStr to empty.
            Found = ((bool)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UserEnrollCheckAsync(string UserName, int FingerPosition, bool Found, bool Success, string ErrorStr) {
            this.UserEnrollCheckAsync(UserName, FingerPosition, Found, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Found, Success and ErrorStr are sent by value; the server's answers arrive in the event
        /// args.
        /// </summary>
        public void UserEnrollCheckAsync(string UserName, int FingerPosition, bool Found, bool Success, string ErrorStr, object userState) {
            if ((this.UserEnrollCheckOperationCompleted == null)) {
                this.UserEnrollCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserEnrollCheckOperationCompleted);
            }
            this.InvokeAsync("UserEnrollCheck", new object[] {
                        UserName,
                        FingerPosition,
                        Found,
                        Success,
                        ErrorStr}, this.UserEnrollCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserEnrollCheckCompleted with the three-value Results array.
        /// </summary>
        private void OnUserEnrollCheckOperationCompleted(object arg) {
            if ((this.UserEnrollCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserEnrollCheckCompleted(this, new UserEnrollCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the user name, finger position and WSQ image together with the caller's MessageId,
        /// Success and ErrorStr; the reply overwrites all three ref values, and the int written
        /// back to MessageId has the type UserVerifyCheck takes as its only input.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserVerify", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserVerify(string UserName, int FingerPosition, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FingerWSQ, ref int MessageId, ref bool Success, ref string ErrorStr) {
            // Blocking call; the ref values stay unchanged if it throws.
            object[] results = this.Invoke("UserVerify", new object[] {
                        UserName,
                        FingerPosition,
                        FingerWSQ,
                        MessageId,
                        Success,
                        ErrorStr});
            // MessageId comes first in the reply, then Success and ErrorStr, following the ref
            // parameter order.
            MessageId = ((int)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UserVerifyAsync(string UserName, int FingerPosition, byte[] FingerWSQ, int MessageId, bool Success, string ErrorStr) {
            this.UserVerifyAsync(UserName, FingerPosition, FingerWSQ, MessageId, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// In this form the MessageId the server returns is available only from the Completed event
        /// args, not from the MessageId argument.
        /// </summary>
        public void UserVerifyAsync(string UserName, int FingerPosition, byte[] FingerWSQ, int MessageId, bool Success, string ErrorStr, object userState) {
            if ((this.UserVerifyOperationCompleted == null)) {
                this.UserVerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyOperationCompleted);
            }
            this.InvokeAsync("UserVerify", new object[] {
                        UserName,
                        FingerPosition,
                        FingerWSQ,
                        MessageId,
                        Success,
                        ErrorStr}, this.UserVerifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserVerifyCompleted; Results carries MessageId, Success and ErrorStr in that
        /// order.
        /// </summary>
        private void OnUserVerifyOperationCompleted(object arg) {
            if ((this.UserVerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserVerifyCompleted(this, new UserVerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a MessageId as pure input and gets four values back: Pending, Verified,
        /// Success and ErrorStr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserVerifyCheck", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserVerifyCheck(int MessageId, ref bool Pending, ref bool Verified, ref bool Success, ref string ErrorStr) {
            // The caller's current Pending, Verified, Success and ErrorStr are serialized too,
            // because ref parameters are part of the request in this message shape.
            object[] results = this.Invoke("UserVerifyCheck", new object[] {
                        MessageId,
                        Pending,
                        Verified,
                        Success,
                        ErrorStr});
            // Index order is 0 Pending, 1 Verified, 2 Success, 3 ErrorStr; reordering the ref
            // parameters in the signature would shift these indexes.
            Pending = ((bool)(results[0]));
            Verified = ((bool)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UserVerifyCheckAsync(int MessageId, bool Pending, bool Verified, bool Success, string ErrorStr) {
            this.UserVerifyCheckAsync(MessageId, Pending, Verified, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Queues the check without blocking; the four reply values come back through
        /// UserVerifyCheckCompleted.
        /// </summary>
        public void UserVerifyCheckAsync(int MessageId, bool Pending, bool Verified, bool Success, string ErrorStr, object userState) {
            if ((this.UserVerifyCheckOperationCompleted == null)) {
                this.UserVerifyCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyCheckOperationCompleted);
            }
            this.InvokeAsync("UserVerifyCheck", new object[] {
                        MessageId,
                        Pending,
                        Verified,
                        Success,
                        ErrorStr}, this.UserVerifyCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in UserVerifyCheckCompletedEventArgs.
        /// </summary>
        private void OnUserVerifyCheckOperationCompleted(object arg) {
            if ((this.UserVerifyCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserVerifyCheckCompleted(this, new UserVerifyCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no input-only parameters: the two arrays, Success and ErrorStr are all sent and all
        /// replaced by the server's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewStatusList", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewStatusList(ref int[] Vals, ref string[] Descriptions, ref bool Success, ref string ErrorStr) {
            // The arrays the caller passes are serialized into the request as they are.
            object[] results = this.Invoke("ReviewStatusList", new object[] {
                        Vals,
                        Descriptions,
                        Success,
                        ErrorStr});
            // Vals and Descriptions are replaced by arrays from the reply; this method does not
            // compare their lengths.
            Vals = ((int[])(results[0]));
            Descriptions = ((string[])(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ReviewStatusListAsync(int[] Vals, string[] Descriptions, bool Success, string ErrorStr) {
            this.ReviewStatusListAsync(Vals, Descriptions, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// The arrays are sent as the request's current values; the server's lists arrive only in
        /// ReviewStatusListCompletedEventArgs.
        /// </summary>
        public void ReviewStatusListAsync(int[] Vals, string[] Descriptions, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewStatusListOperationCompleted == null)) {
                this.ReviewStatusListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewStatusListOperationCompleted);
            }
            this.InvokeAsync("ReviewStatusList", new object[] {
                        Vals,
                        Descriptions,
                        Success,
                        ErrorStr}, this.ReviewStatusListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReviewStatusListCompleted with Results ordered Vals, Descriptions, Success,
        /// ErrorStr.
        /// </summary>
        private void OnReviewStatusListOperationCompleted(object arg) {
            if ((this.ReviewStatusListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewStatusListCompleted(this, new ReviewStatusListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single int status by the ReferenceId string; Val is sent as well as returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewStatusRetrieve", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewStatusRetrieve(string ReferenceId, ref int Val, ref bool Success, ref string ErrorStr) {
            // Blocking call; Val, Success and ErrorStr keep the caller's values if it throws.
            object[] results = this.Invoke("ReviewStatusRetrieve", new object[] {
                        ReferenceId,
                        Val,
                        Success,
                        ErrorStr});
            // The reply starts with Val, so Success and ErrorStr sit at indexes 1 and 2.
            Val = ((int)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ReviewStatusRetrieveAsync(string ReferenceId, int Val, bool Success, string ErrorStr) {
            this.ReviewStatusRetrieveAsync(ReferenceId, Val, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// Val is input-only in this form; the retrieved status comes in the event args.
        /// </summary>
        public void ReviewStatusRetrieveAsync(string ReferenceId, int Val, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewStatusRetrieveOperationCompleted == null)) {
                this.ReviewStatusRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewStatusRetrieveOperationCompleted);
            }
            this.InvokeAsync("ReviewStatusRetrieve", new object[] {
                        ReferenceId,
                        Val,
                        Success,
                        ErrorStr}, this.ReviewStatusRetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReviewStatusRetrieveCompleted with Results ordered Val, Success, ErrorStr.
        /// </summary>
        private void OnReviewStatusRetrieveOperationCompleted(object arg) {
            if ((this.ReviewStatusRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewStatusRetrieveCompleted(this, new ReviewStatusRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends ReferenceId and Val as inputs; only Success and ErrorStr come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewStatusSet", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewStatusSet(string ReferenceId, int Val, ref bool Success, ref string ErrorStr) {
            // Waits for the reply; a fault throws before Success and ErrorStr are assigned.
            object[] results = this.Invoke("ReviewStatusSet", new object[] {
                        ReferenceId,
                        Val,
                        Success,
                        ErrorStr});
            // Val is not in the reply, so Success is index 0 and ErrorStr index 1.
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ReviewStatusSetAsync(string ReferenceId, int Val, bool Success, string ErrorStr) {
            this.ReviewStatusSetAsync(ReferenceId, Val, Success, ErrorStr, null);
        }
        
        /// <summary>
        /// The callback is cached on first use, as for the other operations.
        /// </summary>
        public void ReviewStatusSetAsync(string ReferenceId, int Val, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewStatusSetOperationCompleted == null)) {
                this.ReviewStatusSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewStatusSetOperationCompleted);
            }
            this.InvokeAsync("ReviewStatusSet", new object[] {
                        ReferenceId,
                        Val,
                        Success,
                        ErrorStr}, this.ReviewStatusSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReviewStatusSetCompleted; a handler should check Error before trusting Success.
        /// </summary>
        private void OnReviewStatusSetOperationCompleted(object arg) {
            if ((this.ReviewStatusSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewStatusSetCompleted(this, new ReviewStatusSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base method is protected, so this public wrapper lets callers cancel a pending
        /// asynchronous call, identified by the userState passed to its Async method.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty input is treated as not local instead of being passed to the Uri
            // constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed string still reaches this constructor and makes it throw
            // UriFormatException.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold, so localhost on a port below 1024 is rejected.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
