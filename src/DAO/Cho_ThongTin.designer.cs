using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Module.DAO
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cho_ThongTin")]
	public partial class Cho_ThongTin : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChoId;
		
		private string _Cho_Ten;
		
		private string _Cho_DienThoai;
		
		private string _Cho_Fax;
		
		private string _Cho_Email;
		
		private string _Cho_VungKinhTe;
		
		private string _Cho_KhuVuc;
		
		private string _Cho_Tinh;
		
		private string _Cho_Huyen;
		
		private string _Cho_Xa;
		
		private string _Cho_Duong;
		
		private string _Cho_ToaDo;
		
		private string _Cho_Hang;
		
		private string _Cho_LoaiHinh;
		
		private string _Cho_TinhChatXd;
		
		private string _Cho_ThoiGianHd;
		
		private System.Nullable<double> _Cho_DienTich_SuDung_CoMaiChe;
		
		private System.Nullable<double> _Cho_DienTich_SuDung_KhongCoMaiChe;
		
		private System.Nullable<double> _Cho_DienTich_MoRong;
		
		private System.Nullable<int> _Cho_KiOt_CoMaiChe;
		
		private System.Nullable<int> _Cho_KiOt_KhongCoMaiChe;
		
		private System.Nullable<int> _Cho_SoHoKd_CoMaiChe;
		
		private System.Nullable<int> _Cho_SoHoKd_KhongCoMaiChe;
		
		private System.Nullable<double> _Cho_DienTichBinhQuan;
		
		private bool _Cho_CongTrinh_KhuVeSinh;
		
		private bool _Cho_CongTrinh_ThuGomXl;
		
		private bool _Cho_CongTrinh_BaiDeXe;
		
		private bool _Cho_CongTrinh_PhuongAnPCCC;
		
		private bool _Cho_CongTrinh_NguonNuocSach;
		
		private int _Cho_NamHoatDong;
		
		private System.Nullable<int> _Cho_NamCaiTao;
		
		private System.Nullable<decimal> _Cho_TongVon_XdBanDau;
		
		private System.Nullable<decimal> _Cho_TongVon_NangCapSuaChua;
		
		private string _Cho_PhamViHd;
		
		private string _Cho_MatHangChuYeu;
		
		private bool _Cho_MatHangChuYeu_TongHop;
		
		private bool _Cho_MatHangChuYeu_NongSanTp;
		
		private bool _Cho_MatHangChuYeu_ThuyHaiSan;
		
		private bool _Cho_MatHangChuYeu_MayMac;
		
		private bool _Cho_MatHangChuYeu_DienMay;
		
		private bool _Cho_MatHangChuYeu_Khac;
		
		private System.Nullable<bool> _Cho_QuyDinhVSATTP;
		
		private bool _Cho_DichVuHoTro_BocXep;
		
		private bool _Cho_DichVuHoTro_ChoThueKho;
		
		private bool _Cho_DichVuHoTro_TaiChinh;
		
		private bool _Cho_DichVuHoTro_ThongTin;
		
		private bool _Cho_DichVuHoTro_DoLuongKtra;
		
		private bool _Cho_DichVuHoTro_Khac;
		
		private string _Cho_DonViQuanLy;
		
		private string _Cho_LanhDaoQuanLy_HoTen;
		
		private string _Cho_LanhDaoQuanLy_ChucVu;
		
		private string _Cho_DonViKhaiThac_MaDonVi;
		
		private string _Cho_DonViKhaiThac_TenDonVi;
		
		private string _Cho_DonViKhaiThac_TenLanhDao;
		
		private string _Cho_DonViKhaiThac_DiaChi;
		
		private System.Nullable<int> _Cho_TongSoCanBo_SauDh;
		
		private System.Nullable<int> _Cho_TongSoCanBo_Dh;
		
		private System.Nullable<int> _Cho_TongSoCanBo_Cd;
		
		private System.Nullable<int> _Cho_TongSoCanBo_Tc;
		
		private System.Nullable<int> _Cho_TongSoCanBo_Pt;
		
		private int _ogr_fid;
		
		partial void OnCreated();
		partial void OnChoIdChanging(int value);
		partial void OnChoIdChanged();
		partial void OnCho_TenChanging(string value);
		partial void OnCho_TenChanged();
		partial void OnCho_DienThoaiChanging(string value);
		partial void OnCho_DienThoaiChanged();
		partial void OnCho_FaxChanging(string value);
		partial void OnCho_FaxChanged();
		partial void OnCho_EmailChanging(string value);
		partial void OnCho_EmailChanged();
		partial void OnCho_VungKinhTeChanging(string value);
		partial void OnCho_VungKinhTeChanged();
		partial void OnCho_KhuVucChanging(string value);
		partial void OnCho_KhuVucChanged();
		partial void OnCho_TinhChanging(string value);
		partial void OnCho_TinhChanged();
		partial void OnCho_HuyenChanging(string value);
		partial void OnCho_HuyenChanged();
		partial void OnCho_XaChanging(string value);
		partial void OnCho_XaChanged();
		partial void OnCho_DuongChanging(string value);
		partial void OnCho_DuongChanged();
		partial void OnCho_ToaDoChanging(string value);
		partial void OnCho_ToaDoChanged();
		partial void OnCho_HangChanging(string value);
		partial void OnCho_HangChanged();
		partial void OnCho_LoaiHinhChanging(string value);
		partial void OnCho_LoaiHinhChanged();
		partial void OnCho_TinhChatXdChanging(string value);
		partial void OnCho_TinhChatXdChanged();
		partial void OnCho_ThoiGianHdChanging(string value);
		partial void OnCho_ThoiGianHdChanged();
		partial void OnCho_DienTich_SuDung_CoMaiCheChanging(System.Nullable<double> value);
		partial void OnCho_DienTich_SuDung_CoMaiCheChanged();
		partial void OnCho_DienTich_SuDung_KhongCoMaiCheChanging(System.Nullable<double> value);
		partial void OnCho_DienTich_SuDung_KhongCoMaiCheChanged();
		partial void OnCho_DienTich_MoRongChanging(System.Nullable<double> value);
		partial void OnCho_DienTich_MoRongChanged();
		partial void OnCho_KiOt_CoMaiCheChanging(System.Nullable<int> value);
		partial void OnCho_KiOt_CoMaiCheChanged();
		partial void OnCho_KiOt_KhongCoMaiCheChanging(System.Nullable<int> value);
		partial void OnCho_KiOt_KhongCoMaiCheChanged();
		partial void OnCho_SoHoKd_CoMaiCheChanging(System.Nullable<int> value);
		partial void OnCho_SoHoKd_CoMaiCheChanged();
		partial void OnCho_SoHoKd_KhongCoMaiCheChanging(System.Nullable<int> value);
		partial void OnCho_SoHoKd_KhongCoMaiCheChanged();
		partial void OnCho_DienTichBinhQuanChanging(System.Nullable<double> value);
		partial void OnCho_DienTichBinhQuanChanged();
		partial void OnCho_CongTrinh_KhuVeSinhChanging(bool value);
		partial void OnCho_CongTrinh_KhuVeSinhChanged();
		partial void OnCho_CongTrinh_ThuGomXlChanging(bool value);
		partial void OnCho_CongTrinh_ThuGomXlChanged();
		partial void OnCho_CongTrinh_BaiDeXeChanging(bool value);
		partial void OnCho_CongTrinh_BaiDeXeChanged();
		partial void OnCho_CongTrinh_PhuongAnPCCCChanging(bool value);
		partial void OnCho_CongTrinh_PhuongAnPCCCChanged();
		partial void OnCho_CongTrinh_NguonNuocSachChanging(bool value);
		partial void OnCho_CongTrinh_NguonNuocSachChanged();
		partial void OnCho_NamHoatDongChanging(int value);
		partial void OnCho_NamHoatDongChanged();
		partial void OnCho_NamCaiTaoChanging(System.Nullable<int> value);
		partial void OnCho_NamCaiTaoChanged();
		partial void OnCho_TongVon_XdBanDauChanging(System.Nullable<decimal> value);
		partial void OnCho_TongVon_XdBanDauChanged();
		partial void OnCho_TongVon_NangCapSuaChuaChanging(System.Nullable<decimal> value);
		partial void OnCho_TongVon_NangCapSuaChuaChanged();
		partial void OnCho_PhamViHdChanging(string value);
		partial void OnCho_PhamViHdChanged();
		partial void OnCho_MatHangChuYeuChanging(string value);
		partial void OnCho_MatHangChuYeuChanged();
		partial void OnCho_MatHangChuYeu_TongHopChanging(bool value);
		partial void OnCho_MatHangChuYeu_TongHopChanged();
		partial void OnCho_MatHangChuYeu_NongSanTpChanging(bool value);
		partial void OnCho_MatHangChuYeu_NongSanTpChanged();
		partial void OnCho_MatHangChuYeu_ThuyHaiSanChanging(bool value);
		partial void OnCho_MatHangChuYeu_ThuyHaiSanChanged();
		partial void OnCho_MatHangChuYeu_MayMacChanging(bool value);
		partial void OnCho_MatHangChuYeu_MayMacChanged();
		partial void OnCho_MatHangChuYeu_DienMayChanging(bool value);
		partial void OnCho_MatHangChuYeu_DienMayChanged();
		partial void OnCho_MatHangChuYeu_KhacChanging(bool value);
		partial void OnCho_MatHangChuYeu_KhacChanged();
		partial void OnCho_QuyDinhVSATTPChanging(System.Nullable<bool> value);
		partial void OnCho_QuyDinhVSATTPChanged();
		partial void OnCho_DichVuHoTro_BocXepChanging(bool value);
		partial void OnCho_DichVuHoTro_BocXepChanged();
		partial void OnCho_DichVuHoTro_ChoThueKhoChanging(bool value);
		partial void OnCho_DichVuHoTro_ChoThueKhoChanged();
		partial void OnCho_DichVuHoTro_TaiChinhChanging(bool value);
		partial void OnCho_DichVuHoTro_TaiChinhChanged();
		partial void OnCho_DichVuHoTro_ThongTinChanging(bool value);
		partial void OnCho_DichVuHoTro_ThongTinChanged();
		partial void OnCho_DichVuHoTro_DoLuongKtraChanging(bool value);
		partial void OnCho_DichVuHoTro_DoLuongKtraChanged();
		partial void OnCho_DichVuHoTro_KhacChanging(bool value);
		partial void OnCho_DichVuHoTro_KhacChanged();
		partial void OnCho_DonViQuanLyChanging(string value);
		partial void OnCho_DonViQuanLyChanged();
		partial void OnCho_LanhDaoQuanLy_HoTenChanging(string value);
		partial void OnCho_LanhDaoQuanLy_HoTenChanged();
		partial void OnCho_LanhDaoQuanLy_ChucVuChanging(string value);
		partial void OnCho_LanhDaoQuanLy_ChucVuChanged();
		partial void OnCho_DonViKhaiThac_MaDonViChanging(string value);
		partial void OnCho_DonViKhaiThac_MaDonViChanged();
		partial void OnCho_DonViKhaiThac_TenDonViChanging(string value);
		partial void OnCho_DonViKhaiThac_TenDonViChanged();
		partial void OnCho_DonViKhaiThac_TenLanhDaoChanging(string value);
		partial void OnCho_DonViKhaiThac_TenLanhDaoChanged();
		partial void OnCho_DonViKhaiThac_DiaChiChanging(string value);
		partial void OnCho_DonViKhaiThac_DiaChiChanged();
		partial void OnCho_TongSoCanBo_SauDhChanging(System.Nullable<int> value);
		partial void OnCho_TongSoCanBo_SauDhChanged();
		partial void OnCho_TongSoCanBo_DhChanging(System.Nullable<int> value);
		partial void OnCho_TongSoCanBo_DhChanged();
		partial void OnCho_TongSoCanBo_CdChanging(System.Nullable<int> value);
		partial void OnCho_TongSoCanBo_CdChanged();
		partial void OnCho_TongSoCanBo_TcChanging(System.Nullable<int> value);
		partial void OnCho_TongSoCanBo_TcChanged();
		partial void OnCho_TongSoCanBo_PtChanging(System.Nullable<int> value);
		partial void OnCho_TongSoCanBo_PtChanged();
		partial void Ogr_fidChanging(int value);
		partial void Ogr_fidChanged();
		
    public Cho_ThongTin()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChoId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ChoId
		{
			get
			{
				return this._ChoId;
			}
			set
			{
				if ((this._ChoId != value))
				{
					this.OnChoIdChanging(value);
					this.SendPropertyChanging();
					this._ChoId = value;
					this.SendPropertyChanged("ChoId");
					this.OnChoIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Ten", DbType="NVarChar(200)")]
		public string Cho_Ten
		{
			get
			{
				return this._Cho_Ten;
			}
			set
			{
				if ((this._Cho_Ten != value))
				{
					this.OnCho_TenChanging(value);
					this.SendPropertyChanging();
					this._Cho_Ten = value;
					this.SendPropertyChanged("Cho_Ten");
					this.OnCho_TenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DienThoai", DbType="NVarChar(20)")]
		public string Cho_DienThoai
		{
			get
			{
				return this._Cho_DienThoai;
			}
			set
			{
				if ((this._Cho_DienThoai != value))
				{
					this.OnCho_DienThoaiChanging(value);
					this.SendPropertyChanging();
					this._Cho_DienThoai = value;
					this.SendPropertyChanged("Cho_DienThoai");
					this.OnCho_DienThoaiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Fax", DbType="NVarChar(20)")]
		public string Cho_Fax
		{
			get
			{
				return this._Cho_Fax;
			}
			set
			{
				if ((this._Cho_Fax != value))
				{
					this.OnCho_FaxChanging(value);
					this.SendPropertyChanging();
					this._Cho_Fax = value;
					this.SendPropertyChanged("Cho_Fax");
					this.OnCho_FaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Email", DbType="NVarChar(20)")]
		public string Cho_Email
		{
			get
			{
				return this._Cho_Email;
			}
			set
			{
				if ((this._Cho_Email != value))
				{
					this.OnCho_EmailChanging(value);
					this.SendPropertyChanging();
					this._Cho_Email = value;
					this.SendPropertyChanged("Cho_Email");
					this.OnCho_EmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_VungKinhTe", DbType="NVarChar(20)")]
		public string Cho_VungKinhTe
		{
			get
			{
				return this._Cho_VungKinhTe;
			}
			set
			{
				if ((this._Cho_VungKinhTe != value))
				{
					this.OnCho_VungKinhTeChanging(value);
					this.SendPropertyChanging();
					this._Cho_VungKinhTe = value;
					this.SendPropertyChanged("Cho_VungKinhTe");
					this.OnCho_VungKinhTeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_KhuVuc", DbType="NVarChar(20)")]
		public string Cho_KhuVuc
		{
			get
			{
				return this._Cho_KhuVuc;
			}
			set
			{
				if ((this._Cho_KhuVuc != value))
				{
					this.OnCho_KhuVucChanging(value);
					this.SendPropertyChanging();
					this._Cho_KhuVuc = value;
					this.SendPropertyChanged("Cho_KhuVuc");
					this.OnCho_KhuVucChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Tinh", DbType="NVarChar(20)")]
		public string Cho_Tinh
		{
			get
			{
				return this._Cho_Tinh;
			}
			set
			{
				if ((this._Cho_Tinh != value))
				{
					this.OnCho_TinhChanging(value);
					this.SendPropertyChanging();
					this._Cho_Tinh = value;
					this.SendPropertyChanged("Cho_Tinh");
					this.OnCho_TinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Huyen", DbType="NVarChar(20)")]
		public string Cho_Huyen
		{
			get
			{
				return this._Cho_Huyen;
			}
			set
			{
				if ((this._Cho_Huyen != value))
				{
					this.OnCho_HuyenChanging(value);
					this.SendPropertyChanging();
					this._Cho_Huyen = value;
					this.SendPropertyChanged("Cho_Huyen");
					this.OnCho_HuyenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Xa", DbType="NVarChar(20)")]
		public string Cho_Xa
		{
			get
			{
				return this._Cho_Xa;
			}
			set
			{
				if ((this._Cho_Xa != value))
				{
					this.OnCho_XaChanging(value);
					this.SendPropertyChanging();
					this._Cho_Xa = value;
					this.SendPropertyChanged("Cho_Xa");
					this.OnCho_XaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Duong", DbType="NVarChar(200)")]
		public string Cho_Duong
		{
			get
			{
				return this._Cho_Duong;
			}
			set
			{
				if ((this._Cho_Duong != value))
				{
					this.OnCho_DuongChanging(value);
					this.SendPropertyChanging();
					this._Cho_Duong = value;
					this.SendPropertyChanged("Cho_Duong");
					this.OnCho_DuongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_ToaDo", DbType="NVarChar(200)")]
		public string Cho_ToaDo
		{
			get
			{
				return this._Cho_ToaDo;
			}
			set
			{
				if ((this._Cho_ToaDo != value))
				{
					this.OnCho_ToaDoChanging(value);
					this.SendPropertyChanging();
					this._Cho_ToaDo = value;
					this.SendPropertyChanged("Cho_ToaDo");
					this.OnCho_ToaDoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_Hang", DbType="NVarChar(20)")]
		public string Cho_Hang
		{
			get
			{
				return this._Cho_Hang;
			}
			set
			{
				if ((this._Cho_Hang != value))
				{
					this.OnCho_HangChanging(value);
					this.SendPropertyChanging();
					this._Cho_Hang = value;
					this.SendPropertyChanged("Cho_Hang");
					this.OnCho_HangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_LoaiHinh", DbType="NVarChar(20)")]
		public string Cho_LoaiHinh
		{
			get
			{
				return this._Cho_LoaiHinh;
			}
			set
			{
				if ((this._Cho_LoaiHinh != value))
				{
					this.OnCho_LoaiHinhChanging(value);
					this.SendPropertyChanging();
					this._Cho_LoaiHinh = value;
					this.SendPropertyChanged("Cho_LoaiHinh");
					this.OnCho_LoaiHinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TinhChatXd", DbType="NVarChar(20)")]
		public string Cho_TinhChatXd
		{
			get
			{
				return this._Cho_TinhChatXd;
			}
			set
			{
				if ((this._Cho_TinhChatXd != value))
				{
					this.OnCho_TinhChatXdChanging(value);
					this.SendPropertyChanging();
					this._Cho_TinhChatXd = value;
					this.SendPropertyChanged("Cho_TinhChatXd");
					this.OnCho_TinhChatXdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_ThoiGianHd", DbType="NVarChar(20)")]
		public string Cho_ThoiGianHd
		{
			get
			{
				return this._Cho_ThoiGianHd;
			}
			set
			{
				if ((this._Cho_ThoiGianHd != value))
				{
					this.OnCho_ThoiGianHdChanging(value);
					this.SendPropertyChanging();
					this._Cho_ThoiGianHd = value;
					this.SendPropertyChanged("Cho_ThoiGianHd");
					this.OnCho_ThoiGianHdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DienTich_SuDung_CoMaiChe", DbType="Float")]
		public System.Nullable<double> Cho_DienTich_SuDung_CoMaiChe
		{
			get
			{
				return this._Cho_DienTich_SuDung_CoMaiChe;
			}
			set
			{
				if ((this._Cho_DienTich_SuDung_CoMaiChe != value))
				{
					this.OnCho_DienTich_SuDung_CoMaiCheChanging(value);
					this.SendPropertyChanging();
					this._Cho_DienTich_SuDung_CoMaiChe = value;
					this.SendPropertyChanged("Cho_DienTich_SuDung_CoMaiChe");
					this.OnCho_DienTich_SuDung_CoMaiCheChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DienTich_SuDung_KhongCoMaiChe", DbType="Float")]
		public System.Nullable<double> Cho_DienTich_SuDung_KhongCoMaiChe
		{
			get
			{
				return this._Cho_DienTich_SuDung_KhongCoMaiChe;
			}
			set
			{
				if ((this._Cho_DienTich_SuDung_KhongCoMaiChe != value))
				{
					this.OnCho_DienTich_SuDung_KhongCoMaiCheChanging(value);
					this.SendPropertyChanging();
					this._Cho_DienTich_SuDung_KhongCoMaiChe = value;
					this.SendPropertyChanged("Cho_DienTich_SuDung_KhongCoMaiChe");
					this.OnCho_DienTich_SuDung_KhongCoMaiCheChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DienTich_MoRong", DbType="Float")]
		public System.Nullable<double> Cho_DienTich_MoRong
		{
			get
			{
				return this._Cho_DienTich_MoRong;
			}
			set
			{
				if ((this._Cho_DienTich_MoRong != value))
				{
					this.OnCho_DienTich_MoRongChanging(value);
					this.SendPropertyChanging();
					this._Cho_DienTich_MoRong = value;
					this.SendPropertyChanged("Cho_DienTich_MoRong");
					this.OnCho_DienTich_MoRongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_KiOt_CoMaiChe", DbType="Int")]
		public System.Nullable<int> Cho_KiOt_CoMaiChe
		{
			get
			{
				return this._Cho_KiOt_CoMaiChe;
			}
			set
			{
				if ((this._Cho_KiOt_CoMaiChe != value))
				{
					this.OnCho_KiOt_CoMaiCheChanging(value);
					this.SendPropertyChanging();
					this._Cho_KiOt_CoMaiChe = value;
					this.SendPropertyChanged("Cho_KiOt_CoMaiChe");
					this.OnCho_KiOt_CoMaiCheChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_KiOt_KhongCoMaiChe", DbType="Int")]
		public System.Nullable<int> Cho_KiOt_KhongCoMaiChe
		{
			get
			{
				return this._Cho_KiOt_KhongCoMaiChe;
			}
			set
			{
				if ((this._Cho_KiOt_KhongCoMaiChe != value))
				{
					this.OnCho_KiOt_KhongCoMaiCheChanging(value);
					this.SendPropertyChanging();
					this._Cho_KiOt_KhongCoMaiChe = value;
					this.SendPropertyChanged("Cho_KiOt_KhongCoMaiChe");
					this.OnCho_KiOt_KhongCoMaiCheChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_SoHoKd_CoMaiChe", DbType="Int")]
		public System.Nullable<int> Cho_SoHoKd_CoMaiChe
		{
			get
			{
				return this._Cho_SoHoKd_CoMaiChe;
			}
			set
			{
				if ((this._Cho_SoHoKd_CoMaiChe != value))
				{
					this.OnCho_SoHoKd_CoMaiCheChanging(value);
					this.SendPropertyChanging();
					this._Cho_SoHoKd_CoMaiChe = value;
					this.SendPropertyChanged("Cho_SoHoKd_CoMaiChe");
					this.OnCho_SoHoKd_CoMaiCheChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_SoHoKd_KhongCoMaiChe", DbType="Int")]
		public System.Nullable<int> Cho_SoHoKd_KhongCoMaiChe
		{
			get
			{
				return this._Cho_SoHoKd_KhongCoMaiChe;
			}
			set
			{
				if ((this._Cho_SoHoKd_KhongCoMaiChe != value))
				{
					this.OnCho_SoHoKd_KhongCoMaiCheChanging(value);
					this.SendPropertyChanging();
					this._Cho_SoHoKd_KhongCoMaiChe = value;
					this.SendPropertyChanged("Cho_SoHoKd_KhongCoMaiChe");
					this.OnCho_SoHoKd_KhongCoMaiCheChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DienTichBinhQuan", DbType="Float")]
		public System.Nullable<double> Cho_DienTichBinhQuan
		{
			get
			{
				return this._Cho_DienTichBinhQuan;
			}
			set
			{
				if ((this._Cho_DienTichBinhQuan != value))
				{
					this.OnCho_DienTichBinhQuanChanging(value);
					this.SendPropertyChanging();
					this._Cho_DienTichBinhQuan = value;
					this.SendPropertyChanged("Cho_DienTichBinhQuan");
					this.OnCho_DienTichBinhQuanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_CongTrinh_KhuVeSinh", DbType="Bit NOT NULL")]
		public bool Cho_CongTrinh_KhuVeSinh
		{
			get
			{
				return this._Cho_CongTrinh_KhuVeSinh;
			}
			set
			{
				if ((this._Cho_CongTrinh_KhuVeSinh != value))
				{
					this.OnCho_CongTrinh_KhuVeSinhChanging(value);
					this.SendPropertyChanging();
					this._Cho_CongTrinh_KhuVeSinh = value;
					this.SendPropertyChanged("Cho_CongTrinh_KhuVeSinh");
					this.OnCho_CongTrinh_KhuVeSinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_CongTrinh_ThuGomXl", DbType="Bit NOT NULL")]
		public bool Cho_CongTrinh_ThuGomXl
		{
			get
			{
				return this._Cho_CongTrinh_ThuGomXl;
			}
			set
			{
				if ((this._Cho_CongTrinh_ThuGomXl != value))
				{
					this.OnCho_CongTrinh_ThuGomXlChanging(value);
					this.SendPropertyChanging();
					this._Cho_CongTrinh_ThuGomXl = value;
					this.SendPropertyChanged("Cho_CongTrinh_ThuGomXl");
					this.OnCho_CongTrinh_ThuGomXlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_CongTrinh_BaiDeXe", DbType="Bit NOT NULL")]
		public bool Cho_CongTrinh_BaiDeXe
		{
			get
			{
				return this._Cho_CongTrinh_BaiDeXe;
			}
			set
			{
				if ((this._Cho_CongTrinh_BaiDeXe != value))
				{
					this.OnCho_CongTrinh_BaiDeXeChanging(value);
					this.SendPropertyChanging();
					this._Cho_CongTrinh_BaiDeXe = value;
					this.SendPropertyChanged("Cho_CongTrinh_BaiDeXe");
					this.OnCho_CongTrinh_BaiDeXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_CongTrinh_PhuongAnPCCC", DbType="Bit NOT NULL")]
		public bool Cho_CongTrinh_PhuongAnPCCC
		{
			get
			{
				return this._Cho_CongTrinh_PhuongAnPCCC;
			}
			set
			{
				if ((this._Cho_CongTrinh_PhuongAnPCCC != value))
				{
					this.OnCho_CongTrinh_PhuongAnPCCCChanging(value);
					this.SendPropertyChanging();
					this._Cho_CongTrinh_PhuongAnPCCC = value;
					this.SendPropertyChanged("Cho_CongTrinh_PhuongAnPCCC");
					this.OnCho_CongTrinh_PhuongAnPCCCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_CongTrinh_NguonNuocSach", DbType="Bit NOT NULL")]
		public bool Cho_CongTrinh_NguonNuocSach
		{
			get
			{
				return this._Cho_CongTrinh_NguonNuocSach;
			}
			set
			{
				if ((this._Cho_CongTrinh_NguonNuocSach != value))
				{
					this.OnCho_CongTrinh_NguonNuocSachChanging(value);
					this.SendPropertyChanging();
					this._Cho_CongTrinh_NguonNuocSach = value;
					this.SendPropertyChanged("Cho_CongTrinh_NguonNuocSach");
					this.OnCho_CongTrinh_NguonNuocSachChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_NamHoatDong", DbType="Int NOT NULL")]
		public int Cho_NamHoatDong
		{
			get
			{
				return this._Cho_NamHoatDong;
			}
			set
			{
				if ((this._Cho_NamHoatDong != value))
				{
					this.OnCho_NamHoatDongChanging(value);
					this.SendPropertyChanging();
					this._Cho_NamHoatDong = value;
					this.SendPropertyChanged("Cho_NamHoatDong");
					this.OnCho_NamHoatDongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_NamCaiTao", DbType="Int")]
		public System.Nullable<int> Cho_NamCaiTao
		{
			get
			{
				return this._Cho_NamCaiTao;
			}
			set
			{
				if ((this._Cho_NamCaiTao != value))
				{
					this.OnCho_NamCaiTaoChanging(value);
					this.SendPropertyChanging();
					this._Cho_NamCaiTao = value;
					this.SendPropertyChanged("Cho_NamCaiTao");
					this.OnCho_NamCaiTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongVon_XdBanDau", DbType="Money")]
		public System.Nullable<decimal> Cho_TongVon_XdBanDau
		{
			get
			{
				return this._Cho_TongVon_XdBanDau;
			}
			set
			{
				if ((this._Cho_TongVon_XdBanDau != value))
				{
					this.OnCho_TongVon_XdBanDauChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongVon_XdBanDau = value;
					this.SendPropertyChanged("Cho_TongVon_XdBanDau");
					this.OnCho_TongVon_XdBanDauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongVon_NangCapSuaChua", DbType="Money")]
		public System.Nullable<decimal> Cho_TongVon_NangCapSuaChua
		{
			get
			{
				return this._Cho_TongVon_NangCapSuaChua;
			}
			set
			{
				if ((this._Cho_TongVon_NangCapSuaChua != value))
				{
					this.OnCho_TongVon_NangCapSuaChuaChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongVon_NangCapSuaChua = value;
					this.SendPropertyChanged("Cho_TongVon_NangCapSuaChua");
					this.OnCho_TongVon_NangCapSuaChuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_PhamViHd", DbType="NVarChar(20)")]
		public string Cho_PhamViHd
		{
			get
			{
				return this._Cho_PhamViHd;
			}
			set
			{
				if ((this._Cho_PhamViHd != value))
				{
					this.OnCho_PhamViHdChanging(value);
					this.SendPropertyChanging();
					this._Cho_PhamViHd = value;
					this.SendPropertyChanged("Cho_PhamViHd");
					this.OnCho_PhamViHdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu", DbType="NVarChar(500)")]
		public string Cho_MatHangChuYeu
		{
			get
			{
				return this._Cho_MatHangChuYeu;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu != value))
				{
					this.OnCho_MatHangChuYeuChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu");
					this.OnCho_MatHangChuYeuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu_TongHop", DbType="Bit NOT NULL")]
		public bool Cho_MatHangChuYeu_TongHop
		{
			get
			{
				return this._Cho_MatHangChuYeu_TongHop;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu_TongHop != value))
				{
					this.OnCho_MatHangChuYeu_TongHopChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu_TongHop = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu_TongHop");
					this.OnCho_MatHangChuYeu_TongHopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu_NongSanTp", DbType="Bit NOT NULL")]
		public bool Cho_MatHangChuYeu_NongSanTp
		{
			get
			{
				return this._Cho_MatHangChuYeu_NongSanTp;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu_NongSanTp != value))
				{
					this.OnCho_MatHangChuYeu_NongSanTpChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu_NongSanTp = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu_NongSanTp");
					this.OnCho_MatHangChuYeu_NongSanTpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu_ThuyHaiSan", DbType="Bit NOT NULL")]
		public bool Cho_MatHangChuYeu_ThuyHaiSan
		{
			get
			{
				return this._Cho_MatHangChuYeu_ThuyHaiSan;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu_ThuyHaiSan != value))
				{
					this.OnCho_MatHangChuYeu_ThuyHaiSanChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu_ThuyHaiSan = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu_ThuyHaiSan");
					this.OnCho_MatHangChuYeu_ThuyHaiSanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu_MayMac", DbType="Bit NOT NULL")]
		public bool Cho_MatHangChuYeu_MayMac
		{
			get
			{
				return this._Cho_MatHangChuYeu_MayMac;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu_MayMac != value))
				{
					this.OnCho_MatHangChuYeu_MayMacChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu_MayMac = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu_MayMac");
					this.OnCho_MatHangChuYeu_MayMacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu_DienMay", DbType="Bit NOT NULL")]
		public bool Cho_MatHangChuYeu_DienMay
		{
			get
			{
				return this._Cho_MatHangChuYeu_DienMay;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu_DienMay != value))
				{
					this.OnCho_MatHangChuYeu_DienMayChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu_DienMay = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu_DienMay");
					this.OnCho_MatHangChuYeu_DienMayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_MatHangChuYeu_Khac", DbType="Bit NOT NULL")]
		public bool Cho_MatHangChuYeu_Khac
		{
			get
			{
				return this._Cho_MatHangChuYeu_Khac;
			}
			set
			{
				if ((this._Cho_MatHangChuYeu_Khac != value))
				{
					this.OnCho_MatHangChuYeu_KhacChanging(value);
					this.SendPropertyChanging();
					this._Cho_MatHangChuYeu_Khac = value;
					this.SendPropertyChanged("Cho_MatHangChuYeu_Khac");
					this.OnCho_MatHangChuYeu_KhacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_QuyDinhVSATTP", DbType="Bit")]
		public System.Nullable<bool> Cho_QuyDinhVSATTP
		{
			get
			{
				return this._Cho_QuyDinhVSATTP;
			}
			set
			{
				if ((this._Cho_QuyDinhVSATTP != value))
				{
					this.OnCho_QuyDinhVSATTPChanging(value);
					this.SendPropertyChanging();
					this._Cho_QuyDinhVSATTP = value;
					this.SendPropertyChanged("Cho_QuyDinhVSATTP");
					this.OnCho_QuyDinhVSATTPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DichVuHoTro_BocXep", DbType="Bit NOT NULL")]
		public bool Cho_DichVuHoTro_BocXep
		{
			get
			{
				return this._Cho_DichVuHoTro_BocXep;
			}
			set
			{
				if ((this._Cho_DichVuHoTro_BocXep != value))
				{
					this.OnCho_DichVuHoTro_BocXepChanging(value);
					this.SendPropertyChanging();
					this._Cho_DichVuHoTro_BocXep = value;
					this.SendPropertyChanged("Cho_DichVuHoTro_BocXep");
					this.OnCho_DichVuHoTro_BocXepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DichVuHoTro_ChoThueKho", DbType="Bit NOT NULL")]
		public bool Cho_DichVuHoTro_ChoThueKho
		{
			get
			{
				return this._Cho_DichVuHoTro_ChoThueKho;
			}
			set
			{
				if ((this._Cho_DichVuHoTro_ChoThueKho != value))
				{
					this.OnCho_DichVuHoTro_ChoThueKhoChanging(value);
					this.SendPropertyChanging();
					this._Cho_DichVuHoTro_ChoThueKho = value;
					this.SendPropertyChanged("Cho_DichVuHoTro_ChoThueKho");
					this.OnCho_DichVuHoTro_ChoThueKhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DichVuHoTro_TaiChinh", DbType="Bit NOT NULL")]
		public bool Cho_DichVuHoTro_TaiChinh
		{
			get
			{
				return this._Cho_DichVuHoTro_TaiChinh;
			}
			set
			{
				if ((this._Cho_DichVuHoTro_TaiChinh != value))
				{
					this.OnCho_DichVuHoTro_TaiChinhChanging(value);
					this.SendPropertyChanging();
					this._Cho_DichVuHoTro_TaiChinh = value;
					this.SendPropertyChanged("Cho_DichVuHoTro_TaiChinh");
					this.OnCho_DichVuHoTro_TaiChinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DichVuHoTro_ThongTin", DbType="Bit NOT NULL")]
		public bool Cho_DichVuHoTro_ThongTin
		{
			get
			{
				return this._Cho_DichVuHoTro_ThongTin;
			}
			set
			{
				if ((this._Cho_DichVuHoTro_ThongTin != value))
				{
					this.OnCho_DichVuHoTro_ThongTinChanging(value);
					this.SendPropertyChanging();
					this._Cho_DichVuHoTro_ThongTin = value;
					this.SendPropertyChanged("Cho_DichVuHoTro_ThongTin");
					this.OnCho_DichVuHoTro_ThongTinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DichVuHoTro_DoLuongKtra", DbType="Bit NOT NULL")]
		public bool Cho_DichVuHoTro_DoLuongKtra
		{
			get
			{
				return this._Cho_DichVuHoTro_DoLuongKtra;
			}
			set
			{
				if ((this._Cho_DichVuHoTro_DoLuongKtra != value))
				{
					this.OnCho_DichVuHoTro_DoLuongKtraChanging(value);
					this.SendPropertyChanging();
					this._Cho_DichVuHoTro_DoLuongKtra = value;
					this.SendPropertyChanged("Cho_DichVuHoTro_DoLuongKtra");
					this.OnCho_DichVuHoTro_DoLuongKtraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DichVuHoTro_Khac", DbType="Bit NOT NULL")]
		public bool Cho_DichVuHoTro_Khac
		{
			get
			{
				return this._Cho_DichVuHoTro_Khac;
			}
			set
			{
				if ((this._Cho_DichVuHoTro_Khac != value))
				{
					this.OnCho_DichVuHoTro_KhacChanging(value);
					this.SendPropertyChanging();
					this._Cho_DichVuHoTro_Khac = value;
					this.SendPropertyChanged("Cho_DichVuHoTro_Khac");
					this.OnCho_DichVuHoTro_KhacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DonViQuanLy", DbType="NVarChar(20)")]
		public string Cho_DonViQuanLy
		{
			get
			{
				return this._Cho_DonViQuanLy;
			}
			set
			{
				if ((this._Cho_DonViQuanLy != value))
				{
					this.OnCho_DonViQuanLyChanging(value);
					this.SendPropertyChanging();
					this._Cho_DonViQuanLy = value;
					this.SendPropertyChanged("Cho_DonViQuanLy");
					this.OnCho_DonViQuanLyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_LanhDaoQuanLy_HoTen", DbType="NVarChar(100)")]
		public string Cho_LanhDaoQuanLy_HoTen
		{
			get
			{
				return this._Cho_LanhDaoQuanLy_HoTen;
			}
			set
			{
				if ((this._Cho_LanhDaoQuanLy_HoTen != value))
				{
					this.OnCho_LanhDaoQuanLy_HoTenChanging(value);
					this.SendPropertyChanging();
					this._Cho_LanhDaoQuanLy_HoTen = value;
					this.SendPropertyChanged("Cho_LanhDaoQuanLy_HoTen");
					this.OnCho_LanhDaoQuanLy_HoTenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_LanhDaoQuanLy_ChucVu", DbType="NVarChar(20)")]
		public string Cho_LanhDaoQuanLy_ChucVu
		{
			get
			{
				return this._Cho_LanhDaoQuanLy_ChucVu;
			}
			set
			{
				if ((this._Cho_LanhDaoQuanLy_ChucVu != value))
				{
					this.OnCho_LanhDaoQuanLy_ChucVuChanging(value);
					this.SendPropertyChanging();
					this._Cho_LanhDaoQuanLy_ChucVu = value;
					this.SendPropertyChanged("Cho_LanhDaoQuanLy_ChucVu");
					this.OnCho_LanhDaoQuanLy_ChucVuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DonViKhaiThac_MaDonVi", DbType="NVarChar(20)")]
		public string Cho_DonViKhaiThac_MaDonVi
		{
			get
			{
				return this._Cho_DonViKhaiThac_MaDonVi;
			}
			set
			{
				if ((this._Cho_DonViKhaiThac_MaDonVi != value))
				{
					this.OnCho_DonViKhaiThac_MaDonViChanging(value);
					this.SendPropertyChanging();
					this._Cho_DonViKhaiThac_MaDonVi = value;
					this.SendPropertyChanged("Cho_DonViKhaiThac_MaDonVi");
					this.OnCho_DonViKhaiThac_MaDonViChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DonViKhaiThac_TenDonVi", DbType="NVarChar(100)")]
		public string Cho_DonViKhaiThac_TenDonVi
		{
			get
			{
				return this._Cho_DonViKhaiThac_TenDonVi;
			}
			set
			{
				if ((this._Cho_DonViKhaiThac_TenDonVi != value))
				{
					this.OnCho_DonViKhaiThac_TenDonViChanging(value);
					this.SendPropertyChanging();
					this._Cho_DonViKhaiThac_TenDonVi = value;
					this.SendPropertyChanged("Cho_DonViKhaiThac_TenDonVi");
					this.OnCho_DonViKhaiThac_TenDonViChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DonViKhaiThac_TenLanhDao", DbType="NVarChar(100)")]
		public string Cho_DonViKhaiThac_TenLanhDao
		{
			get
			{
				return this._Cho_DonViKhaiThac_TenLanhDao;
			}
			set
			{
				if ((this._Cho_DonViKhaiThac_TenLanhDao != value))
				{
					this.OnCho_DonViKhaiThac_TenLanhDaoChanging(value);
					this.SendPropertyChanging();
					this._Cho_DonViKhaiThac_TenLanhDao = value;
					this.SendPropertyChanged("Cho_DonViKhaiThac_TenLanhDao");
					this.OnCho_DonViKhaiThac_TenLanhDaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_DonViKhaiThac_DiaChi", DbType="NVarChar(200)")]
		public string Cho_DonViKhaiThac_DiaChi
		{
			get
			{
				return this._Cho_DonViKhaiThac_DiaChi;
			}
			set
			{
				if ((this._Cho_DonViKhaiThac_DiaChi != value))
				{
					this.OnCho_DonViKhaiThac_DiaChiChanging(value);
					this.SendPropertyChanging();
					this._Cho_DonViKhaiThac_DiaChi = value;
					this.SendPropertyChanged("Cho_DonViKhaiThac_DiaChi");
					this.OnCho_DonViKhaiThac_DiaChiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongSoCanBo_SauDh", DbType="Int")]
		public System.Nullable<int> Cho_TongSoCanBo_SauDh
		{
			get
			{
				return this._Cho_TongSoCanBo_SauDh;
			}
			set
			{
				if ((this._Cho_TongSoCanBo_SauDh != value))
				{
					this.OnCho_TongSoCanBo_SauDhChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongSoCanBo_SauDh = value;
					this.SendPropertyChanged("Cho_TongSoCanBo_SauDh");
					this.OnCho_TongSoCanBo_SauDhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongSoCanBo_Dh", DbType="Int")]
		public System.Nullable<int> Cho_TongSoCanBo_Dh
		{
			get
			{
				return this._Cho_TongSoCanBo_Dh;
			}
			set
			{
				if ((this._Cho_TongSoCanBo_Dh != value))
				{
					this.OnCho_TongSoCanBo_DhChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongSoCanBo_Dh = value;
					this.SendPropertyChanged("Cho_TongSoCanBo_Dh");
					this.OnCho_TongSoCanBo_DhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongSoCanBo_Cd", DbType="Int")]
		public System.Nullable<int> Cho_TongSoCanBo_Cd
		{
			get
			{
				return this._Cho_TongSoCanBo_Cd;
			}
			set
			{
				if ((this._Cho_TongSoCanBo_Cd != value))
				{
					this.OnCho_TongSoCanBo_CdChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongSoCanBo_Cd = value;
					this.SendPropertyChanged("Cho_TongSoCanBo_Cd");
					this.OnCho_TongSoCanBo_CdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongSoCanBo_Tc", DbType="Int")]
		public System.Nullable<int> Cho_TongSoCanBo_Tc
		{
			get
			{
				return this._Cho_TongSoCanBo_Tc;
			}
			set
			{
				if ((this._Cho_TongSoCanBo_Tc != value))
				{
					this.OnCho_TongSoCanBo_TcChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongSoCanBo_Tc = value;
					this.SendPropertyChanged("Cho_TongSoCanBo_Tc");
					this.OnCho_TongSoCanBo_TcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cho_TongSoCanBo_Pt", DbType="Int")]
		public System.Nullable<int> Cho_TongSoCanBo_Pt
		{
			get
			{
				return this._Cho_TongSoCanBo_Pt;
			}
			set
			{
				if ((this._Cho_TongSoCanBo_Pt != value))
				{
					this.OnCho_TongSoCanBo_PtChanging(value);
					this.SendPropertyChanging();
					this._Cho_TongSoCanBo_Pt = value;
					this.SendPropertyChanged("Cho_TongSoCanBo_Pt");
					this.OnCho_TongSoCanBo_PtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ogr_fid", DbType="Int NOT NULL")]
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
					this.Ogr_fidChanging(value);
					this.SendPropertyChanging();
					this._ogr_fid = value;
					this.SendPropertyChanged("ogr_fid");
					this.Ogr_fidChanged();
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
