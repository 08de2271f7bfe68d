namespace NorteVo.MessagingServicesProxy {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessagingServicesWSSoap", Namespace="http://www.services.dynmark.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfSmsInboundMessageClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfMessageReceiptClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfMergeFieldDefinitionClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfInboundNumberClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfOriginatorClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfRecipientClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfSmsMessageClass))]
    public partial class MessagingServicesWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMergeMessageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBulkMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageUnicodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageUnicodeWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesUnicodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesUnicodeWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesWapOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesWapWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilWapOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilWapWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWapOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWapWithAdditionalOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AreMessagesDeliveredSuccessfullyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptCountForStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptRecipientsForStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInboundMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInboundMessagesSinceMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptsForRecipientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableCreditsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecallMessageOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public MessagingServicesWS() {
            Url = NorteVo.Properties.Settings.Default.NorteVo_com_dynmark_services_MessagingServicesWS;
            if ((this.IsLocalFileSystemWebService(Url) == true)) {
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
        
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        public event SendMessageWithAdditionalOptionsCompletedEventHandler SendMessageWithAdditionalOptionsCompleted;
        
        public event SendMessagesCompletedEventHandler SendMessagesCompleted;
        
        public event SendMessagesWithAdditionalOptionsCompletedEventHandler SendMessagesWithAdditionalOptionsCompleted;
        
        public event SendMessageCollectionCompletedEventHandler SendMessageCollectionCompleted;
        
        public event SendMergeMessageCollectionCompletedEventHandler SendMergeMessageCollectionCompleted;
        
        public event SendBulkMessageCompletedEventHandler SendBulkMessageCompleted;
        
        public event SendMessagesAfterCompletedEventHandler SendMessagesAfterCompleted;
        
        public event SendMessagesAfterWithAdditionalOptionsCompletedEventHandler SendMessagesAfterWithAdditionalOptionsCompleted;
        
        public event SendMessagesAfterUntilCompletedEventHandler SendMessagesAfterUntilCompleted;
        
        public event SendMessagesAfterUntilWithAdditionalOptionsCompletedEventHandler SendMessagesAfterUntilWithAdditionalOptionsCompleted;
        
        public event SendMessagesAfterUntilNotifyCompletedEventHandler SendMessagesAfterUntilNotifyCompleted;
        
        public event SendMessagesAfterUntilNotifyWithAdditionalOptionsCompletedEventHandler SendMessagesAfterUntilNotifyWithAdditionalOptionsCompleted;
        
        public event GetWebServiceVersionCompletedEventHandler GetWebServiceVersionCompleted;
        
        public event SendMessageUnicodeCompletedEventHandler SendMessageUnicodeCompleted;
        
        public event SendMessageUnicodeWithAdditionalOptionsCompletedEventHandler SendMessageUnicodeWithAdditionalOptionsCompleted;
        
        public event SendMessagesUnicodeCompletedEventHandler SendMessagesUnicodeCompleted;
        
        public event SendMessagesUnicodeWithAdditionalOptionsCompletedEventHandler SendMessagesUnicodeWithAdditionalOptionsCompleted;
        
        public event SendMessagesAfterUntilNotifyWapUnicodeCompletedEventHandler SendMessagesAfterUntilNotifyWapUnicodeCompleted;
        
        public event SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsCompletedEventHandler SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsCompleted;
        
        public event SendMessagesWapCompletedEventHandler SendMessagesWapCompleted;
        
        public event SendMessagesWapWithAdditionalOptionsCompletedEventHandler SendMessagesWapWithAdditionalOptionsCompleted;
        
        public event SendMessagesAfterUntilWapCompletedEventHandler SendMessagesAfterUntilWapCompleted;
        
        public event SendMessagesAfterUntilWapWithAdditionalOptionsCompletedEventHandler SendMessagesAfterUntilWapWithAdditionalOptionsCompleted;
        
        public event SendMessagesAfterUntilNotifyWapCompletedEventHandler SendMessagesAfterUntilNotifyWapCompleted;
        
        public event SendMessagesAfterUntilNotifyWapWithAdditionalOptionsCompletedEventHandler SendMessagesAfterUntilNotifyWapWithAdditionalOptionsCompleted;
        
        public event AreMessagesDeliveredSuccessfullyCompletedEventHandler AreMessagesDeliveredSuccessfullyCompleted;
        
        public event GetMessageReceiptCountForStatusCompletedEventHandler GetMessageReceiptCountForStatusCompleted;
        
        public event GetMessageReceiptRecipientsForStatusCompletedEventHandler GetMessageReceiptRecipientsForStatusCompleted;
        
        public event GetMessageCompletedEventHandler GetMessageCompleted;
        
        public event GetInboundMessagesCompletedEventHandler GetInboundMessagesCompleted;
        
        public event GetInboundMessagesSinceMessageCompletedEventHandler GetInboundMessagesSinceMessageCompleted;
        
        public event GetMessageReceiptsCompletedEventHandler GetMessageReceiptsCompleted;
        
        public event GetMessageReceiptsForRecipientsCompletedEventHandler GetMessageReceiptsForRecipientsCompleted;
        
        public event GetAvailableCreditsCompletedEventHandler GetAvailableCreditsCompleted;
        
        public event RecallMessageCompletedEventHandler RecallMessageCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessage(string name, string password, string originator, string text, string recipient) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient});
            return ((int)(results[0]));
        }
        
        public void SendMessageAsync(string name, string password, string originator, string text, string recipient) {
            this.SendMessageAsync(name, password, originator, text, recipient, null);
        }
        
        public void SendMessageAsync(string name, string password, string originator, string text, string recipient, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessageWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessageWithAdditionalOptions(string name, string password, string originator, string text, string recipient, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessageWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessageWithAdditionalOptionsAsync(string name, string password, string originator, string text, string recipient, AdditionalOption[] additionalOptions) {
            this.SendMessageWithAdditionalOptionsAsync(name, password, originator, text, recipient, additionalOptions, null);
        }
        
        public void SendMessageWithAdditionalOptionsAsync(string name, string password, string originator, string text, string recipient, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessageWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessageWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessageWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient,
                        additionalOptions}, this.SendMessageWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessageWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessageWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageWithAdditionalOptionsCompleted(this, new SendMessageWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessages", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessages(string name, string password, string originator, string text, string[] recipients) {
            object[] results = this.Invoke("SendMessages", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAsync(string name, string password, string originator, string text, string[] recipients) {
            this.SendMessagesAsync(name, password, originator, text, recipients, null);
        }
        
        public void SendMessagesAsync(string name, string password, string originator, string text, string[] recipients, object userState) {
            if ((this.SendMessagesOperationCompleted == null)) {
                this.SendMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesOperationCompleted);
            }
            this.InvokeAsync("SendMessages", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients}, this.SendMessagesOperationCompleted, userState);
        }
        
        private void OnSendMessagesOperationCompleted(object arg) {
            if ((this.SendMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesCompleted(this, new SendMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, AdditionalOption[] additionalOptions) {
            this.SendMessagesWithAdditionalOptionsAsync(name, password, originator, text, recipients, additionalOptions, null);
        }
        
        public void SendMessagesWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        additionalOptions}, this.SendMessagesWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesWithAdditionalOptionsCompleted(this, new SendMessagesWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessageCollection", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageResult[] SendMessageCollection(string name, string password, Message[] message) {
            object[] results = this.Invoke("SendMessageCollection", new object[] {
                        name,
                        password,
                        message});
            return ((MessageResult[])(results[0]));
        }
        
        public void SendMessageCollectionAsync(string name, string password, Message[] message) {
            this.SendMessageCollectionAsync(name, password, message, null);
        }
        
        public void SendMessageCollectionAsync(string name, string password, Message[] message, object userState) {
            if ((this.SendMessageCollectionOperationCompleted == null)) {
                this.SendMessageCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageCollectionOperationCompleted);
            }
            this.InvokeAsync("SendMessageCollection", new object[] {
                        name,
                        password,
                        message}, this.SendMessageCollectionOperationCompleted, userState);
        }
        
        private void OnSendMessageCollectionOperationCompleted(object arg) {
            if ((this.SendMessageCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCollectionCompleted(this, new SendMessageCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMergeMessageCollection", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageResult[] SendMergeMessageCollection(string name, string password, MergeMessage[] messages) {
            object[] results = this.Invoke("SendMergeMessageCollection", new object[] {
                        name,
                        password,
                        messages});
            return ((MessageResult[])(results[0]));
        }
        
        public void SendMergeMessageCollectionAsync(string name, string password, MergeMessage[] messages) {
            this.SendMergeMessageCollectionAsync(name, password, messages, null);
        }
        
        public void SendMergeMessageCollectionAsync(string name, string password, MergeMessage[] messages, object userState) {
            if ((this.SendMergeMessageCollectionOperationCompleted == null)) {
                this.SendMergeMessageCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMergeMessageCollectionOperationCompleted);
            }
            this.InvokeAsync("SendMergeMessageCollection", new object[] {
                        name,
                        password,
                        messages}, this.SendMergeMessageCollectionOperationCompleted, userState);
        }
        
        private void OnSendMergeMessageCollectionOperationCompleted(object arg) {
            if ((this.SendMergeMessageCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMergeMessageCollectionCompleted(this, new SendMergeMessageCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendBulkMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendBulkMessage(string name, string password, BulkMessage bulkMessage) {
            object[] results = this.Invoke("SendBulkMessage", new object[] {
                        name,
                        password,
                        bulkMessage});
            return ((int)(results[0]));
        }
        
        public void SendBulkMessageAsync(string name, string password, BulkMessage bulkMessage) {
            this.SendBulkMessageAsync(name, password, bulkMessage, null);
        }
        
        public void SendBulkMessageAsync(string name, string password, BulkMessage bulkMessage, object userState) {
            if ((this.SendBulkMessageOperationCompleted == null)) {
                this.SendBulkMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendBulkMessageOperationCompleted);
            }
            this.InvokeAsync("SendBulkMessage", new object[] {
                        name,
                        password,
                        bulkMessage}, this.SendBulkMessageOperationCompleted, userState);
        }
        
        private void OnSendBulkMessageOperationCompleted(object arg) {
            if ((this.SendBulkMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendBulkMessageCompleted(this, new SendBulkMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfter", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfter(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter) {
            object[] results = this.Invoke("SendMessagesAfter", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter) {
            this.SendMessagesAfterAsync(name, password, originator, text, recipients, deliverAfter, null);
        }
        
        public void SendMessagesAfterAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, object userState) {
            if ((this.SendMessagesAfterOperationCompleted == null)) {
                this.SendMessagesAfterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfter", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter}, this.SendMessagesAfterOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterOperationCompleted(object arg) {
            if ((this.SendMessagesAfterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterCompleted(this, new SendMessagesAfterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesAfterWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, AdditionalOption[] additionalOptions) {
            this.SendMessagesAfterWithAdditionalOptionsAsync(name, password, originator, text, recipients, deliverAfter, additionalOptions, null);
        }
        
        public void SendMessagesAfterWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesAfterWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesAfterWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        additionalOptions}, this.SendMessagesAfterWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesAfterWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterWithAdditionalOptionsCompleted(this, new SendMessagesAfterWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntil", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntil(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntil", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilAsync(name, password, originator, text, recipients, deliverAfter, validUntil, null);
        }
        
        public void SendMessagesAfterUntilAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilOperationCompleted == null)) {
                this.SendMessagesAfterUntilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntil", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilCompleted(this, new SendMessagesAfterUntilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesAfterUntilWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        validUntil,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            this.SendMessagesAfterUntilWithAdditionalOptionsAsync(name, password, originator, text, recipients, deliverAfter, validUntil, additionalOptions, null);
        }
        
        public void SendMessagesAfterUntilWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesAfterUntilWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesAfterUntilWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        validUntil,
                        additionalOptions}, this.SendMessagesAfterUntilWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilWithAdditionalOptionsCompleted(this, new SendMessagesAfterUntilWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotify", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotify(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotify", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        deliverAfter,
                        validUntil,
                        clientRef});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilNotifyAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef) {
            this.SendMessagesAfterUntilNotifyAsync(name, password, originator, text, recipients, deliveryStatusUrl, deliverAfter, validUntil, clientRef, null);
        }
        
        public void SendMessagesAfterUntilNotifyAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef, object userState) {
            if ((this.SendMessagesAfterUntilNotifyOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotify", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        deliverAfter,
                        validUntil,
                        clientRef}, this.SendMessagesAfterUntilNotifyOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyCompleted(this, new SendMessagesAfterUntilNotifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        deliverAfter,
                        validUntil,
                        clientRef,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilNotifyWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef, AdditionalOption[] additionalOptions) {
            this.SendMessagesAfterUntilNotifyWithAdditionalOptionsAsync(name, password, originator, text, recipients, deliveryStatusUrl, deliverAfter, validUntil, clientRef, additionalOptions, null);
        }
        
        public void SendMessagesAfterUntilNotifyWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        deliverAfter,
                        validUntil,
                        clientRef,
                        additionalOptions}, this.SendMessagesAfterUntilNotifyWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWithAdditionalOptionsCompleted(this, new SendMessagesAfterUntilNotifyWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetWebServiceVersion", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebServiceVersion() {
            object[] results = this.Invoke("GetWebServiceVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetWebServiceVersionAsync() {
            this.GetWebServiceVersionAsync(null);
        }
        
        public void GetWebServiceVersionAsync(object userState) {
            if ((this.GetWebServiceVersionOperationCompleted == null)) {
                this.GetWebServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceVersionOperationCompleted);
            }
            this.InvokeAsync("GetWebServiceVersion", new object[0], this.GetWebServiceVersionOperationCompleted, userState);
        }
        
        private void OnGetWebServiceVersionOperationCompleted(object arg) {
            if ((this.GetWebServiceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebServiceVersionCompleted(this, new GetWebServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessageUnicode", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessageUnicode(string name, string password, string originator, string text, string recipient) {
            object[] results = this.Invoke("SendMessageUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient});
            return ((int)(results[0]));
        }
        
        public void SendMessageUnicodeAsync(string name, string password, string originator, string text, string recipient) {
            this.SendMessageUnicodeAsync(name, password, originator, text, recipient, null);
        }
        
        public void SendMessageUnicodeAsync(string name, string password, string originator, string text, string recipient, object userState) {
            if ((this.SendMessageUnicodeOperationCompleted == null)) {
                this.SendMessageUnicodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageUnicodeOperationCompleted);
            }
            this.InvokeAsync("SendMessageUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient}, this.SendMessageUnicodeOperationCompleted, userState);
        }
        
        private void OnSendMessageUnicodeOperationCompleted(object arg) {
            if ((this.SendMessageUnicodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageUnicodeCompleted(this, new SendMessageUnicodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessageUnicodeWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessageUnicodeWithAdditionalOptions(string name, string password, string originator, string text, string recipient, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessageUnicodeWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessageUnicodeWithAdditionalOptionsAsync(string name, string password, string originator, string text, string recipient, AdditionalOption[] additionalOptions) {
            this.SendMessageUnicodeWithAdditionalOptionsAsync(name, password, originator, text, recipient, additionalOptions, null);
        }
        
        public void SendMessageUnicodeWithAdditionalOptionsAsync(string name, string password, string originator, string text, string recipient, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessageUnicodeWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessageUnicodeWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageUnicodeWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessageUnicodeWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient,
                        additionalOptions}, this.SendMessageUnicodeWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessageUnicodeWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessageUnicodeWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageUnicodeWithAdditionalOptionsCompleted(this, new SendMessageUnicodeWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesUnicode", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesUnicode(string name, string password, string originator, string text, string[] recipients) {
            object[] results = this.Invoke("SendMessagesUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients});
            return ((int)(results[0]));
        }
        
        public void SendMessagesUnicodeAsync(string name, string password, string originator, string text, string[] recipients) {
            this.SendMessagesUnicodeAsync(name, password, originator, text, recipients, null);
        }
        
        public void SendMessagesUnicodeAsync(string name, string password, string originator, string text, string[] recipients, object userState) {
            if ((this.SendMessagesUnicodeOperationCompleted == null)) {
                this.SendMessagesUnicodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesUnicodeOperationCompleted);
            }
            this.InvokeAsync("SendMessagesUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients}, this.SendMessagesUnicodeOperationCompleted, userState);
        }
        
        private void OnSendMessagesUnicodeOperationCompleted(object arg) {
            if ((this.SendMessagesUnicodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesUnicodeCompleted(this, new SendMessagesUnicodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesUnicodeWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesUnicodeWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesUnicodeWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesUnicodeWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, AdditionalOption[] additionalOptions) {
            this.SendMessagesUnicodeWithAdditionalOptionsAsync(name, password, originator, text, recipients, additionalOptions, null);
        }
        
        public void SendMessagesUnicodeWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesUnicodeWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesUnicodeWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesUnicodeWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesUnicodeWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        additionalOptions}, this.SendMessagesUnicodeWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesUnicodeWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesUnicodeWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesUnicodeWithAdditionalOptionsCompleted(this, new SendMessagesUnicodeWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWapUnicode", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWapUnicode(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWapUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilNotifyWapUnicodeAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilNotifyWapUnicodeAsync(name, password, originator, text, recipients, deliveryStatusUrl, wapUrl, deliverAfter, validUntil, null);
        }
        
        public void SendMessagesAfterUntilNotifyWapUnicodeAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWapUnicodeOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWapUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWapUnicodeOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWapUnicodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWapUnicodeCompleted(this, new SendMessagesAfterUntilNotifyWapUnicodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWapUnicodeWithAdditional" +
            "Options", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            this.SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsAsync(name, password, originator, text, recipients, deliveryStatusUrl, wapUrl, deliverAfter, validUntil, additionalOptions, null);
        }
        
        public void SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil,
                        additionalOptions}, this.SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsCompleted(this, new SendMessagesAfterUntilNotifyWapUnicodeWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesWap", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesWap(string name, string password, string originator, string text, string[] recipients, string wapUrl) {
            object[] results = this.Invoke("SendMessagesWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl});
            return ((int)(results[0]));
        }
        
        public void SendMessagesWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl) {
            this.SendMessagesWapAsync(name, password, originator, text, recipients, wapUrl, null);
        }
        
        public void SendMessagesWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, object userState) {
            if ((this.SendMessagesWapOperationCompleted == null)) {
                this.SendMessagesWapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesWapOperationCompleted);
            }
            this.InvokeAsync("SendMessagesWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl}, this.SendMessagesWapOperationCompleted, userState);
        }
        
        private void OnSendMessagesWapOperationCompleted(object arg) {
            if ((this.SendMessagesWapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesWapCompleted(this, new SendMessagesWapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesWapWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesWapWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, string wapUrl, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesWapWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesWapWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, AdditionalOption[] additionalOptions) {
            this.SendMessagesWapWithAdditionalOptionsAsync(name, password, originator, text, recipients, wapUrl, additionalOptions, null);
        }
        
        public void SendMessagesWapWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesWapWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesWapWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesWapWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesWapWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        additionalOptions}, this.SendMessagesWapWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesWapWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesWapWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesWapWithAdditionalOptionsCompleted(this, new SendMessagesWapWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilWap", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilWap(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntilWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilWapAsync(name, password, originator, text, recipients, wapUrl, deliverAfter, validUntil, null);
        }
        
        public void SendMessagesAfterUntilWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilWapOperationCompleted == null)) {
                this.SendMessagesAfterUntilWapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilWapOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilWapOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilWapOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilWapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilWapCompleted(this, new SendMessagesAfterUntilWapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilWapWithAdditionalOptions", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilWapWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesAfterUntilWapWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        deliverAfter,
                        validUntil,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilWapWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            this.SendMessagesAfterUntilWapWithAdditionalOptionsAsync(name, password, originator, text, recipients, wapUrl, deliverAfter, validUntil, additionalOptions, null);
        }
        
        public void SendMessagesAfterUntilWapWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesAfterUntilWapWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesAfterUntilWapWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilWapWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilWapWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        deliverAfter,
                        validUntil,
                        additionalOptions}, this.SendMessagesAfterUntilWapWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilWapWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilWapWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilWapWithAdditionalOptionsCompleted(this, new SendMessagesAfterUntilWapWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWap", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWap(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilNotifyWapAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilNotifyWapAsync(name, password, originator, text, recipients, deliveryStatusUrl, wapUrl, deliverAfter, validUntil, null);
        }
        
        public void SendMessagesAfterUntilNotifyWapAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWapOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWapOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilNotifyWapOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWapOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWapCompleted(this, new SendMessagesAfterUntilNotifyWapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWapWithAdditionalOptio" +
            "ns", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWapWithAdditionalOptions(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWapWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil,
                        additionalOptions});
            return ((int)(results[0]));
        }
        
        public void SendMessagesAfterUntilNotifyWapWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions) {
            this.SendMessagesAfterUntilNotifyWapWithAdditionalOptionsAsync(name, password, originator, text, recipients, deliveryStatusUrl, wapUrl, deliverAfter, validUntil, additionalOptions, null);
        }
        
        public void SendMessagesAfterUntilNotifyWapWithAdditionalOptionsAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, AdditionalOption[] additionalOptions, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWapWithAdditionalOptionsOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWapWithAdditionalOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWapWithAdditionalOptionsOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWapWithAdditionalOptions", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil,
                        additionalOptions}, this.SendMessagesAfterUntilNotifyWapWithAdditionalOptionsOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWapWithAdditionalOptionsOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWapWithAdditionalOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWapWithAdditionalOptionsCompleted(this, new SendMessagesAfterUntilNotifyWapWithAdditionalOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/AreMessagesDeliveredSuccessfully", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AreMessagesDeliveredSuccessfully(string name, string password, int transactionID) {
            object[] results = this.Invoke("AreMessagesDeliveredSuccessfully", new object[] {
                        name,
                        password,
                        transactionID});
            return ((bool)(results[0]));
        }
        
        public void AreMessagesDeliveredSuccessfullyAsync(string name, string password, int transactionID) {
            this.AreMessagesDeliveredSuccessfullyAsync(name, password, transactionID, null);
        }
        
        public void AreMessagesDeliveredSuccessfullyAsync(string name, string password, int transactionID, object userState) {
            if ((this.AreMessagesDeliveredSuccessfullyOperationCompleted == null)) {
                this.AreMessagesDeliveredSuccessfullyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAreMessagesDeliveredSuccessfullyOperationCompleted);
            }
            this.InvokeAsync("AreMessagesDeliveredSuccessfully", new object[] {
                        name,
                        password,
                        transactionID}, this.AreMessagesDeliveredSuccessfullyOperationCompleted, userState);
        }
        
        private void OnAreMessagesDeliveredSuccessfullyOperationCompleted(object arg) {
            if ((this.AreMessagesDeliveredSuccessfullyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AreMessagesDeliveredSuccessfullyCompleted(this, new AreMessagesDeliveredSuccessfullyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceiptCountForStatus", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMessageReceiptCountForStatus(string name, string password, int transactionID, MessageStatus status) {
            object[] results = this.Invoke("GetMessageReceiptCountForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status});
            return ((int)(results[0]));
        }
        
        public void GetMessageReceiptCountForStatusAsync(string name, string password, int transactionID, MessageStatus status) {
            this.GetMessageReceiptCountForStatusAsync(name, password, transactionID, status, null);
        }
        
        public void GetMessageReceiptCountForStatusAsync(string name, string password, int transactionID, MessageStatus status, object userState) {
            if ((this.GetMessageReceiptCountForStatusOperationCompleted == null)) {
                this.GetMessageReceiptCountForStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptCountForStatusOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceiptCountForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status}, this.GetMessageReceiptCountForStatusOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptCountForStatusOperationCompleted(object arg) {
            if ((this.GetMessageReceiptCountForStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptCountForStatusCompleted(this, new GetMessageReceiptCountForStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceiptRecipientsForStatus", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetMessageReceiptRecipientsForStatus(string name, string password, int transactionID, MessageStatus status) {
            object[] results = this.Invoke("GetMessageReceiptRecipientsForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status});
            return ((string[])(results[0]));
        }
        
        public void GetMessageReceiptRecipientsForStatusAsync(string name, string password, int transactionID, MessageStatus status) {
            this.GetMessageReceiptRecipientsForStatusAsync(name, password, transactionID, status, null);
        }
        
        public void GetMessageReceiptRecipientsForStatusAsync(string name, string password, int transactionID, MessageStatus status, object userState) {
            if ((this.GetMessageReceiptRecipientsForStatusOperationCompleted == null)) {
                this.GetMessageReceiptRecipientsForStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptRecipientsForStatusOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceiptRecipientsForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status}, this.GetMessageReceiptRecipientsForStatusOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptRecipientsForStatusOperationCompleted(object arg) {
            if ((this.GetMessageReceiptRecipientsForStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptRecipientsForStatusCompleted(this, new GetMessageReceiptRecipientsForStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmsMessageClass GetMessage(string name, string password, int transactionID) {
            object[] results = this.Invoke("GetMessage", new object[] {
                        name,
                        password,
                        transactionID});
            return ((SmsMessageClass)(results[0]));
        }
        
        public void GetMessageAsync(string name, string password, int transactionID) {
            this.GetMessageAsync(name, password, transactionID, null);
        }
        
        public void GetMessageAsync(string name, string password, int transactionID, object userState) {
            if ((this.GetMessageOperationCompleted == null)) {
                this.GetMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageOperationCompleted);
            }
            this.InvokeAsync("GetMessage", new object[] {
                        name,
                        password,
                        transactionID}, this.GetMessageOperationCompleted, userState);
        }
        
        private void OnGetMessageOperationCompleted(object arg) {
            if ((this.GetMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageCompleted(this, new GetMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetInboundMessages", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmsInboundMessageClass[] GetInboundMessages(string name, string password) {
            object[] results = this.Invoke("GetInboundMessages", new object[] {
                        name,
                        password});
            return ((SmsInboundMessageClass[])(results[0]));
        }
        
        public void GetInboundMessagesAsync(string name, string password) {
            this.GetInboundMessagesAsync(name, password, null);
        }
        
        public void GetInboundMessagesAsync(string name, string password, object userState) {
            if ((this.GetInboundMessagesOperationCompleted == null)) {
                this.GetInboundMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInboundMessagesOperationCompleted);
            }
            this.InvokeAsync("GetInboundMessages", new object[] {
                        name,
                        password}, this.GetInboundMessagesOperationCompleted, userState);
        }
        
        private void OnGetInboundMessagesOperationCompleted(object arg) {
            if ((this.GetInboundMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInboundMessagesCompleted(this, new GetInboundMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetInboundMessagesSinceMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmsInboundMessageClass[] GetInboundMessagesSinceMessage(string name, string password, int transactionID) {
            object[] results = this.Invoke("GetInboundMessagesSinceMessage", new object[] {
                        name,
                        password,
                        transactionID});
            return ((SmsInboundMessageClass[])(results[0]));
        }
        
        public void GetInboundMessagesSinceMessageAsync(string name, string password, int transactionID) {
            this.GetInboundMessagesSinceMessageAsync(name, password, transactionID, null);
        }
        
        public void GetInboundMessagesSinceMessageAsync(string name, string password, int transactionID, object userState) {
            if ((this.GetInboundMessagesSinceMessageOperationCompleted == null)) {
                this.GetInboundMessagesSinceMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInboundMessagesSinceMessageOperationCompleted);
            }
            this.InvokeAsync("GetInboundMessagesSinceMessage", new object[] {
                        name,
                        password,
                        transactionID}, this.GetInboundMessagesSinceMessageOperationCompleted, userState);
        }
        
        private void OnGetInboundMessagesSinceMessageOperationCompleted(object arg) {
            if ((this.GetInboundMessagesSinceMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInboundMessagesSinceMessageCompleted(this, new GetInboundMessagesSinceMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceipts", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageReceiptClass[] GetMessageReceipts(string name, string password, int transactionID) {
            object[] results = this.Invoke("GetMessageReceipts", new object[] {
                        name,
                        password,
                        transactionID});
            return ((MessageReceiptClass[])(results[0]));
        }
        
        public void GetMessageReceiptsAsync(string name, string password, int transactionID) {
            this.GetMessageReceiptsAsync(name, password, transactionID, null);
        }
        
        public void GetMessageReceiptsAsync(string name, string password, int transactionID, object userState) {
            if ((this.GetMessageReceiptsOperationCompleted == null)) {
                this.GetMessageReceiptsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptsOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceipts", new object[] {
                        name,
                        password,
                        transactionID}, this.GetMessageReceiptsOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptsOperationCompleted(object arg) {
            if ((this.GetMessageReceiptsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptsCompleted(this, new GetMessageReceiptsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceiptsForRecipients", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageReceiptClass[] GetMessageReceiptsForRecipients(string name, string password, int transactionID, string[] mobileNumbers) {
            object[] results = this.Invoke("GetMessageReceiptsForRecipients", new object[] {
                        name,
                        password,
                        transactionID,
                        mobileNumbers});
            return ((MessageReceiptClass[])(results[0]));
        }
        
        public void GetMessageReceiptsForRecipientsAsync(string name, string password, int transactionID, string[] mobileNumbers) {
            this.GetMessageReceiptsForRecipientsAsync(name, password, transactionID, mobileNumbers, null);
        }
        
        public void GetMessageReceiptsForRecipientsAsync(string name, string password, int transactionID, string[] mobileNumbers, object userState) {
            if ((this.GetMessageReceiptsForRecipientsOperationCompleted == null)) {
                this.GetMessageReceiptsForRecipientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptsForRecipientsOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceiptsForRecipients", new object[] {
                        name,
                        password,
                        transactionID,
                        mobileNumbers}, this.GetMessageReceiptsForRecipientsOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptsForRecipientsOperationCompleted(object arg) {
            if ((this.GetMessageReceiptsForRecipientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptsForRecipientsCompleted(this, new GetMessageReceiptsForRecipientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetAvailableCredits", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAvailableCredits(string name, string password) {
            object[] results = this.Invoke("GetAvailableCredits", new object[] {
                        name,
                        password});
            return ((int)(results[0]));
        }
        
        public void GetAvailableCreditsAsync(string name, string password) {
            this.GetAvailableCreditsAsync(name, password, null);
        }
        
        public void GetAvailableCreditsAsync(string name, string password, object userState) {
            if ((this.GetAvailableCreditsOperationCompleted == null)) {
                this.GetAvailableCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableCreditsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableCredits", new object[] {
                        name,
                        password}, this.GetAvailableCreditsOperationCompleted, userState);
        }
        
        private void OnGetAvailableCreditsOperationCompleted(object arg) {
            if ((this.GetAvailableCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableCreditsCompleted(this, new GetAvailableCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/RecallMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RecallMessage(string name, string password, int transactionID) {
            object[] results = this.Invoke("RecallMessage", new object[] {
                        name,
                        password,
                        transactionID});
            return ((int)(results[0]));
        }
        
        public void RecallMessageAsync(string name, string password, int transactionID) {
            this.RecallMessageAsync(name, password, transactionID, null);
        }
        
        public void RecallMessageAsync(string name, string password, int transactionID, object userState) {
            if ((this.RecallMessageOperationCompleted == null)) {
                this.RecallMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecallMessageOperationCompleted);
            }
            this.InvokeAsync("RecallMessage", new object[] {
                        name,
                        password,
                        transactionID}, this.RecallMessageOperationCompleted, userState);
        }
        
        private void OnRecallMessageOperationCompleted(object arg) {
            if ((this.RecallMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecallMessageCompleted(this, new RecallMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
