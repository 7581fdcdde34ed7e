/*
 * Declares the full client surface of a SOAP web service in the aboservice namespace: transport
 * and connection settings, one blocking call per remote operation, and for most operations a pair
 * of Async starters that return at once. Each attributed operation names its SOAPAction URI and
 * uses document/literal wrapped binding, so its parameters travel as child elements of a wrapper
 * element named after the operation, in declaration order. A caller sets Url, credentials, proxy
 * and Timeout first, then invokes operations, and these settings apply to every later call. Only
 * four Completed events are declared, so most Async starters give a caller of this interface no
 * way to read their result. The property and lifetime members match those of a SOAP HTTP client
 * proxy component, so such a proxy class can implement this interface directly.
 */
using System.Xml.Serialization;

namespace Buchungssoftware.DataServices
{
    /// <summary>
    /// Extends IDisposable so an implementation can sit in a using block; the Dispose declared near
    /// the end has the same signature and adds no second obligation.
    /// </summary>
    public interface IFileUploader : System.IDisposable
    {
        /// <summary>
        /// Chooses the SOAP envelope version for outgoing requests: Default lets the client pick,
        /// while Soap11 or Soap12 force one, which changes the envelope namespace and how the
        /// action travels (a SOAPAction header in 1.1, an action parameter on the content type in
        /// 1.2).
        /// </summary>
        System.Web.Services.Protocols.SoapProtocolVersion SoapVersion { get; set; }

        /// <summary>
        /// When false, an HTTP redirect from the server ends the call with an error instead of
        /// being followed; when true the request is sent again to the new location.
        /// </summary>
        bool AllowAutoRedirect { get; set; }

        /// <summary>
        /// Null means cookies set by the server are not kept between calls; assigning one container
        /// and keeping it lets a cookie from one operation go out with the next, including across
        /// Async calls on the same instance.
        /// </summary>
        System.Net.CookieContainer CookieContainer { get; set; }

        /// <summary>
        /// Get-only, so client certificates for TLS authentication are added to the returned
        /// collection rather than assigned; they are offered during the HTTPS handshake with the
        /// host in Url.
        /// </summary>
        System.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates { get; }

        /// <summary>
        /// When true, the client asks for gzip or deflate encoding and inflates compressed
        /// responses before deserializing them, so callers see the same objects either way.
        /// </summary>
        bool EnableDecompression { get; set; }

        /// <summary>
        /// Sent as the User-Agent header on every request, synchronous or Async.
        /// </summary>
        string UserAgent { get; set; }

        /// <summary>
        /// Sets the proxy through which every request to Url is routed; a change affects only calls
        /// started afterwards.
        /// </summary>
        System.Net.IWebProxy Proxy { get; set; }

        /// <summary>
        /// When true with NTLM, an authenticated connection may be reused for later requests
        /// without authenticating again; ConnectionGroupName keeps connections of different
        /// identities in separate groups so they do not share one.
        /// </summary>
        bool UnsafeAuthenticatedConnectionSharing { get; set; }

        /// <summary>
        /// Used when the server challenges for authentication; setting UseDefaultCredentials to
        /// true replaces these with the credentials of the running identity, so the two properties
        /// are alternatives rather than combined.
        /// </summary>
        System.Net.ICredentials Credentials { get; set; }

        /// <summary>
        /// True makes requests authenticate as the identity the process runs under and overrides
        /// whatever was placed in Credentials.
        /// </summary>
        bool UseDefaultCredentials { get; set; }

        /// <summary>
        /// Requests with different group names never share a pooled connection, which keeps
        /// authenticated connections for different users apart.
        /// </summary>
        string ConnectionGroupName { get; set; }

        /// <summary>
        /// When true, after a successful authenticated call the authorization header is sent with
        /// later requests to the same address up front, saving a challenge round trip; the first
        /// call still goes through the challenge.
        /// </summary>
        bool PreAuthenticate { get; set; }

        /// <summary>
        /// Every operation below posts to this address; changing it affects only calls started
        /// afterwards, not a request already on the wire.
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// Character encoding of the request body; a value here changes the bytes sent for every
        /// string parameter, such as names or card numbers with non-ASCII characters.
        /// </summary>
        System.Text.Encoding RequestEncoding { get; set; }

        /// <summary>
        /// Milliseconds a synchronous call waits for the response before it fails with a timeout
        /// WebException; for example 100000 gives each call 100 seconds, and -1 (Timeout.Infinite)
        /// waits without limit.
        /// </summary>
        int Timeout { get; set; }

