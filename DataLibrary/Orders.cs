/*
 * Maps the lower-case orders table to an object for LINQ to SQL. Each row holds an order number
 * drawn from a database sequence, a nullable order date, creation and update timestamps, and an
 * update originator id. Each setter stores a new value and raises PropertyChanged only when it
 * differs from the current one. Values loaded by the mapper go straight into the Storage fields
 * without raising events.
 */
namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table name is unquoted, so PostgreSQL resolves it in lower case.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.orders")]
	public class Orders : INotifyPropertyChanged
	{
		
		private long _orderID;
		
		private System.Nullable<System.DateTime> _orderDate;
		
		private System.Nullable<System.DateTime> _createTimestamp;
		
		private System.Nullable<System.DateTime> _updateTimestamp;
		
		private System.Nullable<int> _updateOriginatorID;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached; otherwise it reports the changed property by
		/// the literal name each setter passes.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// order_id is filled from orders_seq on insert and is a 64-bit bigint, so it maps to long
		/// rather than int. Unlike MultiSetting.ID, it carries no IsPrimaryKey flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderID", Name="order_id", DbType="bigint(64,0)", IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'orders_seq\')")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long OrderID
		{
			get
			{
				return this._orderID;
			}
			set
			{
				// Assigning the same number again neither stores nor signals anything.
				if ((this._orderID != value))
				{
					this._orderID = value;
					this.OnPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderDate", Name="order_date", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> OrderDate
		{
			get
			{
				return this._orderDate;
			}
			set
			{
				// The comparison is lifted, so setting null over null or the same DateTime again
				// raises no event.
				if ((this._orderDate != value))
				{
					this._orderDate = value;
					this.OnPropertyChanged("OrderDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createTimestamp", Name="create_timestamp", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> CreateTimestamp
		{
			get
			{
				return this._createTimestamp;
			}
			set
			{
				if ((this._createTimestamp != value))
				{
					this._createTimestamp = value;
					this.OnPropertyChanged("CreateTimestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updateTimestamp", Name="update_timestamp", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> UpdateTimestamp
		{
			get
			{
				return this._updateTimestamp;
			}
			set
			{
				if ((this._updateTimestamp != value))
				{
					this._updateTimestamp = value;
					this.OnPropertyChanged("UpdateTimestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updateOriginatorID", Name="update_originator_id", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> UpdateOriginatorID
		{
			get
			{
				return this._updateOriginatorID;
			}
			set
			{
				if ((this._updateOriginatorID != value))
				{
					this._updateOriginatorID = value;
					this.OnPropertyChanged("UpdateOriginatorID");
				}
			}
		}
	}
}
