/*
 * Client proxy for a SOAP document/literal service, built on SoapHttpClientProtocol. Each
 * synchronous method packs its arguments into an object array in signature order and passes it to
 * Invoke under the method's own name. It then casts element 0 of the reply to the declared return
 * type. Each operation also has two Async overloads: they create one SendOrPostCallback per
 * operation on first use, start InvokeAsync, and later turn the InvokeCompletedEventArgs into that
 * operation's Completed event. The Url and UseDefaultCredentials wrappers share the
 * useDefaultCredentialsSetExplicitly flag, so default credentials are switched on for a local
 * endpoint and dropped when the address moves away from it, unless a caller chose them. An
 * explicit IFileUploader implementation forwards connection settings to the inherited properties.
 */
namespace Buchungssoftware.DataServices {
    /// <summary>
    /// WebServiceBinding names the binding and the XML namespace that every SoapDocumentMethod
    /// below repeats for its request and response elements. DesignerCategory("code") keeps the
    /// designer from opening the class as a visual component. DebuggerStepThrough makes the
    /// debugger step over these members instead of into them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="SC-Cash-ServicesSoap", Namespace="http://www.bonusservice.example/aboservice/")]
    public class PelroRix : System.Web.Services.Protocols.SoapHttpClientProtocol, IFileUploader, System.IDisposable {
        
        /// <summary>
        /// Completion callback for GetVerlagDataMonthAsync. Like every field in this block, it
        /// stays null until the first Async call of its operation and is then reused for every
        /// later call. Per-call data never lives here: it travels in the userState and in the
        /// InvokeCompletedEventArgs, so one delegate can serve many overlapping calls.
        /// </summary>
        private System.Threading.SendOrPostCallback GetVerlagDataMonthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeDataTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnzahlBoniOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuszahlbarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaldoBisDatoOperationCompleted;

        private System.Threading.SendOrPostCallback GetBlackEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlackListEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlackListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetBlackListEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendPelvivanExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendPelvivanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendAuszahlungBonusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendAuszahlungDtaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendPelvivanExtWithSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMultiSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMultiSettingsExtendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UmbuchenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDtaAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSelectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSyncroOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        /// <summary>
        /// Reused by every ImportDataAsync call once it is created. Replacing it while calls are
        /// pending would not affect those calls, because InvokeAsync has already been handed the
        /// earlier delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback ImportDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetKartenListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportDataExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBonusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartnerNameOperationCompleted;

        private System.Threading.SendOrPostCallback SaveKundeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteKundeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveKarteKundeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKarteKundeIdentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKundeByIdentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKundeByCardNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEinloeserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKundenListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKundenListPerCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteKarteKundeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataBlockOperationCompleted;

        private System.Threading.SendOrPostCallback ProcessDataBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlockCardByPartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlockCardByPartnerAndDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBonusValueOperationCompleted;

        /// <summary>
        /// Named after SendEmailBestaetigungVelbevik, not after the Gvsh element its attribute puts
        /// on the wire. The field name only has to agree with the Async overload and handler below
        /// that read and write it.
        /// </summary>
        private System.Threading.SendOrPostCallback SendEmailBestaetigungVelbevikOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailBestaetigungGolfpaketOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailBestaetigungBerlinOperationCompleted;
        
        private System.Threading.SendOrPostCallback ErrorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDataBonusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMinusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMinusBySourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestDataBonusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextBelegNrOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBonusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBonusPercentageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShowSalesAlertOperationCompleted;

        private System.Threading.SendOrPostCallback ResetSalesAlertOperationCompleted;

        private System.Threading.SendOrPostCallback SendFlashOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFlashExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFixBoniOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsClosedOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPelviVanOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseCardNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnimationOperationCompleted;

        private System.Threading.SendOrPostCallback GetAboPartnerListeOperationCompleted;

        private System.Threading.SendOrPostCallback GetListeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExtListeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVerlagDataOperationCompleted;
        
        /// <summary>
        /// Records whether the current UseDefaultCredentials value was chosen by a caller (true) or
        /// by the constructor's localhost rule (false). The Url setter reads it: only a value that
        /// is still the constructor's choice gets switched off when the address moves to a
        /// non-local host.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Sets the starting endpoint and then decides, from that endpoint alone, whether to send
        /// the process's default credentials. The order of the two steps matters, because the
        /// credential decision parses the Url that was just assigned.
        /// </summary>
        public PelroRix() {
            // The starting endpoint is localhost on port 32768. That port is at least 1024, so the
            // check on the next line returns true for a freshly built proxy. Callers that talk to
            // another server assign Url after construction, which runs the hiding setter below.
            this.Url = "http://localhost:32768/FileUploader.asmx";
            // With the default address this is true: host "localhost" matches case-insensitively
            // and 32768 >= 1024. A constant endpoint of localhost on port 80 would take the else
            // branch instead, because 80 < 1024.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through this class's own UseDefaultCredentials setter,
                // which also sets useDefaultCredentialsSetExplicitly to true.
                this.UseDefaultCredentials = true;
                // Must come after the previous line. It clears the flag that the setter just
                // raised, so the value counts as the constructor's default. If the two lines were
                // swapped, the flag would stay true and the Url setter would never turn these
                // credentials off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A non-local starting endpoint marks credentials as explicitly chosen, even
                // though none were set. From then on no Url change touches UseDefaultCredentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Url, so an assignment through a PelroRix-typed reference runs the
        /// credential check below. An assignment made through a base-class reference goes straight
        /// to base.Url and skips it.
        /// </summary>
        new public string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold to turn credentials off: the current address is
                // local, the flag is still false, and the new address is not local. Example: from
                // the default local endpoint with no caller choice, assigning an address on
                // another host gives true, true, true, so default credentials are dropped.
                // Assigning localhost on port 5000 instead fails the third test, and credentials
                // stay on. If the first two tests pass, value is parsed by new Uri, and a
                // malformed value throws before base.Url changes.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials directly so the flag stays false. Moving
                    // back to a local address later does not turn credentials on again: the first
                    // test then sees a non-local current address and the branch is skipped.
                    base.UseDefaultCredentials = false;
                }
                // Assigned after the check, because the check must compare the old address
                // (base.Url) with the new one (value).
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the inherited property so that any caller assignment, true or false, is remembered
        /// as explicit. After that, Url changes leave the credential setting alone.
        /// </summary>
        new public bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The base value is written first and the flag second. Both happen on every
                // assignment, including one that repeats the current value.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Raised once for each finished GetVerlagDataMonthAsync call, on the synchronization
        /// context that was current when the call started. It is raised only if a handler is
        /// attached when the call completes; a handler added later misses calls that already
        /// finished.
        /// </summary>
        public event GetVerlagDataMonthCompletedEventHandler GetVerlagDataMonthCompleted;
        
        public event GetListeDataTestCompletedEventHandler GetListeDataTestCompleted;
        
        public event GetAnzahlBoniCompletedEventHandler GetAnzahlBoniCompleted;
        
        public event AuszahlbarCompletedEventHandler AuszahlbarCompleted;
        
        public event SaldoBisDatoCompletedEventHandler SaldoBisDatoCompleted;

        public event GetBlackEntryCompletedEventHandler GetBlackEntryCompleted;
        
        public event GetBlackListEntryCompletedEventHandler GetBlackListEntryCompleted;
        
        public event GetBlackListCompletedEventHandler GetBlackListCompleted;
        
        public event ResetBlackListEntryCompletedEventHandler ResetBlackListEntryCompleted;
        
        /// <summary>
        /// ProcessData returns nothing, so OnProcessDataOperationCompleted raises this event with a
        /// plain AsyncCompletedEventArgs that carries only the error, the cancelled flag and the
        /// userState.
        /// </summary>
        public event ProcessDataCompletedEventHandler ProcessDataCompleted;
        
        public event SendPelvivanExtCompletedEventHandler SendPelvivanExtCompleted;
        
        public event SendPelvivanCompletedEventHandler SendPelvivanCompleted;
        
        public event SendDataCompletedEventHandler SendDataCompleted;
        
        public event SendAuszahlungBonusCompletedEventHandler SendAuszahlungBonusCompleted;
        
        public event SendAuszahlungDtaCompletedEventHandler SendAuszahlungDtaCompleted;
        
        public event SendPelvivanExtWithSourceCompletedEventHandler SendPelvivanExtWithSourceCompleted;
        
        public event GetMultiSettingsCompletedEventHandler GetMultiSettingsCompleted;
        
        public event GetMultiSettingsExtendedCompletedEventHandler GetMultiSettingsExtendedCompleted;
        
        public event UmbuchenCompletedEventHandler UmbuchenCompleted;
        
        public event SendDtaAttachmentCompletedEventHandler SendDtaAttachmentCompleted;
        
        public event GetDataSelectionCompletedEventHandler GetDataSelectionCompleted;
        
        public event GetDataSyncroCompletedEventHandler GetDataSyncroCompleted;
        
        public event SendSCompletedEventHandler SendSCompleted;
        
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        public event ImportDataCompletedEventHandler ImportDataCompleted;
        
        public event GetKartenListCompletedEventHandler GetKartenListCompleted;
        
        public event GetCustomerListCompletedEventHandler GetCustomerListCompleted;
        
        public event ImportDataExchangeCompletedEventHandler ImportDataExchangeCompleted;
        
        public event ImportCustomerCompletedEventHandler ImportCustomerCompleted;
        
        public event ImportCardsCompletedEventHandler ImportCardsCompleted;
        
        public event GetCurrentBonusCompletedEventHandler GetCurrentBonusCompleted;
        
        public event GetPartnerNameCompletedEventHandler GetPartnerNameCompleted;
        
        public event SaveKundeCompletedEventHandler SaveKundeCompleted;
        
        public event DeleteKundeCompletedEventHandler DeleteKundeCompleted;
        
        public event SaveKarteKundeCompletedEventHandler SaveKarteKundeCompleted;
        
        public event GetKarteKundeIdentCompletedEventHandler GetKarteKundeIdentCompleted;
        
        public event GetKundeByIdentCompletedEventHandler GetKundeByIdentCompleted;
        
        public event GetKundeByCardNumberCompletedEventHandler GetKundeByCardNumberCompleted;
        
        public event GetEinloeserCompletedEventHandler GetEinloeserCompleted;
        
        public event GetKundenListCompletedEventHandler GetKundenListCompleted;
        
        public event GetKundenListPerCardCompletedEventHandler GetKundenListPerCardCompleted;
        
        public event DeleteKarteKundeCompletedEventHandler DeleteKarteKundeCompleted;
        
        public event DeleteDataCompletedEventHandler DeleteDataCompleted;
        
        public event UpdateDataCompletedEventHandler UpdateDataCompleted;
        
        public event SetDataBlockCompletedEventHandler SetDataBlockCompleted;
        
        public event ProcessDataBlockCompletedEventHandler ProcessDataBlockCompleted;
        
        public event GetBlockCardByPartnerCompletedEventHandler GetBlockCardByPartnerCompleted;
        
        public event GetBlockCardByPartnerAndDateCompletedEventHandler GetBlockCardByPartnerAndDateCompleted;
        
        public event GetDataBlockCompletedEventHandler GetDataBlockCompleted;
        
        public event GetBonusValueCompletedEventHandler GetBonusValueCompleted;
        
        public event SendEmailBestaetigungVelbevikCompletedEventHandler SendEmailBestaetigungVelbevikCompleted;
        
        public event SendEmailBestaetigungGolfpaketCompletedEventHandler SendEmailBestaetigungGolfpaketCompleted;
        
        public event SendEmailBestaetigungBerlinCompletedEventHandler SendEmailBestaetigungBerlinCompleted;
        
        public event ErrorDataCompletedEventHandler ErrorDataCompleted;
        
        public event SendDataBonusCompletedEventHandler SendDataBonusCompleted;
        
        public event GetMinusCompletedEventHandler GetMinusCompleted;
        
        public event GetMinusBySourceCompletedEventHandler GetMinusBySourceCompleted;
        
        public event TestDataBonusCompletedEventHandler TestDataBonusCompleted;
        
        public event GetNextBelegNrCompletedEventHandler GetNextBelegNrCompleted;
        
        public event ReceiveDataCompletedEventHandler ReceiveDataCompleted;
        
        public event GetBonusCompletedEventHandler GetBonusCompleted;
        
        public event GetBonusPercentageCompletedEventHandler GetBonusPercentageCompleted;
        
        public event ShowSalesAlertCompletedEventHandler ShowSalesAlertCompleted;

        public event ResetSalesAlertCompletedEventHandler ResetSalesAlertCompleted;

        public event SendFlashCompletedEventHandler SendFlashCompleted;
        
        public event SendFlashExtCompletedEventHandler SendFlashExtCompleted;
        
        public event GetFixBoniCompletedEventHandler GetFixBoniCompleted;
        
        public event IsPartnerCompletedEventHandler IsPartnerCompleted;
        
        public event GetDataCompletedEventHandler GetDataCompleted;
        
        public event IsClosedCompletedEventHandler IsClosedCompleted;
        
        public event IsPelviVanCompletedEventHandler IsPelviVanCompleted;
        
        public event CloseCardNumberCompletedEventHandler CloseCardNumberCompleted;
        
        public event GetSoftwareVersionCompletedEventHandler GetSoftwareVersionCompleted;
        
        public event GetAnimationCompletedEventHandler GetAnimationCompleted;

        public event GetAboPartnerListeCompletedEventHandler GetAboPartnerListeCompleted;

        public event GetListeDataCompletedEventHandler GetListeDataCompleted;
        
        public event GetExtListeDataCompletedEventHandler GetExtListeDataCompleted;
        
        public event GetVerlagDataCompletedEventHandler GetVerlagDataCompleted;

