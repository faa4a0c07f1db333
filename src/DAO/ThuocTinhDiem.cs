/*
 * Maps a LINQ to SQL entity for a row of dbo.ThuocTinhDiem, keyed by MaThuocTinh, which belongs to
 * one distribution point through MaDiem. Each setter raises PropertyChanging before an actual
 * change and PropertyChanged after it, and that is how a DataContext notices the edit. MaDiem and
 * the DiemPhanPhoi association are kept in step. Assigning the association copies its key and
 * moves this row between the points' ThuocTinhDiems collections. Once the association is loaded or
 * assigned, MaDiem can no longer be set on its own.
 */
#pragma warning disable 1591

namespace Module.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThuocTinhDiem")]
	public partial class ThuocTinhDiem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners learn that something will change but not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaThuocTinh;
		
		private string _MaDiem;
		
		private EntityRef<DiemPhanPhoi> _DiemPhanPhoi;
		
		public ThuocTinhDiem()
		{
			// Starts with nothing loaded or assigned, which is what still lets MaDiem be set
			// directly.
			this._DiemPhanPhoi = default(EntityRef<DiemPhanPhoi>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaThuocTinh", DbType="NVarChar(200) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaThuocTinh
		{
			get
			{
				return this._MaThuocTinh;
			}
			set
			{
				// An equal value returns early, so no events fire and the context records no
				// change.
				if ((this._MaThuocTinh != value))
				{
					this.SendPropertyChanging();
					this._MaThuocTinh = value;
					this.SendPropertyChanged("MaThuocTinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDiem", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					// Changing the key while a point is attached would leave the key and the
					// reference disagreeing, so it throws; set DiemPhanPhoi instead.
					if (this._DiemPhanPhoi.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaDiem = value;
					this.SendPropertyChanged("MaDiem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiemPhanPhoi_ThuocTinhDiem", Storage="_DiemPhanPhoi", ThisKey="MaDiem", OtherKey="MaDiem", IsForeignKey=true)]
		public DiemPhanPhoi DiemPhanPhoi
		{
			get
			{
				return this._DiemPhanPhoi.Entity;
			}
			set
			{
				DiemPhanPhoi previousValue = this._DiemPhanPhoi.Entity;
				// The second test also lets a first assignment through when the value equals the
				// current one, such as null onto a never-loaded reference, so the assignment is
				// still recorded.
				if (((previousValue != value) 
							|| (this._DiemPhanPhoi.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DiemPhanPhoi.Entity = null;
						previousValue.ThuocTinhDiems.Remove(this);
					}
					this._DiemPhanPhoi.Entity = value;
					if ((value != null))
					{
						value.ThuocTinhDiems.Add(this);
						// Writes the field, not the MaDiem property, whose check would throw now
						// that the reference is assigned.
						this._MaDiem = value.MaDiem;
					}
					else
					{
						this._MaDiem = default(string);
					}
					this.SendPropertyChanged("DiemPhanPhoi");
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
}
#pragma warning restore 1591
