/*
 * Maps one row of the PostgreSQL table "CurrentSettings" to an object through LINQ to SQL mapping
 * attributes, one property per column. Each setter stores a new value only when it differs from
 * the current one, then raises PropertyChanged with that property's name. The database assigns ID
 * from a sequence, and SalesAlert is the only column that may hold null.
 */
#pragma warning disable 1591

namespace DataLibrary
{
	using System.Data;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using DbLinq.Data.Linq;
	using DbLinq.Data;
	using System.Data.Linq.Mapping;
	using System.Data.Linq.SqlClient;

	/// <summary>
	/// The quoted table name keeps PostgreSQL from folding the mixed-case identifier to lower case.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"CurrentSettings\"")]
	public class CurrentSettings : INotifyPropertyChanged
	{
		
		private bool _active;
		
		private bool _fixBonus;
		
		private int _id;
		
		private int _partnerID;
		
		private decimal _percentageA;
		
		private System.Nullable<decimal> _salesAlert;

		/// <summary>
		/// Raised only through OnPropertyChanged, and only when a setter actually changes a value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", Name="\"Active\"", DbType="boolean", CanBeNull=false)]
		public bool Active
		{
			get
			{
				return this._active;
			}
			set
			{
				// Assigning the value already stored is a no-op, so setting Active to true twice
				// raises one notification at most.
				if ((value != this._active))
				{
					this._active = value;
					this.OnPropertyChanged("Active");
				}
			}
		}

		/// <summary>
		/// With no subscribers the event is null and nothing is raised; being virtual, a subclass
		/// can hook every change here.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName) 
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixBonus", Name="\"FixBonus\"", DbType="boolean", CanBeNull=false)]
		public bool FixBonus
		{
			get
			{
				return this._fixBonus;
			}
			set
			{
				if ((value != this._fixBonus))
				{
					this._fixBonus = value;
					this.OnPropertyChanged("FixBonus");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with the nextval expression means the key comes from the sequence on
		/// insert, not from the value set here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"CurrentSettings_ID_seq\"\')")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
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
		/// The column keeps two decimal places.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentageA", Name="\"PercentageA\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PercentageA
		{
			get
			{
				return this._percentageA;
			}
			set
			{
				if ((value != this._percentageA))
				{
					this._percentageA = value;
					this.OnPropertyChanged("PercentageA");
				}
			}
		}
		
		/// <summary>
		/// Omitting CanBeNull=false lets this column map SQL null to a null decimal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_salesAlert", Name="\"SalesAlert\"", DbType="numeric(19,2)")]
		public System.Nullable<decimal> SalesAlert
		{
			get
			{
				return this._salesAlert;
			}
			set
			{
				// Lifted comparison: null to null is equal and raises nothing, while null to 5
				// differs and notifies.
				if ((value != this._salesAlert))
				{
					this._salesAlert = value;
					this.OnPropertyChanged("SalesAlert");
				}
			}
		}
	}
}
#pragma warning restore 1591
