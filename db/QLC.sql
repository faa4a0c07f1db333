-- QLC database: one CREATE TABLE statement for each table that the project's code uses.

CREATE TABLE [dbo].[Menus] (
    [MenuId] varchar(100) NOT NULL PRIMARY KEY,
    [MenuName] nvarchar(200) NULL,
    [MenuDescription] nvarchar(500) NULL,
    [Status] bit NOT NULL,
    [Url] nvarchar(200) NULL
)
GO

CREATE TABLE [dbo].[DiemPhanPhoi] (
    [MaDiem] nvarchar(200) NOT NULL PRIMARY KEY,
    [TenDiem] nvarchar(200) NULL,
    [Description] nvarchar(500) NULL,
    [Status] bit NOT NULL,
    [Index] int NOT NULL
)
GO

CREATE TABLE [dbo].[ThuocTinhDiem] (
    [MaThuocTinh] nvarchar(200) NOT NULL PRIMARY KEY,
    [MaDiem] nvarchar(200) NOT NULL,
    FOREIGN KEY ([MaDiem]) REFERENCES [dbo].[DiemPhanPhoi] ([MaDiem])
)
GO

CREATE TABLE [dbo].[Cho_ThongTin] (
    [ChoId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
    [Cho_Ten] nvarchar(200) NULL,
    [Cho_DienThoai] nvarchar(20) NULL,
    [Cho_Fax] nvarchar(20) NULL,
    [Cho_Email] nvarchar(20) NULL,
    [Cho_VungKinhTe] nvarchar(20) NULL,
    [Cho_KhuVuc] nvarchar(20) NULL,
    [Cho_Tinh] nvarchar(20) NULL,
    [Cho_Huyen] nvarchar(20) NULL,
    [Cho_Xa] nvarchar(20) NULL,
    [Cho_Duong] nvarchar(200) NULL,
    [Cho_ToaDo] nvarchar(200) NULL,
    [Cho_Hang] nvarchar(20) NULL,
    [Cho_LoaiHinh] nvarchar(20) NULL,
    [Cho_TinhChatXd] nvarchar(20) NULL,
    [Cho_ThoiGianHd] nvarchar(20) NULL,
    [Cho_DienTich_SuDung_CoMaiChe] float NULL,
    [Cho_DienTich_SuDung_KhongCoMaiChe] float NULL,
    [Cho_DienTich_MoRong] float NULL,
    [Cho_KiOt_CoMaiChe] int NULL,
    [Cho_KiOt_KhongCoMaiChe] int NULL,
    [Cho_SoHoKd_CoMaiChe] int NULL,
    [Cho_SoHoKd_KhongCoMaiChe] int NULL,
    [Cho_DienTichBinhQuan] float NULL,
    [Cho_CongTrinh_KhuVeSinh] bit NOT NULL,
    [Cho_CongTrinh_ThuGomXl] bit NOT NULL,
    [Cho_CongTrinh_BaiDeXe] bit NOT NULL,
    [Cho_CongTrinh_PhuongAnPCCC] bit NOT NULL,
    [Cho_CongTrinh_NguonNuocSach] bit NOT NULL,
    [Cho_NamHoatDong] int NOT NULL,
    [Cho_NamCaiTao] int NULL,
    [Cho_TongVon_XdBanDau] money NULL,
    [Cho_TongVon_NangCapSuaChua] money NULL,
    [Cho_PhamViHd] nvarchar(20) NULL,
    [Cho_MatHangChuYeu] nvarchar(500) NULL,
    [Cho_MatHangChuYeu_TongHop] bit NOT NULL,
    [Cho_MatHangChuYeu_NongSanTp] bit NOT NULL,
    [Cho_MatHangChuYeu_ThuyHaiSan] bit NOT NULL,
    [Cho_MatHangChuYeu_MayMac] bit NOT NULL,
    [Cho_MatHangChuYeu_DienMay] bit NOT NULL,
    [Cho_MatHangChuYeu_Khac] bit NOT NULL,
    [Cho_QuyDinhVSATTP] bit NULL,
    [Cho_DichVuHoTro_BocXep] bit NOT NULL,
    [Cho_DichVuHoTro_ChoThueKho] bit NOT NULL,
    [Cho_DichVuHoTro_TaiChinh] bit NOT NULL,
    [Cho_DichVuHoTro_ThongTin] bit NOT NULL,
    [Cho_DichVuHoTro_DoLuongKtra] bit NOT NULL,
    [Cho_DichVuHoTro_Khac] bit NOT NULL,
    [Cho_DonViQuanLy] nvarchar(20) NULL,
    [Cho_LanhDaoQuanLy_HoTen] nvarchar(100) NULL,
    [Cho_LanhDaoQuanLy_ChucVu] nvarchar(20) NULL,
    [Cho_DonViKhaiThac_MaDonVi] nvarchar(20) NULL,
    [Cho_DonViKhaiThac_TenDonVi] nvarchar(100) NULL,
    [Cho_DonViKhaiThac_TenLanhDao] nvarchar(100) NULL,
    [Cho_DonViKhaiThac_DiaChi] nvarchar(200) NULL,
    [Cho_TongSoCanBo_SauDh] int NULL,
    [Cho_TongSoCanBo_Dh] int NULL,
    [Cho_TongSoCanBo_Cd] int NULL,
    [Cho_TongSoCanBo_Tc] int NULL,
    [Cho_TongSoCanBo_Pt] int NULL,
    [ogr_fid] int NOT NULL
)
GO

CREATE TABLE [dbo].[provinces] (
    [ogr_fid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [shape_area] float NULL,
    [code_2002] int NULL,
    [code_2004] varchar(max) NULL,
    [name_vn] nvarchar(max) NULL,
    [name_en] nvarchar(max) NULL,
    [type] int NULL,
    [shape_length] float NULL
)
GO

CREATE TABLE [dbo].[districts] (
    [ogr_fid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [shape_area] float NULL,
    [code_2002] int NULL,
    [code_2004] varchar(max) NULL,
    [name_vn] varchar(max) NULL,
    [name_en] varchar(max) NULL,
    [province] varchar(max) NULL,
    [type] int NULL,
    [pro_id] varchar(max) NULL,
    [shape_length] float NULL
)
GO

CREATE TABLE [dbo].[communes] (
    [ogr_fid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [shape_area] float NULL,
    [code_2002] float NULL,
    [code_2004] varchar(max) NULL,
    [name_vn] nvarchar(max) NULL,
    [name_en] varchar(max) NULL,
    [district] varchar(max) NULL,
    [province] varchar(max) NULL,
    [type] int NULL,
    [pro_id] varchar(max) NULL,
    [dis_id] varchar(max) NULL,
    [shape_length] float NULL,
    [geom] geometry NULL
)
GO

CREATE TABLE [dbo].[cho] (
    [ogr_fid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [geom] geometry NULL,
    [type] int NULL,
    [diemcho_id] int NULL
)
GO

CREATE TABLE [dbo].[export_output] (
    [ogr_fid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [geom] geometry NULL,
    [code_2004] nvarchar(50) NULL,
    [tencho] nvarchar(200) NULL,
    [maxa] nvarchar(50) NULL,
    [orig_fid] int NULL
)
GO