        /// <summary>
        /// Sends partnerID, year and month as three int child elements of a wrapper named after the
        /// operation. In the wrapped literal style the parameter names become the XML element
        /// names, so renaming a parameter changes what the service receives. Returns a single
        /// ExtListData, whereas GetVerlagData takes the year as a string and returns an array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetVerlagDataMonth", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExtListData GetVerlagDataMonth(int partnerID, int year, int month) {
            // Invoke finds this method's SOAP attributes by the name passed here, so the string
            // must equal the C# method name. Arguments are matched to parameters by position, so
            // the array order must follow the signature. The call blocks until the reply arrives
            // and throws SoapException when the service answers with a fault.
            object[] results = this.Invoke("GetVerlagDataMonth", new object[] {
                        partnerID,
                        year,
                        month});
            // Element 0 of the results array is the deserialized return value. The cast restates
            // the declared return type and does not convert anything.
            return ((ExtListData)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the Completed handler cannot tell this call apart from
        /// other calls started the same way, and CancelAsync has no state object to target it by.
        /// </summary>
        public void GetVerlagDataMonthAsync(int partnerID, int year, int month) {
            this.GetVerlagDataMonthAsync(partnerID, year, month, null);
        }
        
        public void GetVerlagDataMonthAsync(int partnerID, int year, int month, object userState) {
            // The delegate is created on the first async call and kept in the field. Later calls
            // reuse it, because it is only the route back into this instance and holds nothing
            // specific to one call.
            if ((this.GetVerlagDataMonthOperationCompleted == null)) {
                this.GetVerlagDataMonthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVerlagDataMonthOperationCompleted);
            }
            // Returns at once. The request runs in the background, and the completion is posted
            // through the synchronization context captured now, so with a UI context the callback
            // runs on the thread that started the call. InvokeAsync rejects a userState that a
            // pending call on this instance already uses.
            this.InvokeAsync("GetVerlagDataMonth", new object[] {
                        partnerID,
                        year,
                        month}, this.GetVerlagDataMonthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured context once the call ends. arg is the
        /// InvokeCompletedEventArgs built by InvokeAsync, holding the results array, any exception,
        /// the cancelled flag and the caller's userState.
        /// </summary>
        private void OnGetVerlagDataMonthOperationCompleted(object arg) {
            // With no subscriber, the result and any exception are discarded here and nothing is
            // rethrown. The async path reports failures only through this event.
            if ((this.GetVerlagDataMonthCompleted != null)) {
                // The downcast is needed because SendOrPostCallback delivers its argument as
                // object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the whole Results array, not just element 0, to
                // GetVerlagDataMonthCompletedEventArgs, together with Error, Cancelled and
                // UserState, all unchanged.
                this.GetVerlagDataMonthCompleted(this, new GetVerlagDataMonthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one int partnerID and returns a ListData array. GetListeData has the same shape
        /// but a separate SOAP action and request element, so which server operation runs depends
        /// on the method called, not on the arguments.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetListeDataTest", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListData[] GetListeDataTest(int partnerID) {
            // partnerID is boxed into the array and goes out as an int element named partnerID.
            object[] results = this.Invoke("GetListeDataTest", new object[] {
                        partnerID});
            // Casting the array reference does not copy it. The caller gets the very array the
            // deserializer built, and a null element 0 yields a null array without an exception.
            return ((ListData[])(results[0]));
        }
        
        public void GetListeDataTestAsync(int partnerID) {
            this.GetListeDataTestAsync(partnerID, null);
        }
        
        /// <summary>
        /// The full overload. Supply a userState that is unique among this instance's pending calls
        /// if the handler must match replies to requests or CancelAsync must target this call.
        /// </summary>
        public void GetListeDataTestAsync(int partnerID, object userState) {
            // Built once and reused, like the other completion fields. Creating it lazily means an
            // application that only uses the blocking call never allocates it.
            if ((this.GetListeDataTestOperationCompleted == null)) {
                this.GetListeDataTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeDataTestOperationCompleted);
            }
            this.InvokeAsync("GetListeDataTest", new object[] {
                        partnerID}, this.GetListeDataTestOperationCompleted, userState);
        }
        
        private void OnGetListeDataTestOperationCompleted(object arg) {
            if ((this.GetListeDataTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetListeDataTestCompletedEventArgs from the raw results. When Error is
                // set, the Results array is forwarded as it came from InvokeAsync.
                this.GetListeDataTestCompleted(this, new GetListeDataTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the card number as an int, while GetBonus, IsClosed and several others take it as
        /// a string. Callers holding a string must convert it first, and a number above
        /// int.MaxValue (2,147,483,647) cannot be sent through this signature.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetAnzahlBoni", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAnzahlBoni(int cardNumber) {
            object[] results = this.Invoke("GetAnzahlBoni", new object[] {
                        cardNumber});
            // Unboxing requires the boxed value to be exactly an int. That holds because the reply
            // is deserialized into this method's declared return type.
            return ((int)(results[0]));
        }
        
        public void GetAnzahlBoniAsync(int cardNumber) {
            this.GetAnzahlBoniAsync(cardNumber, null);
        }
        
        /// <summary>
        /// Same flow as the other Async overloads: lazy callback, then InvokeAsync with the boxed
        /// cardNumber and the caller's userState.
        /// </summary>
        public void GetAnzahlBoniAsync(int cardNumber, object userState) {
            if ((this.GetAnzahlBoniOperationCompleted == null)) {
                this.GetAnzahlBoniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnzahlBoniOperationCompleted);
            }
            this.InvokeAsync("GetAnzahlBoni", new object[] {
                        cardNumber}, this.GetAnzahlBoniOperationCompleted, userState);
        }
        
        private void OnGetAnzahlBoniOperationCompleted(object arg) {
            if ((this.GetAnzahlBoniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion, including a possible error, to GetAnzahlBoniCompleted
                // subscribers.
                this.GetAnzahlBoniCompleted(this, new GetAnzahlBoniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a decimal for one int card number. Decimal keeps base-10 amounts exact: 0.10
        /// plus 0.20 is exactly 0.30, which double arithmetic would not give.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/Auszahlbar", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal Auszahlbar(int cardNumber) {
            object[] results = this.Invoke("Auszahlbar", new object[] {
                        cardNumber});
            // Unboxing to decimal needs a boxed decimal. The serializer produces one from the
            // xs:decimal return element declared for this method.
            return ((decimal)(results[0]));
        }
        
        public void AuszahlbarAsync(int cardNumber) {
            this.AuszahlbarAsync(cardNumber, null);
        }
        
        /// <summary>
        /// cardNumber goes into InvokeAsync by value. Changing the caller's variable after this
        /// call has no effect on the request already started.
        /// </summary>
        public void AuszahlbarAsync(int cardNumber, object userState) {
            if ((this.AuszahlbarOperationCompleted == null)) {
                this.AuszahlbarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuszahlbarOperationCompleted);
            }
            this.InvokeAsync("Auszahlbar", new object[] {
                        cardNumber}, this.AuszahlbarOperationCompleted, userState);
        }
        
        private void OnAuszahlbarOperationCompleted(object arg) {
            if ((this.AuszahlbarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read Error before using the result: a failed call still raises this
                // event, with Error set.
                this.AuszahlbarCompleted(this, new AuszahlbarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int card number and a cut-off DateTime. The serializer writes the DateTime as
        /// xs:dateTime text whose form follows its Kind: an offset for Local, "Z" for Utc, none for
        /// Unspecified. The same clock time can therefore reach the service as different instants
        /// depending on how the caller built it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SaldoBisDato", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SaldoBisDato(int cardNumber, System.DateTime bis) {
            // The array order, cardNumber then bis, must follow the signature for Invoke to map
            // the values onto the right parameter elements.
            object[] results = this.Invoke("SaldoBisDato", new object[] {
                        cardNumber,
                        bis});
            return ((decimal)(results[0]));
        }
        
        public void SaldoBisDatoAsync(int cardNumber, System.DateTime bis) {
            this.SaldoBisDatoAsync(cardNumber, bis, null);
        }
        
        /// <summary>
        /// The DateTime is copied into the argument array as a boxed value when the call starts.
        /// </summary>
        public void SaldoBisDatoAsync(int cardNumber, System.DateTime bis, object userState) {
            if ((this.SaldoBisDatoOperationCompleted == null)) {
                this.SaldoBisDatoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaldoBisDatoOperationCompleted);
            }
            this.InvokeAsync("SaldoBisDato", new object[] {
                        cardNumber,
                        bis}, this.SaldoBisDatoOperationCompleted, userState);
        }
        
        private void OnSaldoBisDatoOperationCompleted(object arg) {
            if ((this.SaldoBisDatoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the decimal result, or the error, to SaldoBisDatoCompleted.
                this.SaldoBisDatoCompleted(this, new SaldoBisDatoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the card number as a string and returns a single BlackList object.
        /// GetBlackListEntry takes an int card number and returns a string; the two are distinct
        /// actions and cannot be swapped for each other.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlackEntry", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BlackList GetBlackEntry(string cardNumber) {
            object[] results = this.Invoke("GetBlackEntry", new object[] {
                        cardNumber});
            // A null element 0 casts to a null BlackList without an exception, so callers must
            // handle a null result.
            return ((BlackList)(results[0]));
        }
        
        public void GetBlackEntryAsync(string cardNumber) {
            this.GetBlackEntryAsync(cardNumber, null);
        }
        
        /// <summary>
        /// The string cardNumber is placed in the array as a reference, and the request is
        /// serialized from it once the call runs.
        /// </summary>
        public void GetBlackEntryAsync(string cardNumber, object userState) {
            if ((this.GetBlackEntryOperationCompleted == null)) {
                this.GetBlackEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlackEntryOperationCompleted);
            }
            this.InvokeAsync("GetBlackEntry", new object[] {
                        cardNumber}, this.GetBlackEntryOperationCompleted, userState);
        }
        
        private void OnGetBlackEntryOperationCompleted(object arg) {
            if ((this.GetBlackEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetBlackEntryCompleted with the raw results; when there is no subscriber,
                // a fault from this lookup goes unreported.
                this.GetBlackEntryCompleted(this, new GetBlackEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the card number as an int and returns a string, unlike GetBlackEntry, which sends
        /// a string and returns a BlackList.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlackListEntry", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBlackListEntry(int cardNumber) {
            object[] results = this.Invoke("GetBlackListEntry", new object[] {
                        cardNumber});
            // A string cast of a null element 0 yields null, so an absent value arrives as null
            // rather than as an empty string.
            return ((string)(results[0]));
        }
        
        public void GetBlackListEntryAsync(int cardNumber) {
            this.GetBlackListEntryAsync(cardNumber, null);
        }
        
        /// <summary>
        /// userState is carried untouched to GetBlackListEntryCompleted and is also the key by
        /// which CancelAsync finds this call.
        /// </summary>
        public void GetBlackListEntryAsync(int cardNumber, object userState) {
            if ((this.GetBlackListEntryOperationCompleted == null)) {
                this.GetBlackListEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlackListEntryOperationCompleted);
            }
            this.InvokeAsync("GetBlackListEntry", new object[] {
                        cardNumber}, this.GetBlackListEntryOperationCompleted, userState);
        }
        
        private void OnGetBlackListEntryOperationCompleted(object arg) {
            if ((this.GetBlackListEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBlackListEntryCompleted(this, new GetBlackListEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns every entry the service sends as a BlackList array, whose
        /// length depends only on the reply.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlackList", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BlackList[] GetBlackList() {
            // The empty array matches the parameter count, which is zero. Invoke still needs an
            // array, so null would not do here.
            object[] results = this.Invoke("GetBlackList", new object[0]);
            return ((BlackList[])(results[0]));
        }
        
        public void GetBlackListAsync() {
            this.GetBlackListAsync(null);
        }
        
        /// <summary>
        /// Only userState is passed in. The empty argument array in the next line mirrors the
        /// synchronous call.
        /// </summary>
        public void GetBlackListAsync(object userState) {
            if ((this.GetBlackListOperationCompleted == null)) {
                this.GetBlackListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlackListOperationCompleted);
            }
            this.InvokeAsync("GetBlackList", new object[0], this.GetBlackListOperationCompleted, userState);
        }
        
        private void OnGetBlackListOperationCompleted(object arg) {
            if ((this.GetBlackListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The BlackList[] result reaches subscribers through
                // GetBlackListCompletedEventArgs.
                this.GetBlackListCompleted(this, new GetBlackListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int card number and returns the service's bool answer. Because false is an
        /// ordinary reply, it tells nothing about transport failures; those raise exceptions
        /// instead.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ResetBlackListEntry", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResetBlackListEntry(int cardNumber) {
            object[] results = this.Invoke("ResetBlackListEntry", new object[] {
                        cardNumber});
            // Unboxes the bool from element 0. A fault never reaches this line, because Invoke
            // throws first.
            return ((bool)(results[0]));
        }
        
        public void ResetBlackListEntryAsync(int cardNumber) {
            this.ResetBlackListEntryAsync(cardNumber, null);
        }
        
        /// <summary>
        /// Shares the lazy-callback pattern. The cardNumber in the array is boxed at the moment the
        /// call starts.
        /// </summary>
        public void ResetBlackListEntryAsync(int cardNumber, object userState) {
            if ((this.ResetBlackListEntryOperationCompleted == null)) {
                this.ResetBlackListEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetBlackListEntryOperationCompleted);
            }
            this.InvokeAsync("ResetBlackListEntry", new object[] {
                        cardNumber}, this.ResetBlackListEntryOperationCompleted, userState);
        }
        
        private void OnResetBlackListEntryOperationCompleted(object arg) {
            if ((this.ResetBlackListEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the result array and any error to ResetBlackListEntryCompleted.
                this.ResetBlackListEntryCompleted(this, new ResetBlackListEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Data array as one argument and returns nothing. The array goes out as repeated
        /// Data child elements inside the datas element, and the whole batch travels in one
        /// request.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ProcessData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ProcessData(Data[] datas) {
            // The array Invoke returns is ignored because there is no return value. Success shows
            // only as the absence of an exception.
            this.Invoke("ProcessData", new object[] {
                        datas});
        }
        
        public void ProcessDataAsync(Data[] datas) {
            this.ProcessDataAsync(datas, null);
        }
        
        /// <summary>
        /// Starts the batch upload in the background. The caller must not change the Data objects
        /// until completion, because serialization reads them after this method returns.
        /// </summary>
        public void ProcessDataAsync(Data[] datas, object userState) {
            if ((this.ProcessDataOperationCompleted == null)) {
                this.ProcessDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessDataOperationCompleted);
            }
            this.InvokeAsync("ProcessData", new object[] {
                        datas}, this.ProcessDataOperationCompleted, userState);
        }
        
        private void OnProcessDataOperationCompleted(object arg) {
            if ((this.ProcessDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs and leaves invokeArgs.Results out, since
                // a void operation has nothing to report but the error, the cancelled flag and the
                // userState.
                this.ProcessDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes DataTempExt, while SendPelvivan takes DataTemp and SendPelvivanExtWithSource adds an
        /// int source. The three are separate SOAP actions, and each expects its own parameter
        /// type.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendPelvivanExt", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendPelvivanExt(DataTempExt d) {
            // The DataTempExt argument is serialized under the element name d, taken from the
            // parameter name. Renaming the parameter would change that element name.
            object[] results = this.Invoke("SendPelvivanExt", new object[] {
                        d});
            // The bool comes from the service's reply. A transport error or fault throws instead
            // of returning false.
            return ((bool)(results[0]));
        }
        
        public void SendPelvivanExtAsync(DataTempExt d) {
            this.SendPelvivanExtAsync(d, null);
        }
        
        /// <summary>
        /// Passes the DataTempExt instance by reference, so its state is read when the request is
        /// serialized, not when this overload returns.
        /// </summary>
        public void SendPelvivanExtAsync(DataTempExt d, object userState) {
            if ((this.SendPelvivanExtOperationCompleted == null)) {
                this.SendPelvivanExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendPelvivanExtOperationCompleted);
            }
            this.InvokeAsync("SendPelvivanExt", new object[] {
                        d}, this.SendPelvivanExtOperationCompleted, userState);
        }
        
        private void OnSendPelvivanExtOperationCompleted(object arg) {
            if ((this.SendPelvivanExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SendPelvivanExtCompleted with the bool result, or with the error when the
                // call failed.
                this.SendPelvivanExtCompleted(this, new SendPelvivanExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one DataTemp under the element name d and returns the service's bool reply. The
        /// element name comes from the parameter name, which is why it matches the other send
        /// methods that use d.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendPelvivan", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendPelvivan(DataTemp d) {
            // Calling this with a DataTempExt would not reach the Ext action: overloads are not
            // involved, because each action is a separately named method.
            object[] results = this.Invoke("SendPelvivan", new object[] {
                        d});
            return ((bool)(results[0]));
        }
        
        public void SendPelvivanAsync(DataTemp d) {
            this.SendPelvivanAsync(d, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then InvokeAsync; userState travels with the call so the handler
        /// can match replies to requests.
        /// </summary>
        public void SendPelvivanAsync(DataTemp d, object userState) {
            if ((this.SendPelvivanOperationCompleted == null)) {
                this.SendPelvivanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendPelvivanOperationCompleted);
            }
            this.InvokeAsync("SendPelvivan", new object[] {
                        d}, this.SendPelvivanOperationCompleted, userState);
        }
        
        private void OnSendPelvivanOperationCompleted(object arg) {
            if ((this.SendPelvivanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion details to SendPelvivanCompleted.
                this.SendPelvivanCompleted(this, new SendPelvivanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one Data object and returns the service's bool answer. SendAuszahlungBonus has the
        /// same signature, so a call that targets the wrong one still compiles; only the action
        /// name tells the two apart on the wire.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendData(Data data) {
            object[] results = this.Invoke("SendData", new object[] {
                        data});
            // The bool arrives unboxed from element 0. A failed call never reaches this line
            // because Invoke throws first.
            return ((bool)(results[0]));
        }
        
        public void SendDataAsync(Data data) {
            this.SendDataAsync(data, null);
        }
        
        /// <summary>
        /// The Data instance is read when the request is serialized in the background, so it must
        /// stay unchanged until the Completed event.
        /// </summary>
        public void SendDataAsync(Data data, object userState) {
            if ((this.SendDataOperationCompleted == null)) {
                this.SendDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDataOperationCompleted);
            }
            this.InvokeAsync("SendData", new object[] {
                        data}, this.SendDataOperationCompleted, userState);
        }
        
        private void OnSendDataOperationCompleted(object arg) {
            if ((this.SendDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the raw results through SendDataCompletedEventArgs.
                this.SendDataCompleted(this, new SendDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter and return types as SendData but a separate SOAP action and wrapper
        /// element. Which one the service runs is decided only by the method called.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendAuszahlungBonus", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendAuszahlungBonus(Data data) {
            // The string must stay "SendAuszahlungBonus" to match this method, or Invoke cannot
            // find its SOAP attributes.
            object[] results = this.Invoke("SendAuszahlungBonus", new object[] {
                        data});
            return ((bool)(results[0]));
        }
        
        public void SendAuszahlungBonusAsync(Data data) {
            this.SendAuszahlungBonusAsync(data, null);
        }
        
        /// <summary>
        /// The standard async pair: lazy callback creation, then InvokeAsync with the caller's
        /// userState.
        /// </summary>
        public void SendAuszahlungBonusAsync(Data data, object userState) {
            if ((this.SendAuszahlungBonusOperationCompleted == null)) {
                this.SendAuszahlungBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendAuszahlungBonusOperationCompleted);
            }
            this.InvokeAsync("SendAuszahlungBonus", new object[] {
                        data}, this.SendAuszahlungBonusOperationCompleted, userState);
        }
        
        private void OnSendAuszahlungBonusOperationCompleted(object arg) {
            if ((this.SendAuszahlungBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the bool result and any error to SendAuszahlungBonusCompleted.
                this.SendAuszahlungBonusCompleted(this, new SendAuszahlungBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Data object followed by a Customer object. Their order in the argument array
        /// must follow the signature, because Invoke maps arguments to parameter elements by
        /// position.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendAuszahlungDta", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendAuszahlungDta(Data data, Customer k) {
            object[] results = this.Invoke("SendAuszahlungDta", new object[] {
                        data,
                        k});
            // The bool result is only meaningful when Invoke returned normally.
            return ((bool)(results[0]));
        }
        
        public void SendAuszahlungDtaAsync(Data data, Customer k) {
            this.SendAuszahlungDtaAsync(data, k, null);
        }
        
        /// <summary>
        /// Both objects are placed in the array by reference and serialized later, when the request
        /// runs.
        /// </summary>
        public void SendAuszahlungDtaAsync(Data data, Customer k, object userState) {
            if ((this.SendAuszahlungDtaOperationCompleted == null)) {
                this.SendAuszahlungDtaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendAuszahlungDtaOperationCompleted);
            }
            this.InvokeAsync("SendAuszahlungDta", new object[] {
                        data,
                        k}, this.SendAuszahlungDtaOperationCompleted, userState);
        }
        
        private void OnSendAuszahlungDtaOperationCompleted(object arg) {
            if ((this.SendAuszahlungDtaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SendAuszahlungDtaCompleted with the unchanged results, error, cancelled
                // flag and userState.
                this.SendAuszahlungDtaCompleted(this, new SendAuszahlungDtaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an int source after the DataTempExt argument. The two values go out as the d and
        /// source elements in that order.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendPelvivanExtWithSource", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendPelvivanExtWithSource(DataTempExt d, int source) {
            object[] results = this.Invoke("SendPelvivanExtWithSource", new object[] {
                        d,
                        source});
            // Unboxes the service's bool reply, as the other send methods do.
            return ((bool)(results[0]));
        }
        
        public void SendPelvivanExtWithSourceAsync(DataTempExt d, int source) {
            this.SendPelvivanExtWithSourceAsync(d, source, null);
        }
        
        /// <summary>
        /// Three values reach InvokeAsync: the DataTempExt, the boxed source and the caller's
        /// userState for matching and cancellation.
        /// </summary>
        public void SendPelvivanExtWithSourceAsync(DataTempExt d, int source, object userState) {
            if ((this.SendPelvivanExtWithSourceOperationCompleted == null)) {
                this.SendPelvivanExtWithSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendPelvivanExtWithSourceOperationCompleted);
            }
            this.InvokeAsync("SendPelvivanExtWithSource", new object[] {
                        d,
                        source}, this.SendPelvivanExtWithSourceOperationCompleted, userState);
        }
        
        private void OnSendPelvivanExtWithSourceOperationCompleted(object arg) {
            if ((this.SendPelvivanExtWithSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion to SendPelvivanExtWithSourceCompleted.
                this.SendPelvivanExtWithSourceCompleted(this, new SendPelvivanExtWithSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one acceptance string and returns the service's string reply unchanged. Any
        /// parsing of that text is left to the caller.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMultiSettings", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMultiSettings(string acceptance) {
            object[] results = this.Invoke("GetMultiSettings", new object[] {
                        acceptance});
            // A null element 0 yields a null string, so callers must not assume a value.
            return ((string)(results[0]));
        }
        
        public void GetMultiSettingsAsync(string acceptance) {
            this.GetMultiSettingsAsync(acceptance, null);
        }
        
        /// <summary>
        /// The acceptance string is captured in the argument array at call time.
        /// </summary>
        public void GetMultiSettingsAsync(string acceptance, object userState) {
            if ((this.GetMultiSettingsOperationCompleted == null)) {
                this.GetMultiSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultiSettingsOperationCompleted);
            }
            this.InvokeAsync("GetMultiSettings", new object[] {
                        acceptance}, this.GetMultiSettingsOperationCompleted, userState);
        }
        
        private void OnGetMultiSettingsOperationCompleted(object arg) {
            if ((this.GetMultiSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the string result or the error to GetMultiSettingsCompleted.
                this.GetMultiSettingsCompleted(this, new GetMultiSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same input and output types as GetMultiSettings but a separate SOAP action, so the two
        /// may return different texts for the same acceptance.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMultiSettingsExtended", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMultiSettingsExtended(string acceptance) {
            object[] results = this.Invoke("GetMultiSettingsExtended", new object[] {
                        acceptance});
            // The reply string is returned as it was deserialized, with no trimming or checks.
            return ((string)(results[0]));
        }
        
        public void GetMultiSettingsExtendedAsync(string acceptance) {
            this.GetMultiSettingsExtendedAsync(acceptance, null);
        }
        
        /// <summary>
        /// Follows the lazy-callback pattern with its own field, so completions of this action
        /// never reach GetMultiSettingsCompleted.
        /// </summary>
        public void GetMultiSettingsExtendedAsync(string acceptance, object userState) {
            if ((this.GetMultiSettingsExtendedOperationCompleted == null)) {
                this.GetMultiSettingsExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultiSettingsExtendedOperationCompleted);
            }
            this.InvokeAsync("GetMultiSettingsExtended", new object[] {
                        acceptance}, this.GetMultiSettingsExtendedOperationCompleted, userState);
        }
        
        private void OnGetMultiSettingsExtendedOperationCompleted(object arg) {
            if ((this.GetMultiSettingsExtendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMultiSettingsExtendedCompleted with the raw results.
                this.GetMultiSettingsExtendedCompleted(this, new GetMultiSettingsExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends five ints in a fixed order: old card, new card, old value, new value, order id.
        /// All five share one type, so swapping two arguments still compiles but sends the values
        /// under the wrong elements. For example, passing the new card number first would send it
        /// as oldCardNumber.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/Umbuchen", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Umbuchen(int oldCardNumber, int newCardNumber, int oldWert, int newWert, int orderId) {
            // Positions 0 to 4 of this array must follow the signature exactly, because Invoke
            // maps them to the parameter elements by index.
            object[] results = this.Invoke("Umbuchen", new object[] {
                        oldCardNumber,
                        newCardNumber,
                        oldWert,
                        newWert,
                        orderId});
            return ((bool)(results[0]));
        }
        
        public void UmbuchenAsync(int oldCardNumber, int newCardNumber, int oldWert, int newWert, int orderId) {
            this.UmbuchenAsync(oldCardNumber, newCardNumber, oldWert, newWert, orderId, null);
        }
        
        /// <summary>
        /// The same five-int order applies to the async form. userState comes last and is not sent
        /// to the service.
        /// </summary>
        public void UmbuchenAsync(int oldCardNumber, int newCardNumber, int oldWert, int newWert, int orderId, object userState) {
            if ((this.UmbuchenOperationCompleted == null)) {
                this.UmbuchenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUmbuchenOperationCompleted);
            }
            this.InvokeAsync("Umbuchen", new object[] {
                        oldCardNumber,
                        newCardNumber,
                        oldWert,
                        newWert,
                        orderId}, this.UmbuchenOperationCompleted, userState);
        }
        
        private void OnUmbuchenOperationCompleted(object arg) {
            if ((this.UmbuchenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the bool outcome to UmbuchenCompleted.
                this.UmbuchenCompleted(this, new UmbuchenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends seven values in signature order. The amount (wert), card number, account and bank
        /// numbers are strings, gutschrift is a bool and auszahler is an int. The strings are sent
        /// as given, so any formatting of the amount is up to the caller.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendDtaAttachment", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendDtaAttachment(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler) {
            // The array must list all seven arguments in the signature's order. One missing or
            // extra entry breaks the mapping for every parameter after it.
            object[] results = this.Invoke("SendDtaAttachment", new object[] {
                        name,
                        cardNumber,
                        wert,
                        gutschrift,
                        accountNumber,
                        bankNumber,
                        auszahler});
            return ((bool)(results[0]));
        }
        
        public void SendDtaAttachmentAsync(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler) {
            this.SendDtaAttachmentAsync(name, cardNumber, wert, gutschrift, accountNumber, bankNumber, auszahler, null);
        }
        
        /// <summary>
        /// The async form takes the same seven values plus the userState used for matching and
        /// cancellation.
        /// </summary>
        public void SendDtaAttachmentAsync(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler, object userState) {
            if ((this.SendDtaAttachmentOperationCompleted == null)) {
                this.SendDtaAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDtaAttachmentOperationCompleted);
            }
            this.InvokeAsync("SendDtaAttachment", new object[] {
                        name,
                        cardNumber,
                        wert,
                        gutschrift,
                        accountNumber,
                        bankNumber,
                        auszahler}, this.SendDtaAttachmentOperationCompleted, userState);
        }
        
        private void OnSendDtaAttachmentOperationCompleted(object arg) {
            if ((this.SendDtaAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SendDtaAttachmentCompleted with the bool result or the error.
                this.SendDtaAttachmentCompleted(this, new SendDtaAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one selection string and returns the matching Data records as an array. How the
        /// string is interpreted is up to the service.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetDataSelection", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Data[] GetDataSelection(string selection) {
            object[] results = this.Invoke("GetDataSelection", new object[] {
                        selection});
            // The cast does not copy: callers receive the array as deserialized, and it may be
            // null.
            return ((Data[])(results[0]));
        }
        
        public void GetDataSelectionAsync(string selection) {
            this.GetDataSelectionAsync(selection, null);
        }
        
        /// <summary>
        /// The selection string is captured when the call starts.
        /// </summary>
        public void GetDataSelectionAsync(string selection, object userState) {
            if ((this.GetDataSelectionOperationCompleted == null)) {
                this.GetDataSelectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSelectionOperationCompleted);
            }
            this.InvokeAsync("GetDataSelection", new object[] {
                        selection}, this.GetDataSelectionOperationCompleted, userState);
        }
        
        private void OnGetDataSelectionOperationCompleted(object arg) {
            if ((this.GetDataSelectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Data[] result through GetDataSelectionCompletedEventArgs.
                this.GetDataSelectionCompleted(this, new GetDataSelectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a von/bis DateTime pair and then an int partnerID. Both dates are written
        /// according to their Kind, so mixing a Local and a Utc value can shift the range the
        /// service sees.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetDataSyncro", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Data[] GetDataSyncro(System.DateTime von, System.DateTime bis, int partnerID) {
            // The order von, bis, partnerID in the array must follow the signature.
            object[] results = this.Invoke("GetDataSyncro", new object[] {
                        von,
                        bis,
                        partnerID});
            return ((Data[])(results[0]));
        }
        
        public void GetDataSyncroAsync(System.DateTime von, System.DateTime bis, int partnerID) {
            this.GetDataSyncroAsync(von, bis, partnerID, null);
        }
        
        /// <summary>
        /// Lazy callback, then InvokeAsync with the two dates, the partner id and the userState.
        /// </summary>
        public void GetDataSyncroAsync(System.DateTime von, System.DateTime bis, int partnerID, object userState) {
            if ((this.GetDataSyncroOperationCompleted == null)) {
                this.GetDataSyncroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSyncroOperationCompleted);
            }
            this.InvokeAsync("GetDataSyncro", new object[] {
                        von,
                        bis,
                        partnerID}, this.GetDataSyncroOperationCompleted, userState);
        }
        
        private void OnGetDataSyncroOperationCompleted(object arg) {
            if ((this.GetDataSyncroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetDataSyncroCompleted with the Data[] result.
                this.GetDataSyncroCompleted(this, new GetDataSyncroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one acceptance string and returns nothing, so only an exception shows that the
        /// call failed.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendS", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendS(string acceptance) {
            // The results array is discarded because the operation declares no return value.
            this.Invoke("SendS", new object[] {
                        acceptance});
        }
        
        public void SendSAsync(string acceptance) {
            this.SendSAsync(acceptance, null);
        }
        
        /// <summary>
        /// Starts the call with the caller's userState, which is the only thing SendSCompleted can
        /// use to tell calls apart.
        /// </summary>
        public void SendSAsync(string acceptance, object userState) {
            if ((this.SendSOperationCompleted == null)) {
                this.SendSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSOperationCompleted);
            }
            this.InvokeAsync("SendS", new object[] {
                        acceptance}, this.SendSOperationCompleted, userState);
        }
        
        private void OnSendSOperationCompleted(object arg) {
            if ((this.SendSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because SendS has no result to pass on.
                this.SendSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute marks the byte array as base64Binary, so the bytes travel as
        /// base64 text that is about a third larger: 3 bytes become 4 characters, and a 30,000-byte
        /// file becomes 40,000. The whole file is held in memory and sent in one request, together
        /// with fileName and acceptance.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/UploadFile", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Response UploadFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] f, string fileName, string acceptance) {
            // The byte array goes into the request as is; the encoding to base64 happens during
            // serialization.
            object[] results = this.Invoke("UploadFile", new object[] {
                        f,
                        fileName,
                        acceptance});
            return ((Response)(results[0]));
        }
        
        public void UploadFileAsync(byte[] f, string fileName, string acceptance) {
            this.UploadFileAsync(f, fileName, acceptance, null);
        }
        
        /// <summary>
        /// The async overload has no base64 attribute of its own. InvokeAsync takes the SOAP
        /// metadata from the synchronous UploadFile method named in the string, so the file is
        /// encoded the same way.
        /// </summary>
        public void UploadFileAsync(byte[] f, string fileName, string acceptance, object userState) {
            if ((this.UploadFileOperationCompleted == null)) {
                this.UploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileOperationCompleted);
            }
            this.InvokeAsync("UploadFile", new object[] {
                        f,
                        fileName,
                        acceptance}, this.UploadFileOperationCompleted, userState);
        }
        
        private void OnUploadFileOperationCompleted(object arg) {
            if ((this.UploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UploadFileCompleted with the Response result or the error.
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an acceptance string and returns one DataResponse per item the service reports. No
        /// data goes up with this call; only the acceptance string is sent.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResponse[] ImportData(string acceptance) {
            object[] results = this.Invoke("ImportData", new object[] {
                        acceptance});
            // The array reference is returned as deserialized, so it may be null or empty
            // depending on the reply.
            return ((DataResponse[])(results[0]));
        }
        
        public void ImportDataAsync(string acceptance) {
            this.ImportDataAsync(acceptance, null);
        }
        
        /// <summary>
        /// The callback field is specific to ImportData, so its completions never reach the events
        /// of the other Import operations.
        /// </summary>
        public void ImportDataAsync(string acceptance, object userState) {
            if ((this.ImportDataOperationCompleted == null)) {
                this.ImportDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportDataOperationCompleted);
            }
            this.InvokeAsync("ImportData", new object[] {
                        acceptance}, this.ImportDataOperationCompleted, userState);
        }
        
        private void OnImportDataOperationCompleted(object arg) {
            if ((this.ImportDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the DataResponse[] result to ImportDataCompleted.
                this.ImportDataCompleted(this, new ImportDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends ident then acceptance, both strings. Because the two have the same type, swapping
        /// them still compiles but puts each value under the other's element name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKartenList", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CardCustomer[] GetKartenList(string ident, string acceptance) {
            object[] results = this.Invoke("GetKartenList", new object[] {
                        ident,
                        acceptance});
            // Returns the CardCustomer array from element 0 unchanged.
            return ((CardCustomer[])(results[0]));
        }
        
        public void GetKartenListAsync(string ident, string acceptance) {
            this.GetKartenListAsync(ident, acceptance, null);
        }
        
        /// <summary>
        /// Both strings are captured in the array when the call starts.
        /// </summary>
        public void GetKartenListAsync(string ident, string acceptance, object userState) {
            if ((this.GetKartenListOperationCompleted == null)) {
                this.GetKartenListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKartenListOperationCompleted);
            }
            this.InvokeAsync("GetKartenList", new object[] {
                        ident,
                        acceptance}, this.GetKartenListOperationCompleted, userState);
        }
        
        private void OnGetKartenListOperationCompleted(object arg) {
            if ((this.GetKartenListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetKartenListCompleted with the CardCustomer[] result.
                this.GetKartenListCompleted(this, new GetKartenListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an acceptance string and returns a Customer array. GetKundenList has the same
        /// signature but its own SOAP action, so the two are not interchangeable on the wire.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetCustomerList", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer[] GetCustomerList(string acceptance) {
            object[] results = this.Invoke("GetCustomerList", new object[] {
                        acceptance});
            // The Customer array is passed through with no filtering.
            return ((Customer[])(results[0]));
        }
        
        public void GetCustomerListAsync(string acceptance) {
            this.GetCustomerListAsync(acceptance, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetCustomerListAsync(string acceptance, object userState) {
            if ((this.GetCustomerListOperationCompleted == null)) {
                this.GetCustomerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerList", new object[] {
                        acceptance}, this.GetCustomerListOperationCompleted, userState);
        }
        
        private void OnGetCustomerListOperationCompleted(object arg) {
            if ((this.GetCustomerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result to GetCustomerListCompleted.
                this.GetCustomerListCompleted(this, new GetCustomerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an acceptance string and returns Data records, not the DataResponse objects that
        /// ImportData returns.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportDataExchange", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Data[] ImportDataExchange(string acceptance) {
            object[] results = this.Invoke("ImportDataExchange", new object[] {
                        acceptance});
            // The Data array from element 0 is returned as is.
            return ((Data[])(results[0]));
        }
        
        public void ImportDataExchangeAsync(string acceptance) {
            this.ImportDataExchangeAsync(acceptance, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so completions go only to ImportDataExchangeCompleted.
        /// </summary>
        public void ImportDataExchangeAsync(string acceptance, object userState) {
            if ((this.ImportDataExchangeOperationCompleted == null)) {
                this.ImportDataExchangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportDataExchangeOperationCompleted);
            }
            this.InvokeAsync("ImportDataExchange", new object[] {
                        acceptance}, this.ImportDataExchangeOperationCompleted, userState);
        }
        
        private void OnImportDataExchangeOperationCompleted(object arg) {
            if ((this.ImportDataExchangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ImportDataExchangeCompleted with the Data[] result or the error.
                this.ImportDataExchangeCompleted(this, new ImportDataExchangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an acceptance string and returns a CustomerResponse array built by the service.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportCustomer", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerResponse[] ImportCustomer(string acceptance) {
            object[] results = this.Invoke("ImportCustomer", new object[] {
                        acceptance});
            // Returns the array from element 0 without copying it.
            return ((CustomerResponse[])(results[0]));
        }
        
        public void ImportCustomerAsync(string acceptance) {
            this.ImportCustomerAsync(acceptance, null);
        }
        
        /// <summary>
        /// The acceptance string and userState reach InvokeAsync; only the string is sent to the
        /// service.
        /// </summary>
        public void ImportCustomerAsync(string acceptance, object userState) {
            if ((this.ImportCustomerOperationCompleted == null)) {
                this.ImportCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportCustomerOperationCompleted);
            }
            this.InvokeAsync("ImportCustomer", new object[] {
                        acceptance}, this.ImportCustomerOperationCompleted, userState);
        }
        
        private void OnImportCustomerOperationCompleted(object arg) {
            if ((this.ImportCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the CustomerResponse[] result to ImportCustomerCompleted.
                this.ImportCustomerCompleted(this, new ImportCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an acceptance string and returns a CardCustomerResponse array, the card-level
        /// counterpart of ImportCustomer's result type.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportCards", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CardCustomerResponse[] ImportCards(string acceptance) {
            object[] results = this.Invoke("ImportCards", new object[] {
                        acceptance});
            // Element 0 is cast to the declared array type.
            return ((CardCustomerResponse[])(results[0]));
        }
        
        public void ImportCardsAsync(string acceptance) {
            this.ImportCardsAsync(acceptance, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as the other Import operations.
        /// </summary>
        public void ImportCardsAsync(string acceptance, object userState) {
            if ((this.ImportCardsOperationCompleted == null)) {
                this.ImportCardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportCardsOperationCompleted);
            }
            this.InvokeAsync("ImportCards", new object[] {
                        acceptance}, this.ImportCardsOperationCompleted, userState);
        }
        
        private void OnImportCardsOperationCompleted(object arg) {
            if ((this.ImportCardsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ImportCardsCompleted with the raw results.
                this.ImportCardsCompleted(this, new ImportCardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends acceptance then cardType, both strings, and returns a decimal. Swapping the two
        /// strings compiles but sends each value under the other's element name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetCurrentBonus", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetCurrentBonus(string acceptance, string cardType) {
            object[] results = this.Invoke("GetCurrentBonus", new object[] {
                        acceptance,
                        cardType});
            // The decimal is unboxed from element 0 exactly as the serializer produced it, with no
            // rounding.
            return ((decimal)(results[0]));
        }
        
        public void GetCurrentBonusAsync(string acceptance, string cardType) {
            this.GetCurrentBonusAsync(acceptance, cardType, null);
        }
        
        /// <summary>
        /// Both strings are placed in the array in signature order.
        /// </summary>
        public void GetCurrentBonusAsync(string acceptance, string cardType, object userState) {
            if ((this.GetCurrentBonusOperationCompleted == null)) {
                this.GetCurrentBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentBonusOperationCompleted);
            }
            this.InvokeAsync("GetCurrentBonus", new object[] {
                        acceptance,
                        cardType}, this.GetCurrentBonusOperationCompleted, userState);
        }
        
        private void OnGetCurrentBonusOperationCompleted(object arg) {
            if ((this.GetCurrentBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the decimal result to GetCurrentBonusCompleted.
                this.GetCurrentBonusCompleted(this, new GetCurrentBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an acceptance string and returns the service's string reply.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetPartnerName", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPartnerName(string acceptance) {
            object[] results = this.Invoke("GetPartnerName", new object[] {
                        acceptance});
            // A null element 0 becomes a null string.
            return ((string)(results[0]));
        }
        
        public void GetPartnerNameAsync(string acceptance) {
            this.GetPartnerNameAsync(acceptance, null);
        }
        
        /// <summary>
        /// Lazy callback, then InvokeAsync with the single acceptance argument.
        /// </summary>
        public void GetPartnerNameAsync(string acceptance, object userState) {
            if ((this.GetPartnerNameOperationCompleted == null)) {
                this.GetPartnerNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartnerNameOperationCompleted);
            }
            this.InvokeAsync("GetPartnerName", new object[] {
                        acceptance}, this.GetPartnerNameOperationCompleted, userState);
        }
        
        private void OnGetPartnerNameOperationCompleted(object arg) {
            if ((this.GetPartnerNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPartnerNameCompleted with the string result or the error.
                this.GetPartnerNameCompleted(this, new GetPartnerNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Customer object followed by the acceptance string and returns nothing. Invoke
        /// throwing is the only sign of failure.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SaveKunde", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveKunde(Customer k, string acceptance) {
            // No result is read, because the operation is declared void.
            this.Invoke("SaveKunde", new object[] {
                        k,
                        acceptance});
        }
        
        public void SaveKundeAsync(Customer k, string acceptance) {
            this.SaveKundeAsync(k, acceptance, null);
        }
        
        /// <summary>
        /// The Customer instance is serialized when the background request runs, so it must stay
        /// unchanged until the Completed event.
        /// </summary>
        public void SaveKundeAsync(Customer k, string acceptance, object userState) {
            if ((this.SaveKundeOperationCompleted == null)) {
                this.SaveKundeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveKundeOperationCompleted);
            }
            this.InvokeAsync("SaveKunde", new object[] {
                        k,
                        acceptance}, this.SaveKundeOperationCompleted, userState);
        }
        
        private void OnSaveKundeOperationCompleted(object arg) {
            if ((this.SaveKundeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because SaveKunde returns nothing.
                this.SaveKundeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as SaveKunde but a separate SOAP action. Only the method called
        /// tells the service whether to save or delete.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/DeleteKunde", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteKunde(Customer k, string acceptance) {
            // The Customer object and the acceptance string go out as the k and acceptance
            // elements.
            this.Invoke("DeleteKunde", new object[] {
                        k,
                        acceptance});
        }
        
        public void DeleteKundeAsync(Customer k, string acceptance) {
            this.DeleteKundeAsync(k, acceptance, null);
        }
        
        /// <summary>
        /// Starts the delete in the background with the caller's userState.
        /// </summary>
        public void DeleteKundeAsync(Customer k, string acceptance, object userState) {
            if ((this.DeleteKundeOperationCompleted == null)) {
                this.DeleteKundeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteKundeOperationCompleted);
            }
            this.InvokeAsync("DeleteKunde", new object[] {
                        k,
                        acceptance}, this.DeleteKundeOperationCompleted, userState);
        }
        
        private void OnDeleteKundeOperationCompleted(object arg) {
            if ((this.DeleteKundeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to forward, so only the error, cancelled flag and userState reach
                // DeleteKundeCompleted.
                this.DeleteKundeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a CardCustomer followed by acceptance and returns nothing, the card-level
        /// counterpart of SaveKunde.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SaveKarteKunde", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveKarteKunde(CardCustomer k, string acceptance) {
            // The results array is discarded because the operation is void.
            this.Invoke("SaveKarteKunde", new object[] {
                        k,
                        acceptance});
        }
        
        public void SaveKarteKundeAsync(CardCustomer k, string acceptance) {
            this.SaveKarteKundeAsync(k, acceptance, null);
        }
        
        /// <summary>
        /// The CardCustomer reference is captured and serialized later, when the request runs.
        /// </summary>
        public void SaveKarteKundeAsync(CardCustomer k, string acceptance, object userState) {
            if ((this.SaveKarteKundeOperationCompleted == null)) {
                this.SaveKarteKundeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveKarteKundeOperationCompleted);
            }
            this.InvokeAsync("SaveKarteKunde", new object[] {
                        k,
                        acceptance}, this.SaveKarteKundeOperationCompleted, userState);
        }
        
        private void OnSaveKarteKundeOperationCompleted(object arg) {
            if ((this.SaveKarteKundeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SaveKarteKundeCompleted with AsyncCompletedEventArgs because there is no
                // result.
                this.SaveKarteKundeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int card number and the acceptance string and returns a string ident.
        /// GetKundeByIdent accepts such a string, so the two can be chained.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKarteKundeIdent", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKarteKundeIdent(int cardNumber, string acceptance) {
            object[] results = this.Invoke("GetKarteKundeIdent", new object[] {
                        cardNumber,
                        acceptance});
            // The string is returned as deserialized and may be null.
            return ((string)(results[0]));
        }
        
        public void GetKarteKundeIdentAsync(int cardNumber, string acceptance) {
            this.GetKarteKundeIdentAsync(cardNumber, acceptance, null);
        }
        
        /// <summary>
        /// The boxed cardNumber and the acceptance string are captured in signature order.
        /// </summary>
        public void GetKarteKundeIdentAsync(int cardNumber, string acceptance, object userState) {
            if ((this.GetKarteKundeIdentOperationCompleted == null)) {
                this.GetKarteKundeIdentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKarteKundeIdentOperationCompleted);
            }
            this.InvokeAsync("GetKarteKundeIdent", new object[] {
                        cardNumber,
                        acceptance}, this.GetKarteKundeIdentOperationCompleted, userState);
        }
        
        private void OnGetKarteKundeIdentOperationCompleted(object arg) {
            if ((this.GetKarteKundeIdentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the string result to GetKarteKundeIdentCompleted.
                this.GetKarteKundeIdentCompleted(this, new GetKarteKundeIdentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only an ident string, without acceptance, and returns one Customer.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundeByIdent", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetKundeByIdent(string ident) {
            object[] results = this.Invoke("GetKundeByIdent", new object[] {
                        ident});
            // Casting a null element 0 gives a null Customer, so a lookup with no match can
            // surface as null rather than as an exception.
            return ((Customer)(results[0]));
        }
        
        public void GetKundeByIdentAsync(string ident) {
            this.GetKundeByIdentAsync(ident, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetKundeByIdentAsync(string ident, object userState) {
            if ((this.GetKundeByIdentOperationCompleted == null)) {
                this.GetKundeByIdentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKundeByIdentOperationCompleted);
            }
            this.InvokeAsync("GetKundeByIdent", new object[] {
                        ident}, this.GetKundeByIdentOperationCompleted, userState);
        }
        
        private void OnGetKundeByIdentOperationCompleted(object arg) {
            if ((this.GetKundeByIdentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetKundeByIdentCompleted with the Customer result.
                this.GetKundeByIdentCompleted(this, new GetKundeByIdentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the card number as an int, followed by acceptance, and returns one Customer.
        /// GetKundenListPerCard takes the same card number without acceptance and returns an array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundeByCardNumber", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetKundeByCardNumber(int cardNumber, string acceptance) {
            object[] results = this.Invoke("GetKundeByCardNumber", new object[] {
                        cardNumber,
                        acceptance});
            // The Customer reference from element 0 is returned without copying.
            return ((Customer)(results[0]));
        }
        
        public void GetKundeByCardNumberAsync(int cardNumber, string acceptance) {
            this.GetKundeByCardNumberAsync(cardNumber, acceptance, null);
        }
        
        /// <summary>
        /// The int and the string go into the array in signature order.
        /// </summary>
        public void GetKundeByCardNumberAsync(int cardNumber, string acceptance, object userState) {
            if ((this.GetKundeByCardNumberOperationCompleted == null)) {
                this.GetKundeByCardNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKundeByCardNumberOperationCompleted);
            }
            this.InvokeAsync("GetKundeByCardNumber", new object[] {
                        cardNumber,
                        acceptance}, this.GetKundeByCardNumberOperationCompleted, userState);
        }
        
        private void OnGetKundeByCardNumberOperationCompleted(object arg) {
            if ((this.GetKundeByCardNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Customer result or the error to GetKundeByCardNumberCompleted.
                this.GetKundeByCardNumberCompleted(this, new GetKundeByCardNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns an int array as the service sends it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetEinloeser", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetEinloeser() {
            // An empty argument array matches the parameter count, which is zero.
            object[] results = this.Invoke("GetEinloeser", new object[0]);
            return ((int[])(results[0]));
        }
        
        public void GetEinloeserAsync() {
            this.GetEinloeserAsync(null);
        }
        
        /// <summary>
        /// The async form has no arguments apart from userState.
        /// </summary>
        public void GetEinloeserAsync(object userState) {
            if ((this.GetEinloeserOperationCompleted == null)) {
                this.GetEinloeserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEinloeserOperationCompleted);
            }
            this.InvokeAsync("GetEinloeser", new object[0], this.GetEinloeserOperationCompleted, userState);
        }
        
        private void OnGetEinloeserOperationCompleted(object arg) {
            if ((this.GetEinloeserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetEinloeserCompleted with the int[] result.
                this.GetEinloeserCompleted(this, new GetEinloeserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends acceptance and returns a Customer array, the same shape as GetCustomerList but
        /// through its own SOAP action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundenList", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer[] GetKundenList(string acceptance) {
            object[] results = this.Invoke("GetKundenList", new object[] {
                        acceptance});
            // Returns element 0 unchanged.
            return ((Customer[])(results[0]));
        }
        
        public void GetKundenListAsync(string acceptance) {
            this.GetKundenListAsync(acceptance, null);
        }
        
        /// <summary>
        /// Standard lazy callback, kept separate from GetCustomerList's.
        /// </summary>
        public void GetKundenListAsync(string acceptance, object userState) {
            if ((this.GetKundenListOperationCompleted == null)) {
                this.GetKundenListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKundenListOperationCompleted);
            }
            this.InvokeAsync("GetKundenList", new object[] {
                        acceptance}, this.GetKundenListOperationCompleted, userState);
        }
        
        private void OnGetKundenListOperationCompleted(object arg) {
            if ((this.GetKundenListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result to GetKundenListCompleted.
                this.GetKundenListCompleted(this, new GetKundenListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only an int card number and returns every Customer the service links to it, as an
        /// array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundenListPerCard", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer[] GetKundenListPerCard(int cardNumber) {
            object[] results = this.Invoke("GetKundenListPerCard", new object[] {
                        cardNumber});
            // The array may hold zero, one or several customers, depending only on the reply.
            return ((Customer[])(results[0]));
        }
        
        public void GetKundenListPerCardAsync(int cardNumber) {
            this.GetKundenListPerCardAsync(cardNumber, null);
        }
        
        /// <summary>
        /// The boxed card number is captured when the call starts.
        /// </summary>
        public void GetKundenListPerCardAsync(int cardNumber, object userState) {
            if ((this.GetKundenListPerCardOperationCompleted == null)) {
                this.GetKundenListPerCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKundenListPerCardOperationCompleted);
            }
            this.InvokeAsync("GetKundenListPerCard", new object[] {
                        cardNumber}, this.GetKundenListPerCardOperationCompleted, userState);
        }
        
        private void OnGetKundenListPerCardOperationCompleted(object arg) {
            if ((this.GetKundenListPerCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetKundenListPerCardCompleted with the Customer[] result.
                this.GetKundenListPerCardCompleted(this, new GetKundenListPerCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a CardCustomer and acceptance and returns nothing, the delete counterpart of
        /// SaveKarteKunde.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/DeleteKarteKunde", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteKarteKunde(CardCustomer k, string acceptance) {
            // No result is read; a failed delete shows only as an exception from Invoke.
            this.Invoke("DeleteKarteKunde", new object[] {
                        k,
                        acceptance});
        }
        
        public void DeleteKarteKundeAsync(CardCustomer k, string acceptance) {
            this.DeleteKarteKundeAsync(k, acceptance, null);
        }
        
        /// <summary>
        /// The CardCustomer reference is serialized when the request runs in the background.
        /// </summary>
        public void DeleteKarteKundeAsync(CardCustomer k, string acceptance, object userState) {
            if ((this.DeleteKarteKundeOperationCompleted == null)) {
                this.DeleteKarteKundeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteKarteKundeOperationCompleted);
            }
            this.InvokeAsync("DeleteKarteKunde", new object[] {
                        k,
                        acceptance}, this.DeleteKarteKundeOperationCompleted, userState);
        }
        
        private void OnDeleteKarteKundeOperationCompleted(object arg) {
            if ((this.DeleteKarteKundeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because the operation is void.
                this.DeleteKarteKundeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends card then acceptance as strings and returns nothing. UpdateData has the identical
        /// signature, so only the method name decides which action the service runs.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/DeleteData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteData(string card, string acceptance) {
            // The results array is ignored for this void operation.
            this.Invoke("DeleteData", new object[] {
                        card,
                        acceptance});
        }
        
        public void DeleteDataAsync(string card, string acceptance) {
            this.DeleteDataAsync(card, acceptance, null);
        }
        
        /// <summary>
        /// Starts the call with both strings and the caller's userState.
        /// </summary>
        public void DeleteDataAsync(string card, string acceptance, object userState) {
            if ((this.DeleteDataOperationCompleted == null)) {
                this.DeleteDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataOperationCompleted);
            }
            this.InvokeAsync("DeleteData", new object[] {
                        card,
                        acceptance}, this.DeleteDataOperationCompleted, userState);
        }
        
        private void OnDeleteDataOperationCompleted(object arg) {
            if ((this.DeleteDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancelled flag and userState reach DeleteDataCompleted.
                this.DeleteDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-string signature as DeleteData but a separate SOAP action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/UpdateData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateData(string card, string acceptance) {
            // No return value is read.
            this.Invoke("UpdateData", new object[] {
                        card,
                        acceptance});
        }
        
        public void UpdateDataAsync(string card, string acceptance) {
            this.UpdateDataAsync(card, acceptance, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void UpdateDataAsync(string card, string acceptance, object userState) {
            if ((this.UpdateDataOperationCompleted == null)) {
                this.UpdateDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataOperationCompleted);
            }
            this.InvokeAsync("UpdateData", new object[] {
                        card,
                        acceptance}, this.UpdateDataOperationCompleted, userState);
        }
        
        private void OnUpdateDataOperationCompleted(object arg) {
            if ((this.UpdateDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateDataCompleted with a plain AsyncCompletedEventArgs.
                this.UpdateDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eight values in a fixed order: data, cardNumber, partnerID, cardError, dataError,
        /// date, completed, state. It returns a string. The three bools and three ints are easy to
        /// transpose; a swap still compiles but sends the values under the wrong element names.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SetDataBlock", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetDataBlock(string data, int cardNumber, int partnerID, bool cardError, bool dataError, System.DateTime date, bool completed, int state) {
            // The eight array entries must follow the signature position by position, because
            // Invoke maps them to parameter elements by index.
            object[] results = this.Invoke("SetDataBlock", new object[] {
                        data,
                        cardNumber,
                        partnerID,
                        cardError,
                        dataError,
                        date,
                        completed,
                        state});
            return ((string)(results[0]));
        }
        
        public void SetDataBlockAsync(string data, int cardNumber, int partnerID, bool cardError, bool dataError, System.DateTime date, bool completed, int state) {
            this.SetDataBlockAsync(data, cardNumber, partnerID, cardError, dataError, date, completed, state, null);
        }
        
        /// <summary>
        /// The async form takes the same eight values in the same order, plus the userState, which
        /// is not sent to the service.
        /// </summary>
        public void SetDataBlockAsync(string data, int cardNumber, int partnerID, bool cardError, bool dataError, System.DateTime date, bool completed, int state, object userState) {
            if ((this.SetDataBlockOperationCompleted == null)) {
                this.SetDataBlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDataBlockOperationCompleted);
            }
            this.InvokeAsync("SetDataBlock", new object[] {
                        data,
                        cardNumber,
                        partnerID,
                        cardError,
                        dataError,
                        date,
                        completed,
                        state}, this.SetDataBlockOperationCompleted, userState);
        }
        
        private void OnSetDataBlockOperationCompleted(object arg) {
            if ((this.SetDataBlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the string result to SetDataBlockCompleted.
                this.SetDataBlockCompleted(this, new SetDataBlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends data, cardNumber and partnerID, in that order, and returns a bool. The card comes
        /// before the partner here, while GetBlockCardByPartner takes the partner first.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ProcessDataBlock", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessDataBlock(string data, int cardNumber, int partnerID) {
            object[] results = this.Invoke("ProcessDataBlock", new object[] {
                        data,
                        cardNumber,
                        partnerID});
            // The bool is unboxed from element 0. A failed call throws before reaching this line.
            return ((bool)(results[0]));
        }
        
        public void ProcessDataBlockAsync(string data, int cardNumber, int partnerID) {
            this.ProcessDataBlockAsync(data, cardNumber, partnerID, null);
        }
        
        /// <summary>
        /// Captures the three values in signature order when the call starts.
        /// </summary>
        public void ProcessDataBlockAsync(string data, int cardNumber, int partnerID, object userState) {
            if ((this.ProcessDataBlockOperationCompleted == null)) {
                this.ProcessDataBlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessDataBlockOperationCompleted);
            }
            this.InvokeAsync("ProcessDataBlock", new object[] {
                        data,
                        cardNumber,
                        partnerID}, this.ProcessDataBlockOperationCompleted, userState);
        }
        
        private void OnProcessDataBlockOperationCompleted(object arg) {
            if ((this.ProcessDataBlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ProcessDataBlockCompleted with the bool result or the error.
                this.ProcessDataBlockCompleted(this, new ProcessDataBlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends partnerID then cardNumber, both ints, and returns a string. This order is the
        /// reverse of ProcessDataBlock's, and a swap compiles silently because the types match.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlockCardByPartner", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBlockCardByPartner(int partnerID, int cardNumber) {
            object[] results = this.Invoke("GetBlockCardByPartner", new object[] {
                        partnerID,
                        cardNumber});
            // The string reply is returned as is and may be null.
            return ((string)(results[0]));
        }
        
        public void GetBlockCardByPartnerAsync(int partnerID, int cardNumber) {
            this.GetBlockCardByPartnerAsync(partnerID, cardNumber, null);
        }
        
        /// <summary>
        /// Keeps the partner-first order in the async call too.
        /// </summary>
        public void GetBlockCardByPartnerAsync(int partnerID, int cardNumber, object userState) {
            if ((this.GetBlockCardByPartnerOperationCompleted == null)) {
                this.GetBlockCardByPartnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlockCardByPartnerOperationCompleted);
            }
            this.InvokeAsync("GetBlockCardByPartner", new object[] {
                        partnerID,
                        cardNumber}, this.GetBlockCardByPartnerOperationCompleted, userState);
        }
        
        private void OnGetBlockCardByPartnerOperationCompleted(object arg) {
            if ((this.GetBlockCardByPartnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the string result to GetBlockCardByPartnerCompleted.
                this.GetBlockCardByPartnerCompleted(this, new GetBlockCardByPartnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a DateTime after the partner and card numbers. The date is serialized according to
        /// its Kind, like the other DateTime arguments.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlockCardByPartnerAndDate", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBlockCardByPartnerAndDate(int partnerID, int cardNumber, System.DateTime date) {
            object[] results = this.Invoke("GetBlockCardByPartnerAndDate", new object[] {
                        partnerID,
                        cardNumber,
                        date});
            // Returns the string reply from element 0.
            return ((string)(results[0]));
        }
        
        public void GetBlockCardByPartnerAndDateAsync(int partnerID, int cardNumber, System.DateTime date) {
            this.GetBlockCardByPartnerAndDateAsync(partnerID, cardNumber, date, null);
        }
        
        /// <summary>
        /// The three values are captured in signature order.
        /// </summary>
        public void GetBlockCardByPartnerAndDateAsync(int partnerID, int cardNumber, System.DateTime date, object userState) {
            if ((this.GetBlockCardByPartnerAndDateOperationCompleted == null)) {
                this.GetBlockCardByPartnerAndDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlockCardByPartnerAndDateOperationCompleted);
            }
            this.InvokeAsync("GetBlockCardByPartnerAndDate", new object[] {
                        partnerID,
                        cardNumber,
                        date}, this.GetBlockCardByPartnerAndDateOperationCompleted, userState);
        }
        
        private void OnGetBlockCardByPartnerAndDateOperationCompleted(object arg) {
            if ((this.GetBlockCardByPartnerAndDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetBlockCardByPartnerAndDateCompleted with the raw results.
                this.GetBlockCardByPartnerAndDateCompleted(this, new GetBlockCardByPartnerAndDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one repID string and returns a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetDataBlock", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDataBlock(string repID) {
            object[] results = this.Invoke("GetDataBlock", new object[] {
                        repID});
            // A null element 0 yields a null string.
            return ((string)(results[0]));
        }
        
        public void GetDataBlockAsync(string repID) {
            this.GetDataBlockAsync(repID, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetDataBlockAsync(string repID, object userState) {
            if ((this.GetDataBlockOperationCompleted == null)) {
                this.GetDataBlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBlockOperationCompleted);
            }
            this.InvokeAsync("GetDataBlock", new object[] {
                        repID}, this.GetDataBlockOperationCompleted, userState);
        }
        
        private void OnGetDataBlockOperationCompleted(object arg) {
            if ((this.GetDataBlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the string result to GetDataBlockCompleted.
                this.GetDataBlockCompleted(this, new GetDataBlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends repID then cardNumber, both strings, and returns an int. Swapping the two compiles
        /// but sends each value under the other's element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBonusValue", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBonusValue(string repID, string cardNumber) {
            object[] results = this.Invoke("GetBonusValue", new object[] {
                        repID,
                        cardNumber});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        public void GetBonusValueAsync(string repID, string cardNumber) {
            this.GetBonusValueAsync(repID, cardNumber, null);
        }
        
        /// <summary>
        /// Both strings are captured in signature order.
        /// </summary>
        public void GetBonusValueAsync(string repID, string cardNumber, object userState) {
            if ((this.GetBonusValueOperationCompleted == null)) {
                this.GetBonusValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBonusValueOperationCompleted);
            }
            this.InvokeAsync("GetBonusValue", new object[] {
                        repID,
                        cardNumber}, this.GetBonusValueOperationCompleted, userState);
        }
        
        private void OnGetBonusValueOperationCompleted(object arg) {
            if ((this.GetBonusValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetBonusValueCompleted with the int result or the error.
                this.GetBonusValueCompleted(this, new GetBonusValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This attribute sets the SOAP action and both wrapper element names to the Gvsh form, so
        /// the service receives SendEmailBestaetigungGvsh even though the method is called
        /// SendEmailBestaetigungVelbevik. The method sends three target strings, a body and a
        /// subject and returns nothing.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendEmailBestaetigungGvsh", RequestElementName="SendEmailBestaetigungGvsh", ResponseElementName="SendEmailBestaetigungGvshResponse", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEmailBestaetigungVelbevik(string target1, string target2, string target3, string body, string subject) {
            // Invoke uses this string only to find the method's own attributes by C# name, so it
            // must stay SendEmailBestaetigungVelbevik. The wire names come from the attribute
            // above.
            this.Invoke("SendEmailBestaetigungVelbevik", new object[] {
                        target1,
                        target2,
                        target3,
                        body,
                        subject});
        }
        
        public void SendEmailBestaetigungVelbevikAsync(string target1, string target2, string target3, string body, string subject) {
            this.SendEmailBestaetigungVelbevikAsync(target1, target2, target3, body, subject, null);
        }
        
        /// <summary>
        /// InvokeAsync also looks up the synchronous method by this name, so the async call reaches
        /// the same Gvsh action.
        /// </summary>
        public void SendEmailBestaetigungVelbevikAsync(string target1, string target2, string target3, string body, string subject, object userState) {
            if ((this.SendEmailBestaetigungVelbevikOperationCompleted == null)) {
                this.SendEmailBestaetigungVelbevikOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailBestaetigungVelbevikOperationCompleted);
            }
            this.InvokeAsync("SendEmailBestaetigungVelbevik", new object[] {
                        target1,
                        target2,
                        target3,
                        body,
                        subject}, this.SendEmailBestaetigungVelbevikOperationCompleted, userState);
        }
        
        private void OnSendEmailBestaetigungVelbevikOperationCompleted(object arg) {
            if ((this.SendEmailBestaetigungVelbevikCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because the operation is void.
                this.SendEmailBestaetigungVelbevikCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same five-string signature as the Velbevik and Berlin variants. Here the action and
        /// element names follow the method name, because the attribute sets no element names.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendEmailBestaetigungGolfpaket", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEmailBestaetigungGolfpaket(string target1, string target2, string target3, string body, string subject) {
            // The five strings go out in signature order: target1, target2, target3, body,
            // subject.
            this.Invoke("SendEmailBestaetigungGolfpaket", new object[] {
                        target1,
                        target2,
                        target3,
                        body,
                        subject});
        }
        
        public void SendEmailBestaetigungGolfpaketAsync(string target1, string target2, string target3, string body, string subject) {
            this.SendEmailBestaetigungGolfpaketAsync(target1, target2, target3, body, subject, null);
        }
        
        /// <summary>
        /// The async form keeps the same order; userState is not sent.
        /// </summary>
        public void SendEmailBestaetigungGolfpaketAsync(string target1, string target2, string target3, string body, string subject, object userState) {
            if ((this.SendEmailBestaetigungGolfpaketOperationCompleted == null)) {
                this.SendEmailBestaetigungGolfpaketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailBestaetigungGolfpaketOperationCompleted);
            }
            this.InvokeAsync("SendEmailBestaetigungGolfpaket", new object[] {
                        target1,
                        target2,
                        target3,
                        body,
                        subject}, this.SendEmailBestaetigungGolfpaketOperationCompleted, userState);
        }
        
        private void OnSendEmailBestaetigungGolfpaketOperationCompleted(object arg) {
            if ((this.SendEmailBestaetigungGolfpaketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancelled flag and userState reach
                // SendEmailBestaetigungGolfpaketCompleted.
                this.SendEmailBestaetigungGolfpaketCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another five-string void action. It shares its signature with the Golfpaket variant, so
        /// only the method name selects it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendEmailBestaetigungBerlin", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEmailBestaetigungBerlin(string target1, string target2, string target3, string body, string subject) {
            // The body and subject strings are sent exactly as passed.
            this.Invoke("SendEmailBestaetigungBerlin", new object[] {
                        target1,
                        target2,
                        target3,
                        body,
                        subject});
        }
        
        public void SendEmailBestaetigungBerlinAsync(string target1, string target2, string target3, string body, string subject) {
            this.SendEmailBestaetigungBerlinAsync(target1, target2, target3, body, subject, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void SendEmailBestaetigungBerlinAsync(string target1, string target2, string target3, string body, string subject, object userState) {
            if ((this.SendEmailBestaetigungBerlinOperationCompleted == null)) {
                this.SendEmailBestaetigungBerlinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailBestaetigungBerlinOperationCompleted);
            }
            this.InvokeAsync("SendEmailBestaetigungBerlin", new object[] {
                        target1,
                        target2,
                        target3,
                        body,
                        subject}, this.SendEmailBestaetigungBerlinOperationCompleted, userState);
        }
        
        private void OnSendEmailBestaetigungBerlinOperationCompleted(object arg) {
            if ((this.SendEmailBestaetigungBerlinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SendEmailBestaetigungBerlinCompleted with a plain
                // AsyncCompletedEventArgs.
                this.SendEmailBestaetigungBerlinCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a long id and returns a bool. The long allows ids above int.MaxValue, which the
        /// int-based methods in this class cannot carry.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ErrorData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ErrorData(long id) {
            object[] results = this.Invoke("ErrorData", new object[] {
                        id});
            // Unboxes the bool from element 0.
            return ((bool)(results[0]));
        }
        
        public void ErrorDataAsync(long id) {
            this.ErrorDataAsync(id, null);
        }
        
        /// <summary>
        /// The long is boxed into the argument array at call time.
        /// </summary>
        public void ErrorDataAsync(long id, object userState) {
            if ((this.ErrorDataOperationCompleted == null)) {
                this.ErrorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnErrorDataOperationCompleted);
            }
            this.InvokeAsync("ErrorData", new object[] {
                        id}, this.ErrorDataOperationCompleted, userState);
        }
        
        private void OnErrorDataOperationCompleted(object arg) {
            if ((this.ErrorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the bool result to ErrorDataCompleted.
                this.ErrorDataCompleted(this, new ErrorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a dataReceived string and an int sendID and returns a long. That long is the same
        /// type as ErrorData's id and TestDataBonus's dataID, so it can be passed on to them.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendDataBonus", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SendDataBonus(string dataReceived, int sendID) {
            object[] results = this.Invoke("SendDataBonus", new object[] {
                        dataReceived,
                        sendID});
            // Unboxing requires a boxed long, which the serializer produces from the declared
            // return type.
            return ((long)(results[0]));
        }
        
        public void SendDataBonusAsync(string dataReceived, int sendID) {
            this.SendDataBonusAsync(dataReceived, sendID, null);
        }
        
        /// <summary>
        /// Both values are captured in signature order.
        /// </summary>
        public void SendDataBonusAsync(string dataReceived, int sendID, object userState) {
            if ((this.SendDataBonusOperationCompleted == null)) {
                this.SendDataBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDataBonusOperationCompleted);
            }
            this.InvokeAsync("SendDataBonus", new object[] {
                        dataReceived,
                        sendID}, this.SendDataBonusOperationCompleted, userState);
        }
        
        private void OnSendDataBonusOperationCompleted(object arg) {
            if ((this.SendDataBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SendDataBonusCompleted with the long result or the error.
                this.SendDataBonusCompleted(this, new SendDataBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the card number as a string and a decimal amount bo, and returns a decimal. The
        /// amount keeps its exact base-10 digits on the wire.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMinus", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetMinus(string cardNumber, decimal bo) {
            object[] results = this.Invoke("GetMinus", new object[] {
                        cardNumber,
                        bo});
            // Returns the decimal from element 0 with no rounding.
            return ((decimal)(results[0]));
        }
        
        public void GetMinusAsync(string cardNumber, decimal bo) {
            this.GetMinusAsync(cardNumber, bo, null);
        }
        
        /// <summary>
        /// The decimal is boxed into the array when the call starts.
        /// </summary>
        public void GetMinusAsync(string cardNumber, decimal bo, object userState) {
            if ((this.GetMinusOperationCompleted == null)) {
                this.GetMinusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMinusOperationCompleted);
            }
            this.InvokeAsync("GetMinus", new object[] {
                        cardNumber,
                        bo}, this.GetMinusOperationCompleted, userState);
        }
        
        private void OnGetMinusOperationCompleted(object arg) {
            if ((this.GetMinusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the decimal result to GetMinusCompleted.
                this.GetMinusCompleted(this, new GetMinusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like GetMinus, plus acceptance as an int. Most methods here send acceptance as a string,
        /// so a caller holding the string form must convert it before calling.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMinusBySource", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetMinusBySource(string cardNumber, decimal bo, int acceptance) {
            object[] results = this.Invoke("GetMinusBySource", new object[] {
                        cardNumber,
                        bo,
                        acceptance});
            // Unboxes the decimal reply.
            return ((decimal)(results[0]));
        }
        
        public void GetMinusBySourceAsync(string cardNumber, decimal bo, int acceptance) {
            this.GetMinusBySourceAsync(cardNumber, bo, acceptance, null);
        }
        
        /// <summary>
        /// The three values are captured in signature order: card number, amount, acceptance.
        /// </summary>
        public void GetMinusBySourceAsync(string cardNumber, decimal bo, int acceptance, object userState) {
            if ((this.GetMinusBySourceOperationCompleted == null)) {
                this.GetMinusBySourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMinusBySourceOperationCompleted);
            }
            this.InvokeAsync("GetMinusBySource", new object[] {
                        cardNumber,
                        bo,
                        acceptance}, this.GetMinusBySourceOperationCompleted, userState);
        }
        
        private void OnGetMinusBySourceOperationCompleted(object arg) {
            if ((this.GetMinusBySourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMinusBySourceCompleted with the raw results.
                this.GetMinusBySourceCompleted(this, new GetMinusBySourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a string, an int and a long in that order and returns a bool. The long dataID
        /// matches the type SendDataBonus returns.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/TestDataBonus", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestDataBonus(string dataReceived, int sendID, long dataID) {
            object[] results = this.Invoke("TestDataBonus", new object[] {
                        dataReceived,
                        sendID,
                        dataID});
            // The bool is unboxed from element 0.
            return ((bool)(results[0]));
        }
        
        public void TestDataBonusAsync(string dataReceived, int sendID, long dataID) {
            this.TestDataBonusAsync(dataReceived, sendID, dataID, null);
        }
        
        /// <summary>
        /// Captures the three values in signature order.
        /// </summary>
        public void TestDataBonusAsync(string dataReceived, int sendID, long dataID, object userState) {
            if ((this.TestDataBonusOperationCompleted == null)) {
                this.TestDataBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestDataBonusOperationCompleted);
            }
            this.InvokeAsync("TestDataBonus", new object[] {
                        dataReceived,
                        sendID,
                        dataID}, this.TestDataBonusOperationCompleted, userState);
        }
        
        private void OnTestDataBonusOperationCompleted(object arg) {
            if ((this.TestDataBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the bool result to TestDataBonusCompleted.
                this.TestDataBonusCompleted(this, new TestDataBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns an int. Each call is a full request, so calling it twice
        /// gives two separate replies from the service.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetNextBelegNr", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNextBelegNr() {
            // The empty array matches the parameter count, which is zero.
            object[] results = this.Invoke("GetNextBelegNr", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetNextBelegNrAsync() {
            this.GetNextBelegNrAsync(null);
        }
        
        /// <summary>
        /// The async form carries only the userState.
        /// </summary>
        public void GetNextBelegNrAsync(object userState) {
            if ((this.GetNextBelegNrOperationCompleted == null)) {
                this.GetNextBelegNrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextBelegNrOperationCompleted);
            }
            this.InvokeAsync("GetNextBelegNr", new object[0], this.GetNextBelegNrOperationCompleted, userState);
        }
        
        private void OnGetNextBelegNrOperationCompleted(object arg) {
            if ((this.GetNextBelegNrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetNextBelegNrCompleted with the int result or the error.
                this.GetNextBelegNrCompleted(this, new GetNextBelegNrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends acceptance as an int and returns a Data array. SendS and the Import operations
        /// send acceptance as a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ReceiveData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Data[] ReceiveData(int acceptance) {
            object[] results = this.Invoke("ReceiveData", new object[] {
                        acceptance});
            // Returns the Data array from element 0 without copying.
            return ((Data[])(results[0]));
        }
        
        public void ReceiveDataAsync(int acceptance) {
            this.ReceiveDataAsync(acceptance, null);
        }
        
        /// <summary>
        /// The boxed int is captured at call time.
        /// </summary>
        public void ReceiveDataAsync(int acceptance, object userState) {
            if ((this.ReceiveDataOperationCompleted == null)) {
                this.ReceiveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveDataOperationCompleted);
            }
            this.InvokeAsync("ReceiveData", new object[] {
                        acceptance}, this.ReceiveDataOperationCompleted, userState);
        }
        
        private void OnReceiveDataOperationCompleted(object arg) {
            if ((this.ReceiveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Data[] result to ReceiveDataCompleted.
                this.ReceiveDataCompleted(this, new ReceiveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the card number as a string and returns a decimal.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBonus", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetBonus(string cardNumber) {
            object[] results = this.Invoke("GetBonus", new object[] {
                        cardNumber});
            // Unboxes the decimal reply from element 0.
            return ((decimal)(results[0]));
        }
        
        public void GetBonusAsync(string cardNumber) {
            this.GetBonusAsync(cardNumber, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetBonusAsync(string cardNumber, object userState) {
            if ((this.GetBonusOperationCompleted == null)) {
                this.GetBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBonusOperationCompleted);
            }
            this.InvokeAsync("GetBonus", new object[] {
                        cardNumber}, this.GetBonusOperationCompleted, userState);
        }
        
        private void OnGetBonusOperationCompleted(object arg) {
            if ((this.GetBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetBonusCompleted with the decimal result.
                this.GetBonusCompleted(this, new GetBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int orderID followed by a string card number and returns a decimal.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBonusPercentage", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetBonusPercentage(int orderID, string cardNumber) {
            object[] results = this.Invoke("GetBonusPercentage", new object[] {
                        orderID,
                        cardNumber});
            // The decimal is returned exactly as deserialized.
            return ((decimal)(results[0]));
        }
        
        public void GetBonusPercentageAsync(int orderID, string cardNumber) {
            this.GetBonusPercentageAsync(orderID, cardNumber, null);
        }
        
        /// <summary>
        /// Captures orderID and the card number in signature order.
        /// </summary>
        public void GetBonusPercentageAsync(int orderID, string cardNumber, object userState) {
            if ((this.GetBonusPercentageOperationCompleted == null)) {
                this.GetBonusPercentageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBonusPercentageOperationCompleted);
            }
            this.InvokeAsync("GetBonusPercentage", new object[] {
                        orderID,
                        cardNumber}, this.GetBonusPercentageOperationCompleted, userState);
        }
        
        private void OnGetBonusPercentageOperationCompleted(object arg) {
            if ((this.GetBonusPercentageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the decimal result to GetBonusPercentageCompleted.
                this.GetBonusPercentageCompleted(this, new GetBonusPercentageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends acceptance, a decimal verfuegbar and the card number, in that order, and returns a
        /// bool. The amount sits between the two strings, so the two strings cannot be swapped by
        /// simply exchanging neighbouring arguments.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ShowSalesAlert", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShowSalesAlert(string acceptance, decimal verfuegbar, string cardNumber) {
            object[] results = this.Invoke("ShowSalesAlert", new object[] {
                        acceptance,
                        verfuegbar,
                        cardNumber});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        public void ShowSalesAlertAsync(string acceptance, decimal verfuegbar, string cardNumber) {
            this.ShowSalesAlertAsync(acceptance, verfuegbar, cardNumber, null);
        }
        
        /// <summary>
        /// The three values are captured in signature order.
        /// </summary>
        public void ShowSalesAlertAsync(string acceptance, decimal verfuegbar, string cardNumber, object userState) {
            if ((this.ShowSalesAlertOperationCompleted == null)) {
                this.ShowSalesAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShowSalesAlertOperationCompleted);
            }
            this.InvokeAsync("ShowSalesAlert", new object[] {
                        acceptance,
                        verfuegbar,
                        cardNumber}, this.ShowSalesAlertOperationCompleted, userState);
        }
        
        private void OnShowSalesAlertOperationCompleted(object arg) {
            if ((this.ShowSalesAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ShowSalesAlertCompleted with the bool result or the error.
                this.ShowSalesAlertCompleted(this, new ShowSalesAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the card number string and returns a bool, without the acceptance value that
        /// ShowSalesAlert takes.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ResetSalesAlert", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResetSalesAlert(string cardNumber) {
            object[] results = this.Invoke("ResetSalesAlert", new object[] {
                        cardNumber});
            // The bool comes from element 0; a failed call throws before this line.
            return ((bool)(results[0]));
        }
        
        public void ResetSalesAlertAsync(string cardNumber) {
            this.ResetSalesAlertAsync(cardNumber, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void ResetSalesAlertAsync(string cardNumber, object userState) {
            if ((this.ResetSalesAlertOperationCompleted == null)) {
                this.ResetSalesAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetSalesAlertOperationCompleted);
            }
            this.InvokeAsync("ResetSalesAlert", new object[] {
                        cardNumber}, this.ResetSalesAlertOperationCompleted, userState);
        }
        
        private void OnResetSalesAlertOperationCompleted(object arg) {
            if ((this.ResetSalesAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result to ResetSalesAlertCompleted.
                this.ResetSalesAlertCompleted(this, new ResetSalesAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a flash string and an int sentby and returns a bool.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendFlash", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendFlash(string flash, int sentby) {
            object[] results = this.Invoke("SendFlash", new object[] {
                        flash,
                        sentby});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        public void SendFlashAsync(string flash, int sentby) {
            this.SendFlashAsync(flash, sentby, null);
        }
        
        /// <summary>
        /// Both values are captured in signature order.
        /// </summary>
        public void SendFlashAsync(string flash, int sentby, object userState) {
            if ((this.SendFlashOperationCompleted == null)) {
                this.SendFlashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFlashOperationCompleted);
            }
            this.InvokeAsync("SendFlash", new object[] {
                        flash,
                        sentby}, this.SendFlashOperationCompleted, userState);
        }
        
        private void OnSendFlashOperationCompleted(object arg) {
            if ((this.SendFlashCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SendFlashCompleted with the raw results.
                this.SendFlashCompleted(this, new SendFlashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like SendFlash, plus a repID string at the end, and sent under its own SOAP action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendFlashExt", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendFlashExt(string flash, int sentby, string repID) {
            object[] results = this.Invoke("SendFlashExt", new object[] {
                        flash,
                        sentby,
                        repID});
            // The bool is unboxed from element 0.
            return ((bool)(results[0]));
        }
        
        public void SendFlashExtAsync(string flash, int sentby, string repID) {
            this.SendFlashExtAsync(flash, sentby, repID, null);
        }
        
        /// <summary>
        /// Captures the three values in signature order.
        /// </summary>
        public void SendFlashExtAsync(string flash, int sentby, string repID, object userState) {
            if ((this.SendFlashExtOperationCompleted == null)) {
                this.SendFlashExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFlashExtOperationCompleted);
            }
            this.InvokeAsync("SendFlashExt", new object[] {
                        flash,
                        sentby,
                        repID}, this.SendFlashExtOperationCompleted, userState);
        }
        
        private void OnSendFlashExtOperationCompleted(object arg) {
            if ((this.SendFlashExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the bool result to SendFlashExtCompleted.
                this.SendFlashExtCompleted(this, new SendFlashExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns an int array, in the same form as GetEinloeser but from a
        /// different action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetFixBoni", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetFixBoni() {
            // The empty array matches the zero parameters.
            object[] results = this.Invoke("GetFixBoni", new object[0]);
            return ((int[])(results[0]));
        }
        
        public void GetFixBoniAsync() {
            this.GetFixBoniAsync(null);
        }
        
        /// <summary>
        /// Only the userState is passed.
        /// </summary>
        public void GetFixBoniAsync(object userState) {
            if ((this.GetFixBoniOperationCompleted == null)) {
                this.GetFixBoniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFixBoniOperationCompleted);
            }
            this.InvokeAsync("GetFixBoni", new object[0], this.GetFixBoniOperationCompleted, userState);
        }
        
        private void OnGetFixBoniOperationCompleted(object arg) {
            if ((this.GetFixBoniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetFixBoniCompleted with the int[] result.
                this.GetFixBoniCompleted(this, new GetFixBoniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends partnerID as a string here, while GetListeData, GetBlockCardByPartner and others
        /// take it as an int. Callers holding the int must convert it, and the service receives
        /// whatever text results.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/IsPartner", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPartner(string partnerID, string cardNumber) {
            object[] results = this.Invoke("IsPartner", new object[] {
                        partnerID,
                        cardNumber});
            // Unboxes the bool reply from element 0.
            return ((bool)(results[0]));
        }
        
        public void IsPartnerAsync(string partnerID, string cardNumber) {
            this.IsPartnerAsync(partnerID, cardNumber, null);
        }
        
        /// <summary>
        /// Both strings are captured in signature order; swapping them still compiles.
        /// </summary>
        public void IsPartnerAsync(string partnerID, string cardNumber, object userState) {
            if ((this.IsPartnerOperationCompleted == null)) {
                this.IsPartnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPartnerOperationCompleted);
            }
            this.InvokeAsync("IsPartner", new object[] {
                        partnerID,
                        cardNumber}, this.IsPartnerOperationCompleted, userState);
        }
        
        private void OnIsPartnerOperationCompleted(object arg) {
            if ((this.IsPartnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the bool result to IsPartnerCompleted.
                this.IsPartnerCompleted(this, new IsPartnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one card number string and returns the Data records the service reports for it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Data[] GetData(string cardNumber) {
            object[] results = this.Invoke("GetData", new object[] {
                        cardNumber});
            // Returns the array from element 0 without copying; it may be null.
            return ((Data[])(results[0]));
        }
        
        public void GetDataAsync(string cardNumber) {
            this.GetDataAsync(cardNumber, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetDataAsync(string cardNumber, object userState) {
            if ((this.GetDataOperationCompleted == null)) {
                this.GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOperationCompleted);
            }
            this.InvokeAsync("GetData", new object[] {
                        cardNumber}, this.GetDataOperationCompleted, userState);
        }
        
        private void OnGetDataOperationCompleted(object arg) {
            if ((this.GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetDataCompleted with the Data[] result.
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the card number as a string and returns a bool.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/IsClosed", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsClosed(string cardNumber) {
            object[] results = this.Invoke("IsClosed", new object[] {
                        cardNumber});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        public void IsClosedAsync(string cardNumber) {
            this.IsClosedAsync(cardNumber, null);
        }
        
        /// <summary>
        /// The string is captured when the call starts.
        /// </summary>
        public void IsClosedAsync(string cardNumber, object userState) {
            if ((this.IsClosedOperationCompleted == null)) {
                this.IsClosedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsClosedOperationCompleted);
            }
            this.InvokeAsync("IsClosed", new object[] {
                        cardNumber}, this.IsClosedOperationCompleted, userState);
        }
        
        private void OnIsClosedOperationCompleted(object arg) {
            if ((this.IsClosedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result to IsClosedCompleted.
                this.IsClosedCompleted(this, new IsClosedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled partnerId, so the element sent is named partnerId, not
        /// partnerID as in other methods. XML element names are case-sensitive, so this spelling
        /// must match what the service expects.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/IsPelviVan", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPelviVan(int partnerId) {
            object[] results = this.Invoke("IsPelviVan", new object[] {
                        partnerId});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        public void IsPelviVanAsync(int partnerId) {
            this.IsPelviVanAsync(partnerId, null);
        }
        
        /// <summary>
        /// Captures the boxed partnerId at call time.
        /// </summary>
        public void IsPelviVanAsync(int partnerId, object userState) {
            if ((this.IsPelviVanOperationCompleted == null)) {
                this.IsPelviVanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPelviVanOperationCompleted);
            }
            this.InvokeAsync("IsPelviVan", new object[] {
                        partnerId}, this.IsPelviVanOperationCompleted, userState);
        }
        
        private void OnIsPelviVanOperationCompleted(object arg) {
            if ((this.IsPelviVanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IsPelviVanCompleted with the bool result or the error.
                this.IsPelviVanCompleted(this, new IsPelviVanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int card number and three strings, acceptance, reason and closedBy, in that
        /// order, and returns a string. The three strings can be transposed without a compile
        /// error.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/CloseCardNumber", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CloseCardNumber(int cardNumber, string acceptance, string reason, string closedBy) {
            // The four entries must follow the signature's order for the parameter mapping.
            object[] results = this.Invoke("CloseCardNumber", new object[] {
                        cardNumber,
                        acceptance,
                        reason,
                        closedBy});
            return ((string)(results[0]));
        }
        
        public void CloseCardNumberAsync(int cardNumber, string acceptance, string reason, string closedBy) {
            this.CloseCardNumberAsync(cardNumber, acceptance, reason, closedBy, null);
        }
        
        /// <summary>
        /// The async form keeps the same four-value order; userState is not sent.
        /// </summary>
        public void CloseCardNumberAsync(int cardNumber, string acceptance, string reason, string closedBy, object userState) {
            if ((this.CloseCardNumberOperationCompleted == null)) {
                this.CloseCardNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseCardNumberOperationCompleted);
            }
            this.InvokeAsync("CloseCardNumber", new object[] {
                        cardNumber,
                        acceptance,
                        reason,
                        closedBy}, this.CloseCardNumberOperationCompleted, userState);
        }
        
        private void OnCloseCardNumberOperationCompleted(object arg) {
            if ((this.CloseCardNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the string result to CloseCardNumberCompleted.
                this.CloseCardNumberCompleted(this, new CloseCardNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends acceptance as a string and returns the service's string reply as is.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetSoftwareVersion", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSoftwareVersion(string acceptance) {
            object[] results = this.Invoke("GetSoftwareVersion", new object[] {
                        acceptance});
            // A null element 0 yields a null string.
            return ((string)(results[0]));
        }
        
        public void GetSoftwareVersionAsync(string acceptance) {
            this.GetSoftwareVersionAsync(acceptance, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetSoftwareVersionAsync(string acceptance, object userState) {
            if ((this.GetSoftwareVersionOperationCompleted == null)) {
                this.GetSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareVersion", new object[] {
                        acceptance}, this.GetSoftwareVersionOperationCompleted, userState);
        }
        
        private void OnGetSoftwareVersionOperationCompleted(object arg) {
            if ((this.GetSoftwareVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetSoftwareVersionCompleted with the string result.
                this.GetSoftwareVersionCompleted(this, new GetSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks the reply as base64Binary, so the service's base64 text is
        /// decoded into bytes: 4 characters become 3 bytes. Acceptance is sent as an int.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetAnimation", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAnimation(int acceptance) {
            // The whole decoded payload is held in memory as one array.
            object[] results = this.Invoke("GetAnimation", new object[] {
                        acceptance});
            return ((byte[])(results[0]));
        }
        
        public void GetAnimationAsync(int acceptance) {
            this.GetAnimationAsync(acceptance, null);
        }
        
        /// <summary>
        /// The async reply is decoded the same way, since InvokeAsync reads the return attribute of
        /// the synchronous GetAnimation method.
        /// </summary>
        public void GetAnimationAsync(int acceptance, object userState) {
            if ((this.GetAnimationOperationCompleted == null)) {
                this.GetAnimationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnimationOperationCompleted);
            }
            this.InvokeAsync("GetAnimation", new object[] {
                        acceptance}, this.GetAnimationOperationCompleted, userState);
        }
        
        private void OnGetAnimationOperationCompleted(object arg) {
            if ((this.GetAnimationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the byte[] result to GetAnimationCompleted.
                this.GetAnimationCompleted(this, new GetAnimationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a Partner array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetAboPartnerListe", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Partner[] GetAboPartnerListe() {
            // The empty argument array matches the zero parameters.
            object[] results = this.Invoke("GetAboPartnerListe", new object[0]);
            return ((Partner[])(results[0]));
        }
        
        public void GetAboPartnerListeAsync() {
            this.GetAboPartnerListeAsync(null);
        }
        
        /// <summary>
        /// Only the userState is passed.
        /// </summary>
        public void GetAboPartnerListeAsync(object userState) {
            if ((this.GetAboPartnerListeOperationCompleted == null)) {
                this.GetAboPartnerListeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAboPartnerListeOperationCompleted);
            }
            this.InvokeAsync("GetAboPartnerListe", new object[0], this.GetAboPartnerListeOperationCompleted, userState);
        }
        
        private void OnGetAboPartnerListeOperationCompleted(object arg) {
            if ((this.GetAboPartnerListeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetAboPartnerListeCompleted with the Partner[] result.
                this.GetAboPartnerListeCompleted(this, new GetAboPartnerListeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int partnerID and returns a ListData array, like GetListeDataTest but through
        /// its own SOAP action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetListeData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListData[] GetListeData(int partnerID) {
            object[] results = this.Invoke("GetListeData", new object[] {
                        partnerID});
            // Returns element 0 without copying.
            return ((ListData[])(results[0]));
        }
        
        public void GetListeDataAsync(int partnerID) {
            this.GetListeDataAsync(partnerID, null);
        }
        
        /// <summary>
        /// Standard lazy callback and InvokeAsync call.
        /// </summary>
        public void GetListeDataAsync(int partnerID, object userState) {
            if ((this.GetListeDataOperationCompleted == null)) {
                this.GetListeDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeDataOperationCompleted);
            }
            this.InvokeAsync("GetListeData", new object[] {
                        partnerID}, this.GetListeDataOperationCompleted, userState);
        }
        
        private void OnGetListeDataOperationCompleted(object arg) {
            if ((this.GetListeDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result to GetListeDataCompleted.
                this.GetListeDataCompleted(this, new GetListeDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same input as GetListeData but returns ExtListData records, the element type
        /// GetVerlagData and GetVerlagDataMonth also use.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetExtListeData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExtListData[] GetExtListeData(int partnerID) {
            object[] results = this.Invoke("GetExtListeData", new object[] {
                        partnerID});
            // Casts element 0 to the ExtListData array.
            return ((ExtListData[])(results[0]));
        }
        
        public void GetExtListeDataAsync(int partnerID) {
            this.GetExtListeDataAsync(partnerID, null);
        }
        
        /// <summary>
        /// The boxed partnerID is captured when the call starts.
        /// </summary>
        public void GetExtListeDataAsync(int partnerID, object userState) {
            if ((this.GetExtListeDataOperationCompleted == null)) {
                this.GetExtListeDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExtListeDataOperationCompleted);
            }
            this.InvokeAsync("GetExtListeData", new object[] {
                        partnerID}, this.GetExtListeDataOperationCompleted, userState);
        }
        
        private void OnGetExtListeDataOperationCompleted(object arg) {
            if ((this.GetExtListeDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetExtListeDataCompleted with the raw results.
                this.GetExtListeDataCompleted(this, new GetExtListeDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the year as a string, while GetVerlagDataMonth sends year and month as ints. The
        /// text is passed as given, so its format is up to the caller. Returns an ExtListData
        /// array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetVerlagData", RequestNamespace="http://www.bonusservice.example/aboservice/", ResponseNamespace="http://www.bonusservice.example/aboservice/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExtListData[] GetVerlagData(int partnerID, string year) {
            object[] results = this.Invoke("GetVerlagData", new object[] {
                        partnerID,
                        year});
            // Returns the array from element 0 without copying.
            return ((ExtListData[])(results[0]));
        }
        
        public void GetVerlagDataAsync(int partnerID, string year) {
            this.GetVerlagDataAsync(partnerID, year, null);
        }
        
        /// <summary>
        /// Both values are captured in signature order.
        /// </summary>
        public void GetVerlagDataAsync(int partnerID, string year, object userState) {
            if ((this.GetVerlagDataOperationCompleted == null)) {
                this.GetVerlagDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVerlagDataOperationCompleted);
            }
            this.InvokeAsync("GetVerlagData", new object[] {
                        partnerID,
                        year}, this.GetVerlagDataOperationCompleted, userState);
        }
        
        private void OnGetVerlagDataOperationCompleted(object arg) {
            if ((this.GetVerlagDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the ExtListData[] result to GetVerlagDataCompleted.
                this.GetVerlagDataCompleted(this, new GetVerlagDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Makes the inherited CancelAsync callable from outside. Pass the same userState object
        /// that started an Async call. The call's Completed event, if a handler is attached, then
        /// reports Cancelled instead of a result.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Decides whether an address counts as a local service: host text equal to "localhost",
        /// ignoring case, and a port of 1024 or more. The constructor and the Url setter use it to
        /// switch default credentials.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and the empty string count as not local and are never parsed, so assigning null
            // through Url does not throw here.
            if ((url == null || url == string.Empty)) {
                return false;
            }
            // new Uri throws UriFormatException for a relative or malformed string, so an invalid
            // address fails here rather than returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Explicit IFileUploader implementation, reachable only through an IFileUploader
        /// reference. Each member below forwards to the inherited property or method of the same
        /// name, so a setting made through the interface and one made on the class are the same
        /// setting.
        /// </summary>
        System.Web.Services.Protocols.SoapProtocolVersion IFileUploader.SoapVersion {
            get {
                return this.SoapVersion;
            }
            set {
                this.SoapVersion = value;
            }
        }
        
        /// <summary>
        /// Forwards to the inherited switch that decides whether HTTP redirects are followed
        /// automatically.
        /// </summary>
        bool IFileUploader.AllowAutoRedirect {
            get {
                return this.AllowAutoRedirect;
            }
            set {
                this.AllowAutoRedirect = value;
            }
        }
        
        /// <summary>
        /// Returns and replaces the inherited cookie container. Sharing one container between
        /// proxies lets them send the same cookies.
        /// </summary>
        System.Net.CookieContainer IFileUploader.CookieContainer {
            get {
                return this.CookieContainer;
            }
            set {
                this.CookieContainer = value;
            }
        }
        
        /// <summary>
        /// Getter only: callers add certificates to the returned collection rather than replace it.
        /// </summary>
        System.Security.Cryptography.X509Certificates.X509CertificateCollection IFileUploader.ClientCertificates {
            get {
                return this.ClientCertificates;
            }
        }
        
        /// <summary>
        /// Forwards the inherited switch for decompressing compressed responses.
        /// </summary>
        bool IFileUploader.EnableDecompression {
            get {
                return this.EnableDecompression;
            }
            set {
                this.EnableDecompression = value;
            }
        }
        
        /// <summary>
        /// Sets the User-Agent header text sent with each request from this proxy.
        /// </summary>
        string IFileUploader.UserAgent {
            get {
                return this.UserAgent;
            }
            set {
                this.UserAgent = value;
            }
        }
        
        /// <summary>
        /// Reads or replaces the proxy through which this client's requests are sent.
        /// </summary>
        System.Net.IWebProxy IFileUploader.Proxy {
            get {
                return this.Proxy;
            }
            set {
                this.Proxy = value;
            }
        }
        
        /// <summary>
        /// Forwards the inherited connection-sharing switch, which works together with
        /// ConnectionGroupName when pooled connections are reused.
        /// </summary>
        bool IFileUploader.UnsafeAuthenticatedConnectionSharing {
            get {
                return this.UnsafeAuthenticatedConnectionSharing;
            }
            set {
                this.UnsafeAuthenticatedConnectionSharing = value;
            }
        }
        
        /// <summary>
        /// Writes go straight to the inherited Credentials and do not touch
        /// useDefaultCredentialsSetExplicitly, so the Url setter's credential rule sees only the
        /// flag, not this assignment.
        /// </summary>
        System.Net.ICredentials IFileUploader.Credentials {
            get {
                return this.Credentials;
            }
            set {
                this.Credentials = value;
            }
        }
        
        /// <summary>
        /// Names the connection group this proxy's requests use, separating its pooled connections
        /// from those of other groups.
        /// </summary>
        string IFileUploader.ConnectionGroupName {
            get {
                return this.ConnectionGroupName;
            }
            set {
                this.ConnectionGroupName = value;
            }
        }
        
        /// <summary>
        /// Forwards the inherited switch that sends credentials with the first request rather than
        /// waiting for an authentication challenge.
        /// </summary>
        bool IFileUploader.PreAuthenticate {
            get {
                return this.PreAuthenticate;
            }
            set {
                this.PreAuthenticate = value;
            }
        }
        
        /// <summary>
        /// Forwards the encoding used to write request bodies.
        /// </summary>
        System.Text.Encoding IFileUploader.RequestEncoding {
            get {
                return this.RequestEncoding;
            }
            set {
                this.RequestEncoding = value;
            }
        }
        
        /// <summary>
        /// Forwards the inherited timeout, in milliseconds. For example, 30000 waits 30 seconds,
        /// and -1 waits without limit.
        /// </summary>
        int IFileUploader.Timeout {
            get {
                return this.Timeout;
            }
            set {
                this.Timeout = value;
            }
        }
        
        /// <summary>
        /// Getter only: returns the component container this instance was sited in, if any.
        /// </summary>
        System.ComponentModel.IContainer IFileUploader.Container {
            get {
                return this.Container;
            }
        }
        
        /// <summary>
        /// Calls the inherited Discover, which reads the discovery document at the current Url.
        /// </summary>
        void IFileUploader.Discover() {
            this.Discover();
        }
    }
}
