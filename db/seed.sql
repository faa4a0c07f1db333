-- A few rows for the example: a province, two districts, communes with their outlines, two menus
-- (one inactive) and a distribution point with two attributes. Applied where the tables are empty.

INSERT INTO [dbo].[provinces] ([code_2004], [name_vn], [name_en], [type]) VALUES ('01', N'Thành phố Hà Nội', 'Ha Noi', 1)

INSERT INTO [dbo].[districts] ([code_2004], [name_vn], [name_en], [province], [pro_id]) VALUES
    ('001', 'Quan Ba Dinh', 'Ba Dinh', 'Ha Noi', '01'),
    ('002', 'Quan Hoan Kiem', 'Hoan Kiem', 'Ha Noi', '01')

INSERT INTO [dbo].[communes] ([code_2004], [name_vn], [name_en], [dis_id], [pro_id], [geom]) VALUES
    ('00001', N'Phường Phúc Xá', 'Phuc Xa', '001', '01',
        geometry::STGeomFromText('POLYGON ((585000 2328000, 586000 2328000, 586000 2329000, 585000 2329000, 585000 2328000))', 3405)),
    ('00004', N'Phường Trúc Bạch', 'Truc Bach', '001', '01',
        geometry::STGeomFromText('POLYGON ((585000 2327000, 586000 2327000, 586000 2328000, 585000 2328000, 585000 2327000))', 3405)),
    ('00037', NULL, 'Dong Xuan', '002', '01',
        geometry::STGeomFromText('POLYGON ((587000 2327000, 588000 2327000, 588000 2328000, 587000 2328000, 587000 2327000))', 3405))

INSERT INTO [dbo].[Menus] ([MenuId], [MenuName], [MenuDescription], [Status], [Url]) VALUES
    ('cho', N'Thông tin chợ', N'Danh sách chợ', 1, '/cho'),
    ('baocao-cu', N'Báo cáo cũ', N'Không còn dùng', 0, '/baocao-cu')

INSERT INTO [dbo].[DiemPhanPhoi] ([MaDiem], [TenDiem], [Description], [Status], [Index]) VALUES
    ('DPP01', N'Điểm phân phối Long Biên', N'Kho hàng nông sản', 1, 1)

INSERT INTO [dbo].[ThuocTinhDiem] ([MaThuocTinh], [MaDiem]) VALUES ('DPP01-KHO', 'DPP01'), ('DPP01-XE', 'DPP01')
