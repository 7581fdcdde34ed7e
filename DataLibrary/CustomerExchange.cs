/*
 * Maps one row of the quoted table public."CustomerExchange" to an object for LINQ to SQL, with
 * one property per column and one private field behind each. Each Column attribute names its field
 * through Storage, so rows that LINQ to SQL loads fill the fields directly. Code that sets a
 * property goes through the setter instead, which stores the value and raises PropertyChanged only
 * when it differs from the current one. Every column here also exists by name on
 * Domain.MainModule.Customer. CustomerID here is the key, and it uses the same sequence expression
 * as Customer.ID.
 */
namespace DataLibrary
{
    /// <summary>
    /// The schema and the double-quoted table name are passed through as written, so the table has
    /// to exist as CustomerExchange with exactly this capitalisation.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = @"public.""CustomerExchange""")]
    public class CustomerExchange : System.ComponentModel.INotifyPropertyChanged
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
            // With no subscribers the event field is null and nothing is raised. Otherwise each
            // handler receives this instance and the property name, which every setter passes as a
            // literal, so that literal must be kept in step if a property is renamed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these accessors. The column is a
        /// not-null integer matching the non-nullable int, which reads 0 on a new instance until it
        /// is set or loaded.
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
                // Only a different value is stored and announced. Setting Akzeptanz to 3 when it
                // already holds 3 raises no event, so listeners see real changes only.
                if ((value != this._akzeptanz))
                {
                    this._akzeptanz = value;
                    // The event fires after the field is written, so a handler that reads
                    // Akzeptanz already gets the new value.
                    this.OnPropertyChanged("Akzeptanz");
                }
            }
        }

        /// <summary>
        /// The not-null rule lives only in the mapping. The setter accepts any string including
        /// null, and a new instance holds null here until Bank is set.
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
                // String != compares contents ordinally, so assigning "Abc" built at run time over
                // a stored "Abc" neither replaces the field nor raises the event, while "abc"
                // counts as different.
                if ((value != this._bank))
                {
                    this._bank = value;
                    this.OnPropertyChanged("Bank");
                }
            }
        }

        /// <summary>
        /// Because Storage names _blz, LINQ to SQL writes the field itself when it materialises a
        /// row, so loading never calls this setter and raises no PropertyChanged.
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

        /// <summary>
        /// character varying without a length puts no size limit in the mapping, and the setter
        /// does not trim or check the text.
        /// </summary>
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
        /// The primary key, marked IsDbGenerated. On insert the database supplies the value from
        /// the sequence in Expression, and LINQ to SQL copies it back into the object afterwards. A
        /// new instance therefore holds 0 until it has been submitted or loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_customerID", Name = @"""CustomerID""", DbType = "integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval('\"Customer_CustomerID_seq\"')")]
        public int CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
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
        /// A not-null boolean mapped to plain bool, so a new instance starts as false and there is
        /// no unset state, unlike the bool? columns on Customer.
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
        /// Konto, Blz and Plz are kept as strings, so leading zeros and any non-digit characters
        /// survive exactly as stored.
        /// </summary>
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

        /// <summary>
        /// Like the other text columns here, Telefon is declared not null in the mapping only, so
        /// each must be assigned before an insert can satisfy the column.
        /// </summary>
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
        /// Backing fields named in each Column's Storage; LINQ to SQL finds them by those strings,
        /// so renaming a field without its Storage value breaks the mapping at run time.
        /// </summary>
        private int _akzeptanz;

        private string _bank;

        private string _blz;

        private string _city;

        private string _customerCode;

        /// <summary>
        /// Holds the database-generated key, written back here after insert rather than through the
        /// CustomerID setter.
        /// </summary>
        private int _customerID;

        private string _email;

        private string _firstName;

        /// <summary>
        /// Defaults to false, which is what an insert writes if Gesendet is never assigned.
        /// </summary>
        private bool _gesendet;

        private string _ident;

        private string _konto;

        private string _lastName;

        private string _plz;

        private string _street;

        /// <summary>
        /// Null until Telefon is set or a row is loaded, since no constructor assigns any field.
        /// </summary>
        private string _telefon;
    }
}
