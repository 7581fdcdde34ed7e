namespace DataLibrary
{
	using System.ComponentModel;

	/// <summary>
	/// Maps public."Card9992012". Only the context names this table; it is kept in its plainest form, the key alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Card9992012\"")]
	public class Card9992012 : INotifyPropertyChanged
	{
		private int _id;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Card9992012_ID_seq\"')")]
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
	}

	/// <summary>
	/// Maps public."Device". Only the context names this table; it is kept in its plainest form, the key alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Device\"")]
	public class Device : INotifyPropertyChanged
	{
		private int _id;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Device_ID_seq\"')")]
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
	}

	/// <summary>
	/// Maps public."DeviceNumber". Only the context names this table; it is kept in its plainest form, the key alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"DeviceNumber\"")]
	public class DeviceNumber : INotifyPropertyChanged
	{
		private int _id;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"DeviceNumber_ID_seq\"')")]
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
	}

	/// <summary>
	/// Maps public."DeviceSetting". Only the context names this table; it is kept in its plainest form, the key alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"DeviceSetting\"")]
	public class DeviceSetting : INotifyPropertyChanged
	{
		private int _id;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"DeviceSetting_ID_seq\"')")]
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
	}

	/// <summary>
	/// Maps public."Email". Only the context names this table; it is kept in its plainest form, the key alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Email\"")]
	public class Email : INotifyPropertyChanged
	{
		private int _id;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Email_ID_seq\"')")]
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
	}
}
