/*
 * Exercises the library's models one after another against the database. It lists each district of
 * province "01" with its communes' names, then imports two map points from hand-built sheet rows
 * and deletes the second one. It adds a market record that is linked to the first point and prints
 * the report rows that ThongTinChoChiTiet builds from GetByReport. Finally it lists the active
 * menus and each distribution point with its attribute codes.
 */
using System;
using System.Data;
using System.Linq;
using Module.DAO;
using Module.MODEL;

namespace Example
{
    /// <summary>What a program that uses the library writes: each call reaches the database.</summary>
    public static class Program
    {
        /// <summary>
        /// Fills only the cells at indexes 1, 7, 12, 13 and 14, and every other cell stays DBNull;
        /// NewRow does not add the row to the table's Rows.
        /// </summary>
        static DataRow SheetRow(DataTable sheet, string name, string commune, string x, string y)
        {
            var row = sheet.NewRow();
            row[1] = name;
            row[7] = commune;
            row[12] = x;
            row[13] = y;
            row[14] = "x";
            return row;
        }

        public static void Main()
        {
            var communes = new CommuneModel();
            foreach (var district in new DistrictModel().GetByProId("01"))
            {
                // Uses the English name where a commune has no Vietnamese one.
                var names = communes.GetByDisId(district.code_2004).Select(c => c.name_vn ?? c.name_en);
                Console.WriteLine("District {0} {1}: {2}", district.code_2004, district.name_vn, string.Join(", ", names));
            }

            var sheet = new DataTable();
            // The columns are unnamed and reached only by index, so at least 15 are needed to
            // cover SheetRow's highest index, 14.
            for (int i = 0; i < 80; i++)
            {
                sheet.Columns.Add();
            }
            var model = new ThongTinChoModel();
            int point = model.AddCho(SheetRow(sheet, "Chợ Đồng Xuân", "00037", "587500", "2327500"));
            // This row has empty coordinates, and its id is the one deleted below, so only the
            // first point is left for the market record.
            int centroid = model.AddCho(SheetRow(sheet, "Chợ Châu Long", "00004", "", ""));
            Console.WriteLine("Map points imported: {0} (at its coordinates), {1} (at its commune's centroid)", point, centroid);
            Console.WriteLine("Map point {0} deleted: {1}", centroid, model.DeleteCho(centroid));

            // ogr_fid takes the id that AddCho returned for the first point.
            int choId = model.Add(new Cho_ThongTin
            {
                Cho_Ten = "Chợ Đồng Xuân", Cho_Tinh = "01", Cho_Huyen = "002", Cho_Xa = "00037", Cho_KhuVuc = "TT",
                Cho_Hang = "1", Cho_LoaiHinh = "3", Cho_ThoiGianHd = "HN", Cho_PhamViHd = "4", Cho_DonViQuanLy = "BQL",
                Cho_QuyDinhVSATTP = true, Cho_NamHoatDong = 1889, ogr_fid = point,
            });
            Console.WriteLine("Market added: ChoId {0}", choId);

            // Only the province code is given; the eight other filters are null.
            var rows = new ThongTinChoChiTiet().GetThongTinChoChiTiet(model.GetByReport("01", null, null, null, null, null, null, null, null));
            foreach (var r in rows)
            {
                Console.WriteLine("{0}. {1} | {2}, {3}, {4} | {5} | {6} | {7} | urban [{8}] rank I [{9}] daily [{10}] food safety yes [{11}] no [{12}]",
                    r.Count, r.Cho_Ten, r.Cho_Xa_Ten, r.Cho_Huyen_Ten, r.Cho_Tinh_Ten, r.Cho_Hang_Ten, r.Cho_LoaiHinh_Ten, r.Cho_PhamViHd_Ten,
                    r.Cho_khuVuc_ThanhThi, r.Cho_HangI, r.Cho_ThoiGianHd_HangNgay, r.Cho_QuyDinhVSATTP_Co, r.Cho_QuyDinhVSATTP_Khong);
            }

            Console.WriteLine("Active menus: {0}", string.Join(", ", new MenuModel().GetAll().Select(m => m.MenuName)));
            var db = new QLCDataContext();
            foreach (var diem in db.DiemPhanPhois)
            {
                Console.WriteLine("Distribution point {0}: {1}", diem.TenDiem, string.Join(", ", diem.ThuocTinhDiems.Select(t => t.MaThuocTinh)));
            }
        }
    }
}
