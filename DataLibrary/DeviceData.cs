/*
 * Maps one row of the DeviceData table to an object that DbLinq can read, insert and update, and
 * reports changes to its properties through PropertyChanged. Each column property keeps its value
 * in the private field that its column attribute names as Storage. Its setter writes that field
 * and raises the event only when the new value differs, so assigning the same value is silent. The
 * Partner property links the row to its Partner object through the PartnerID key, and assigning it
 * keeps both sides and the key in step.
 */
namespace DataLibrary
{
	using System.ComponentModel;
	using DbLinq.Data.Linq;

	/// <summary>
	/// Maps public."DeviceData": a till device of a partner, with its serial number, the dates it was
	/// initialised and configured, and whether it is closed.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"DeviceData\"")]
	public class DeviceData : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields: the Storage names in the column attributes point at these by name, so
		/// renaming a field needs its attribute changed too.
		/// </summary>
		private int _acceptance;

		private System.Nullable<System.DateTime> _configureDate;

		private string _deviceID;

		private string _endDate;

		private int _id;

		private System.DateTime _initialized;

		private bool _isClosed;

		private int _partnerID;

		private decimal _percentage;

		private string _remark;

		private string _serialNumber;

		/// <summary>
		/// Holds the loaded Partner; its Entity is read and written only through the Partner
		/// property, which keeps _partnerID in step with it.
		/// </summary>
		private EntityRef<Partner> _partner;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the null check and the call cannot make the call fail.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The column is not nullable, so a new row carries 0 here unless Acceptance is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_acceptance", Name="\"Acceptance\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int Acceptance
		{
			get
			{
				return this._acceptance;
			}
			set
			{
				// The equality check keeps PropertyChanged quiet when a setter gets the value it
				// already holds; every column setter below works the same way.
				if ((value != this._acceptance))
				{
					this._acceptance = value;
					this.OnPropertyChanged("Acceptance");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_configureDate", Name="\"ConfigureDate\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<System.DateTime> ConfigureDate
		{
			get
			{
				return this._configureDate;
			}
			set
			{
				if ((value != this._configureDate))
				{
					this._configureDate = value;
					this.OnPropertyChanged("ConfigureDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deviceID", Name="\"DeviceID\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string DeviceID
		{
			get
			{
				return this._deviceID;
			}
			set
			{
				if ((value != this._deviceID))
				{
					this._deviceID = value;
					this.OnPropertyChanged("DeviceID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endDate", Name="\"EndDate\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EndDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				if ((value != this._endDate))
				{
					this._endDate = value;
					this.OnPropertyChanged("EndDate");
				}
			}
		}

		/// <summary>
		/// The database generates the key from the DeviceData_ID_seq sequence on insert, so a new
		/// row needs no ID set in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"DeviceData_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		/// Not nullable, unlike ConfigureDate, so an Initialized that is never set holds
		/// DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_initialized", Name="\"Initialized\"", DbType="timestamp without time zone", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.DateTime Initialized
		{
			get
			{
				return this._initialized;
			}
			set
			{
				if ((value != this._initialized))
				{
					this._initialized = value;
					this.OnPropertyChanged("Initialized");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isClosed", Name="\"IsClosed\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool IsClosed
		{
			get
			{
				return this._isClosed;
			}
			set
			{
				if ((value != this._isClosed))
				{
					this._isClosed = value;
					this.OnPropertyChanged("IsClosed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		/// The column is numeric(19,2), which keeps two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentage", Name="\"Percentage\"", DbType="numeric(19,2)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public decimal Percentage
		{
			get
			{
				return this._percentage;
			}
			set
			{
				if ((value != this._percentage))
				{
					this._percentage = value;
					this.OnPropertyChanged("Percentage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", Name="\"Remark\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((value != this._remark))
				{
					this._remark = value;
					this.OnPropertyChanged("Remark");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serialNumber", Name="\"SerialNumber\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string SerialNumber
		{
			get
			{
				return this._serialNumber;
			}
			set
			{
				if ((value != this._serialNumber))
				{
					this._serialNumber = value;
					this.OnPropertyChanged("SerialNumber");
				}
			}
		}

		/// <summary>
		/// The partner the device belongs to. Assigning it moves this row between partners'
		/// DeviceData collections and copies the key into PartnerID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partner", ThisKey="PartnerID", OtherKey="PartnerID", IsForeignKey=true, Name="\"fDeviceDataPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Partner Partner
		{
			get
			{
				return this._partner.Entity;
			}
			set
			{
				// Assigning the partner already held does nothing, so neither partner's collection
				// is touched.
				if ((this._partner.Entity != value))
				{
					if ((this._partner.Entity != null))
					{
						Partner previousPartner = this._partner.Entity;
						// The reference is cleared before Remove so that, if removal assigns
						// Partner back to null, that inner call finds nothing to change and
						// returns at the check above.
						this._partner.Entity = null;
						previousPartner.DeviceData.Remove(this);
					}
					this._partner.Entity = value;
					if ((value != null))
					{
						value.DeviceData.Add(this);
						// The key is written to the field directly, so no PropertyChanged is
						// raised for PartnerID. Setting PartnerID on its own, in turn, leaves
						// Partner unchanged.
						this._partnerID = value.PartnerID;
					}
					else
					{
						// With no partner the key falls back to 0.
						this._partnerID = default(int);
					}
				}
			}
		}
	}
}
