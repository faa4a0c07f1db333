#pragma warning disable 1591

namespace Module.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.provinces")]
	public class province : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ogr_fid;
		
		private System.Nullable<double> _shape_area;
		
		private System.Nullable<int> _code_2002;
		
		private string _code_2004;
		
		private string _name_vn;
		
		private string _name_en;
		
		private System.Nullable<int> _type;
		
		private System.Nullable<double> _shape_length;
		
		private EntityRef<district> _district;

		public province()
		{
			this._district = default(EntityRef<district>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ogr_fid", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ogr_fid
		{
			get
			{
				return this._ogr_fid;
			}
			set
			{
				if ((this._ogr_fid != value))
				{
					this.SendPropertyChanging();
					this._ogr_fid = value;
					this.SendPropertyChanged("ogr_fid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shape_area", DbType="Float")]
		public System.Nullable<double> shape_area
		{
			get
			{
				return this._shape_area;
			}
			set
			{
				if ((this._shape_area != value))
				{
					this.SendPropertyChanging();
					this._shape_area = value;
					this.SendPropertyChanged("shape_area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_2002", DbType="Int")]
		public System.Nullable<int> code_2002
		{
			get
			{
				return this._code_2002;
			}
			set
			{
				if ((this._code_2002 != value))
				{
					this.SendPropertyChanging();
					this._code_2002 = value;
					this.SendPropertyChanged("code_2002");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_2004", DbType="VarChar(MAX)")]
		public string code_2004
		{
			get
			{
				return this._code_2004;
			}
			set
			{
				if ((this._code_2004 != value))
				{
					if (this._district.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_2004 = value;
					this.SendPropertyChanged("code_2004");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name_vn", DbType="NVarChar(MAX)")]
		public string name_vn
		{
			get
			{
				return this._name_vn;
			}
			set
			{
				if ((this._name_vn != value))
				{
					this.SendPropertyChanging();
					this._name_vn = value;
					this.SendPropertyChanged("name_vn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name_en", DbType="NVarChar(MAX)")]
		public string name_en
		{
			get
			{
				return this._name_en;
			}
			set
			{
				if ((this._name_en != value))
				{
					this.SendPropertyChanging();
					this._name_en = value;
					this.SendPropertyChanged("name_en");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="Int")]
		public System.Nullable<int> type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shape_length", DbType="Float")]
		public System.Nullable<double> shape_length
		{
			get
			{
				return this._shape_length;
			}
			set
			{
				if ((this._shape_length != value))
				{
					this.SendPropertyChanging();
					this._shape_length = value;
					this.SendPropertyChanged("shape_length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="district_province", Storage="_district", ThisKey="code_2004", OtherKey="pro_id", IsForeignKey=true)]
		public district district
		{
			get
			{
				return this._district.Entity;
			}
			set
			{
				district previousValue = this._district.Entity;
				if (((previousValue != value) 
							|| (this._district.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._district.Entity = null;
						previousValue.provinces.Remove(this);
					}
					this._district.Entity = value;
					if ((value != null))
					{
						value.provinces.Add(this);
						this._code_2004 = value.pro_id;
					}
					else
					{
						this._code_2004 = default(string);
					}
					this.SendPropertyChanged("district");
				}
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.districts")]
	public class district : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ogr_fid;
		
		private System.Nullable<double> _shape_area;
		
		private System.Nullable<int> _code_2002;
		
		private string _code_2004;
		
		private string _name_vn;
		
		private string _name_en;
		
		private string _province;
		
		private System.Nullable<int> _type;
		
		private string _pro_id;
		
		private System.Nullable<double> _shape_length;
		
		private EntitySet<province> _provinces;
		
		private EntityRef<commune> _commune;

		public district()
		{
			this._provinces = new EntitySet<province>(new Action<province>(this.attach_provinces), new Action<province>(this.detach_provinces));
			this._commune = default(EntityRef<commune>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ogr_fid", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ogr_fid
		{
			get
			{
				return this._ogr_fid;
			}
			set
			{
				if ((this._ogr_fid != value))
				{
					this.SendPropertyChanging();
					this._ogr_fid = value;
					this.SendPropertyChanged("ogr_fid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shape_area", DbType="Float")]
		public System.Nullable<double> shape_area
		{
			get
			{
				return this._shape_area;
			}
			set
			{
				if ((this._shape_area != value))
				{
					this.SendPropertyChanging();
					this._shape_area = value;
					this.SendPropertyChanged("shape_area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_2002", DbType="Int")]
		public System.Nullable<int> code_2002
		{
			get
			{
				return this._code_2002;
			}
			set
			{
				if ((this._code_2002 != value))
				{
					this.SendPropertyChanging();
					this._code_2002 = value;
					this.SendPropertyChanged("code_2002");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_2004", DbType="VarChar(MAX)")]
		public string code_2004
		{
			get
			{
				return this._code_2004;
			}
			set
			{
				if ((this._code_2004 != value))
				{
					if (this._commune.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_2004 = value;
					this.SendPropertyChanged("code_2004");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name_vn", DbType="VarChar(MAX)")]
		public string name_vn
		{
			get
			{
				return this._name_vn;
			}
			set
			{
				if ((this._name_vn != value))
				{
					this.SendPropertyChanging();
					this._name_vn = value;
					this.SendPropertyChanged("name_vn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name_en", DbType="VarChar(MAX)")]
		public string name_en
		{
			get
			{
				return this._name_en;
			}
			set
			{
				if ((this._name_en != value))
				{
					this.SendPropertyChanging();
					this._name_en = value;
					this.SendPropertyChanged("name_en");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_province", DbType="VarChar(MAX)")]
		public string province
		{
			get
			{
				return this._province;
			}
			set
			{
				if ((this._province != value))
				{
					this.SendPropertyChanging();
					this._province = value;
					this.SendPropertyChanged("province");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="Int")]
		public System.Nullable<int> type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pro_id", DbType="VarChar(MAX)")]
		public string pro_id
		{
			get
			{
				return this._pro_id;
			}
			set
			{
				if ((this._pro_id != value))
				{
					this.SendPropertyChanging();
					this._pro_id = value;
					this.SendPropertyChanged("pro_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shape_length", DbType="Float")]
		public System.Nullable<double> shape_length
		{
			get
			{
				return this._shape_length;
			}
			set
			{
				if ((this._shape_length != value))
				{
					this.SendPropertyChanging();
					this._shape_length = value;
					this.SendPropertyChanged("shape_length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="district_province", Storage="_provinces", ThisKey="pro_id", OtherKey="code_2004")]
		public EntitySet<province> provinces
		{
			get
			{
				return this._provinces;
			}
			set
			{
				this._provinces.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="commune_district", Storage="_commune", ThisKey="code_2004", OtherKey="dis_id", IsForeignKey=true)]
		public commune commune
		{
			get
			{
				return this._commune.Entity;
			}
			set
			{
				commune previousValue = this._commune.Entity;
				if (((previousValue != value) 
							|| (this._commune.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._commune.Entity = null;
						previousValue.districts.Remove(this);
					}
					this._commune.Entity = value;
					if ((value != null))
					{
						value.districts.Add(this);
						this._code_2004 = value.dis_id;
					}
					else
					{
						this._code_2004 = default(string);
					}
					this.SendPropertyChanged("commune");
				}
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
		
		private void attach_provinces(province entity)
		{
			this.SendPropertyChanging();
			entity.district = this;
		}
		
		private void detach_provinces(province entity)
		{
			this.SendPropertyChanging();
			entity.district = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.communes")]
	public class commune : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ogr_fid;
		
		private System.Nullable<double> _shape_area;
		
		private System.Nullable<double> _code_2002;
		
		private string _code_2004;
		
		private string _name_vn;
		
		private string _name_en;
		
		private string _district;
		
		private string _province;
		
		private System.Nullable<int> _type;
		
		private string _pro_id;
		
		private string _dis_id;
		
		private System.Nullable<double> _shape_length;
		
		private EntitySet<district> _districts;

		public commune()
		{
			this._districts = new EntitySet<district>(new Action<district>(this.attach_districts), new Action<district>(this.detach_districts));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ogr_fid", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ogr_fid
		{
			get
			{
				return this._ogr_fid;
			}
			set
			{
				if ((this._ogr_fid != value))
				{
					this.SendPropertyChanging();
					this._ogr_fid = value;
					this.SendPropertyChanged("ogr_fid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shape_area", DbType="Float")]
		public System.Nullable<double> shape_area
		{
			get
			{
				return this._shape_area;
			}
			set
			{
				if ((this._shape_area != value))
				{
					this.SendPropertyChanging();
					this._shape_area = value;
					this.SendPropertyChanged("shape_area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_2002", DbType="Float")]
		public System.Nullable<double> code_2002
		{
			get
			{
				return this._code_2002;
			}
			set
			{
				if ((this._code_2002 != value))
				{
					this.SendPropertyChanging();
					this._code_2002 = value;
					this.SendPropertyChanged("code_2002");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_2004", DbType="VarChar(MAX)")]
		public string code_2004
		{
			get
			{
				return this._code_2004;
			}
			set
			{
				if ((this._code_2004 != value))
				{
					this.SendPropertyChanging();
					this._code_2004 = value;
					this.SendPropertyChanged("code_2004");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name_vn", DbType="NVarChar(MAX)")]
		public string name_vn
		{
			get
			{
				return this._name_vn;
			}
			set
			{
				if ((this._name_vn != value))
				{
					this.SendPropertyChanging();
					this._name_vn = value;
					this.SendPropertyChanged("name_vn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name_en", DbType="VarChar(MAX)")]
		public string name_en
		{
			get
			{
				return this._name_en;
			}
			set
			{
				if ((this._name_en != value))
				{
					this.SendPropertyChanging();
					this._name_en = value;
					this.SendPropertyChanged("name_en");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_district", DbType="VarChar(MAX)")]
		public string district
		{
			get
			{
				return this._district;
			}
			set
			{
				if ((this._district != value))
				{
					this.SendPropertyChanging();
					this._district = value;
					this.SendPropertyChanged("district");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_province", DbType="VarChar(MAX)")]
		public string province
		{
			get
			{
				return this._province;
			}
			set
			{
				if ((this._province != value))
				{
					this.SendPropertyChanging();
					this._province = value;
					this.SendPropertyChanged("province");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="Int")]
		public System.Nullable<int> type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pro_id", DbType="VarChar(MAX)")]
		public string pro_id
		{
			get
			{
				return this._pro_id;
			}
			set
			{
				if ((this._pro_id != value))
				{
					this.SendPropertyChanging();
					this._pro_id = value;
					this.SendPropertyChanged("pro_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dis_id", DbType="VarChar(MAX)")]
		public string dis_id
		{
			get
			{
				return this._dis_id;
			}
			set
			{
				if ((this._dis_id != value))
				{
					this.SendPropertyChanging();
					this._dis_id = value;
					this.SendPropertyChanged("dis_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shape_length", DbType="Float")]
		public System.Nullable<double> shape_length
		{
			get
			{
				return this._shape_length;
			}
			set
			{
				if ((this._shape_length != value))
				{
					this.SendPropertyChanging();
					this._shape_length = value;
					this.SendPropertyChanged("shape_length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="commune_district", Storage="_districts", ThisKey="dis_id", OtherKey="code_2004")]
		public EntitySet<district> districts
		{
			get
			{
				return this._districts;
			}
			set
			{
				this._districts.Assign(value);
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
		
		private void attach_districts(district entity)
		{
			this.SendPropertyChanging();
			entity.commune = this;
		}
		
		private void detach_districts(district entity)
		{
			this.SendPropertyChanging();
			entity.commune = null;
		}
	}
}
#pragma warning restore 1591
