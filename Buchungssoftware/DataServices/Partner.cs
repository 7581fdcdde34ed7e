namespace Buchungssoftware.DataServices
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Partner
    {
        private bool activeField;
        private string admField;
        private string attachedRowField;
        private bool? belegBookingField;
        private int billDeliveredByField;
        private bool billToBeSentByEmailField;
        private string brancheField;
        private string cityField;
        private System.DateTime? closedDateField;
        private string companyField;
        private string company1Field;
        private string displayField;
        private bool distributorCuxField;
        private bool distributorNezField;
        private string edvField;
        private string emailField;
        private string faxField;
        private string firstNameField;
        private string homepageField;
        private int idField;
        private System.DateTime? installationField;
        private bool isChargeAgainstField;
        private bool isMainEntryField;
        private bool? isVorverkaufField;
        private bool? fenroLinOnlineField;
        private string lastNameField;
        private System.DateTime? lastVisitField;
        private string mainEntryField;
        private int? mainIDField;
        private int? mainPartnerIDField;
        private int? mainPartnerId1Field;
        private int? mainPartnerId2Field;
        private int? mainPartnerId3Field;
        private int? mainPartnerId4Field;
        private int? mainPartnerId5Field;
        private int? mainPartnerId6Field;
        private int? mainPartnerId7Field;
        private int? mainPartnerId8Field;
        private int? mainPartnerId9Field;
        private bool? newDataEnabledField;
        private System.DateTime? newDataEnabledDateField;
        private int? numberOfDevicesField;
        private System.DateTime orderDateField;
        private int partnerIDField;
        private int? postalCodeField;
        private int publishedInCuxField;
        private int publishedInNezField;
        private string remarksField;
        private string revField;
        private decimal? salesAlertField;
        private string rendaroDisplayField;
        private int? standortField;
        private string streetField;
        private string telephonePart1Field;
        private string telephonePart2Field;
        private int? tourNumberField;
        private int? vorverkaufPartnerField;
        private Information[] informationField;
        private Visit[] visitField;
        private Bank[] bankField;
        private BillAddress[] billAddressField;
        private DeviceData[] deviceDataField;
        private PartnerAppointment[] partnerAppointmentField;
        private PartnerSetting[] partnerSettingField;

        /// <remarks/>
        public bool Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }

        /// <remarks/>
        public string Adm
        {
            get
            {
                return this.admField;
            }
            set
            {
                this.admField = value;
            }
        }

        /// <remarks/>
        public string AttachedRow
        {
            get
            {
                return this.attachedRowField;
            }
            set
            {
                this.attachedRowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? BelegBooking
        {
            get
            {
                return this.belegBookingField;
            }
            set
            {
                this.belegBookingField = value;
            }
        }

        /// <remarks/>
        public int BillDeliveredBy
        {
            get
            {
                return this.billDeliveredByField;
            }
            set
            {
                this.billDeliveredByField = value;
            }
        }

        /// <remarks/>
        public bool BillToBeSentByEmail
        {
            get
            {
                return this.billToBeSentByEmailField;
            }
            set
            {
                this.billToBeSentByEmailField = value;
            }
        }

        /// <remarks/>
        public string Branche
        {
            get
            {
                return this.brancheField;
            }
            set
            {
                this.brancheField = value;
            }
        }

        /// <remarks/>
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? ClosedDate
        {
            get
            {
                return this.closedDateField;
            }
            set
            {
                this.closedDateField = value;
            }
        }

        /// <remarks/>
        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }

        /// <remarks/>
        public string Company1
        {
            get
            {
                return this.company1Field;
            }
            set
            {
                this.company1Field = value;
            }
        }

        /// <remarks/>
        public string Display
        {
            get
            {
                return this.displayField;
            }
            set
            {
                this.displayField = value;
            }
        }

        /// <remarks/>
        public bool DistributorCux
        {
            get
            {
                return this.distributorCuxField;
            }
            set
            {
                this.distributorCuxField = value;
            }
        }

        /// <remarks/>
        public bool DistributorNez
        {
            get
            {
                return this.distributorNezField;
            }
            set
            {
                this.distributorNezField = value;
            }
        }

        /// <remarks/>
        public string Edv
        {
            get
            {
                return this.edvField;
            }
            set
            {
                this.edvField = value;
            }
        }

        /// <remarks/>
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <remarks/>
        public string Fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }

        /// <remarks/>
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        /// <remarks/>
        public string Homepage
        {
            get
            {
                return this.homepageField;
            }
            set
            {
                this.homepageField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? Installation
        {
            get
            {
                return this.installationField;
            }
            set
            {
                this.installationField = value;
            }
        }

        /// <remarks/>
        public bool IsChargeAgainst
        {
            get
            {
                return this.isChargeAgainstField;
            }
            set
            {
                this.isChargeAgainstField = value;
            }
        }

        /// <remarks/>
        public bool IsMainEntry
        {
            get
            {
                return this.isMainEntryField;
            }
            set
            {
                this.isMainEntryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IsVorverkauf
        {
            get
            {
                return this.isVorverkaufField;
            }
            set
            {
                this.isVorverkaufField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? FenroLinOnline
        {
            get
            {
                return this.fenroLinOnlineField;
            }
            set
            {
                this.fenroLinOnlineField = value;
            }
        }

        /// <remarks/>
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? LastVisit
        {
            get
            {
                return this.lastVisitField;
            }
            set
            {
                this.lastVisitField = value;
            }
        }

        /// <remarks/>
        public string MainEntry
        {
            get
            {
                return this.mainEntryField;
            }
            set
            {
                this.mainEntryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainID
        {
            get
            {
                return this.mainIDField;
            }
            set
            {
                this.mainIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerID
        {
            get
            {
                return this.mainPartnerIDField;
            }
            set
            {
                this.mainPartnerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId1
        {
            get
            {
                return this.mainPartnerId1Field;
            }
            set
            {
                this.mainPartnerId1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId2
        {
            get
            {
                return this.mainPartnerId2Field;
            }
            set
            {
                this.mainPartnerId2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId3
        {
            get
            {
                return this.mainPartnerId3Field;
            }
            set
            {
                this.mainPartnerId3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId4
        {
            get
            {
                return this.mainPartnerId4Field;
            }
            set
            {
                this.mainPartnerId4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId5
        {
            get
            {
                return this.mainPartnerId5Field;
            }
            set
            {
                this.mainPartnerId5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId6
        {
            get
            {
                return this.mainPartnerId6Field;
            }
            set
            {
                this.mainPartnerId6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId7
        {
            get
            {
                return this.mainPartnerId7Field;
            }
            set
            {
                this.mainPartnerId7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId8
        {
            get
            {
                return this.mainPartnerId8Field;
            }
            set
            {
                this.mainPartnerId8Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? MainPartnerId9
        {
            get
            {
                return this.mainPartnerId9Field;
            }
            set
            {
                this.mainPartnerId9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? NewDataEnabled
        {
            get
            {
                return this.newDataEnabledField;
            }
            set
            {
                this.newDataEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? NewDataEnabledDate
        {
            get
            {
                return this.newDataEnabledDateField;
            }
            set
            {
                this.newDataEnabledDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfDevices
        {
            get
            {
                return this.numberOfDevicesField;
            }
            set
            {
                this.numberOfDevicesField = value;
            }
        }

        /// <remarks/>
        public System.DateTime OrderDate
        {
            get
            {
                return this.orderDateField;
            }
            set
            {
                this.orderDateField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
        public int PublishedInCux
        {
            get
            {
                return this.publishedInCuxField;
            }
            set
            {
                this.publishedInCuxField = value;
            }
        }

        /// <remarks/>
        public int PublishedInNez
        {
            get
            {
                return this.publishedInNezField;
            }
            set
            {
                this.publishedInNezField = value;
            }
        }

        /// <remarks/>
        public string Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        public string Rev
        {
            get
            {
                return this.revField;
            }
            set
            {
                this.revField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SalesAlert
        {
            get
            {
                return this.salesAlertField;
            }
            set
            {
                this.salesAlertField = value;
            }
        }

        /// <remarks/>
        public string RendaroDisplay
        {
            get
            {
                return this.rendaroDisplayField;
            }
            set
            {
                this.rendaroDisplayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? Standort
        {
            get
            {
                return this.standortField;
            }
            set
            {
                this.standortField = value;
            }
        }

        /// <remarks/>
        public string Street
        {
            get
            {
                return this.streetField;
            }
            set
            {
                this.streetField = value;
            }
        }

        /// <remarks/>
        public string TelephonePart1
        {
            get
            {
                return this.telephonePart1Field;
            }
            set
            {
                this.telephonePart1Field = value;
            }
        }

        /// <remarks/>
        public string TelephonePart2
        {
            get
            {
                return this.telephonePart2Field;
            }
            set
            {
                this.telephonePart2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? TourNumber
        {
            get
            {
                return this.tourNumberField;
            }
            set
            {
                this.tourNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? VorverkaufPartner
        {
            get
            {
                return this.vorverkaufPartnerField;
            }
            set
            {
                this.vorverkaufPartnerField = value;
            }
        }

        /// <remarks/>
        public Information[] Information
        {
            get
            {
                return this.informationField;
            }
            set
            {
                this.informationField = value;
            }
        }

        /// <remarks/>
        public Visit[] Visit
        {
            get
            {
                return this.visitField;
            }
            set
            {
                this.visitField = value;
            }
        }

        /// <remarks/>
        public Bank[] Bank
        {
            get
            {
                return this.bankField;
            }
            set
            {
                this.bankField = value;
            }
        }

        /// <remarks/>
        public BillAddress[] BillAddress
        {
            get
            {
                return this.billAddressField;
            }
            set
            {
                this.billAddressField = value;
            }
        }

        /// <remarks/>
        public DeviceData[] DeviceData
        {
            get
            {
                return this.deviceDataField;
            }
            set
            {
                this.deviceDataField = value;
            }
        }

        /// <remarks/>
        public PartnerAppointment[] PartnerAppointment
        {
            get
            {
                return this.partnerAppointmentField;
            }
            set
            {
                this.partnerAppointmentField = value;
            }
        }

        /// <remarks/>
        public PartnerSetting[] PartnerSetting
        {
            get
            {
                return this.partnerSettingField;
            }
            set
            {
                this.partnerSettingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Information
    {
        private int idField;
        private string infoField;
        private int partnerIDField;
        private Partner partnerField;

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Info
        {
            get
            {
                return this.infoField;
            }
            set
            {
                this.infoField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Visit
    {
        private int idField;
        private int partnerIDField;
        private System.DateTime? visitDateField;
        private Partner partnerField;

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? VisitDate
        {
            get
            {
                return this.visitDateField;
            }
            set
            {
                this.visitDateField = value;
            }
        }

        /// <remarks/>
        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Bank
    {
        private string accountNumberField;
        private string accountOwnerField;
        private string bankCodeNumberField;
        private string cardTypeField;
        private string checkNumberField;
        private string creditCardNumberField;
        private string creditCardTypeField;
        private int idField;
        private string instituteField;
        private bool isCreditCardField;
        private int partnerIDField;
        private string validTillField;
        private Partner partnerField;

        /// <remarks/>
        public string AccountNumber
        {
            get
            {
                return this.accountNumberField;
            }
            set
            {
                this.accountNumberField = value;
            }
        }

        /// <remarks/>
        public string AccountOwner
        {
            get
            {
                return this.accountOwnerField;
            }
            set
            {
                this.accountOwnerField = value;
            }
        }

        /// <remarks/>
        public string BankCodeNumber
        {
            get
            {
                return this.bankCodeNumberField;
            }
            set
            {
                this.bankCodeNumberField = value;
            }
        }

        /// <remarks/>
        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }

        /// <remarks/>
        public string CheckNumber
        {
            get
            {
                return this.checkNumberField;
            }
            set
            {
                this.checkNumberField = value;
            }
        }

        /// <remarks/>
        public string CreditCardNumber
        {
            get
            {
                return this.creditCardNumberField;
            }
            set
            {
                this.creditCardNumberField = value;
            }
        }

        /// <remarks/>
        public string CreditCardType
        {
            get
            {
                return this.creditCardTypeField;
            }
            set
            {
                this.creditCardTypeField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Institute
        {
            get
            {
                return this.instituteField;
            }
            set
            {
                this.instituteField = value;
            }
        }

        /// <remarks/>
        public bool IsCreditCard
        {
            get
            {
                return this.isCreditCardField;
            }
            set
            {
                this.isCreditCardField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        public string ValidTill
        {
            get
            {
                return this.validTillField;
            }
            set
            {
                this.validTillField = value;
            }
        }

        /// <remarks/>
        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class BillAddress
    {
        private string bankAnrField;
        private string billOrderNumber1Field;
        private string billOrderNumber2Field;
        private string billOrderNumber3Field;
        private string cityField;
        private string companyField;
        private string emailField;
        private string faxField;
        private int idField;
        private string lastNameField;
        private int partnerIDField;
        private int? postalCodeField;
        private string streetField;
        private string telephoneField;
        private Partner partnerField;

        /// <remarks/>
        public string BankAnr
        {
            get
            {
                return this.bankAnrField;
            }
            set
            {
                this.bankAnrField = value;
            }
        }

        /// <remarks/>
        public string BillOrderNumber1
        {
            get
            {
                return this.billOrderNumber1Field;
            }
            set
            {
                this.billOrderNumber1Field = value;
            }
        }

        /// <remarks/>
        public string BillOrderNumber2
        {
            get
            {
                return this.billOrderNumber2Field;
            }
            set
            {
                this.billOrderNumber2Field = value;
            }
        }

        /// <remarks/>
        public string BillOrderNumber3
        {
            get
            {
                return this.billOrderNumber3Field;
            }
            set
            {
                this.billOrderNumber3Field = value;
            }
        }

        /// <remarks/>
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        /// <remarks/>
        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }

        /// <remarks/>
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <remarks/>
        public string Fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
        public string Street
        {
            get
            {
                return this.streetField;
            }
            set
            {
                this.streetField = value;
            }
        }

        /// <remarks/>
        public string Telephone
        {
            get
            {
                return this.telephoneField;
            }
            set
            {
                this.telephoneField = value;
            }
        }

        /// <remarks/>
        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class DeviceData
    {
        private int acceptanceField;
        private System.DateTime? configureDateField;
        private string deviceIDField;
        private string endDateField;
        private int idField;
        private System.DateTime initializedField;
        private bool isClosedField;
        private int partnerIDField;
        private decimal percentageField;
        private string remarkField;
        private string serialNumberField;
        private Partner partnerField;

        /// <remarks/>
        public int Acceptance
        {
            get
            {
                return this.acceptanceField;
            }
            set
            {
                this.acceptanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? ConfigureDate
        {
            get
            {
                return this.configureDateField;
            }
            set
            {
                this.configureDateField = value;
            }
        }

        /// <remarks/>
        public string DeviceID
        {
            get
            {
                return this.deviceIDField;
            }
            set
            {
                this.deviceIDField = value;
            }
        }

        /// <remarks/>
        public string EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Initialized
        {
            get
            {
                return this.initializedField;
            }
            set
            {
                this.initializedField = value;
            }
        }

        /// <remarks/>
        public bool IsClosed
        {
            get
            {
                return this.isClosedField;
            }
            set
            {
                this.isClosedField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        public decimal Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }

        /// <remarks/>
        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        /// <remarks/>
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class PartnerAppointment
    {
        private bool aprilField;
        private bool augustField;
        private bool decemberField;
        private bool februaryField;
        private bool halfYearField;
        private int idField;
        private bool januaryField;
        private bool julyField;
        private bool juneField;
        private bool marchField;
        private bool mayField;
        private bool monthlyField;
        private bool novemberField;
        private bool octoberField;
        private int partnerIDField;
        private bool quarterlyField;
        private bool septemberField;
        private string terminalReadingField;
        private bool yearlyField;
        private Partner partnerField;

        /// <remarks/>
        public bool April
        {
            get
            {
                return this.aprilField;
            }
            set
            {
                this.aprilField = value;
            }
        }

        /// <remarks/>
        public bool August
        {
            get
            {
                return this.augustField;
            }
            set
            {
                this.augustField = value;
            }
        }

        /// <remarks/>
        public bool December
        {
            get
            {
                return this.decemberField;
            }
            set
            {
                this.decemberField = value;
            }
        }

        /// <remarks/>
        public bool February
        {
            get
            {
                return this.februaryField;
            }
            set
            {
                this.februaryField = value;
            }
        }

        /// <remarks/>
        public bool HalfYear
        {
            get
            {
                return this.halfYearField;
            }
            set
            {
                this.halfYearField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public bool January
        {
            get
            {
                return this.januaryField;
            }
            set
            {
                this.januaryField = value;
            }
        }

        /// <remarks/>
        public bool July
        {
            get
            {
                return this.julyField;
            }
            set
            {
                this.julyField = value;
            }
        }

        /// <remarks/>
        public bool June
        {
            get
            {
                return this.juneField;
            }
            set
            {
                this.juneField = value;
            }
        }

        /// <remarks/>
        public bool March
        {
            get
            {
                return this.marchField;
            }
            set
            {
                this.marchField = value;
            }
        }

        /// <remarks/>
        public bool May
        {
            get
            {
                return this.mayField;
            }
            set
            {
                this.mayField = value;
            }
        }

        /// <remarks/>
        public bool Monthly
        {
            get
            {
                return this.monthlyField;
            }
            set
            {
                this.monthlyField = value;
            }
        }

        /// <remarks/>
        public bool November
        {
            get
            {
                return this.novemberField;
            }
            set
            {
                this.novemberField = value;
            }
        }

        /// <remarks/>
        public bool October
        {
            get
            {
                return this.octoberField;
            }
            set
            {
                this.octoberField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        public bool Quarterly
        {
            get
            {
                return this.quarterlyField;
            }
            set
            {
                this.quarterlyField = value;
            }
        }

        /// <remarks/>
        public bool September
        {
            get
            {
                return this.septemberField;
            }
            set
            {
                this.septemberField = value;
            }
        }

        /// <remarks/>
        public string TerminalReading
        {
            get
            {
                return this.terminalReadingField;
            }
            set
            {
                this.terminalReadingField = value;
            }
        }

        /// <remarks/>
        public bool Yearly
        {
            get
            {
                return this.yearlyField;
            }
            set
            {
                this.yearlyField = value;
            }
        }

        /// <remarks/>
        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class CardCustomer
    {
        private int akzeptanzField;
        private int idField;
        private int iddAtaField;
        private string identifierField;
        private int kartenNrField;
        private string kartenTypField;
        private int? partnerIDField;

        /// <remarks/>
        public int Akzeptanz
        {
            get
            {
                return this.akzeptanzField;
            }
            set
            {
                this.akzeptanzField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public int IddAta
        {
            get
            {
                return this.iddAtaField;
            }
            set
            {
                this.iddAtaField = value;
            }
        }

        /// <remarks/>
        public string Identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
            }
        }

        /// <remarks/>
        public int KartenNr
        {
            get
            {
                return this.kartenNrField;
            }
            set
            {
                this.kartenNrField = value;
            }
        }

        /// <remarks/>
        public string KartenTyp
        {
            get
            {
                return this.kartenTypField;
            }
            set
            {
                this.kartenTypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }
    }
}