        /// <summary>
        /// Component-model hook that links the client into a hosting container, for example when it
        /// is placed on a designer surface.
        /// </summary>
        System.ComponentModel.ISite Site { get; set; }

        /// <summary>
        /// Get-only; the container comes from the component's site and is null when the component
        /// is not sited.
        /// </summary>
        System.ComponentModel.IContainer Container { get; }

        /// <summary>
        /// Pairs with DeleteKundeAsync; of all the Async starters here, only this one and the three
        /// below have a completion event, so the outcome of the others cannot be observed through
        /// this interface.
        /// </summary>
        event DeleteKundeCompletedEventHandler DeleteKundeCompleted;

        /// <summary>
        /// Pairs with SaveKarteKundeAsync; the related SaveKundeAsync and DeleteKarteKundeAsync
        /// have no event here.
        /// </summary>
        event SaveKarteKundeCompletedEventHandler SaveKarteKundeCompleted;

        /// <summary>
        /// Pairs with SetDataBlockAsync, whose operation returns a string; ProcessDataBlockAsync
        /// and GetDataBlockAsync have no event here.
        /// </summary>
        event SetDataBlockCompletedEventHandler SetDataBlockCompleted;

        /// <summary>
        /// A handler has to be attached before SendPelvivanExtAsync is started, since a call that
        /// completes before subscription raises the event with nobody listening.
        /// </summary>
        event SendPelvivanExtCompletedEventHandler SendPelvivanExtCompleted;

        /// <summary>
        /// Document/literal wrapped binding: the request body is a GetMultiSettings element in the
        /// aboservice namespace with one child element named acceptance, and the string result is
        /// read from the matching response wrapper. Every operation below follows this shape and
        /// differs only in action URI, parameters and result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMultiSettings", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetMultiSettings(string acceptance);

        /// <summary>
        /// The server dispatches on the SOAPAction string, so it must match the service exactly,
        /// including the operation name at its end. Reflection on an implementing class's method
        /// does not read attributes placed on the interface method, so an implementing proxy
        /// carries its own copy of these values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMultiSettingsExtended", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetMultiSettingsExtended(string acceptance);

        /// <summary>
        /// Starts the call in the background and returns at once; with no return value and no
        /// Completed event for it in this interface, any settings string it receives stays out of
        /// reach of a caller of this interface.
        /// </summary>
        void GetMultiSettingsAsync(string acceptance);

        /// <summary>
        /// Same starter pattern for the extended settings operation; GetMultiSettings and
        /// GetMultiSettingsExtended are separate remote operations chosen only by their action
        /// URIs.
        /// </summary>
        void GetMultiSettingsExtendedAsync(string acceptance);

        /// <summary>
        /// userState tags this call so CancelAsync can later single it out; a distinct object per
        /// concurrent call keeps the calls apart.
        /// </summary>
        void GetMultiSettingsAsync(string acceptance, object userState);

        /// <summary>
        /// Extended variant with a userState tag, used the same way as the overload above for
        /// GetMultiSettingsAsync.
        /// </summary>
        void GetMultiSettingsExtendedAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendDtaAttachment", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendDtaAttachment(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler);

        /// <summary>
        /// Async form with the same seven parameters; no completion event exists here, so the
        /// boolean result is not visible through this interface.
        /// </summary>
        void SendDtaAttachmentAsync(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler);

