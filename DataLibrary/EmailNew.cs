/*
 * Maps rows of the "Email_new" table in the public schema to objects through System.Data.Linq
 * mapping attributes, with DbLinq supplying the data context. Each property reads and writes a
 * private backing field that is named in its Storage setting, so the mapper can reach the field
 * without going through the setter. Every setter stores a new value only when it differs from the
 * current one, and then raises PropertyChanged with the property's name, so listeners hear only of
 * real changes.
 */
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
    /// <summary>
    /// Maps one row of the e-mail address table. The ID property is flagged as primary key, so the
    /// mapper matches rows by that column when updating or deleting.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "public.\"Email_new\"")]
    public  class EmailNew : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Private attributes
        /// <summary>
        /// Backing fields for the mapped columns. A new object holds null, 0, 0 and false until a
        /// row is loaded or a setter runs.
        /// </summary>
        private string _emailAddress;
        private int _id;
        private int _partnerID;
        private bool _standard;
        #endregion
        #region Events
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the named property. The null test skips the call when no
        /// handler is attached, because invoking a null event would throw NullReferenceException.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        } 
        #endregion
        #region Public properties

        /// <summary>
        /// The column holds up to 255 characters, and the setter does no length check, so longer
        /// text reaches the database unchanged. The string != operator compares content, so
        /// assigning an equal copy raises no event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_emailAddress", Name = "\"EmailAddress\"", DbType = "character varying(255)")]
        public string EmailAddress
        {
            get { return this._emailAddress; }
            set { if ((value != this._emailAddress)) { this._emailAddress = value; OnPropertyChanged("EmailAddress"); } }
        }

        /// <summary>
        /// There is no documentation for this property
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval('\"Email_ID_seq\"')")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // ID is database generated, with the sequence call in Expression as its source, so
                // new rows get their number from the database rather than from this setter.
                // Setting the current ID again is silent.
                if ((value != this._id))
                {
                    this._id = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// There is no documentation for this property
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_partnerID", Name = "\"PartnerID\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PartnerID
        {
            get
            {
                return this._partnerID;
            }
            set
            {
                // PartnerID is a plain non-null integer column. This class declares no association
                // for it, so it carries only the number and loads no partner.
                if ((value != this._partnerID))
                {
                    this._partnerID = value;
                    OnPropertyChanged("PartnerID");
                }
            }
        }
        
        /// <summary>
        /// There is no documentation for this property
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_standard", Name = "\"Standard\"", DbType = "boolean", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Standard
        {
            get
            {
                return this._standard;
            }
            set
            {
                // Standard is a non-null boolean, so a new object holds false until it is set.
                // Because bool compares by value, setting true twice in a row raises one event.
                if ((value != this._standard))
                {
                    this._standard = value;
                    OnPropertyChanged("Standard");
                }
            }
        }
	#endregion
    }
}
