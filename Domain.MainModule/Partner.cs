/*
 * Maps one row of the quoted "Partner" table in schema public to an object that DbLinq can load,
 * track and write back, using PostgreSQL-style column types and a sequence-generated key. Each
 * scalar column lives in a private field named as Storage by its Column attribute. The public
 * setter compares the new value with the stored one and raises PropertyChanged only on a real
 * change, passing the C# property name. Seven one-to-many links to child tables are held in
 * EntitySet fields that the constructor creates. Each set is wired to an attach and a detach
 * callback that set or clear the child's Partner back-reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using DbLinq.Data.Linq;

namespace Domain.MainModule
{
	/// <summary>
	/// The Name carries embedded double quotes so the table identifier keeps its mixed-case
	/// spelling in generated SQL; every column Name below is quoted the same way.
	/// </summary>
	[Table(Name="public.\"Partner\"")]
	public class Partner : INotifyPropertyChanged
	{
		/// <summary>
		/// Child collections for the seven associations. Each field is the Storage target of one
		/// Association attribute below. The constructor fills each with a new, empty set, so none
		/// is null on a freshly built Partner unless a setter later assigns null.
		/// </summary>
		private DbLinq.Data.Linq.EntitySet<Information> _information;
		
		private DbLinq.Data.Linq.EntitySet<Visit> _visit;
		
		private DbLinq.Data.Linq.EntitySet<Bank> _bank;
		
		private DbLinq.Data.Linq.EntitySet<BillAddress> _billAddress;
		
		private DbLinq.Data.Linq.EntitySet<DeviceData> _deviceData;
		
		private DbLinq.Data.Linq.EntitySet<PartnerAppointment> _partnerAppointment;
		
		private DbLinq.Data.Linq.EntitySet<PartnerSetting> _partnerSetting;
		
		/// <summary>
		/// Scalar backing fields start at C# defaults on a new object until a query or a setter
		/// fills them: false for bool, 0 for int, null for strings and nullables, and DateTime's
		/// default value for _orderDate.
		/// </summary>
		private bool _active;
		
		private string _adm;
		
		private string _attachedRow;
		
		private System.Nullable<bool> _belegBooking;
		
		private int _billDeliveredBy;
		
		private bool _billToBeSentByEmail;
		
		private string _branche;
		
		private string _city;
		
		private System.Nullable<System.DateTime> _closedDate;
		
		private string _company;
		
		private string _company1;
		
		private string _display;
		
		private bool _distributorCux;
		
		private bool _distributorNez;
		
		private string _edv;
		
		private string _email;
		
		private string _fax;
		
		private string _firstName;
		
		private string _homepage;
		
		/// <summary>
		/// Stays 0 on a new Partner until it is set or loaded; the ID column attribute names a
		/// sequence expression for its value.
		/// </summary>
		private int _id;
		
		private System.Nullable<System.DateTime> _installation;
		
		private bool _isChargeAgainst;
		
		private bool _isMainEntry;
		
		private System.Nullable<bool> _isVorverkauf;
		
		private string _lastName;
		
		private System.Nullable<System.DateTime> _lastVisit;
		
		private string _mainEntry;
		
		private System.Nullable<int> _mainID;
		
		private System.Nullable<int> _mainPartnerID;
		
		private System.Nullable<int> _mainPartnerID1;
		
		private System.Nullable<int> _mainPartnerID2;
		
		private System.Nullable<int> _mainPartnerID3;
		
		private System.Nullable<int> _mainPartnerID4;
		
		private System.Nullable<int> _mainPartnerID5;
		
		private System.Nullable<int> _mainPartnerID6;
		
		private System.Nullable<int> _mainPartnerID7;
		
		private System.Nullable<int> _mainPartnerID8;
		
		private System.Nullable<int> _mainPartnerID9;
		
		private System.Nullable<int> _numberOfDevices;
		
		/// <summary>
		/// The only non-nullable DateTime field; every other date field here is Nullable.
		/// </summary>
		private System.DateTime _orderDate;
		
		/// <summary>
		/// A column of its own, distinct from _id. The associations below name a PartnerID column
		/// on the child side as OtherKey.
		/// </summary>
		private int _partnerID;
		
		private System.Nullable<int> _postalCode;
		
		private int _publishedInCux;
		
		private int _publishedInNez;

		private string _remarks;
		
		private string _rev;
		
		private System.Nullable<decimal> _salesAlert;
		
		private System.Nullable<int> _standort;
		
		private string _street;
		
		private string _telephonePart1;
		
		private string _telephonePart2;
		
		private System.Nullable<int> _tourNumber;
		
		private System.Nullable<int> _vorverkaufPartner;
		
		/// <summary>
		/// Raised by each scalar setter after its field changes. The seven association setters
		/// never raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged with the given name only when at least one handler is subscribed;
		/// with none, the call does nothing. Because it is protected virtual, a subclass can
		/// override it to intercept every change notification from the scalar setters.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over these accessors. CanBeNull=false on the
		/// boolean column matches the non-nullable bool property.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_active", Name="\"Active\"", DbType="boolean", CanBeNull=false)]
		public bool Active
		{
			get
			{
				return this._active;
			}
			set
			{
				// Only a differing value updates the field and notifies. Assigning true twice
				// raises one event on the first call and none on the second.
				if ((value != this._active))
				{
					this._active = value;
					this.OnPropertyChanged("Active");
				}
			}
		}
		
		/// <summary>
		/// Strings compare by content with !=, so assigning an equal but separate string instance
		/// raises no event. Going from null to "x" does count as a change.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_adm", Name="\"Adm\"", DbType="character varying(255)")]
		public string Adm
		{
			get
			{
				return this._adm;
			}
			set
			{
				if ((value != this._adm))
				{
					this._adm = value;
					this.OnPropertyChanged("Adm");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_attachedRow", Name="\"AttachedRow\"", DbType="character varying(255)")]
		public string AttachedRow
		{
			get
			{
				return this._attachedRow;
			}
			set
			{
				if ((value != this._attachedRow))
				{
					this._attachedRow = value;
					this.OnPropertyChanged("AttachedRow");
				}
			}
		}
		
		/// <summary>
		/// A three-state value. The lifted != treats null and null as equal but null and false as
		/// different, so changing from null to false raises "BelegBooking".
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_belegBooking", Name="\"BelegBooking\"", DbType="boolean")]
		public System.Nullable<bool> BelegBooking
		{
			get
			{
				return this._belegBooking;
			}
			set
			{
				if ((value != this._belegBooking))
				{
					this._belegBooking = value;
					this.OnPropertyChanged("BelegBooking");
				}
			}
		}
		
		/// <summary>
		/// A required integer column. The setter accepts any int with no range check.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_billDeliveredBy", Name="\"BillDeliveredBy\"", DbType="integer(32,0)", CanBeNull=false)]
		public int BillDeliveredBy
		{
			get
			{
				return this._billDeliveredBy;
			}
			set
			{
				if ((value != this._billDeliveredBy))
				{
					this._billDeliveredBy = value;
					this.OnPropertyChanged("BillDeliveredBy");
				}
			}
		}
		
		/// <summary>
		/// One of several required booleans. A new Partner holds false here until it is set or
		/// loaded.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_billToBeSentByEmail", Name="\"BillToBeSentByEmail\"", DbType="boolean", CanBeNull=false)]
		public bool BillToBeSentByEmail
		{
			get
			{
				return this._billToBeSentByEmail;
			}
			set
			{
				if ((value != this._billToBeSentByEmail))
				{
					this._billToBeSentByEmail = value;
					this.OnPropertyChanged("BillToBeSentByEmail");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_branche", Name="\"Branche\"", DbType="character varying(255)")]
		public string Branche
		{
			get
			{
				return this._branche;
			}
			set
			{
				if ((value != this._branche))
				{
					this._branche = value;
					this.OnPropertyChanged("Branche");
				}
			}
		}
		
		/// <summary>
		/// The 255-character limit exists only in the DbType text. The setter accepts a longer
		/// string unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_city", Name="\"City\"", DbType="character varying(255)")]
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
		/// Maps to a date column, which holds no time of day, unlike Installation and LastVisit,
		/// which map to timestamp without time zone. A time part set here has no counterpart in the
		/// column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_closedDate", Name="\"ClosedDate\"", DbType="date")]
		public System.Nullable<System.DateTime> ClosedDate
		{
			get
			{
				return this._closedDate;
			}
			set
			{
				if ((value != this._closedDate))
				{
					this._closedDate = value;
					this.OnPropertyChanged("ClosedDate");
				}
			}
		}
		
		/// <summary>
		/// Company and Company1 are separate columns. The class never copies or combines one into
		/// the other.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_company", Name="\"Company\"", DbType="character varying(255)")]
		public string Company
		{
			get
			{
				return this._company;
			}
			set
			{
				if ((value != this._company))
				{
					this._company = value;
					this.OnPropertyChanged("Company");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_company1", Name="\"Company1\"", DbType="character varying(255)")]
		public string Company1
		{
			get
			{
				return this._company1;
			}
			set
			{
				if ((value != this._company1))
				{
					this._company1 = value;
					this.OnPropertyChanged("Company1");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_display", Name="\"Display\"", DbType="character varying(255)")]
		public string Display
		{
			get
			{
				return this._display;
			}
			set
			{
				if ((value != this._display))
				{
					this._display = value;
					this.OnPropertyChanged("Display");
				}
			}
		}
		
		/// <summary>
		/// DistributorCux and DistributorNez are required booleans. The similarly named
		/// PublishedInCux and PublishedInNez further down are integers, and the class does not link
		/// them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_distributorCux", Name="\"DistributorCux\"", DbType="boolean", CanBeNull=false)]
		public bool DistributorCux
		{
			get
			{
				return this._distributorCux;
			}
			set
			{
				if ((value != this._distributorCux))
				{
					this._distributorCux = value;
					this.OnPropertyChanged("DistributorCux");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_distributorNez", Name="\"DistributorNez\"", DbType="boolean", CanBeNull=false)]
		public bool DistributorNez
		{
			get
			{
				return this._distributorNez;
			}
			set
			{
				if ((value != this._distributorNez))
				{
					this._distributorNez = value;
					this.OnPropertyChanged("DistributorNez");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_edv", Name="\"Edv\"", DbType="character varying(255)")]
		public string Edv
		{
			get
			{
				return this._edv;
			}
			set
			{
				if ((value != this._edv))
				{
					this._edv = value;
					this.OnPropertyChanged("Edv");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_email", Name="\"Email\"", DbType="character varying(255)")]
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
		
		/// <summary>
		/// Fax, TelephonePart1 and TelephonePart2 are declared with 40 characters rather than 255.
		/// As with the other strings, the setter does not enforce the length.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_fax", Name="\"Fax\"", DbType="character varying(40)")]
		public string Fax
		{
			get
			{
				return this._fax;
			}
			set
			{
				if ((value != this._fax))
				{
					this._fax = value;
					this.OnPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_firstName", Name="\"FirstName\"", DbType="character varying(255)")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_homepage", Name="\"Homepage\"", DbType="character varying(255)")]
		public string Homepage
		{
			get
			{
				return this._homepage;
			}
			set
			{
				if ((value != this._homepage))
				{
					this._homepage = value;
					this.OnPropertyChanged("Homepage");
				}
			}
		}
		
		/// <summary>
		/// Primary key with IsDbGenerated. The Expression names the sequence the key value comes
		/// from. The setter is still public, and changing it raises "ID" like any other column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Partner_ID_seq\"')")]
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
		/// DateTime equality compares ticks only and ignores Kind. A Utc and a Local value with the
		/// same ticks count as equal, so swapping one for the other raises nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_installation", Name="\"Installation\"", DbType="timestamp without time zone")]
		public System.Nullable<System.DateTime> Installation
		{
			get
			{
				return this._installation;
			}
			set
			{
				if ((value != this._installation))
				{
					this._installation = value;
					this.OnPropertyChanged("Installation");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_isChargeAgainst", Name="\"IsChargeAgainst\"", DbType="boolean", CanBeNull=false)]
		public bool IsChargeAgainst
		{
			get
			{
				return this._isChargeAgainst;
			}
			set
			{
				if ((value != this._isChargeAgainst))
				{
					this._isChargeAgainst = value;
					this.OnPropertyChanged("IsChargeAgainst");
				}
			}
		}
		
		/// <summary>
		/// IsMainEntry, MainEntry and MainID are three independent columns. Setting one never
		/// updates the others.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_isMainEntry", Name="\"IsMainEntry\"", DbType="boolean", CanBeNull=false)]
		public bool IsMainEntry
		{
			get
			{
				return this._isMainEntry;
			}
			set
			{
				if ((value != this._isMainEntry))
				{
					this._isMainEntry = value;
					this.OnPropertyChanged("IsMainEntry");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_isVorverkauf", Name="\"IsVorverkauf\"", DbType="boolean")]
		public System.Nullable<bool> IsVorverkauf
		{
			get
			{
				return this._isVorverkauf;
			}
			set
			{
				if ((value != this._isVorverkauf))
				{
					this._isVorverkauf = value;
					this.OnPropertyChanged("IsVorverkauf");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_lastName", Name="\"LastName\"", DbType="character varying(255)")]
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
		[Column(Storage="_lastVisit", Name="\"LastVisit\"", DbType="timestamp without time zone")]
		public System.Nullable<System.DateTime> LastVisit
		{
			get
			{
				return this._lastVisit;
			}
			set
			{
				if ((value != this._lastVisit))
				{
					this._lastVisit = value;
					this.OnPropertyChanged("LastVisit");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainEntry", Name="\"MainEntry\"", DbType="character varying(255)")]
		public string MainEntry
		{
			get
			{
				return this._mainEntry;
			}
			set
			{
				if ((value != this._mainEntry))
				{
					this._mainEntry = value;
					this.OnPropertyChanged("MainEntry");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainID", Name="\"MainID\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainID
		{
			get
			{
				return this._mainID;
			}
			set
			{
				if ((value != this._mainID))
				{
					this._mainID = value;
					this.OnPropertyChanged("MainID");
				}
			}
		}
		
		/// <summary>
		/// MainPartnerID and the nine numbered columns after it are independent nullable integers,
		/// each with its own field and notification.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID", Name="\"MainPartnerID\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerID
		{
			get
			{
				return this._mainPartnerID;
			}
			set
			{
				if ((value != this._mainPartnerID))
				{
					this._mainPartnerID = value;
					this.OnPropertyChanged("MainPartnerID");
				}
			}
		}
		
		/// <summary>
		/// The property is spelled MainPartnerId1, unlike the column and field, and the event
		/// reports that spelling. A listener matching on names must use the property spelling, not
		/// the column's. The same holds for MainPartnerId2 through MainPartnerId9.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID1", Name="\"MainPartnerID1\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId1
		{
			get
			{
				return this._mainPartnerID1;
			}
			set
			{
				if ((value != this._mainPartnerID1))
				{
					this._mainPartnerID1 = value;
					this.OnPropertyChanged("MainPartnerId1");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID2", Name="\"MainPartnerID2\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId2
		{
			get
			{
				return this._mainPartnerID2;
			}
			set
			{
				if ((value != this._mainPartnerID2))
				{
					this._mainPartnerID2 = value;
					this.OnPropertyChanged("MainPartnerId2");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID3", Name="\"MainPartnerID3\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId3
		{
			get
			{
				return this._mainPartnerID3;
			}
			set
			{
				if ((value != this._mainPartnerID3))
				{
					this._mainPartnerID3 = value;
					this.OnPropertyChanged("MainPartnerId3");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID4", Name="\"MainPartnerID4\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId4
		{
			get
			{
				return this._mainPartnerID4;
			}
			set
			{
				if ((value != this._mainPartnerID4))
				{
					this._mainPartnerID4 = value;
					this.OnPropertyChanged("MainPartnerId4");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID5", Name="\"MainPartnerID5\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId5
		{
			get
			{
				return this._mainPartnerID5;
			}
			set
			{
				if ((value != this._mainPartnerID5))
				{
					this._mainPartnerID5 = value;
					this.OnPropertyChanged("MainPartnerId5");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID6", Name="\"MainPartnerID6\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId6
		{
			get
			{
				return this._mainPartnerID6;
			}
			set
			{
				if ((value != this._mainPartnerID6))
				{
					this._mainPartnerID6 = value;
					this.OnPropertyChanged("MainPartnerId6");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID7", Name="\"MainPartnerID7\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId7
		{
			get
			{
				return this._mainPartnerID7;
			}
			set
			{
				if ((value != this._mainPartnerID7))
				{
					this._mainPartnerID7 = value;
					this.OnPropertyChanged("MainPartnerId7");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID8", Name="\"MainPartnerID8\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId8
		{
			get
			{
				return this._mainPartnerID8;
			}
			set
			{
				if ((value != this._mainPartnerID8))
				{
					this._mainPartnerID8 = value;
					this.OnPropertyChanged("MainPartnerId8");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_mainPartnerID9", Name="\"MainPartnerID9\"", DbType="integer(32,0)")]
		public System.Nullable<int> MainPartnerId9
		{
			get
			{
				return this._mainPartnerID9;
			}
			set
			{
				if ((value != this._mainPartnerID9))
				{
					this._mainPartnerID9 = value;
					this.OnPropertyChanged("MainPartnerId9");
				}
			}
		}
		
		/// <summary>
		/// A stored column, not derived from the DeviceData set. Adding or removing DeviceData
		/// entities leaves this value unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_numberOfDevices", Name="\"NumberOfDevices\"", DbType="integer(32,0)")]
		public System.Nullable<int> NumberOfDevices
		{
			get
			{
				return this._numberOfDevices;
			}
			set
			{
				if ((value != this._numberOfDevices))
				{
					this._numberOfDevices = value;
					this.OnPropertyChanged("NumberOfDevices");
				}
			}
		}
		
		/// <summary>
		/// Required date column. A new Partner holds DateTime's default value here until it is set,
		/// and that value would be written if left unset.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_orderDate", Name="\"OrderDate\"", DbType="date", CanBeNull=false)]
		public System.DateTime OrderDate
		{
			get
			{
				return this._orderDate;
			}
			set
			{
				if ((value != this._orderDate))
				{
					this._orderDate = value;
					this.OnPropertyChanged("OrderDate");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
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
		/// Held as an integer, so a code written with leading zeros, such as 01234, reads back as
		/// 1234.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_postalCode", Name="\"PostalCode\"", DbType="integer(32,0)")]
		public System.Nullable<int> PostalCode
		{
			get
			{
				return this._postalCode;
			}
			set
			{
				if ((value != this._postalCode))
				{
					this._postalCode = value;
					this.OnPropertyChanged("PostalCode");
				}
			}
		}
		
		/// <summary>
		/// An integer column, unlike the boolean DistributorCux. The setter accepts any int.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_publishedInCux", Name="\"PublishedInCux\"", DbType="integer(32,0)", CanBeNull=false)]
		public int PublishedInCux
		{
			get
			{
				return this._publishedInCux;
			}
			set
			{
				if ((value != this._publishedInCux))
				{
					this._publishedInCux = value;
					this.OnPropertyChanged("PublishedInCux");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_publishedInNez", Name="\"PublishedInNez\"", DbType="integer(32,0)", CanBeNull=false)]
		public int PublishedInNez
		{
			get
			{
				return this._publishedInNez;
			}
			set
			{
				if ((value != this._publishedInNez))
				{
					this._publishedInNez = value;
					this.OnPropertyChanged("PublishedInNez");
				}
			}
		}

		/// <summary>
		/// Maps to text, which carries no length limit in its DbType, unlike the varchar string
		/// columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_remarks", Name="\"Remarks\"", DbType="text")]
		public string Remarks
		{
			get
			{
				return this._remarks;
			}
			set
			{
				if ((value != this._remarks))
				{
					this._remarks = value;
					this.OnPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_rev", Name="\"Rev\"", DbType="character varying(255)")]
		public string Rev
		{
			get
			{
				return this._rev;
			}
			set
			{
				if ((value != this._rev))
				{
					this._rev = value;
					this.OnPropertyChanged("Rev");
				}
			}
		}
		
		/// <summary>
		/// numeric(19,2) allows 19 digits, two of them after the point. The setter keeps the
		/// decimal as given. Decimal != compares numeric value, so replacing 1.0m with 1.00m raises
		/// no event.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_salesAlert", Name="\"SalesAlert\"", DbType="numeric(19,2)")]
		public System.Nullable<decimal> SalesAlert
		{
			get
			{
				return this._salesAlert;
			}
			set
			{
				if ((value != this._salesAlert))
				{
					this._salesAlert = value;
					this.OnPropertyChanged("SalesAlert");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_standort", Name="\"Standort\"", DbType="integer(32,0)")]
		public System.Nullable<int> Standort
		{
			get
			{
				return this._standort;
			}
			set
			{
				if ((value != this._standort))
				{
					this._standort = value;
					this.OnPropertyChanged("Standort");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_street", Name="\"Street\"", DbType="character varying(255)")]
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
		[Column(Storage="_telephonePart1", Name="\"TelephonePart1\"", DbType="character varying(40)")]
		public string TelephonePart1
		{
			get
			{
				return this._telephonePart1;
			}
			set
			{
				if ((value != this._telephonePart1))
				{
					this._telephonePart1 = value;
					this.OnPropertyChanged("TelephonePart1");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_telephonePart2", Name="\"TelephonePart2\"", DbType="character varying(40)")]
		public string TelephonePart2
		{
			get
			{
				return this._telephonePart2;
			}
			set
			{
				if ((value != this._telephonePart2))
				{
					this._telephonePart2 = value;
					this.OnPropertyChanged("TelephonePart2");
				}
			}
		}
		
		/// <summary>
		/// A nullable integer column with no range or uniqueness check in the setter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_tourNumber", Name="\"TourNumber\"", DbType="integer(32,0)")]
		public System.Nullable<int> TourNumber
		{
			get
			{
				return this._tourNumber;
			}
			set
			{
				if ((value != this._tourNumber))
				{
					this._tourNumber = value;
					this.OnPropertyChanged("TourNumber");
				}
			}
		}
		
		/// <summary>
		/// A nullable integer column, separate from the nullable boolean IsVorverkauf. Neither
		/// setter updates the other.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[Column(Storage="_vorverkaufPartner", Name="\"VorverkaufPartner\"", DbType="integer(32,0)")]
		public System.Nullable<int> VorverkaufPartner
		{
			get
			{
				return this._vorverkaufPartner;
			}
			set
			{
				if ((value != this._vorverkaufPartner))
				{
					this._vorverkaufPartner = value;
					this.OnPropertyChanged("VorverkaufPartner");
				}
			}
		}
		
		/// <summary>
		/// Links to Information rows whose PartnerID column matches this partner. The Name is the
		/// foreign-key constraint name, and no ThisKey is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_information", OtherKey="PartnerID", Name="\"Information_PartnerID_fkey\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<Information> Information
		{
			get
			{
				return this._information;
			}
			// Replaces the whole set object without raising PropertyChanged. The new set brings
			// whatever attach and detach callbacks it was built with, not the ones the constructor
			// wired.
			set
			{
				this._information = value;
			}
		}
		
		/// <summary>
		/// Links to Visit rows through their PartnerID column and the constraint named in Name.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_visit", OtherKey="PartnerID", Name="\"Visit_PartnerID_fkey\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<Visit> Visit
		{
			get
			{
				return this._visit;
			}
			set
			{
				this._visit = value;
			}
		}
		
		/// <summary>
		/// Links to Bank rows through their PartnerID column. Like every association setter below,
		/// the setter only swaps the stored set.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_bank", OtherKey="PartnerID", Name="\"fBankPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<Bank> Bank
		{
			get
			{
				return this._bank;
			}
			set
			{
				this._bank = value;
			}
		}
		
		/// <summary>
		/// Links to BillAddress rows through their PartnerID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_billAddress", OtherKey="PartnerID", Name="\"fBillAddressPartnerID_PartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<BillAddress> BillAddress
		{
			get
			{
				return this._billAddress;
			}
			set
			{
				this._billAddress = value;
			}
		}
		
		/// <summary>
		/// Links to DeviceData rows through their PartnerID column. The count of this set is
		/// independent of NumberOfDevices.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_deviceData", OtherKey="PartnerID", Name="\"fDeviceDataPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<DeviceData> DeviceData
		{
			get
			{
				return this._deviceData;
			}
			set
			{
				this._deviceData = value;
			}
		}
		
		/// <summary>
		/// Links to PartnerAppointment rows through their PartnerID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_partnerAppointment", OtherKey="PartnerID", Name="\"fPartnerAppointmentPartnerID_PartnerPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<PartnerAppointment> PartnerAppointment
		{
			get
			{
				return this._partnerAppointment;
			}
			set
			{
				this._partnerAppointment = value;
			}
		}
		
		/// <summary>
		/// Links to PartnerSetting rows through their PartnerID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Storage="_partnerSetting", OtherKey="PartnerID", Name="\"fPartnerSettingPartnerID_PartnerPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public EntitySet<PartnerSetting> PartnerSetting
		{
			get
			{
				return this._partnerSetting;
			}
			set
			{
				this._partnerSetting = value;
			}
		}
		
		/// <summary>
		/// Passed to _information as its add callback. Setting the child's Partner to this object
		/// keeps both sides of the link pointing at each other.
		/// </summary>
		private void Information_Attach(Information entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Passed to _information as its remove callback. It clears the child's Partner, so the
		/// removed entity no longer refers to this partner.
		/// </summary>
		private void Information_Detach(Information entity)
		{
			entity.Partner = null;
		}
		
		/// <summary>
		/// Add callback for _visit; points the new Visit back at this partner.
		/// </summary>
		private void Visit_Attach(Visit entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Remove callback for _visit; clears the Visit's back-reference.
		/// </summary>
		private void Visit_Detach(Visit entity)
		{
			entity.Partner = null;
		}
		
		/// <summary>
		/// Add callback for _bank; gives the Bank entity this partner as its Partner.
		/// </summary>
		private void Bank_Attach(Bank entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Remove callback for _bank; sets the Bank entity's Partner to null.
		/// </summary>
		private void Bank_Detach(Bank entity)
		{
			entity.Partner = null;
		}
		
		/// <summary>
		/// Add callback for _billAddress; links the child back to this partner.
		/// </summary>
		private void BillAddress_Attach(BillAddress entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Remove callback for _billAddress; clears the child's Partner.
		/// </summary>
		private void BillAddress_Detach(BillAddress entity)
		{
			entity.Partner = null;
		}
		
		/// <summary>
		/// Add callback for _deviceData; links the child back to this partner.
		/// </summary>
		private void DeviceData_Attach(DeviceData entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Remove callback for _deviceData; clears the child's Partner.
		/// </summary>
		private void DeviceData_Detach(DeviceData entity)
		{
			entity.Partner = null;
		}
		
		/// <summary>
		/// Add callback for _partnerAppointment; links the child back to this partner.
		/// </summary>
		private void PartnerAppointment_Attach(PartnerAppointment entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Remove callback for _partnerAppointment; clears the child's Partner.
		/// </summary>
		private void PartnerAppointment_Detach(PartnerAppointment entity)
		{
			entity.Partner = null;
		}
		
		/// <summary>
		/// Add callback for _partnerSetting; links the child back to this partner.
		/// </summary>
		private void PartnerSetting_Attach(PartnerSetting entity)
		{
			entity.Partner = this;
		}
		
		/// <summary>
		/// Remove callback for _partnerSetting; clears the child's Partner.
		/// </summary>
		private void PartnerSetting_Detach(PartnerSetting entity)
		{
			entity.Partner = null;
		}

		/// <summary>
		/// Builds each of the seven sets with delegates bound to this instance, so callbacks always
		/// act on the partner that owns the set. The sets are independent, so their order does not
		/// matter. No scalar field is touched, and all keep their C# defaults.
		/// </summary>
		public Partner()
		{
			// Example of the wiring: partner.Information.Add(info) makes the set call
			// Information_Attach(info), which assigns info.Partner = partner, and removing it
			// calls Information_Detach, which sets info.Partner back to null.
			this._information = new DbLinq.Data.Linq.EntitySet<Information>(new Action<Information>(this.Information_Attach), new Action<Information>(this.Information_Detach));
			this._visit = new DbLinq.Data.Linq.EntitySet<Visit>(new Action<Visit>(this.Visit_Attach), new Action<Visit>(this.Visit_Detach));
			this._bank = new DbLinq.Data.Linq.EntitySet<Bank>(new Action<Bank>(this.Bank_Attach), new Action<Bank>(this.Bank_Detach));
			this._billAddress = new DbLinq.Data.Linq.EntitySet<BillAddress>(new Action<BillAddress>(this.BillAddress_Attach), new Action<BillAddress>(this.BillAddress_Detach));
			this._deviceData = new DbLinq.Data.Linq.EntitySet<DeviceData>(new Action<DeviceData>(this.DeviceData_Attach), new Action<DeviceData>(this.DeviceData_Detach));
			this._partnerAppointment = new DbLinq.Data.Linq.EntitySet<PartnerAppointment>(new Action<PartnerAppointment>(this.PartnerAppointment_Attach), new Action<PartnerAppointment>(this.PartnerAppointment_Detach));
			this._partnerSetting = new DbLinq.Data.Linq.EntitySet<PartnerSetting>(new Action<PartnerSetting>(this.PartnerSetting_Attach), new Action<PartnerSetting>(this.PartnerSetting_Detach));
		}
	}
}
