/*
 * Maps one row of the PostgreSQL table public."Partner" to an object for DbLinq. Each column
 * property has a private backing field, and its ColumnAttribute gives the column name, declared
 * SQL type and nullability. Every column setter compares the new value with the stored one. Only
 * when they differ does it store the value and raise PropertyChanged with the property's name, so
 * subscribers see each real edit once. The constructor creates seven EntitySet collections of
 * child rows, each with callbacks that set or clear the child's Partner back-reference. The
 * associations join children through PartnerID, not the primary key ID, and the event accessors
 * update the shared handler field with a compare-and-swap loop.
 */
namespace DataLibrary {
	using System.Data.Linq.Mapping;
	using DbLinq.Data.Linq;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	
	
	/// <summary>
	/// The table name carries escaped double quotes so PostgreSQL receives "Partner" as a quoted
	/// identifier, which keeps its capital letter instead of folding it to lower case. Each column
	/// Name below is quoted the same way for the same reason.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Partner\"")]
	public class Partner : INotifyPropertyChanged
	{
		/// <summary>
		/// Single backing store for the PropertyChanged event. The add and remove accessors replace
		/// it with a new delegate rather than changing it in place, and OnPropertyChanged invokes
		/// whatever it currently holds.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <summary>
		/// Value-type fields whose column is declared CanBeNull=false start at the type default
		/// (false, 0 or DateTime.MinValue) until set or loaded. String fields start as null.
		/// </summary>
		private bool _active;
		
		private string _adm;
		
		private string _attachedRow;
		
		/// <summary>
		/// Nullable&lt;T&gt; fields mirror columns without CanBeNull=false, so a database NULL is
		/// kept as null instead of being turned into false or 0.
		/// </summary>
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
		/// Backing field of the primary key ID; on a new object it holds 0, and the stored value is
		/// generated by the database.
		/// </summary>
		private int _id;
		
		private System.Nullable<System.DateTime> _installation;
		
		private bool _isChargeAgainst;
		
		private bool _isMainEntry;
		
		private System.Nullable<bool> _isVorverkauf;
		
		private System.Nullable<bool> _fenroLinOnline;
		
		private string _lastName;
		
		private System.Nullable<System.DateTime> _lastVisit;
		
		private string _mainEntry;
		
		private System.Nullable<int> _mainID;
		
		private System.Nullable<int> _mainPartnerID;
		
		/// <summary>
		/// The ten nullable ints _mainPartnerID and _mainPartnerID1 through _mainPartnerID9 are
		/// each mapped to their own column. Nothing in this class relates them to each other or to
		/// the associations.
		/// </summary>
		private System.Nullable<int> _mainPartnerID1;
		
		private System.Nullable<int> _mainPartnerID2;
		
		private System.Nullable<int> _mainPartnerID3;
		
		private System.Nullable<int> _mainPartnerID4;
		
		private System.Nullable<int> _mainPartnerID5;
		
		private System.Nullable<int> _mainPartnerID6;
		
		private System.Nullable<int> _mainPartnerID7;
		
		private System.Nullable<int> _mainPartnerID8;
		
		private System.Nullable<int> _mainPartnerID9;
		
		private System.Nullable<bool> _newDataEnabled;
		
		private System.Nullable<System.DateTime> _newDataEnabledDate;
		
		private System.Nullable<int> _numberOfDevices;
		
		/// <summary>
		/// _orderDate is a non-nullable DateTime, so a new object holds DateTime.MinValue here
		/// until a date is set.
		/// </summary>
		private System.DateTime _orderDate;
		
		/// <summary>
		/// _partnerID, not _id, is the value every child association below joins on.
		/// </summary>
		private int _partnerID;
		
		private System.Nullable<int> _postalCode;
		
		private int _publishedInCux;
		
		private int _publishedInNez;
		
		private string _remarks;
		
		private string _rev;
		
		private System.Nullable<decimal> _salesAlert;
		
		private string _rendaroDisplay;
		
		private System.Nullable<int> _standort;
		
		private string _street;
		
		private string _telephonePart1;
		
		private string _telephonePart2;
		
		private System.Nullable<int> _tourNumber;
		
		private System.Nullable<int> _vorverkaufPartner;
		
		/// <summary>
		/// Seven child collections, all created in the constructor with attach and detach
		/// callbacks. The property setters further down can replace a whole set with another
		/// instance.
		/// </summary>
		private EntitySet<Information> _information;
		
