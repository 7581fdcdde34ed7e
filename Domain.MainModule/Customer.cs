/*
 * Maps one row of public."Customer" for LINQ to SQL. Its twenty-two properties are each backed by
 * a private field named in the Column Storage, with setters that store and raise PropertyChanged
 * only when the new value differs. ID is the database-generated key, using the same sequence
 * expression as CustomerExchange.CustomerID, while CustomerID here is an ordinary nullable integer
 * column. Most text columns are declared not null. Sonstiges and the four bool? columns ending in
 * Einzug have no CanBeNull, so they allow null, and those flags gain a third, unset state.
 */
namespace Domain.MainModule
{
    [System.Data.Linq.Mapping.Table(Name = @"public.""Customer""")]
    public class Customer : System.ComponentModel.INotifyPropertyChanged
    {

        #region Changed handling

        /// <summary>
        /// Occurs when a property value has changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property value has changed;
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // No subscribers means a null event and no call. Otherwise handlers receive this
            // Customer and the setter's literal property name, which must match the property if it
            // is renamed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Not-null integer held in a plain int; a new instance reads 0, and that 0 is inserted if
        /// Akzeptanz is never assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_akzeptanz", Name = @"""Akzeptanz""", DbType = @"integer(32,0)", CanBeNull = false)]
        public int Akzeptanz
        {
            get
            {
                return this._akzeptanz;
            }
            set
            {
                if ((value != this._akzeptanz))
                {
                    this._akzeptanz = value;
                    this.OnPropertyChanged("Akzeptanz");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false is only declared to the mapping. The setter takes null like any other
        /// string, and a new instance holds null here until Bank is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_bank", Name = @"""Bank""", DbType = "character varying", CanBeNull = false)]
        public string Bank
        {
            get
            {
                return this._bank;
            }
            set
            {
                // String != compares contents, so an equal string from another source changes
                // nothing, while a change of letter case alone counts as different and raises the
                // event.
                if ((value != this._bank))
                {
                    this._bank = value;
                    this.OnPropertyChanged("Bank");
                }
            }
        }

        /// <summary>
        /// Storage points LINQ to SQL at _blz, so values loaded from a row bypass this setter and
        /// raise no PropertyChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_blz", Name = @"""Blz""", DbType = "character varying", CanBeNull = false)]
        public string Blz
        {
            get
            {
                return this._blz;
            }
            set
            {
                if ((value != this._blz))
                {
                    this._blz = value;
                    this.OnPropertyChanged("Blz");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_city", Name = @"""City""", DbType = "character varying", CanBeNull = false)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((value != this._city))
                {
                    this._city = value;
                    this.OnPropertyChanged("City");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_customerCode", Name = @"""CustomerCode""", DbType = "character varying", CanBeNull = false)]
        public string CustomerCode
        {
            get
            {
                return this._customerCode;
            }
            set
            {
                if ((value != this._customerCode))
                {
                    this._customerCode = value;
                    this.OnPropertyChanged("CustomerCode");
                }
            }
        }

        /// <summary>
        /// Unlike CustomerExchange.CustomerID, this column is neither key nor generated and has no
        /// CanBeNull, so it maps to int? and may be null. The row's own key is ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_customerID", Name = @"""CustomerID""", DbType = "integer(32,0)")]
        public int? CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                // Lifted != on int?: null against null is equal and raises nothing, while null
                // against 0 counts as a change. Clearing a stored 0 to null therefore stores null
                // and raises the event.
                if ((value != this._customerID))
                {
                    this._customerID = value;
                    this.OnPropertyChanged("CustomerID");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_email", Name = @"""Email""", DbType = "character varying", CanBeNull = false)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((value != this._email))
                {
                    this._email = value;
                    this.OnPropertyChanged("Email");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_firstName", Name = @"""FirstName""", DbType = "character varying", CanBeNull = false)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((value != this._firstName))
                {
                    this._firstName = value;
                    this.OnPropertyChanged("FirstName");
                }
            }
        }

        /// <summary>
        /// Plain bool over a not-null boolean column, so a new instance starts as false and never
        /// has an unset state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_gesendet", Name = @"""Gesendet""", DbType = "boolean", CanBeNull = false)]
        public bool Gesendet
        {
            get
            {
                return this._gesendet;
            }
            set
            {
                if ((value != this._gesendet))
                {
                    this._gesendet = value;
                    this.OnPropertyChanged("Gesendet");
                }
            }
        }

        /// <summary>
        /// Nullable boolean: null, false and true are three distinct states, and a new instance
        /// starts as null rather than false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_halbEinzug", Name = @"""HalbEinzug""", DbType = "boolean")]
        public bool? HalbEinzug
        {
            get
            {
                return this._halbEinzug;
            }
            set
            {
                // Lifted comparison again: setting false over null counts as a change and raises
                // PropertyChanged, while null over null does not.
                if ((value != this._halbEinzug))
                {
                    this._halbEinzug = value;
                    this.OnPropertyChanged("HalbEinzug");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated key filled on insert from the sequence in Expression and copied back into
        /// the object by LINQ to SQL, so ID reads 0 before a new Customer is submitted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_id", Name = @"""ID""", DbType = @"integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval('\"Customer_CustomerID_seq\"')")]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((value != this._id))
                {
                    this._id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_ident", Name = @"""Ident""", DbType = "character varying", CanBeNull = false)]
        public string Ident
        {
            get
            {
                return this._ident;
            }
            set
            {
                if ((value != this._ident))
                {
                    this._ident = value;
                    this.OnPropertyChanged("Ident");
                }
            }
        }

        /// <summary>
        /// A bool? cannot be used directly as a condition; testing JahrEinzug == true treats null
        /// the same as false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_jahrEinzug", Name = @"""JahrEinzug""", DbType = "boolean")]
        public bool? JahrEinzug
        {
            get
            {
                return this._jahrEinzug;
            }
            set
            {
                if ((value != this._jahrEinzug))
                {
                    this._jahrEinzug = value;
                    this.OnPropertyChanged("JahrEinzug");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_konto", Name = @"""Konto""", DbType = "character varying", CanBeNull = false)]
        public string Konto
        {
            get
            {
                return this._konto;
            }
            set
            {
                if ((value != this._konto))
                {
                    this._konto = value;
                    this.OnPropertyChanged("Konto");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_lastName", Name = @"""LastName""", DbType = "character varying", CanBeNull = false)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((value != this._lastName))
                {
                    this._lastName = value;
                    this.OnPropertyChanged("LastName");
                }
            }
        }

        /// <summary>
        /// Nothing in the mapping or the setters ties the four Einzug flags to one another, so any
        /// mix of null, true and false can be stored together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_noEinzug", Name = @"""NoEinzug""", DbType = "boolean")]
        public bool? NoEinzug
        {
            get
            {
                return this._noEinzug;
            }
            set
            {
                if ((value != this._noEinzug))
                {
                    this._noEinzug = value;
                    this.OnPropertyChanged("NoEinzug");
                }
            }
        }

        /// <summary>
        /// Not-null integer; an instance never assigned a PartnerID is inserted with 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_partnerID", Name = @"""PartnerID""", DbType = @"integer(32,0)", CanBeNull = false)]
        public int PartnerID
        {
            get
            {
                return this._partnerID;
            }
            set
            {
                if ((value != this._partnerID))
                {
                    this._partnerID = value;
                    this.OnPropertyChanged("PartnerID");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_plz", Name = @"""Plz""", DbType = "character varying", CanBeNull = false)]
        public string Plz
        {
            get
            {
                return this._plz;
            }
            set
            {
                if ((value != this._plz))
                {
                    this._plz = value;
                    this.OnPropertyChanged("Plz");
                }
            }
        }

        /// <summary>
        /// Nullable text of declared length 255; the setter does not check that length, so longer
        /// text stays in the object until the database sees it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_sonstiges", Name = @"""Sonstiges""", DbType = "character varying(255)")]
        public string Sonstiges
        {
            get
            {
                return this._sonstiges;
            }
            set
            {
                if ((value != this._sonstiges))
                {
                    this._sonstiges = value;
                    this.OnPropertyChanged("Sonstiges");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_street", Name = @"""Street""", DbType = "character varying", CanBeNull = false)]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                if ((value != this._street))
                {
                    this._street = value;
                    this.OnPropertyChanged("Street");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_telefon", Name = @"""Telefon""", DbType = "character varying", CanBeNull = false)]
        public string Telefon
        {
            get
            {
                return this._telefon;
            }
            set
            {
                if ((value != this._telefon))
                {
                    this._telefon = value;
                    this.OnPropertyChanged("Telefon");
                }
            }
        }

        /// <summary>
        /// Same three-state pattern as the other Einzug flags: null on a new instance, and false
        /// over null counts as a change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_viertelEinzug", Name = @"""ViertelEinzug""", DbType = "boolean")]
        public bool? ViertelEinzug
        {
            get
            {
                return this._viertelEinzug;
            }
            set
            {
                if ((value != this._viertelEinzug))
                {
                    this._viertelEinzug = value;
                    this.OnPropertyChanged("ViertelEinzug");
                }
            }
        }

        /// <summary>
        /// Backing fields that LINQ to SQL reads and writes by the names given in Storage, so a
        /// field and its Storage string must be renamed together.
        /// </summary>
        private int _akzeptanz;

        private string _bank;

        private string _blz;

        private string _city;

        private string _customerCode;

        /// <summary>
        /// Starts as null, matching the nullable CustomerID column, rather than 0 as the other
        /// integer fields do.
        /// </summary>
        private int? _customerID;

        private string _email;

        private string _firstName;

        private bool _gesendet;

        private bool? _halbEinzug;

        /// <summary>
        /// Receives the database-generated key after insert or when a row is loaded.
        /// </summary>
        private int _id;

        private string _ident;

        private bool? _jahrEinzug;

        private string _konto;

        private string _lastName;

        private bool? _noEinzug;

        private int _partnerID;

        private string _plz;

        private string _sonstiges;

        private string _street;

        private string _telefon;

        /// <summary>
        /// Null until ViertelEinzug is set or loaded, since no constructor assigns any field.
        /// </summary>
        private bool? _viertelEinzug;
    }
}
