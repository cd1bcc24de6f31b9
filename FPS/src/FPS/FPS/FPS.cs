#pragma warning disable 1591

namespace FPS.FPS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FPSSoap", Namespace="http://calnenex.com/FPS/FPSService")]
    public partial class FPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UserPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserPasswordResetCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultsMultiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewCommentSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewCommentRetrieveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchQueueWSQOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchActivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceConnectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchRFPsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RFPSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RFPGetOperationCompleted;

        private System.Threading.SendOrPostCallback RFPSetDUOperationCompleted;
        
        private System.Threading.SendOrPostCallback RFPGetDUOperationCompleted;

        private System.Threading.SendOrPostCallback UserDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQuestionFoundOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQuestionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQuestionSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQuestionRetrieveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQuestionCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveUserConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveTCNOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveTCNListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogonAsyncOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogonCheckAsyncOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImageSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImageRetrieveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataRetrieveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubResultTypesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSubOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSubResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSubResultReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewStatusCommentSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewStatusCommentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogInfoForAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogInfoForSubmissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogInfoForBiometricOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTwoFingerSlapOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchROperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchRTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchWSQOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultsROperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultReturnROperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultReturnRTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultDataReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultThumbnailReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchHistoryROperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchHistoryAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchHistoryAllROperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceRegistrationROperationCompleted;

        private System.Threading.SendOrPostCallback DeviceRegistrationResultsExOperationCompleted;

        private System.Threading.SendOrPostCallback DeviceRegistrationResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceRegistrationResultsROperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLogonOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLogonROperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTCNOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchResultsRISCOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollRetrieveFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollRetrieveCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollRetrieveImageTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveDataWithUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveImageWithUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveFingerOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveFingerWithUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveFingerWithUserNameBMPOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnrollSaveIrisWithUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserEnrollOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserEnrollCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifyCheckOperationCompleted;

        private System.Threading.SendOrPostCallback ReviewStatusListOperationCompleted;

        private System.Threading.SendOrPostCallback ReviewStatusRetrieveOperationCompleted;

        private System.Threading.SendOrPostCallback ReviewStatusSetOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public FPS() {
            this.Url = "https://demo.calnenex.com/fps/fps.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event UserPasswordResetCompletedEventHandler UserPasswordResetCompleted;
        
        public event UserPasswordResetCheckCompletedEventHandler UserPasswordResetCheckCompleted;
        
        public event SearchResultTypesCompletedEventHandler SearchResultTypesCompleted;
        
        public event SearchResultsMultiCompletedEventHandler SearchResultsMultiCompleted;
        
        public event ReviewCommentSetCompletedEventHandler ReviewCommentSetCompleted;
        
        public event ReviewCommentRetrieveCompletedEventHandler ReviewCommentRetrieveCompleted;
        
        public event SearchQueueCompletedEventHandler SearchQueueCompleted;
        
        public event SearchQueueWSQCompletedEventHandler SearchQueueWSQCompleted;
        
        public event SearchActivateCompletedEventHandler SearchActivateCompleted;
        
        public event DeviceConnectedCompletedEventHandler DeviceConnectedCompleted;
        
        public event SearchRFPsCompletedEventHandler SearchRFPsCompleted;
        
        public event RFPSetCompletedEventHandler RFPSetCompleted;
        
        public event RFPGetCompletedEventHandler RFPGetCompleted;

        public event RFPSetDUCompletedEventHandler RFPSetDUCompleted;
        
        public event RFPGetDUCompletedEventHandler RFPGetDUCompleted;

        public event UserDeleteCompletedEventHandler UserDeleteCompleted;
        
        public event UserQuestionFoundCompletedEventHandler UserQuestionFoundCompleted;
        
        public event UserQuestionListCompletedEventHandler UserQuestionListCompleted;
        
        public event UserQuestionSaveCompletedEventHandler UserQuestionSaveCompleted;
        
        public event UserQuestionRetrieveCompletedEventHandler UserQuestionRetrieveCompleted;
        
        public event UserQuestionCheckCompletedEventHandler UserQuestionCheckCompleted;
        
        public event RetrieveConfigurationCompletedEventHandler RetrieveConfigurationCompleted;
        
        public event RetrieveUserConfigurationCompletedEventHandler RetrieveUserConfigurationCompleted;
        
        public event RetrieveTCNCompletedEventHandler RetrieveTCNCompleted;
        
        public event RetrieveTCNListCompletedEventHandler RetrieveTCNListCompleted;
        
        public event LogonAsyncCompletedEventHandler LogonAsyncCompleted;
        
        public event LogonCheckAsyncCompletedEventHandler LogonCheckAsyncCompleted;
        
        public event ImageSaveCompletedEventHandler ImageSaveCompleted;
        
        public event ImageRetrieveCompletedEventHandler ImageRetrieveCompleted;
        
        public event DataSaveCompletedEventHandler DataSaveCompleted;
        
        public event DataRetrieveCompletedEventHandler DataRetrieveCompleted;
        
        public event SubResultTypesListCompletedEventHandler SubResultTypesListCompleted;
        
        public event SearchSubCompletedEventHandler SearchSubCompleted;
        
        public event SearchSubResultsCompletedEventHandler SearchSubResultsCompleted;
        
        public event SearchSubResultReturnCompletedEventHandler SearchSubResultReturnCompleted;
        
        public event ReviewStatusCommentSetCompletedEventHandler ReviewStatusCommentSetCompleted;
        
        public event ReviewStatusCommentListCompletedEventHandler ReviewStatusCommentListCompleted;
        
        public event LogInfoForAppCompletedEventHandler LogInfoForAppCompleted;
        
        public event LogInfoForSubmissionCompletedEventHandler LogInfoForSubmissionCompleted;
        
        public event LogInfoForBiometricCompletedEventHandler LogInfoForBiometricCompleted;
        
        public event RetVersionCompletedEventHandler RetVersionCompleted;
        
        public event SearchTwoFingerSlapCompletedEventHandler SearchTwoFingerSlapCompleted;
        
        public event SearchCompletedEventHandler SearchCompleted;
        
        public event SearchRCompletedEventHandler SearchRCompleted;
        
        public event SearchRTCompletedEventHandler SearchRTCompleted;
        
        public event SearchWSQCompletedEventHandler SearchWSQCompleted;
        
        public event SearchResultsCompletedEventHandler SearchResultsCompleted;
        
        public event SearchResultsRCompletedEventHandler SearchResultsRCompleted;
        
        public event SearchResultReturnCompletedEventHandler SearchResultReturnCompleted;
        
        public event SearchResultReturnRCompletedEventHandler SearchResultReturnRCompleted;
        
        public event SearchResultReturnRTCompletedEventHandler SearchResultReturnRTCompleted;
        
        public event SearchResultDataReturnCompletedEventHandler SearchResultDataReturnCompleted;
        
        public event SearchResultThumbnailReturnCompletedEventHandler SearchResultThumbnailReturnCompleted;
        
        public event SearchHistoryCompletedEventHandler SearchHistoryCompleted;
        
        public event SearchHistoryRCompletedEventHandler SearchHistoryRCompleted;
        
        public event SearchHistoryAllCompletedEventHandler SearchHistoryAllCompleted;
        
        public event SearchHistoryAllRCompletedEventHandler SearchHistoryAllRCompleted;
        
        public event DeviceRegistrationCompletedEventHandler DeviceRegistrationCompleted;
        
        public event DeviceRegistrationRCompletedEventHandler DeviceRegistrationRCompleted;

        public event DeviceRegistrationResultsExCompletedEventHandler DeviceRegistrationResultsExCompleted;

        public event DeviceRegistrationResultsCompletedEventHandler DeviceRegistrationResultsCompleted;
        
        public event DeviceRegistrationResultsRCompletedEventHandler DeviceRegistrationResultsRCompleted;
        
        public event UserLogonCompletedEventHandler UserLogonCompleted;
        
        public event UserLogonRCompletedEventHandler UserLogonRCompleted;
        
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        public event SearchTCNCompletedEventHandler SearchTCNCompleted;
        
        public event SearchResultsRISCCompletedEventHandler SearchResultsRISCCompleted;
        
        public event EnrollRetrieveFieldsCompletedEventHandler EnrollRetrieveFieldsCompleted;
        
        public event EnrollRetrieveCodesCompletedEventHandler EnrollRetrieveCodesCompleted;
        
        public event EnrollRetrieveImageTypesCompletedEventHandler EnrollRetrieveImageTypesCompleted;
        
        public event EnrollSaveDataCompletedEventHandler EnrollSaveDataCompleted;
        
        public event EnrollSaveDataWithUserNameCompletedEventHandler EnrollSaveDataWithUserNameCompleted;
        
        public event EnrollSaveImageCompletedEventHandler EnrollSaveImageCompleted;
        
        public event EnrollSaveImageWithUserNameCompletedEventHandler EnrollSaveImageWithUserNameCompleted;
        
        public event EnrollSaveFingerCompletedEventHandler EnrollSaveFingerCompleted;
        
        public event EnrollSaveFingerWithUserNameCompletedEventHandler EnrollSaveFingerWithUserNameCompleted;
        
        public event EnrollSaveFingerWithUserNameBMPCompletedEventHandler EnrollSaveFingerWithUserNameBMPCompleted;
        
        public event EnrollSaveIrisWithUserNameCompletedEventHandler EnrollSaveIrisWithUserNameCompleted;
        
        public event UserEnrollCompletedEventHandler UserEnrollCompleted;
        
        public event UserEnrollCheckCompletedEventHandler UserEnrollCheckCompleted;
        
        public event UserVerifyCompletedEventHandler UserVerifyCompleted;
        
        public event UserVerifyCheckCompletedEventHandler UserVerifyCheckCompleted;

        public event ReviewStatusListCompletedEventHandler ReviewStatusListCompleted;

        public event ReviewStatusRetrieveCompletedEventHandler ReviewStatusRetrieveCompleted;

        public event ReviewStatusSetCompletedEventHandler ReviewStatusSetCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserPasswordReset", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserPasswordReset(string ID, string LastName, string FirstName, string Password, int FingerPosition, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FingerWSQ, ref int MessageId, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("UserPasswordReset", new object[] {
                        ID,
                        LastName,
                        FirstName,
                        Password,
                        FingerPosition,
                        FingerWSQ,
                        MessageId,
                        Success,
                        ErrorStr});
            MessageId = ((int)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        public void UserPasswordResetAsync(string ID, string LastName, string FirstName, string Password, int FingerPosition, byte[] FingerWSQ, int MessageId, bool Success, string ErrorStr) {
            this.UserPasswordResetAsync(ID, LastName, FirstName, Password, FingerPosition, FingerWSQ, MessageId, Success, ErrorStr, null);
        }
        
        public void UserPasswordResetAsync(string ID, string LastName, string FirstName, string Password, int FingerPosition, byte[] FingerWSQ, int MessageId, bool Success, string ErrorStr, object userState) {
            if ((this.UserPasswordResetOperationCompleted == null)) {
                this.UserPasswordResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserPasswordResetOperationCompleted);
            }
            this.InvokeAsync("UserPasswordReset", new object[] {
                        ID,
                        LastName,
                        FirstName,
                        Password,
                        FingerPosition,
                        FingerWSQ,
                        MessageId,
                        Success,
                        ErrorStr}, this.UserPasswordResetOperationCompleted, userState);
        }
        
        private void OnUserPasswordResetOperationCompleted(object arg) {
            if ((this.UserPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserPasswordResetCompleted(this, new UserPasswordResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/UserPasswordResetCheck", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserPasswordResetCheck(int MessageId, ref bool Pending, ref bool PasswordReset, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("UserPasswordResetCheck", new object[] {
                        MessageId,
                        Pending,
                        PasswordReset,
                        Success,
                        ErrorStr});
            Pending = ((bool)(results[0]));
            PasswordReset = ((bool)(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        public void UserPasswordResetCheckAsync(int MessageId, bool Pending, bool PasswordReset, bool Success, string ErrorStr) {
            this.UserPasswordResetCheckAsync(MessageId, Pending, PasswordReset, Success, ErrorStr, null);
        }
        
        public void UserPasswordResetCheckAsync(int MessageId, bool Pending, bool PasswordReset, bool Success, string ErrorStr, object userState) {
            if ((this.UserPasswordResetCheckOperationCompleted == null)) {
                this.UserPasswordResetCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserPasswordResetCheckOperationCompleted);
            }
            this.InvokeAsync("UserPasswordResetCheck", new object[] {
                        MessageId,
                        Pending,
                        PasswordReset,
                        Success,
                        ErrorStr}, this.UserPasswordResetCheckOperationCompleted, userState);
        }
        
        private void OnUserPasswordResetCheckOperationCompleted(object arg) {
            if ((this.UserPasswordResetCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserPasswordResetCheckCompleted(this, new UserPasswordResetCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchResultTypes", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResultTypes(ref int ResultTypeNum, ref string[] ResultType, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("SearchResultTypes", new object[] {
                        ResultTypeNum,
                        ResultType,
                        Success,
                        ErrorStr});
            ResultTypeNum = ((int)(results[0]));
            ResultType = ((string[])(results[1]));
            Success = ((bool)(results[2]));
            ErrorStr = ((string)(results[3]));
        }
        
        public void SearchResultTypesAsync(int ResultTypeNum, string[] ResultType, bool Success, string ErrorStr) {
            this.SearchResultTypesAsync(ResultTypeNum, ResultType, Success, ErrorStr, null);
        }
        
        public void SearchResultTypesAsync(int ResultTypeNum, string[] ResultType, bool Success, string ErrorStr, object userState) {
            if ((this.SearchResultTypesOperationCompleted == null)) {
                this.SearchResultTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultTypesOperationCompleted);
            }
            this.InvokeAsync("SearchResultTypes", new object[] {
                        ResultTypeNum,
                        ResultType,
                        Success,
                        ErrorStr}, this.SearchResultTypesOperationCompleted, userState);
        }
        
        private void OnSearchResultTypesOperationCompleted(object arg) {
            if ((this.SearchResultTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultTypesCompleted(this, new SearchResultTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchResultsMulti", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchResultsMulti(string ReferenceId, ref int ResultTypeNum, ref string[] ResultType, ref bool[] SearchPending, ref int[] NumberOfHits, ref bool[] ResultTypeSuccess, ref string[] ResultTypeErrorStr, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("SearchResultsMulti", new object[] {
                        ReferenceId,
                        ResultTypeNum,
                        ResultType,
                        SearchPending,
                        NumberOfHits,
                        ResultTypeSuccess,
                        ResultTypeErrorStr,
                        Success,
                        ErrorStr});
            ResultTypeNum = ((int)(results[0]));
            ResultType = ((string[])(results[1]));
            SearchPending = ((bool[])(results[2]));
            NumberOfHits = ((int[])(results[3]));
            ResultTypeSuccess = ((bool[])(results[4]));
            ResultTypeErrorStr = ((string[])(results[5]));
            Success = ((bool)(results[6]));
            ErrorStr = ((string)(results[7]));
        }
        
        public void SearchResultsMultiAsync(string ReferenceId, int ResultTypeNum, string[] ResultType, bool[] SearchPending, int[] NumberOfHits, bool[] ResultTypeSuccess, string[] ResultTypeErrorStr, bool Success, string ErrorStr) {
            this.SearchResultsMultiAsync(ReferenceId, ResultTypeNum, ResultType, SearchPending, NumberOfHits, ResultTypeSuccess, ResultTypeErrorStr, Success, ErrorStr, null);
        }
        
        public void SearchResultsMultiAsync(string ReferenceId, int ResultTypeNum, string[] ResultType, bool[] SearchPending, int[] NumberOfHits, bool[] ResultTypeSuccess, string[] ResultTypeErrorStr, bool Success, string ErrorStr, object userState) {
            if ((this.SearchResultsMultiOperationCompleted == null)) {
                this.SearchResultsMultiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchResultsMultiOperationCompleted);
            }
            this.InvokeAsync("SearchResultsMulti", new object[] {
                        ReferenceId,
                        ResultTypeNum,
                        ResultType,
                        SearchPending,
                        NumberOfHits,
                        ResultTypeSuccess,
                        ResultTypeErrorStr,
                        Success,
                        ErrorStr}, this.SearchResultsMultiOperationCompleted, userState);
        }
        
        private void OnSearchResultsMultiOperationCompleted(object arg) {
            if ((this.SearchResultsMultiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchResultsMultiCompleted(this, new SearchResultsMultiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewCommentSet", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewCommentSet(string ReferenceId, string Comment, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("ReviewCommentSet", new object[] {
                        ReferenceId,
                        Comment,
                        Success,
                        ErrorStr});
            Success = ((bool)(results[0]));
            ErrorStr = ((string)(results[1]));
        }
        
        public void ReviewCommentSetAsync(string ReferenceId, string Comment, bool Success, string ErrorStr) {
            this.ReviewCommentSetAsync(ReferenceId, Comment, Success, ErrorStr, null);
        }
        
        public void ReviewCommentSetAsync(string ReferenceId, string Comment, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewCommentSetOperationCompleted == null)) {
                this.ReviewCommentSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewCommentSetOperationCompleted);
            }
            this.InvokeAsync("ReviewCommentSet", new object[] {
                        ReferenceId,
                        Comment,
                        Success,
                        ErrorStr}, this.ReviewCommentSetOperationCompleted, userState);
        }
        
        private void OnReviewCommentSetOperationCompleted(object arg) {
            if ((this.ReviewCommentSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewCommentSetCompleted(this, new ReviewCommentSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/ReviewCommentRetrieve", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReviewCommentRetrieve(string ReferenceId, ref string Comment, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("ReviewCommentRetrieve", new object[] {
                        ReferenceId,
                        Comment,
                        Success,
                        ErrorStr});
            Comment = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        public void ReviewCommentRetrieveAsync(string ReferenceId, string Comment, bool Success, string ErrorStr) {
            this.ReviewCommentRetrieveAsync(ReferenceId, Comment, Success, ErrorStr, null);
        }
        
        public void ReviewCommentRetrieveAsync(string ReferenceId, string Comment, bool Success, string ErrorStr, object userState) {
            if ((this.ReviewCommentRetrieveOperationCompleted == null)) {
                this.ReviewCommentRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviewCommentRetrieveOperationCompleted);
            }
            this.InvokeAsync("ReviewCommentRetrieve", new object[] {
                        ReferenceId,
                        Comment,
                        Success,
                        ErrorStr}, this.ReviewCommentRetrieveOperationCompleted, userState);
        }
        
        private void OnReviewCommentRetrieveOperationCompleted(object arg) {
            if ((this.ReviewCommentRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviewCommentRetrieveCompleted(this, new ReviewCommentRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnenex.com/FPS/FPSService/SearchQueue", RequestNamespace="http://calnenex.com/FPS/FPSService", ResponseNamespace="http://calnenex.com/FPS/FPSService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SearchQueue([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger1, int Finger1Position, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, ref string ReferenceId, ref bool Success, ref string ErrorStr) {
            object[] results = this.Invoke("SearchQueue", new object[] {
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
            ReferenceId = ((string)(results[0]));
            Success = ((bool)(results[1]));
            ErrorStr = ((string)(results[2]));
        }
        
        public void SearchQueueAsync(byte[] Finger1, int Finger1Position, byte[] Finger2, int Finger2Position, string Machine, string Device, string UserName, string ReferenceId, bool Success, string ErrorStr) {
            this.SearchQueueAsync(Finger1, Finger1Position, Finger2, Finger2Position, Machine, Device, UserName, ReferenceId, Success, ErrorStr, null);
        }
    }
}

#pragma warning restore 1591
