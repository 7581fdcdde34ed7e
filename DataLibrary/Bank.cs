/*
 * Maps rows of the public."Bank" table onto Bank objects, one property per column with a Storage
 * field. Each setter raises PropertyChanged only when the value actually changes. Beyond the
 * columns, each Bank links to one Partner through PartnerID. The Partner property keeps that link
 * consistent on both sides: it moves this object between the old and new partner's Bank
 * collections and copies the partner's key into _partnerID. PartnerID is not a key here, so one
 * partner may hold several Bank rows, each keyed by its sequence-generated ID.
 */
namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;


	[Table(Name="public.\"Bank\"")]
	public class Bank : INotifyPropertyChanged
	{
			
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
				
		private string _accountNumber;
				
		private string _accountOwner;
				
		private string _bankCodeNumber;
				
		private string _cardType;
				
		private string _checkNumber;
				
		private string _creditCardNumber;
				
		private string _creditCardType;
				
		private int _id;
				
		private string _institute;
				
		private bool _isCreditCard;
				
		private int _partnerID;
				
		private string _validTill;

		/// <summary>
		/// Holds the Partner for the association declared on the Partner property; the getter and
		/// setter go through its Entity member.
		/// </summary>
		private DbLinq.Data.Linq.EntityRef<Partner> _partner;

		/// <summary>
		/// Starts the association from the default EntityRef value, so Partner has no entity until
		/// one is assigned or loaded.
		/// </summary>
		public Bank()
		{
			this._partner = default(DbLinq.Data.Linq.EntityRef<Partner>);
		}
		/// <summary>
		/// Notifies subscribers with the given property name. The null check skips the call when
		/// nobody listens.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_accountNumber", Name="\"AccountNumber\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string AccountNumber
		{
			get
			{
				return this._accountNumber;
			}
			set
			{
				// String != compares characters, so re-assigning the same account number changes
				// nothing and raises no event.
				if ((value != this._accountNumber))
				{
					this._accountNumber = value;
					this.OnPropertyChanged("AccountNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_accountOwner", Name="\"AccountOwner\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string AccountOwner
		{
			get
			{
				return this._accountOwner;
			}
			set
			{
				if ((value != this._accountOwner))
				{
					this._accountOwner = value;
					this.OnPropertyChanged("AccountOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankCodeNumber", Name="\"BankCodeNumber\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string BankCodeNumber
		{
			get
			{
				return this._bankCodeNumber;
			}
			set
			{
				if ((value != this._bankCodeNumber))
				{
					this._bankCodeNumber = value;
					this.OnPropertyChanged("BankCodeNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardType", Name="\"CardType\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CardType
		{
			get
			{
				return this._cardType;
			}
			set
			{
				if ((value != this._cardType))
				{
					this._cardType = value;
					this.OnPropertyChanged("CardType");
				}
			}
		}
		
		/// <summary>
		/// CheckNumber and ValidTill are limited to six characters by their column types; the other
		/// text columns allow 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkNumber", Name="\"CheckNumber\"", DbType="character varying(6)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CheckNumber
		{
			get
			{
				return this._checkNumber;
			}
			set
			{
				if ((value != this._checkNumber))
				{
					this._checkNumber = value;
					this.OnPropertyChanged("CheckNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardNumber", Name="\"CreditCardNumber\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CreditCardNumber
		{
			get
			{
				return this._creditCardNumber;
			}
			set
			{
				if ((value != this._creditCardNumber))
				{
					this._creditCardNumber = value;
					this.OnPropertyChanged("CreditCardNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardType", Name="\"CreditCardType\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CreditCardType
		{
			get
			{
				return this._creditCardType;
			}
			set
			{
				if ((value != this._creditCardType))
				{
					this._creditCardType = value;
					this.OnPropertyChanged("CreditCardType");
				}
			}
		}
		
		/// <summary>
		/// ID alone is this table's primary key. It is database-generated from the sequence in
		/// Expression.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", Expression="nextval('\"Bank_ID_seq\"')", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_institute", Name="\"Institute\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Institute
		{
			get
			{
				return this._institute;
			}
			set
			{
				if ((value != this._institute))
				{
					this._institute = value;
					this.OnPropertyChanged("Institute");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isCreditCard", Name="\"IsCreditCard\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool IsCreditCard
		{
			get
			{
				return this._isCreditCard;
			}
			set
			{
				if ((value != this._isCreditCard))
				{
					this._isCreditCard = value;
					this.OnPropertyChanged("IsCreditCard");
				}
			}
		}
		
		/// <summary>
		/// Assigning PartnerID changes only the key field; it neither loads nor replaces the
		/// Partner entity. The Partner setter writes _partnerID directly rather than through this
		/// setter.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_validTill", Name="\"ValidTill\"", DbType="character varying(6)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string ValidTill
		{
			get
			{
				return this._validTill;
			}
			set
			{
				if ((value != this._validTill))
				{
					this._validTill = value;
					this.OnPropertyChanged("ValidTill");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey join Bank.PartnerID to Partner.PartnerID. IsForeignKey puts the key
		/// on this side, and Name gives the constraint's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partner", ThisKey="PartnerID", OtherKey="PartnerID", IsForeignKey=true, Name="\"fBankPartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Partner Partner
		{
			get
			{
				return this._partner.Entity;
			}
			set
			{
				// Assigning the same partner, or null over null, does nothing.
				if ((this._partner.Entity != value))
				{
					// The reference is cleared before Remove is called. If that removal calls back
					// into this setter with null, the check above then finds nothing to do.
					if ((this._partner.Entity != null))
					{
						Partner previousPartner = this._partner.Entity;
						this._partner.Entity = null;
						previousPartner.Bank.Remove(this);
					}
					this._partner.Entity = value;
					if ((value != null))
					{
						// Example: moving a Bank from a partner with PartnerID 7 to one with
						// PartnerID 9 removes it from the first partner's Bank collection. It is
						// then added to the second partner's collection, and _partnerID ends at 9.
						value.Bank.Add(this);
						this._partnerID = value.PartnerID;
					}
					else
					{
						// Clearing the partner resets the key to 0. Because _partnerID is written
						// directly, no PropertyChanged is raised for PartnerID or Partner.
						this._partnerID = default(int);
					}
				}
			}
		}
	}
}
