#pragma warning disable 1591

namespace Module.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="QLC")]
	public partial class QLCDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static attribute-based mapping source serves every instance built through the first
		/// three constructors. The last two constructors take a mappingSource parameter that hides
		/// this field.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook called at the end of every constructor; if no other part of the class
    /// implements it, the call is removed at compile time.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes QLCConnectionString from the project's Settings class, not the
		/// Main.ConnectionString appSetting that ConnectionString.GetConnectionString reads.
		/// </summary>
		public QLCDataContext() : 
				base(global::Module.Properties.Settings.Default.QLCConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public QLCDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Works over a connection object supplied by the caller instead of a connection string.
		/// </summary>
		public QLCDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Here the mappingSource parameter shadows the static field, so the caller's mapping is
		/// used instead.
		/// </summary>
		public QLCDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public QLCDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each access calls GetTable&lt;T&gt; for the entity type; a query built on it runs only
		/// when it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Menus> Menus
		{
			get
			{
				return this.GetTable<Menus>();
			}
		}
		
		public System.Data.Linq.Table<DiemPhanPhoi> DiemPhanPhois
		{
			get
			{
				return this.GetTable<DiemPhanPhoi>();
			}
		}
		
		public System.Data.Linq.Table<ThuocTinhDiem> ThuocTinhDiems
		{
			get
			{
				return this.GetTable<ThuocTinhDiem>();
			}
		}
		
		public System.Data.Linq.Table<Cho_ThongTin> Cho_ThongTins
		{
			get
			{
				return this.GetTable<Cho_ThongTin>();
			}
		}
		
		public System.Data.Linq.Table<province> provinces
		{
			get
			{
				return this.GetTable<province>();
			}
		}
		
		public System.Data.Linq.Table<district> districts
		{
			get
			{
				return this.GetTable<district>();
			}
		}
		
		public System.Data.Linq.Table<commune> communes
		{
			get
			{
				return this.GetTable<commune>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Menus")]
	public partial class Menus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name is passed on every
		/// change, so listeners learn that the object is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MenuId;
		
		private string _MenuName;
		
		private string _MenuDescription;
		
		private bool _Status;
		
		private string _Url;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMenuIdChanging(string value);
    partial void OnMenuIdChanged();
    partial void OnMenuNameChanging(string value);
    partial void OnMenuNameChanged();
    partial void OnMenuDescriptionChanging(string value);
    partial void OnMenuDescriptionChanged();
    partial void OnStatusChanging(bool value);
    partial void OnStatusChanged();
    partial void OnUrlChanging(string value);
    partial void OnUrlChanged();
    #endregion
		
		public Menus()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary key, declared NOT NULL; CanBeNull=false tells the mapping that this member must
		/// not be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuId", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MenuId
		{
			get
			{
				return this._MenuId;
			}
			set
			{
				// Assigning the value already held raises no hooks or events at all.
				if ((this._MenuId != value))
				{
					this.OnMenuIdChanging(value);
					// PropertyChanging fires before the field is written, so a listener still sees
					// the old value; PropertyChanged follows the write and carries the property's
					// name.
					this.SendPropertyChanging();
					this._MenuId = value;
					this.SendPropertyChanged("MenuId");
					this.OnMenuIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuName", DbType="NVarChar(200)")]
		public string MenuName
		{
			get
			{
				return this._MenuName;
			}
			set
			{
				if ((this._MenuName != value))
				{
					this.OnMenuNameChanging(value);
					this.SendPropertyChanging();
					this._MenuName = value;
					this.SendPropertyChanged("MenuName");
					this.OnMenuNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuDescription", DbType="NVarChar(500)")]
		public string MenuDescription
		{
			get
			{
				return this._MenuDescription;
			}
			set
			{
				if ((this._MenuDescription != value))
				{
					this.OnMenuDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MenuDescription = value;
					this.SendPropertyChanged("MenuDescription");
					this.OnMenuDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a newly constructed Menus has Status false
		/// until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Bit NOT NULL")]
		public bool Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(200)")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this.OnUrlChanging(value);
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
					this.OnUrlChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is subscribed; it is virtual, so a derived class
		/// can override how it is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DiemPhanPhoi")]
	public partial class DiemPhanPhoi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaDiem;
		
		private string _TenDiem;
		
		private string _Description;
		
		private bool _Status;
		
		private int _Index;
		
		private EntitySet<ThuocTinhDiem> _ThuocTinhDiems;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMaDiemChanging(string value);
    partial void OnMaDiemChanged();
    partial void OnTenDiemChanging(string value);
    partial void OnTenDiemChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnStatusChanging(bool value);
    partial void OnStatusChanged();
    partial void OnIndexChanging(int value);
    partial void OnIndexChanged();
    #endregion
		
		public DiemPhanPhoi()
		{
			// The two callbacks run when a ThuocTinhDiem is added to or removed from this set,
			// keeping each child's DiemPhanPhoi reference in step with membership.
			this._ThuocTinhDiems = new EntitySet<ThuocTinhDiem>(new Action<ThuocTinhDiem>(this.attach_ThuocTinhDiems), new Action<ThuocTinhDiem>(this.detach_ThuocTinhDiems));
			OnCreated();
		}
		
		/// <summary>
		/// Primary key and also ThisKey of the association below, so child rows are matched on
		/// their own MaDiem.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDiem", DbType="NVarChar(200) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDiem
		{
			get
			{
				return this._MaDiem;
			}
			set
			{
				if ((this._MaDiem != value))
				{
					this.OnMaDiemChanging(value);
					this.SendPropertyChanging();
					this._MaDiem = value;
					this.SendPropertyChanged("MaDiem");
					this.OnMaDiemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDiem", DbType="NVarChar(200)")]
		public string TenDiem
		{
			get
			{
				return this._TenDiem;
			}
			set
			{
				if ((this._TenDiem != value))
				{
					this.OnTenDiemChanging(value);
					this.SendPropertyChanging();
					this._TenDiem = value;
					this.SendPropertyChanged("TenDiem");
					this.OnTenDiemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Bit NOT NULL")]
		public bool Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// The brackets quote the column name in generated SQL, because INDEX is a reserved word in
		/// SQL Server.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Index]", Storage="_Index", DbType="Int NOT NULL")]
		public int Index
		{
			get
			{
				return this._Index;
			}
			set
			{
				if ((this._Index != value))
				{
					this.OnIndexChanging(value);
					this.SendPropertyChanging();
					this._Index = value;
					this.SendPropertyChanged("Index");
					this.OnIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link on MaDiem = MaDiem; by default the set is loaded from the database when
		/// first enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiemPhanPhoi_ThuocTinhDiem", Storage="_ThuocTinhDiems", ThisKey="MaDiem", OtherKey="MaDiem")]
		public EntitySet<ThuocTinhDiem> ThuocTinhDiems
		{
			get
			{
				return this._ThuocTinhDiems;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks run for each child added or removed.
				this._ThuocTinhDiems.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this parent first, then points the added child's DiemPhanPhoi
		/// at this object.
		/// </summary>
		private void attach_ThuocTinhDiems(ThuocTinhDiem entity)
		{
			this.SendPropertyChanging();
			entity.DiemPhanPhoi = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging on this parent, then clears the removed child's DiemPhanPhoi
		/// back-reference.
		/// </summary>
		private void detach_ThuocTinhDiems(ThuocTinhDiem entity)
		{
			this.SendPropertyChanging();
			entity.DiemPhanPhoi = null;
		}
	}
}
#pragma warning restore 1591