		private EntitySet<Visit> _visit;
		
		private EntitySet<Bank> _bank;
		
		private EntitySet<BillAddress> _billAddress;
		
		private EntitySet<DeviceData> _deviceData;
		
		private EntitySet<PartnerAppointment> _partnerAppointment;
		
		private EntitySet<PartnerSetting> _partnerSetting;

		/// <summary>
		/// Subscribing and unsubscribing are lock-free. Each accessor loops until it has swapped
		/// the handler field from the exact value it read to the new delegate, so two threads
		/// adding handlers at once cannot overwrite each other's change.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				System.ComponentModel.PropertyChangedEventHandler previousHandler;
				// Snapshot of the field; CompareExchange below writes only if the field still
				// holds this same reference.
				System.ComponentModel.PropertyChangedEventHandler currentHander = this.propertyChangedHandler;
				do {
					previousHandler = currentHander;
					// Delegate.Combine returns a new delegate. With previousHandler null it simply
					// yields value, so the first subscriber becomes the whole invocation list.
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousHandler, value);
					// CompareExchange returns what the field held before the call. If that equals
					// previousHandler, the swap happened and the loop ends; otherwise another
					// thread changed the field in between, and the returned value becomes the
					// snapshot for the next try. Example: thread A reads null, thread B stores its
					// handler first, A's exchange returns B's handler, so A retries and combines
					// onto it.
					currentHander = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, newHandler, previousHandler);
				}
				while ((object.ReferenceEquals(currentHander, previousHandler) == false));
			}
			// Mirrors add, using Delegate.Remove. Removing a handler that was never added yields
			// the same delegate, so the exchange writes back the unchanged value and the existing
			// subscribers stay.
			remove {
				System.ComponentModel.PropertyChangedEventHandler previousHandler;
				System.ComponentModel.PropertyChangedEventHandler currentHander = this.propertyChangedHandler;
				do {
					previousHandler = currentHander;
					// Delegate.Remove drops the last occurrence of value from the invocation list;
					// when it was the only handler, the result is null and the field returns to
					// its empty state.
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousHandler, value);
					currentHander = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, newHandler, previousHandler);
				}
				while ((object.ReferenceEquals(currentHander, previousHandler) == false));
			}
		}

		/// <summary>
		///   <para>Notify changed.</para>
		/// </summary>
		/// <param name="propertyName">
		///   <para>The property name.</para>
		/// </param>
		protected virtual void OnPropertyChanged(string propertyName) {
			// With no subscriber the call does nothing, so setters can call it freely. The sender
			// is this instance and the arguments carry only the property name, not the old or new
			// value.
			if ((this.propertyChangedHandler != null)) {
				this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Pattern repeated for every scalar property below: Storage names the backing field tied
		/// to the column, Name is the quoted column, and DbType gives the declared SQL type.
		/// CanBeNull=false marks a NOT NULL column mapped to a plain value type, and
		/// DebuggerNonUserCode lets the debugger step over the accessor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", Name="\"Active\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Active {
			get {
				return this._active;
			}
			set {
				// The equality guard means assigning the value already held raises no event. For
				// example, Active going from false to false stays silent, while false to true
				// stores the value and notifies once.
				if ((this._active != value)) {
					this._active = value;
					this.OnPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adm", Name="\"Adm\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Adm {
			get {
				return this._adm;
			}
			set {
				// Adm is stored exactly as given; the setter does no trimming, casing or length
				// check, and the same holds for every string column below.
				if ((this._adm != value)) {
					this._adm = value;
					this.OnPropertyChanged("Adm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attachedRow", Name="\"AttachedRow\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AttachedRow {
			get {
				return this._attachedRow;
			}
			set {
				if ((this._attachedRow != value)) {
					this._attachedRow = value;
					this.OnPropertyChanged("AttachedRow");
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;bool&gt; the lifted != treats null and null as equal but null and false
		/// as different, so BelegBooking going from null to false does raise the event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_belegBooking", Name="\"BelegBooking\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<bool> BelegBooking {
			get {
				return this._belegBooking;
			}
			set {
				if ((this._belegBooking != value)) {
					this._belegBooking = value;
					this.OnPropertyChanged("BelegBooking");
				}
			}
		}
		
		/// <summary>
		/// BillDeliveredBy is a plain int on a NOT NULL integer column. The mapping gives no range,
		/// so any int, including 0 and negatives, passes the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billDeliveredBy", Name="\"BillDeliveredBy\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int BillDeliveredBy {
			get {
				return this._billDeliveredBy;
			}
			set {
				if ((this._billDeliveredBy != value)) {
					this._billDeliveredBy = value;
					this.OnPropertyChanged("BillDeliveredBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billToBeSentByEmail", Name="\"BillToBeSentByEmail\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool BillToBeSentByEmail {
			get {
				return this._billToBeSentByEmail;
			}
			set {
				if ((this._billToBeSentByEmail != value)) {
					this._billToBeSentByEmail = value;
					this.OnPropertyChanged("BillToBeSentByEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_branche", Name="\"Branche\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Branche {
			get {
				return this._branche;
			}
			set {
				// String != compares text, not references, so assigning a different instance with
				// the same text raises nothing, while changing null to an empty string does raise
				// the event.
				if ((this._branche != value)) {
					this._branche = value;
					this.OnPropertyChanged("Branche");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", Name="\"City\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string City {
			get {
				return this._city;
			}
			set {
				if ((this._city != value)) {
					this._city = value;
					this.OnPropertyChanged("City");
				}
			}
		}
		
		/// <summary>
		/// ClosedDate maps to a SQL date column, unlike Installation and LastVisit, which map to
		/// timestamp without time zone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_closedDate", Name="\"ClosedDate\"", DbType="date")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> ClosedDate {
			get {
				return this._closedDate;
			}
			set {
				if ((this._closedDate != value)) {
					this._closedDate = value;
					this.OnPropertyChanged("ClosedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_company", Name="\"Company\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Company {
			get {
				return this._company;
			}
			set {
				if ((this._company != value)) {
					this._company = value;
					this.OnPropertyChanged("Company");
				}
			}
		}
		
		/// <summary>
		/// Company and Company1 are independent columns; no setter derives or updates one from the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_company1", Name="\"Company1\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Company1 {
			get {
				return this._company1;
			}
			set {
				if ((this._company1 != value)) {
					this._company1 = value;
					this.OnPropertyChanged("Company1");
				}
			}
		}
		
		/// <summary>
		/// Display and RendaroDisplay further down are separate columns, and neither setter touches
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_display", Name="\"Display\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Display {
			get {
				return this._display;
			}
			set {
				if ((this._display != value)) {
					this._display = value;
					this.OnPropertyChanged("Display");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_distributorCux", Name="\"DistributorCux\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool DistributorCux {
			get {
				return this._distributorCux;
			}
			set {
				if ((this._distributorCux != value)) {
					this._distributorCux = value;
					this.OnPropertyChanged("DistributorCux");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_distributorNez", Name="\"DistributorNez\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool DistributorNez {
			get {
				return this._distributorNez;
			}
			set {
				if ((this._distributorNez != value)) {
					this._distributorNez = value;
					this.OnPropertyChanged("DistributorNez");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_edv", Name="\"Edv\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Edv {
			get {
				return this._edv;
			}
			set {
				if ((this._edv != value)) {
					this._edv = value;
					this.OnPropertyChanged("Edv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", Name="\"Email\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Email {
			get {
				return this._email;
			}
			set {
				if ((this._email != value)) {
					this._email = value;
					this.OnPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Fax is declared character varying(40), shorter than the 255 of most text columns. The
		/// setter accepts strings of any length, so the limit lives only in the mapping and the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fax", Name="\"Fax\"", DbType="character varying(40)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Fax {
			get {
				return this._fax;
			}
			set {
				if ((this._fax != value)) {
					this._fax = value;
					this.OnPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstName", Name="\"FirstName\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string FirstName {
			get {
				return this._firstName;
			}
			set {
				if ((this._firstName != value)) {
					this._firstName = value;
					this.OnPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_homepage", Name="\"Homepage\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Homepage {
			get {
				return this._homepage;
			}
			set {
				if ((this._homepage != value)) {
					this._homepage = value;
					this.OnPropertyChanged("Homepage");
				}
			}
		}
		
		/// <summary>
		/// ID is the primary key and IsDbGenerated, with Expression calling nextval on the
		/// Partner_ID_seq sequence, so the database supplies the value for a new row. The setter
		/// still accepts values and raises ID like any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"Partner_ID_seq\"\')")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int ID {
			get {
				return this._id;
			}
			set {
				if ((this._id != value)) {
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Installation keeps both date and time as timestamp without time zone. That column type
		/// stores no offset, so the Kind of a DateTime set here is not recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_installation", Name="\"Installation\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> Installation {
			get {
				return this._installation;
			}
			set {
				if ((this._installation != value)) {
					this._installation = value;
					this.OnPropertyChanged("Installation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isChargeAgainst", Name="\"IsChargeAgainst\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsChargeAgainst {
			get {
				return this._isChargeAgainst;
			}
			set {
				if ((this._isChargeAgainst != value)) {
					this._isChargeAgainst = value;
					this.OnPropertyChanged("IsChargeAgainst");
				}
			}
		}
		
		/// <summary>
		/// IsMainEntry is a NOT NULL bool independent of the MainEntry string and the MainID and
		/// MainPartnerID integers; no setter keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isMainEntry", Name="\"IsMainEntry\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsMainEntry {
			get {
				return this._isMainEntry;
			}
			set {
				if ((this._isMainEntry != value)) {
					this._isMainEntry = value;
					this.OnPropertyChanged("IsMainEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isVorverkauf", Name="\"IsVorverkauf\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<bool> IsVorverkauf {
			get {
				return this._isVorverkauf;
			}
			set {
				if ((this._isVorverkauf != value)) {
					this._isVorverkauf = value;
					this.OnPropertyChanged("IsVorverkauf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fenroLinOnline", Name="\"FenroLinOnline\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<bool> FenroLinOnline {
			get {
				return this._fenroLinOnline;
			}
			set {
				if ((this._fenroLinOnline != value)) {
					this._fenroLinOnline = value;
					this.OnPropertyChanged("FenroLinOnline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", Name="\"LastName\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string LastName {
			get {
				return this._lastName;
			}
			set {
				if ((this._lastName != value)) {
					this._lastName = value;
					this.OnPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastVisit", Name="\"LastVisit\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> LastVisit {
			get {
				return this._lastVisit;
			}
			set {
				if ((this._lastVisit != value)) {
					this._lastVisit = value;
					this.OnPropertyChanged("LastVisit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainEntry", Name="\"MainEntry\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string MainEntry {
			get {
				return this._mainEntry;
			}
			set {
				if ((this._mainEntry != value)) {
					this._mainEntry = value;
					this.OnPropertyChanged("MainEntry");
				}
			}
		}
		
		/// <summary>
		/// MainID is nullable and is not marked as a key or association, so setting it leaves every
		/// collection below unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainID", Name="\"MainID\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainID {
			get {
				return this._mainID;
			}
			set {
				if ((this._mainID != value)) {
					this._mainID = value;
					this.OnPropertyChanged("MainID");
				}
			}
		}
		
		/// <summary>
		/// MainPartnerID keeps the column's capital ID in its property name, while the nine
		/// numbered properties below spell it Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID", Name="\"MainPartnerID\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerID {
			get {
				return this._mainPartnerID;
			}
			set {
				if ((this._mainPartnerID != value)) {
					this._mainPartnerID = value;
					this.OnPropertyChanged("MainPartnerID");
				}
			}
		}
		
		/// <summary>
		/// Storage and Name follow the column MainPartnerID1, but the property is MainPartnerId1
		/// with a lower-case d. That property name, not the column spelling, is the string passed
		/// to OnPropertyChanged, so subscribers filtering on PropertyName must match it exactly;
		/// the same holds for Id2 to Id9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID1", Name="\"MainPartnerID1\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId1 {
			get {
				return this._mainPartnerID1;
			}
			set {
				if ((this._mainPartnerID1 != value)) {
					this._mainPartnerID1 = value;
					this.OnPropertyChanged("MainPartnerId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID2", Name="\"MainPartnerID2\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId2 {
			get {
				return this._mainPartnerID2;
			}
			set {
				if ((this._mainPartnerID2 != value)) {
					this._mainPartnerID2 = value;
					this.OnPropertyChanged("MainPartnerId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID3", Name="\"MainPartnerID3\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId3 {
			get {
				return this._mainPartnerID3;
			}
			set {
				if ((this._mainPartnerID3 != value)) {
					this._mainPartnerID3 = value;
					this.OnPropertyChanged("MainPartnerId3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID4", Name="\"MainPartnerID4\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId4 {
			get {
				return this._mainPartnerID4;
			}
			set {
				if ((this._mainPartnerID4 != value)) {
					this._mainPartnerID4 = value;
					this.OnPropertyChanged("MainPartnerId4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID5", Name="\"MainPartnerID5\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId5 {
			get {
				return this._mainPartnerID5;
			}
			set {
				if ((this._mainPartnerID5 != value)) {
					this._mainPartnerID5 = value;
					this.OnPropertyChanged("MainPartnerId5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID6", Name="\"MainPartnerID6\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId6 {
			get {
				return this._mainPartnerID6;
			}
			set {
				if ((this._mainPartnerID6 != value)) {
					this._mainPartnerID6 = value;
					this.OnPropertyChanged("MainPartnerId6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID7", Name="\"MainPartnerID7\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId7 {
			get {
				return this._mainPartnerID7;
			}
			set {
				if ((this._mainPartnerID7 != value)) {
					this._mainPartnerID7 = value;
					this.OnPropertyChanged("MainPartnerId7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID8", Name="\"MainPartnerID8\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId8 {
			get {
				return this._mainPartnerID8;
			}
			set {
				if ((this._mainPartnerID8 != value)) {
					this._mainPartnerID8 = value;
					this.OnPropertyChanged("MainPartnerId8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID9", Name="\"MainPartnerID9\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> MainPartnerId9 {
			get {
				return this._mainPartnerID9;
			}
			set {
				if ((this._mainPartnerID9 != value)) {
					this._mainPartnerID9 = value;
					this.OnPropertyChanged("MainPartnerId9");
				}
			}
		}
		
		/// <summary>
		/// NewDataEnabled and NewDataEnabledDate are separate columns. Setting one never changes
		/// the other, so keeping them consistent is left to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newDataEnabled", Name="\"NewDataEnabled\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<bool> NewDataEnabled {
			get {
				return this._newDataEnabled;
			}
			set {
				if ((this._newDataEnabled != value)) {
					this._newDataEnabled = value;
					this.OnPropertyChanged("NewDataEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newDataEnabledDate", Name="\"NewDataEnabledDate\"", DbType="date")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> NewDataEnabledDate {
			get {
				return this._newDataEnabledDate;
			}
			set {
				if ((this._newDataEnabledDate != value)) {
					this._newDataEnabledDate = value;
					this.OnPropertyChanged("NewDataEnabledDate");
				}
			}
		}
		
		/// <summary>
		/// NumberOfDevices is only a stored number. It is not computed from the DeviceData
		/// collection, and adding or removing DeviceData entries does not update it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numberOfDevices", Name="\"NumberOfDevices\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> NumberOfDevices {
			get {
				return this._numberOfDevices;
			}
			set {
				if ((this._numberOfDevices != value)) {
					this._numberOfDevices = value;
					this.OnPropertyChanged("NumberOfDevices");
				}
			}
		}
		
		/// <summary>
		/// OrderDate is the NOT NULL date column mapped to a non-nullable DateTime. Because the
		/// default MinValue counts as a value, the guard raises the event the first time a real
		/// date is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderDate", Name="\"OrderDate\"", DbType="date", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.DateTime OrderDate {
			get {
				return this._orderDate;
			}
			set {
				if ((this._orderDate != value)) {
					this._orderDate = value;
					this.OnPropertyChanged("OrderDate");
				}
			}
		}
		
		/// <summary>
		/// PartnerID is an ordinary NOT NULL integer, separate from the generated ID. Every
		/// EntitySet association below uses it as ThisKey, so changing it changes the key value
		/// those associations compare against.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int PartnerID {
			get {
				return this._partnerID;
			}
			set {
				if ((this._partnerID != value)) {
					this._partnerID = value;
					this.OnPropertyChanged("PartnerID");
				}
			}
		}
		
		/// <summary>
		/// PostalCode is an integer, so a code written with a leading zero loses it: a value parsed
		/// from the text 01067 is stored as 1067.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalCode", Name="\"PostalCode\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> PostalCode {
			get {
				return this._postalCode;
			}
			set {
				if ((this._postalCode != value)) {
					this._postalCode = value;
					this.OnPropertyChanged("PostalCode");
				}
			}
		}
		
		/// <summary>
		/// PublishedInCux and PublishedInNez are NOT NULL integers, whereas DistributorCux and
		/// DistributorNez above are booleans.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_publishedInCux", Name="\"PublishedInCux\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int PublishedInCux {
			get {
				return this._publishedInCux;
			}
			set {
				if ((this._publishedInCux != value)) {
					this._publishedInCux = value;
					this.OnPropertyChanged("PublishedInCux");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_publishedInNez", Name="\"PublishedInNez\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int PublishedInNez {
			get {
				return this._publishedInNez;
			}
			set {
				if ((this._publishedInNez != value)) {
					this._publishedInNez = value;
					this.OnPropertyChanged("PublishedInNez");
				}
			}
		}
		
		/// <summary>
		/// Remarks maps to text, the only column here declared without a length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remarks", Name="\"Remarks\"", DbType="text")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Remarks {
			get {
				return this._remarks;
			}
			set {
				if ((this._remarks != value)) {
					this._remarks = value;
					this.OnPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rev", Name="\"Rev\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Rev {
			get {
				return this._rev;
			}
			set {
				if ((this._rev != value)) {
					this._rev = value;
					this.OnPropertyChanged("Rev");
				}
			}
		}
		
		/// <summary>
		/// SalesAlert is numeric(19,2), meaning up to 19 digits with 2 after the point. It maps to
		/// Nullable&lt;decimal&gt; so that null stays distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_salesAlert", Name="\"SalesAlert\"", DbType="numeric(19,2)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<decimal> SalesAlert {
			get {
				return this._salesAlert;
			}
			set {
				if ((this._salesAlert != value)) {
					this._salesAlert = value;
					this.OnPropertyChanged("SalesAlert");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rendaroDisplay", Name="\"RendaroDisplay\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string RendaroDisplay {
			get {
				return this._rendaroDisplay;
			}
			set {
				if ((this._rendaroDisplay != value)) {
					this._rendaroDisplay = value;
					this.OnPropertyChanged("RendaroDisplay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_standort", Name="\"Standort\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> Standort {
			get {
				return this._standort;
			}
			set {
				if ((this._standort != value)) {
					this._standort = value;
					this.OnPropertyChanged("Standort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_street", Name="\"Street\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Street {
			get {
				return this._street;
			}
			set {
				if ((this._street != value)) {
					this._street = value;
					this.OnPropertyChanged("Street");
				}
			}
		}
		
		/// <summary>
		/// The phone number is kept in two columns of up to 40 characters each. The class never
		/// joins or splits them, so each part holds whatever the caller stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephonePart1", Name="\"TelephonePart1\"", DbType="character varying(40)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TelephonePart1 {
			get {
				return this._telephonePart1;
			}
			set {
				if ((this._telephonePart1 != value)) {
					this._telephonePart1 = value;
					this.OnPropertyChanged("TelephonePart1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephonePart2", Name="\"TelephonePart2\"", DbType="character varying(40)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TelephonePart2 {
			get {
				return this._telephonePart2;
			}
			set {
				if ((this._telephonePart2 != value)) {
					this._telephonePart2 = value;
					this.OnPropertyChanged("TelephonePart2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tourNumber", Name="\"TourNumber\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> TourNumber {
			get {
				return this._tourNumber;
			}
			set {
				if ((this._tourNumber != value)) {
					this._tourNumber = value;
					this.OnPropertyChanged("TourNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vorverkaufPartner", Name="\"VorverkaufPartner\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> VorverkaufPartner {
			get {
				return this._vorverkaufPartner;
			}
			set {
				if ((this._vorverkaufPartner != value)) {
					this._vorverkaufPartner = value;
					this.OnPropertyChanged("VorverkaufPartner");
				}
			}
		}
		
		/// <summary>
		/// Child rows are matched on their own PartnerID column, joined by the association to this
		/// entity's PartnerID. Adding an entity to the set runs Information_Attach, which points the
		/// child back at this partner.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_information", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"Information_PartnerID_fkey\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<Information> Information {
			get {
				return this._information;
			}
			// The setter replaces the set without raising PropertyChanged. The attach and detach
			// wiring from the constructor comes along only if the new set was built with it.
			set {
				this._information = value;
			}
		}
		
		/// <summary>
		/// Visit uses the same PartnerID-to-PartnerID join and attach/detach wiring as Information.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_visit", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"Visit_PartnerID_fkey\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<Visit> Visit {
			get {
				return this._visit;
			}
			set {
				this._visit = value;
			}
		}
		
		/// <summary>
		/// The Name values are the foreign-key constraint names and differ in style between
		/// associations. Only ThisKey and OtherKey decide which columns are joined.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_bank", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"fBankPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<Bank> Bank {
			get {
				return this._bank;
			}
			set {
				this._bank = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_billAddress", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"fBillAddressPartnerID_PartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<BillAddress> BillAddress {
			get {
				return this._billAddress;
			}
			set {
				this._billAddress = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_deviceData", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"fDeviceDataPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<DeviceData> DeviceData {
			get {
				return this._deviceData;
			}
			set {
				this._deviceData = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partnerAppointment", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"fPartnerAppointmentPartnerID_PartnerPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<PartnerAppointment> PartnerAppointment {
			get {
				return this._partnerAppointment;
			}
			set {
				this._partnerAppointment = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partnerSetting", OtherKey="PartnerID", ThisKey="PartnerID", Name="\"fPartnerSettingPartnerID_PartnerPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EntitySet<PartnerSetting> PartnerSetting {
			get {
				return this._partnerSetting;
			}
			set {
				this._partnerSetting = value;
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an Information is added. It sets the child's Partner to
		/// this instance, so the child points back at the parent it was added to; what that
		/// assignment does further is defined in the Information class.
		/// </summary>
		private void Information_Attach(Information entity) {
			entity.Partner = this;
		}
		
		/// <summary>
		/// Called when an Information is removed from the set. It clears the child's Partner
		/// reference; the child object itself is not deleted here.
		/// </summary>
		private void Information_Detach(Information entity) {
			entity.Partner = null;
		}
		
		/// <summary>
		/// Visit_Attach and each matching pair below repeat the same pattern for their own child
		/// types: attach assigns this, detach assigns null.
		/// </summary>
		private void Visit_Attach(Visit entity) {
			entity.Partner = this;
		}
		
		private void Visit_Detach(Visit entity) {
			entity.Partner = null;
		}
		
		private void Bank_Attach(Bank entity) {
			entity.Partner = this;
		}
		
		private void Bank_Detach(Bank entity) {
			entity.Partner = null;
		}
		
		private void BillAddress_Attach(BillAddress entity) {
			entity.Partner = this;
		}
		
		private void BillAddress_Detach(BillAddress entity) {
			entity.Partner = null;
		}
		
		private void DeviceData_Attach(DeviceData entity) {
			entity.Partner = this;
		}
		
		private void DeviceData_Detach(DeviceData entity) {
			entity.Partner = null;
		}
		
		private void PartnerAppointment_Attach(PartnerAppointment entity) {
			entity.Partner = this;
		}
		
		private void PartnerAppointment_Detach(PartnerAppointment entity) {
			entity.Partner = null;
		}
		
		private void PartnerSetting_Attach(PartnerSetting entity) {
			entity.Partner = this;
		}
		
		private void PartnerSetting_Detach(PartnerSetting entity) {
			entity.Partner = null;
		}
		
		/// <summary>
		/// The association getters return the fields directly with no lazy creation, so every child
		/// collection must exist before use, and the constructor builds all seven. Each set is
		/// bound to this instance's attach and detach methods, while scalar fields keep their
		/// defaults.
		/// </summary>
		public Partner() {
			// The first Action runs on add and the second on remove. Swapping them would point
			// removed children at this partner and clear the reference on added ones.
			this._information = new EntitySet<Information>(new Action<Information>(this.Information_Attach), new Action<Information>(this.Information_Detach));
			this._visit = new EntitySet<Visit>(new Action<Visit>(this.Visit_Attach), new Action<Visit>(this.Visit_Detach));
			this._bank = new EntitySet<Bank>(new Action<Bank>(this.Bank_Attach), new Action<Bank>(this.Bank_Detach));
			this._billAddress = new EntitySet<BillAddress>(new Action<BillAddress>(this.BillAddress_Attach), new Action<BillAddress>(this.BillAddress_Detach));
			this._deviceData = new EntitySet<DeviceData>(new Action<DeviceData>(this.DeviceData_Attach), new Action<DeviceData>(this.DeviceData_Detach));
			this._partnerAppointment = new EntitySet<PartnerAppointment>(new Action<PartnerAppointment>(this.PartnerAppointment_Attach), new Action<PartnerAppointment>(this.PartnerAppointment_Detach));
			this._partnerSetting = new EntitySet<PartnerSetting>(new Action<PartnerSetting>(this.PartnerSetting_Attach), new Action<PartnerSetting>(this.PartnerSetting_Detach));
		}
	}
}
#pragma warning restore 1591
