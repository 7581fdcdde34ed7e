/*
 * Maps one row of public."Contact" for LINQ to SQL: a database-generated ID, a not-null PartnerID
 * and a nullable text column. Each is held in a private field that its setter updates and
 * announces through PropertyChanged only on a real change.
 */
namespace Domain.MainModule
{
    [System.Data.Linq.Mapping.Table(Name = @"public.""Contact""")]
    public class Contact : System.ComponentModel.INotifyPropertyChanged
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
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// C# does not let a member share its enclosing type's name, so the property is Contact1
        /// while Name still maps it to the column "Contact". PropertyChanged reports "Contact1",
        /// the property name, not the column name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_contact1", Name = @"""Contact""", DbType = "character varying(255)")]
        public string Contact1
        {
            get
            {
                return this._contact1;
            }
            set
            {
                if ((value != this._contact1))
                {
                    this._contact1 = value;
                    this.OnPropertyChanged("Contact1");
                }
            }
        }

        /// <summary>
        /// The key is filled by the database from the sequence in Expression. The name
        /// Contacts_ID_seq does not follow the table name Contact, so it must match the schema as
        /// written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_id", Name = @"""ID""", DbType = @"integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval('\"Contacts_ID_seq\"')")]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // A new ID is stored and announced only when it differs, so the 0 of a new
                // instance set again to 0 raises nothing.
                if ((value != this._id))
                {
                    this._id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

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

        /// <summary>
        /// Storage refers to this field as _contact1, so the string in the attribute and this name
        /// must change together.
        /// </summary>
        private string _contact1;

        private int _id;

        private int _partnerID;
    }
}
