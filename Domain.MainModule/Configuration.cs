/*
 * Maps one row of public."Configuration" for LINQ to SQL. Each of its six properties wraps a
 * private field named in its Column Storage, and each setter stores a new value and raises
 * PropertyChanged only when it differs from the old one. ID is the database-generated key, and
 * PartnerID and PercentOne are declared not null. BmpOne, PartnerName and PartnerOne carry no
 * CanBeNull, so the mapping treats those columns as nullable.
 */
namespace Domain.MainModule
{
    [System.Data.Linq.Mapping.Table(Name = @"public.""Configuration""")]
    public class Configuration : System.ComponentModel.INotifyPropertyChanged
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
            // Skipped when nothing has subscribed; otherwise handlers get this Configuration and
            // the literal property name its setter passed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// The declared length of 255 is not checked by the setter, so longer text is kept in the
        /// object and only meets the limit in the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_bmpOne", Name = @"""BmpOne""", DbType = "character varying(255)")]
        public string BmpOne
        {
            get
            {
                return this._bmpOne;
            }
            set
            {
                if ((value != this._bmpOne))
                {
                    this._bmpOne = value;
                    this.OnPropertyChanged("BmpOne");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated key filled from the Configuration_ID_seq sequence in Expression on insert
        /// and copied back by LINQ to SQL, so a new instance holds 0 until it is submitted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_id", Name = @"""ID""", DbType = @"integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval('\"Configuration_ID_seq\"')")]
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

        /// <summary>
        /// Not-null integer, so an instance never assigned a PartnerID is written with 0.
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
        [global::System.Data.Linq.Mapping.Column(Storage = "_partnerName", Name = @"""PartnerName""", DbType = "character varying")]
        public string PartnerName
        {
            get
            {
                return this._partnerName;
            }
            set
            {
                if ((value != this._partnerName))
                {
                    this._partnerName = value;
                    this.OnPropertyChanged("PartnerName");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_partnerOne", Name = @"""PartnerOne""", DbType = "character varying(255)")]
        public string PartnerOne
        {
            get
            {
                return this._partnerOne;
            }
            set
            {
                if ((value != this._partnerOne))
                {
                    this._partnerOne = value;
                    this.OnPropertyChanged("PartnerOne");
                }
            }
        }

        /// <summary>
        /// numeric(19,2) maps to decimal, and the column declares a scale of two decimal places.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Data.Linq.Mapping.Column(Storage = "_percentOne", Name = @"""PercentOne""", DbType = "numeric(19,2)", CanBeNull = false)]
        public decimal PercentOne
        {
            get
            {
                return this._percentOne;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale, so setting 5.00m over a
                // stored 5.0m leaves the field and its scale unchanged and raises no event.
                if ((value != this._percentOne))
                {
                    this._percentOne = value;
                    this.OnPropertyChanged("PercentOne");
                }
            }
        }

        private string _bmpOne;

        private int _id;

        private int _partnerID;

        private string _partnerName;

        private string _partnerOne;

        /// <summary>
        /// Starts at 0m on a new instance, which is what an insert writes if PercentOne is never
        /// set.
        /// </summary>
        private decimal _percentOne;
    }
}
