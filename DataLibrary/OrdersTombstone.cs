/*
 * Maps rows of orders_tombstone to an object for LINQ to SQL; each row carries an order number,
 * creation, update and deletion timestamps, and an update originator id. Unlike Orders, every
 * column here is nullable and none is generated by the database. All values, OrderID included,
 * therefore come from whatever code sets them on the object. Setters raise PropertyChanged only
 * when the new value differs.
 */
namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.orders_tombstone")]
	public class OrdersTombstone : INotifyPropertyChanged
	{
		
		private System.Nullable<long> _orderID;
		
		private System.Nullable<System.DateTime> _createTimestamp;
		
		private System.Nullable<System.DateTime> _updateTimestamp;
		
		private System.Nullable<System.DateTime> _deletionDate;
		
		private System.Nullable<int> _updateOriginatorID;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers the event field is null and the call is skipped.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Here order_id has no sequence and may be null, so a tombstone row can hold no order
		/// number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderID", Name="order_id", DbType="bigint(64,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<long> OrderID
		{
			get
			{
				return this._orderID;
			}
			set
			{
				// Nullable<long> comparison treats null and 0 as different, so going from null to
				// 0 raises an event.
				if ((this._orderID != value))
				{
					this._orderID = value;
					this.OnPropertyChanged("OrderID");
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
		
		/// <summary>
		/// deletion_date uses the same zone-less timestamp type as the other dates, so no offset is
		/// stored with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deletionDate", Name="deletion_date", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> DeletionDate
		{
			get
			{
				return this._deletionDate;
			}
			set
			{
				if ((this._deletionDate != value))
				{
					this._deletionDate = value;
					this.OnPropertyChanged("DeletionDate");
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
