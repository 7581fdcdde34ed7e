namespace Buchungssoftware.DataServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Response
    {
        private string messageField;
        private DataResponse[] dataInsertsField;
        private CustomerResponse[] customersInsertsField;
        private CardCustomerResponse[] cardCustomersInsertsField;

        /// <remarks/>
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <remarks/>
        public DataResponse[] DataInserts
        {
            get
            {
                return this.dataInsertsField;
            }
            set
            {
                this.dataInsertsField = value;
            }
        }

        /// <remarks/>
        public CustomerResponse[] CustomersInserts
        {
            get
            {
                return this.customersInsertsField;
            }
            set
            {
                this.customersInsertsField = value;
            }
        }

        /// <remarks/>
        public CardCustomerResponse[] CardCustomersInserts
        {
            get
            {
                return this.cardCustomersInsertsField;
            }
            set
            {
                this.cardCustomersInsertsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class CardCustomerResponse
    {
        private long idField;
        private string identifierField;
        private string kartenTypField;
        private long akzeptanzField;
        private long kartenNrField;

        /// <remarks/>
        public long ID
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
        public long Akzeptanz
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
        public long KartenNr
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class DataResponse
    {
        private long idField;
        private string saField;
        private System.DateTime datumField;
        private long karteField;
        private long betragField;
        private string namenField;
        private string kostenartField;
        private string terminalField;
        private string identField;
        private bool gesendetField;
        private long rgNrField;
        private long userIDField;
        private string userNameField;
        private long neubetragField;
        private long auftragField;
        private long akzeptanzField;
        private string repIDField;
        private long? automatIDField;
        private string kartentypField;

        /// <remarks/>
        public long ID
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
        public string SA
        {
            get
            {
                return this.saField;
            }
            set
            {
                this.saField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }

        /// <remarks/>
        public long Karte
        {
            get
            {
                return this.karteField;
            }
            set
            {
                this.karteField = value;
            }
        }

        /// <remarks/>
        public long Betrag
        {
            get
            {
                return this.betragField;
            }
            set
            {
                this.betragField = value;
            }
        }

        /// <remarks/>
        public string Namen
        {
            get
            {
                return this.namenField;
            }
            set
            {
                this.namenField = value;
            }
        }

        /// <remarks/>
        public string Kostenart
        {
            get
            {
                return this.kostenartField;
            }
            set
            {
                this.kostenartField = value;
            }
        }

        /// <remarks/>
        public string Terminal
        {
            get
            {
                return this.terminalField;
            }
            set
            {
                this.terminalField = value;
            }
        }

        /// <remarks/>
        public string Ident
        {
            get
            {
                return this.identField;
            }
            set
            {
                this.identField = value;
            }
        }

        /// <remarks/>
        public bool Gesendet
        {
            get
            {
                return this.gesendetField;
            }
            set
            {
                this.gesendetField = value;
            }
        }

        /// <remarks/>
        public long RgNr
        {
            get
            {
                return this.rgNrField;
            }
            set
            {
                this.rgNrField = value;
            }
        }

        /// <remarks/>
        public long UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        /// <remarks/>
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        /// <remarks/>
        public long Neubetrag
        {
            get
            {
                return this.neubetragField;
            }
            set
            {
                this.neubetragField = value;
            }
        }

        /// <remarks/>
        public long Auftrag
        {
            get
            {
                return this.auftragField;
            }
            set
            {
                this.auftragField = value;
            }
        }

        /// <remarks/>
        public long Akzeptanz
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
        public string RepID
        {
            get
            {
                return this.repIDField;
            }
            set
            {
                this.repIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public long? AutomatID
        {
            get
            {
                return this.automatIDField;
            }
            set
            {
                this.automatIDField = value;
            }
        }

        /// <remarks/>
        public string Kartentyp
        {
            get
            {
                return this.kartentypField;
            }
            set
            {
                this.kartentypField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class CustomerResponse
    {
        private long customerIDField;
        private string lastNameField;
        private string firstNameField;
        private string bankField;
        private string blzField;
        private string cityField;
        private string customerCodeField;
        private string emailField;
        private string identField;
        private string kontoField;
        private string plzField;
        private string streetField;
        private string telefonField;
        private long akzeptanzField;

        /// <remarks/>
        public long CustomerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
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
        public string Bank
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
        public string Blz
        {
            get
            {
                return this.blzField;
            }
            set
            {
                this.blzField = value;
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
        public string CustomerCode
        {
            get
            {
                return this.customerCodeField;
            }
            set
            {
                this.customerCodeField = value;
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
        public string Ident
        {
            get
            {
                return this.identField;
            }
            set
            {
                this.identField = value;
            }
        }

        /// <remarks/>
        public string Konto
        {
            get
            {
                return this.kontoField;
            }
            set
            {
                this.kontoField = value;
            }
        }

        /// <remarks/>
        public string Plz
        {
            get
            {
                return this.plzField;
            }
            set
            {
                this.plzField = value;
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
        public string Telefon
        {
            get
            {
                return this.telefonField;
            }
            set
            {
                this.telefonField = value;
            }
        }

        /// <remarks/>
        public long Akzeptanz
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class ListData
    {
        private int idField;
        private int monatField;
        private decimal umsatzField;
        private decimal bonusField;
        private int mengeField;
        private int kundenField;
        private int neuKundenField;
        private decimal durchschnittField;
        private decimal umsatzNeukundenField;
        private decimal steigerungField;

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
        public int Monat
        {
            get
            {
                return this.monatField;
            }
            set
            {
                this.monatField = value;
            }
        }

        /// <remarks/>
        public decimal Umsatz
        {
            get
            {
                return this.umsatzField;
            }
            set
            {
                this.umsatzField = value;
            }
        }

        /// <remarks/>
        public decimal Bonus
        {
            get
            {
                return this.bonusField;
            }
            set
            {
                this.bonusField = value;
            }
        }

        /// <remarks/>
        public int Menge
        {
            get
            {
                return this.mengeField;
            }
            set
            {
                this.mengeField = value;
            }
        }

        /// <remarks/>
        public int Kunden
        {
            get
            {
                return this.kundenField;
            }
            set
            {
                this.kundenField = value;
            }
        }

        /// <remarks/>
        public int NeuKunden
        {
            get
            {
                return this.neuKundenField;
            }
            set
            {
                this.neuKundenField = value;
            }
        }

        /// <remarks/>
        public decimal Durchschnitt
        {
            get
            {
                return this.durchschnittField;
            }
            set
            {
                this.durchschnittField = value;
            }
        }

        /// <remarks/>
        public decimal UmsatzNeukunden
        {
            get
            {
                return this.umsatzNeukundenField;
            }
            set
            {
                this.umsatzNeukundenField = value;
            }
        }

        /// <remarks/>
        public decimal Steigerung
        {
            get
            {
                return this.steigerungField;
            }
            set
            {
                this.steigerungField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Customer
    {
        private int akzeptanzField;
        private string bankField;
        private string blzField;
        private string cityField;
        private string customerCodeField;
        private int? customerIDField;
        private string emailField;
        private string firstNameField;
        private bool gesendetField;
        private bool? halbEinzugField;
        private int idField;
        private string identField;
        private bool? jahrEinzugField;
        private string kontoField;
        private System.DateTime? lastChangeBankField;
        private string lastNameField;
        private bool? noEinzugField;
        private int partnerIDField;
        private string plzField;
        private string sonstigesField;
        private string streetField;
        private string telefonField;
        private bool? viertelEinzugField;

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
        public string Bank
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
        public string Blz
        {
            get
            {
                return this.blzField;
            }
            set
            {
                this.blzField = value;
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
        public string CustomerCode
        {
            get
            {
                return this.customerCodeField;
            }
            set
            {
                this.customerCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? CustomerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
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
        public bool Gesendet
        {
            get
            {
                return this.gesendetField;
            }
            set
            {
                this.gesendetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? HalbEinzug
        {
            get
            {
                return this.halbEinzugField;
            }
            set
            {
                this.halbEinzugField = value;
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
        public string Ident
        {
            get
            {
                return this.identField;
            }
            set
            {
                this.identField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? JahrEinzug
        {
            get
            {
                return this.jahrEinzugField;
            }
            set
            {
                this.jahrEinzugField = value;
            }
        }

        /// <remarks/>
        public string Konto
        {
            get
            {
                return this.kontoField;
            }
            set
            {
                this.kontoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? LastChangeBank
        {
            get
            {
                return this.lastChangeBankField;
            }
            set
            {
                this.lastChangeBankField = value;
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
        public bool? NoEinzug
        {
            get
            {
                return this.noEinzugField;
            }
            set
            {
                this.noEinzugField = value;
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
        public string Plz
        {
            get
            {
                return this.plzField;
            }
            set
            {
                this.plzField = value;
            }
        }

        /// <remarks/>
        public string Sonstiges
        {
            get
            {
                return this.sonstigesField;
            }
            set
            {
                this.sonstigesField = value;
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
        public string Telefon
        {
            get
            {
                return this.telefonField;
            }
            set
            {
                this.telefonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? ViertelEinzug
        {
            get
            {
                return this.viertelEinzugField;
            }
            set
            {
                this.viertelEinzugField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class BlackList
    {
        private int cardNumberField;
        private System.DateTime closedDateField;
        private bool isDtaField;
        private bool isSingleDtaField;
        private string remarkField;
        private string verlagField;

        /// <remarks/>
        public int CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ClosedDate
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
        public bool IsDta
        {
            get
            {
                return this.isDtaField;
            }
            set
            {
                this.isDtaField = value;
            }
        }

        /// <remarks/>
        public bool IsSingleDta
        {
            get
            {
                return this.isSingleDtaField;
            }
            set
            {
                this.isSingleDtaField = value;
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
        public string Verlag
        {
            get
            {
                return this.verlagField;
            }
            set
            {
                this.verlagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class Data : DataResponse
    {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataTempExt))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class DataTemp
    {
        private int acceptanceField;
        private int billIDField;
        private int bonusField;
        private decimal bonusAField;
        private int? bonusTotalField;
        private int cardField;
        private System.DateTime? createdField;
        private string dataTypeField;
        private string endDateField;
        private int orderIDField;
        private string repIDField;
        private int salesField;
        private bool salesAlertField;
        private int? sentByField;
        private System.DateTime? sentDateField;
        private int syncStatusField;
        private string terminalField;
        private string terminalIDField;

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
        public int BillID
        {
            get
            {
                return this.billIDField;
            }
            set
            {
                this.billIDField = value;
            }
        }

        /// <remarks/>
        public int Bonus
        {
            get
            {
                return this.bonusField;
            }
            set
            {
                this.bonusField = value;
            }
        }

        /// <remarks/>
        public decimal BonusA
        {
            get
            {
                return this.bonusAField;
            }
            set
            {
                this.bonusAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? BonusTotal
        {
            get
            {
                return this.bonusTotalField;
            }
            set
            {
                this.bonusTotalField = value;
            }
        }

        /// <remarks/>
        public int Card
        {
            get
            {
                return this.cardField;
            }
            set
            {
                this.cardField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? Created
        {
            get
            {
                return this.createdField;
            }
            set
            {
                this.createdField = value;
            }
        }

        /// <remarks/>
        public string DataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                this.dataTypeField = value;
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
        public int OrderID
        {
            get
            {
                return this.orderIDField;
            }
            set
            {
                this.orderIDField = value;
            }
        }

        /// <remarks/>
        public string RepID
        {
            get
            {
                return this.repIDField;
            }
            set
            {
                this.repIDField = value;
            }
        }

        /// <remarks/>
        public int Sales
        {
            get
            {
                return this.salesField;
            }
            set
            {
                this.salesField = value;
            }
        }

        /// <remarks/>
        public bool SalesAlert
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? SentBy
        {
            get
            {
                return this.sentByField;
            }
            set
            {
                this.sentByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? SentDate
        {
            get
            {
                return this.sentDateField;
            }
            set
            {
                this.sentDateField = value;
            }
        }

        /// <remarks/>
        public int SyncStatus
        {
            get
            {
                return this.syncStatusField;
            }
            set
            {
                this.syncStatusField = value;
            }
        }

        /// <remarks/>
        public string Terminal
        {
            get
            {
                return this.terminalField;
            }
            set
            {
                this.terminalField = value;
            }
        }

        /// <remarks/>
        public string TerminalID
        {
            get
            {
                return this.terminalIDField;
            }
            set
            {
                this.terminalIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bonusservice.example/aboservice/")]
    public class DataTempExt : DataTemp
    {
        private string terminalCounterField;
        private string versionField;

        /// <remarks/>
        public string TerminalCounter
        {
            get
            {
                return this.terminalCounterField;
            }
            set
            {
                this.terminalCounterField = value;
            }
        }

        /// <remarks/>
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }
}