        /// <summary>
        /// Adds userState after the seven operation parameters so CancelAsync can stop this
        /// transfer while it is pending.
        /// </summary>
        void SendDtaAttachmentAsync(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetDataSelection", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Data[] GetDataSelection(string selection);

        /// <summary>
        /// Starts GetDataSelection in the background; the Data array it yields has no event here to
        /// arrive through.
        /// </summary>
        void GetDataSelectionAsync(string selection);

        /// <summary>
        /// userState overload; pass the same object to CancelAsync to stop this selection call.
        /// </summary>
        void GetDataSelectionAsync(string selection, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetDataSyncro", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Data[] GetDataSyncro(System.DateTime von, System.DateTime bis, int partnerID);

        /// <summary>
        /// Async form of the date-range request, with the same DateTime Kind rules as the
        /// synchronous call.
        /// </summary>
        void GetDataSyncroAsync(System.DateTime von, System.DateTime bis, int partnerID);

        /// <summary>
        /// userState overload of GetDataSyncroAsync for use with CancelAsync.
        /// </summary>
        void GetDataSyncroAsync(System.DateTime von, System.DateTime bis, int partnerID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendS", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void SendS(string acceptance);
        /// <summary>
        /// Starts SendS and returns at once; because no event pairs with it, a fault from the
        /// server is not visible through this interface.
        /// </summary>
        void SendSAsync(string acceptance);

        /// <summary>
        /// userState overload of SendSAsync so a pending call can be cancelled.
        /// </summary>
        void SendSAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/UploadFile", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Response UploadFile([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] f, string fileName, string acceptance);
        /// <summary>
        /// No XmlElement attribute is repeated on the Async forms; a byte array maps to
        /// base64Binary by default in XML serialization, so the payload is encoded the same way.
        /// </summary>
        void UploadFileAsync(byte[] f, string fileName, string acceptance);
        /// <summary>
        /// userState overload of UploadFileAsync; the file bytes and name are sent exactly as in
        /// the synchronous call.
        /// </summary>
        void UploadFileAsync(byte[] f, string fileName, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        DataResponse[] ImportData(string acceptance);

        /// <summary>
        /// Starts ImportData in the background; the DataResponse array is not exposed through an
        /// event here.
        /// </summary>
        void ImportDataAsync(string acceptance);

        /// <summary>
        /// userState overload of ImportDataAsync for targeted cancellation.
        /// </summary>
        void ImportDataAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKartenList", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        CardCustomer[] GetKartenList(string ident, string acceptance);

        /// <summary>
        /// Async form of GetKartenList with the same argument order.
        /// </summary>
        void GetKartenListAsync(string ident, string acceptance);

        /// <summary>
        /// userState overload of GetKartenListAsync.
        /// </summary>
        void GetKartenListAsync(string ident, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetCustomerList", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Customer[] GetCustomerList(string acceptance);

        /// <summary>
        /// Starts GetCustomerList; the customer array has no event here.
        /// </summary>
        void GetCustomerListAsync(string acceptance);

        /// <summary>
        /// userState overload of GetCustomerListAsync.
        /// </summary>
        void GetCustomerListAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportDataExchange", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Data[] ImportDataExchange(string acceptance);

        /// <summary>
        /// Async form of ImportDataExchange; no Completed event exists for it in this interface.
        /// </summary>
        void ImportDataExchangeAsync(string acceptance);

        /// <summary>
        /// userState overload of ImportDataExchangeAsync.
        /// </summary>
        void ImportDataExchangeAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportCustomer", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        CustomerResponse[] ImportCustomer(string acceptance);

        /// <summary>
        /// Async form of ImportCustomer without an event here.
        /// </summary>
        void ImportCustomerAsync(string acceptance);

        /// <summary>
        /// userState overload of ImportCustomerAsync.
        /// </summary>
        void ImportCustomerAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ImportCards", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        CardCustomerResponse[] ImportCards(string acceptance);

        /// <summary>
        /// Async form of ImportCards without an event here.
        /// </summary>
        void ImportCardsAsync(string acceptance);

        /// <summary>
        /// userState overload of ImportCardsAsync.
        /// </summary>
        void ImportCardsAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetCurrentBonus", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal GetCurrentBonus(string acceptance, string cardType);

        /// <summary>
        /// Async form of GetCurrentBonus; the decimal it yields has no event here.
        /// </summary>
        void GetCurrentBonusAsync(string acceptance, string cardType);

        /// <summary>
        /// userState overload of GetCurrentBonusAsync.
        /// </summary>
        void GetCurrentBonusAsync(string acceptance, string cardType, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetPartnerName", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetPartnerName(string acceptance);

        /// <summary>
        /// Async form of GetPartnerName without an event here.
        /// </summary>
        void GetPartnerNameAsync(string acceptance);

        /// <summary>
        /// userState overload of GetPartnerNameAsync.
        /// </summary>
        void GetPartnerNameAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SaveKunde", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void SaveKunde(Customer k, string acceptance);

        /// <summary>
        /// Starts SaveKunde; unlike DeleteKunde and SaveKarteKunde, no event reports its
        /// completion.
        /// </summary>
        void SaveKundeAsync(Customer k, string acceptance);

        /// <summary>
        /// userState overload of SaveKundeAsync.
        /// </summary>
        void SaveKundeAsync(Customer k, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/DeleteKunde", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void DeleteKunde(Customer k, string acceptance);

        /// <summary>
        /// Completion of this call is reported through DeleteKundeCompleted.
        /// </summary>
        void DeleteKundeAsync(Customer k, string acceptance);

        /// <summary>
        /// userState overload; the same object reappears in the DeleteKundeCompleted notification
        /// and can be passed to CancelAsync.
        /// </summary>
        void DeleteKundeAsync(Customer k, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SaveKarteKunde", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void SaveKarteKunde(CardCustomer k, string acceptance);

        /// <summary>
        /// Completion is reported through SaveKarteKundeCompleted.
        /// </summary>
        void SaveKarteKundeAsync(CardCustomer k, string acceptance);

        /// <summary>
        /// userState overload of SaveKarteKundeAsync.
        /// </summary>
        void SaveKarteKundeAsync(CardCustomer k, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKarteKundeIdent", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetKarteKundeIdent(int cardNumber, string acceptance);

        /// <summary>
        /// Async form of GetKarteKundeIdent without an event here.
        /// </summary>
        void GetKarteKundeIdentAsync(int cardNumber, string acceptance);

        /// <summary>
        /// userState overload of GetKarteKundeIdentAsync.
        /// </summary>
        void GetKarteKundeIdentAsync(int cardNumber, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundeByIdent", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Customer GetKundeByIdent(string ident);

        /// <summary>
        /// Async form of GetKundeByIdent without an event here.
        /// </summary>
        void GetKundeByIdentAsync(string ident);

        /// <summary>
        /// userState overload of GetKundeByIdentAsync.
        /// </summary>
        void GetKundeByIdentAsync(string ident, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundeByCardNumber", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Customer GetKundeByCardNumber(int cardNumber, string acceptance);

        /// <summary>
        /// Async form of GetKundeByCardNumber without an event here.
        /// </summary>
        void GetKundeByCardNumberAsync(int cardNumber, string acceptance);

        /// <summary>
        /// userState overload of GetKundeByCardNumberAsync.
        /// </summary>
        void GetKundeByCardNumberAsync(int cardNumber, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetEinloeser", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        int[] GetEinloeser();

        /// <summary>
        /// Async form of GetEinloeser; with no arguments it takes only the optional userState in
        /// the overload below.
        /// </summary>
        void GetEinloeserAsync();

        /// <summary>
        /// userState overload of GetEinloeserAsync.
        /// </summary>
        void GetEinloeserAsync(object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundenList", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Customer[] GetKundenList(string acceptance);

        /// <summary>
        /// Async form of GetKundenList without an event here.
        /// </summary>
        void GetKundenListAsync(string acceptance);

        /// <summary>
        /// userState overload of GetKundenListAsync.
        /// </summary>
        void GetKundenListAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetKundenListPerCard", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Customer[] GetKundenListPerCard(int cardNumber);

        /// <summary>
        /// Async form of GetKundenListPerCard without an event here.
        /// </summary>
        void GetKundenListPerCardAsync(int cardNumber);

        /// <summary>
        /// userState overload of GetKundenListPerCardAsync.
        /// </summary>
        void GetKundenListPerCardAsync(int cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/DeleteKarteKunde", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void DeleteKarteKunde(CardCustomer k, string acceptance);

        /// <summary>
        /// Starts DeleteKarteKunde; no event exists for it in this interface.
        /// </summary>
        void DeleteKarteKundeAsync(CardCustomer k, string acceptance);

        /// <summary>
        /// userState overload of DeleteKarteKundeAsync.
        /// </summary>
        void DeleteKarteKundeAsync(CardCustomer k, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/DeleteData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void DeleteData(string card, string acceptance);

        /// <summary>
        /// Async form of DeleteData without an event here.
        /// </summary>
        void DeleteDataAsync(string card, string acceptance);

        /// <summary>
        /// userState overload of DeleteDataAsync.
        /// </summary>
        void DeleteDataAsync(string card, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/UpdateData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void UpdateData(string card, string acceptance);

        /// <summary>
        /// Async form of UpdateData without an event here.
        /// </summary>
        void UpdateDataAsync(string card, string acceptance);

        /// <summary>
        /// userState overload of UpdateDataAsync.
        /// </summary>
        void UpdateDataAsync(string card, string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SetDataBlock", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string SetDataBlock(string data, int cardNumber, int partnerID, bool cardError, bool dataError, System.DateTime date, bool completed, int state);

        /// <summary>
        /// Completion and the string result are reported through SetDataBlockCompleted.
        /// </summary>
        void SetDataBlockAsync(string data, int cardNumber, int partnerID, bool cardError, bool dataError, System.DateTime date, bool completed, int state);

        /// <summary>
        /// userState overload; the object comes back with the SetDataBlockCompleted notification.
        /// </summary>
        void SetDataBlockAsync(string data, int cardNumber, int partnerID, bool cardError, bool dataError, System.DateTime date, bool completed, int state, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ProcessDataBlock", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool ProcessDataBlock(string data, int cardNumber, int partnerID);

        /// <summary>
        /// Async form of ProcessDataBlock without an event here.
        /// </summary>
        void ProcessDataBlockAsync(string data, int cardNumber, int partnerID);

        /// <summary>
        /// userState overload of ProcessDataBlockAsync.
        /// </summary>
        void ProcessDataBlockAsync(string data, int cardNumber, int partnerID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlockCardByPartner", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetBlockCardByPartner(int partnerID, int cardNumber);

        /// <summary>
        /// Async form with the same partnerID-first order.
        /// </summary>
        void GetBlockCardByPartnerAsync(int partnerID, int cardNumber);

        /// <summary>
        /// userState overload of GetBlockCardByPartnerAsync.
        /// </summary>
        void GetBlockCardByPartnerAsync(int partnerID, int cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlockCardByPartnerAndDate", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetBlockCardByPartnerAndDate(int partnerID, int cardNumber, System.DateTime date);

        /// <summary>
        /// Async form of GetBlockCardByPartnerAndDate without an event here.
        /// </summary>
        void GetBlockCardByPartnerAndDateAsync(int partnerID, int cardNumber, System.DateTime date);

        /// <summary>
        /// userState overload of GetBlockCardByPartnerAndDateAsync.
        /// </summary>
        void GetBlockCardByPartnerAndDateAsync(int partnerID, int cardNumber, System.DateTime date, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetDataBlock", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetDataBlock(string repID);

        /// <summary>
        /// Async form of GetDataBlock without an event here.
        /// </summary>
        void GetDataBlockAsync(string repID);

        /// <summary>
        /// userState overload of GetDataBlockAsync.
        /// </summary>
        void GetDataBlockAsync(string repID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBonusValue", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        int GetBonusValue(string repID, string cardNumber);

        /// <summary>
        /// Async form of GetBonusValue without an event here.
        /// </summary>
        void GetBonusValueAsync(string repID, string cardNumber);

        /// <summary>
        /// userState overload of GetBonusValueAsync.
        /// </summary>
        void GetBonusValueAsync(string repID, string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendData(Data data);

        /// <summary>
        /// Async form of SendData; its bool result has no event here.
        /// </summary>
        void SendDataAsync(Data data);

        /// <summary>
        /// userState overload of SendDataAsync.
        /// </summary>
        void SendDataAsync(Data data, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ErrorData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool ErrorData(long id);

        /// <summary>
        /// Async form of ErrorData without an event here.
        /// </summary>
        void ErrorDataAsync(long id);

        /// <summary>
        /// userState overload of ErrorDataAsync.
        /// </summary>
        void ErrorDataAsync(long id, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendDataBonus", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        long SendDataBonus(string dataReceived, int sendID);

        /// <summary>
        /// Async form of SendDataBonus; the returned long has no event here.
        /// </summary>
        void SendDataBonusAsync(string dataReceived, int sendID);

        /// <summary>
        /// userState overload of SendDataBonusAsync.
        /// </summary>
        void SendDataBonusAsync(string dataReceived, int sendID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMinus", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal GetMinus(string cardNumber, decimal bo);

        /// <summary>
        /// This operation and IsPelviVan have no *Async forms in this contract, so they can only be
        /// called synchronously.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetMinusBySource", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal GetMinusBySource(string cardNumber, decimal bo, int acceptance);

        /// <summary>
        /// Async form of GetMinus without an event here.
        /// </summary>
        void GetMinusAsync(string cardNumber, decimal bo);

        /// <summary>
        /// userState overload of GetMinusAsync.
        /// </summary>
        void GetMinusAsync(string cardNumber, decimal bo, object userState);

        /// <summary>
        /// acceptance is an int in this operation, unlike the string acceptance of most others, so
        /// callers convert before calling.
        /// </summary>
        void GetMinusBySourceAsync(string cardNumber, decimal bo, int acceptance);

        /// <summary>
        /// userState overload of GetMinusBySourceAsync.
        /// </summary>
        void GetMinusBySourceAsync(string cardNumber, decimal bo, int acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/TestDataBonus", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool TestDataBonus(string dataReceived, int sendID, long dataID);

        /// <summary>
        /// Async form of TestDataBonus without an event here.
        /// </summary>
        void TestDataBonusAsync(string dataReceived, int sendID, long dataID);

        /// <summary>
        /// userState overload of TestDataBonusAsync.
        /// </summary>
        void TestDataBonusAsync(string dataReceived, int sendID, long dataID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendAuszahlungBonus", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendAuszahlungBonus(Data data);

        /// <summary>
        /// Async form of SendAuszahlungBonus without an event here.
        /// </summary>
        void SendAuszahlungBonusAsync(Data data);

        /// <summary>
        /// userState overload of SendAuszahlungBonusAsync.
        /// </summary>
        void SendAuszahlungBonusAsync(Data data, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetNextBelegNr", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        int GetNextBelegNr();

        /// <summary>
        /// Async form of GetNextBelegNr; the number it returns has no event here.
        /// </summary>
        void GetNextBelegNrAsync();

        /// <summary>
        /// userState overload of GetNextBelegNrAsync.
        /// </summary>
        void GetNextBelegNrAsync(object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendAuszahlungDta", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendAuszahlungDta(Data data, Customer k);

        /// <summary>
        /// Async form of SendAuszahlungDta without an event here.
        /// </summary>
        void SendAuszahlungDtaAsync(Data data, Customer k);

        /// <summary>
        /// userState overload of SendAuszahlungDtaAsync.
        /// </summary>
        void SendAuszahlungDtaAsync(Data data, Customer k, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ReceiveData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Data[] ReceiveData(int acceptance);

        /// <summary>
        /// Async form of ReceiveData without an event here.
        /// </summary>
        void ReceiveDataAsync(int acceptance);

        /// <summary>
        /// userState overload of ReceiveDataAsync.
        /// </summary>
        void ReceiveDataAsync(int acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBonus", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal GetBonus(string cardNumber);

        /// <summary>
        /// Async form of GetBonus without an event here.
        /// </summary>
        void GetBonusAsync(string cardNumber);

        /// <summary>
        /// userState overload of GetBonusAsync.
        /// </summary>
        void GetBonusAsync(string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBonusPercentage", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal GetBonusPercentage(int orderID, string cardNumber);

        /// <summary>
        /// Async form of GetBonusPercentage without an event here.
        /// </summary>
        void GetBonusPercentageAsync(int orderID, string cardNumber);

        /// <summary>
        /// userState overload of GetBonusPercentageAsync.
        /// </summary>
        void GetBonusPercentageAsync(int orderID, string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ShowSalesAlert", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool ShowSalesAlert(string acceptance, decimal verfuegbar, string cardNumber);

        /// <summary>
        /// Async form of ShowSalesAlert without an event here.
        /// </summary>
        void ShowSalesAlertAsync(string acceptance, decimal verfuegbar, string cardNumber);

        /// <summary>
        /// userState overload of ShowSalesAlertAsync.
        /// </summary>
        void ShowSalesAlertAsync(string acceptance, decimal verfuegbar, string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ResetSalesAlert", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool ResetSalesAlert(string cardNumber);

        /// <summary>
        /// Async form of ResetSalesAlert without an event here.
        /// </summary>
        void ResetSalesAlertAsync(string cardNumber);

        /// <summary>
        /// userState overload of ResetSalesAlertAsync.
        /// </summary>
        void ResetSalesAlertAsync(string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendFlash", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendFlash(string flash, int sentby);

        /// <summary>
        /// Async form of SendFlash without an event here.
        /// </summary>
        void SendFlashAsync(string flash, int sentby);

        /// <summary>
        /// userState overload of SendFlashAsync.
        /// </summary>
        void SendFlashAsync(string flash, int sentby, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendFlashExt", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendFlashExt(string flash, int sentby, string repID);

        /// <summary>
        /// Async form of SendFlashExt without an event here.
        /// </summary>
        void SendFlashExtAsync(string flash, int sentby, string repID);

        /// <summary>
        /// userState overload of SendFlashExtAsync.
        /// </summary>
        void SendFlashExtAsync(string flash, int sentby, string repID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendPelvivan", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendPelvivan(DataTemp d);

        /// <summary>
        /// Starts SendPelvivan in the background.
        /// </summary>
        void SendPelvivanAsync(DataTemp d);

        /// <summary>
        /// userState overload of SendPelvivanAsync.
        /// </summary>
        void SendPelvivanAsync(DataTemp d, object userState);

        /// <summary>
        /// SendPelvivanExtCompleted reports completion of SendPelvivanExtAsync; SendPelvivanAsync has
        /// no event in this contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SendPelvivanExt", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool SendPelvivanExt(DataTempExt d);

        /// <summary>
        /// Completion is reported through SendPelvivanExtCompleted.
        /// </summary>
        void SendPelvivanExtAsync(DataTempExt d);

        /// <summary>
        /// userState overload; the object returns with the SendPelvivanExtCompleted notification.
        /// </summary>
        void SendPelvivanExtAsync(DataTempExt d, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/IsPartner", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool IsPartner(string partnerID, string cardNumber);

        /// <summary>
        /// Async form of IsPartner without an event here.
        /// </summary>
        void IsPartnerAsync(string partnerID, string cardNumber);

        /// <summary>
        /// userState overload of IsPartnerAsync.
        /// </summary>
        void IsPartnerAsync(string partnerID, string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Data[] GetData(string cardNumber);

        /// <summary>
        /// Async form of GetData without an event here.
        /// </summary>
        void GetDataAsync(string cardNumber);

        /// <summary>
        /// userState overload of GetDataAsync.
        /// </summary>
        void GetDataAsync(string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/IsPelviVan", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool IsPelviVan(int partnerId);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/IsClosed", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool IsClosed(string cardNumber);

        /// <summary>
        /// Async form of IsClosed without an event here.
        /// </summary>
        void IsClosedAsync(string cardNumber);

        /// <summary>
        /// userState overload of IsClosedAsync.
        /// </summary>
        void IsClosedAsync(string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/CloseCardNumber", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string CloseCardNumber(int cardNumber, string acceptance, string reason, string closedBy);

        /// <summary>
        /// Async form of CloseCardNumber without an event here.
        /// </summary>
        void CloseCardNumberAsync(int cardNumber, string acceptance, string reason, string closedBy);

        /// <summary>
        /// userState overload of CloseCardNumberAsync.
        /// </summary>
        void CloseCardNumberAsync(int cardNumber, string acceptance, string reason, string closedBy, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetSoftwareVersion", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetSoftwareVersion(string acceptance);

        /// <summary>
        /// Async form of GetSoftwareVersion without an event here.
        /// </summary>
        void GetSoftwareVersionAsync(string acceptance);

        /// <summary>
        /// userState overload of GetSoftwareVersionAsync.
        /// </summary>
        void GetSoftwareVersionAsync(string acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetAnimation", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        byte[] GetAnimation(int acceptance);

        /// <summary>
        /// Async form of GetAnimation without an event here.
        /// </summary>
        void GetAnimationAsync(int acceptance);

        /// <summary>
        /// userState overload of GetAnimationAsync.
        /// </summary>
        void GetAnimationAsync(int acceptance, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetAboPartnerListe", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        Partner[] GetAboPartnerListe();

        /// <summary>
        /// Async form of GetAboPartnerListe without an event here.
        /// </summary>
        void GetAboPartnerListeAsync();

        /// <summary>
        /// userState overload of GetAboPartnerListeAsync.
        /// </summary>
        void GetAboPartnerListeAsync(object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetListeData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        ListData[] GetListeData(int partnerID);

        /// <summary>
        /// Async form of GetListeData without an event here.
        /// </summary>
        void GetListeDataAsync(int partnerID);

        /// <summary>
        /// userState overload of GetListeDataAsync.
        /// </summary>
        void GetListeDataAsync(int partnerID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetExtListeData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        ExtListData[] GetExtListeData(int partnerID);

        /// <summary>
        /// Async form of GetExtListeData without an event here.
        /// </summary>
        void GetExtListeDataAsync(int partnerID);

        /// <summary>
        /// userState overload of GetExtListeDataAsync.
        /// </summary>
        void GetExtListeDataAsync(int partnerID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetVerlagData", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        ExtListData[] GetVerlagData(int partnerID, string year);

        /// <summary>
        /// Async form of GetVerlagData without an event here.
        /// </summary>
        void GetVerlagDataAsync(int partnerID, string year);

        /// <summary>
        /// userState overload of GetVerlagDataAsync.
        /// </summary>
        void GetVerlagDataAsync(int partnerID, string year, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetVerlagDataMonth", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        ExtListData GetVerlagDataMonth(int partnerID, int year, int month);

        /// <summary>
        /// Async form of GetVerlagDataMonth without an event here.
        /// </summary>
        void GetVerlagDataMonthAsync(int partnerID, int year, int month);

        /// <summary>
        /// userState overload of GetVerlagDataMonthAsync.
        /// </summary>
        void GetVerlagDataMonthAsync(int partnerID, int year, int month, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetListeDataTest", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        ListData[] GetListeDataTest(int partnerID);

        /// <summary>
        /// Async form of GetListeDataTest without an event here.
        /// </summary>
        void GetListeDataTestAsync(int partnerID);

        /// <summary>
        /// userState overload of GetListeDataTestAsync.
        /// </summary>
        void GetListeDataTestAsync(int partnerID, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetAnzahlBoni", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        int GetAnzahlBoni(int cardNumber);

        /// <summary>
        /// Async form of GetAnzahlBoni without an event here.
        /// </summary>
        void GetAnzahlBoniAsync(int cardNumber);

        /// <summary>
        /// userState overload of GetAnzahlBoniAsync.
        /// </summary>
        void GetAnzahlBoniAsync(int cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/Auszahlbar", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal Auszahlbar(int cardNumber);

        /// <summary>
        /// Async form of Auszahlbar without an event here.
        /// </summary>
        void AuszahlbarAsync(int cardNumber);

        /// <summary>
        /// userState overload of AuszahlbarAsync.
        /// </summary>
        void AuszahlbarAsync(int cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/SaldoBisDato", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        decimal SaldoBisDato(int cardNumber, System.DateTime bis);

        /// <summary>
        /// Async form of SaldoBisDato without an event here.
        /// </summary>
        void SaldoBisDatoAsync(int cardNumber, System.DateTime bis);

        /// <summary>
        /// userState overload of SaldoBisDatoAsync.
        /// </summary>
        void SaldoBisDatoAsync(int cardNumber, System.DateTime bis, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlackEntry", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        BlackList GetBlackEntry(string cardNumber);

        /// <summary>
        /// Async form of GetBlackEntry without an event here.
        /// </summary>
        void GetBlackEntryAsync(string cardNumber);

        /// <summary>
        /// userState overload of GetBlackEntryAsync.
        /// </summary>
        void GetBlackEntryAsync(string cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlackListEntry", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetBlackListEntry(int cardNumber);

        /// <summary>
        /// Async form of GetBlackListEntry without an event here.
        /// </summary>
        void GetBlackListEntryAsync(int cardNumber);

        /// <summary>
        /// userState overload of GetBlackListEntryAsync.
        /// </summary>
        void GetBlackListEntryAsync(int cardNumber, object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/GetBlackList", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        BlackList[] GetBlackList();

        /// <summary>
        /// Async form of GetBlackList without an event here.
        /// </summary>
        void GetBlackListAsync();

        /// <summary>
        /// userState overload of GetBlackListAsync.
        /// </summary>
        void GetBlackListAsync(object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/ResetBlackListEntry", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool ResetBlackListEntry(int cardNumber);

        /// <summary>
        /// Async form of ResetBlackListEntry without an event here.
        /// </summary>
        void ResetBlackListEntryAsync(int cardNumber);

        /// <summary>
        /// userState overload of ResetBlackListEntryAsync.
        /// </summary>
        void ResetBlackListEntryAsync(int cardNumber, object userState);

        /// <summary>
        /// Matches by userState, so only a call started through a userState overload with this same
        /// object is targeted.
        /// </summary>
        void CancelAsync(object userState);

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bonusservice.example/aboservice/Umbuchen", RequestNamespace = "http://www.bonusservice.example/aboservice/", ResponseNamespace = "http://www.bonusservice.example/aboservice/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        bool Umbuchen(int oldCardNumber, int newCardNumber, int oldWert, int newWert, int orderId);

        /// <summary>
        /// Reads the discovery document at Url and binds to the service described there, which can
        /// change Url, so it is called before the operations that should use the new address.
        /// </summary>
        void Discover();

        /// <summary>
        /// Stops the request in progress, for example from another thread; the blocked call then
        /// ends with an exception instead of a result.
        /// </summary>
        void Abort();

        /// <summary>
        /// Same signature as the IDisposable member, so one implementation satisfies both.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Remoting lifetime member: returns the current lifetime object that controls how long a
        /// remoted instance lives.
        /// </summary>
        object GetLifetimeService();

        /// <summary>
        /// Remoting lifetime member called to set up that lifetime policy; it carries no service
        /// logic.
        /// </summary>
        object InitializeLifetimeService();

        /// <summary>
        /// Builds the reference used to marshal this object to another application domain for the
        /// requested type.
        /// </summary>
        System.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType);

        /// <summary>
        /// Carries no SOAP action attribute and has no Async form, so it has only this blocking
        /// call, returning an int array.
        /// </summary>
        int[] GetFixBoni();
    }
}
