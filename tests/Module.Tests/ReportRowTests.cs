/*
 * Holds two test classes over ThongTinChoChiTiet.GetThongTinChoChiTiet. ReportRowTests builds one
 * row from an in-memory record and checks the tick columns ("x" or "") and display names derived
 * from its codes. ReportRowDatabaseTests stores records and places through ThongTinChoModel and Db
 * and reads them back with GetByReport. It then checks that rows are numbered, that every record
 * property is copied and that place names are looked up.
 */
using System;
using System.Linq;
using Module.DAO;
using Xunit;

namespace Module.Tests
{
    /// <summary>The ticks and names of a report row that read only the record's own codes.</summary>
    public class ReportRowTests
    {
        /// <summary>
        /// Every field except the one set by the lambda keeps its default. Single also asserts that
        /// exactly one output row comes from one input record.
        /// </summary>
        static ThongTinChoChiTiet Row(Action<Cho_ThongTin> set)
        {
            var record = new Cho_ThongTin();
            set(record);
            return new ThongTinChoChiTiet().GetThongTinChoChiTiet(new[] { record }).Single();
        }

        [Fact]
        public void AreaTicksFollowKhuVucCodes()
        {
            var rural = Row(x => x.Cho_KhuVuc = "NT");
            // "NT" ticks only the rural column and names it; "TT" ticks only the urban one.
            Assert.Equal(new[] { "x", "", "Nông thôn" }, new[] { rural.Cho_khuVuc_NongThon, rural.Cho_khuVuc_ThanhThi, rural.Cho_khuVuc_Ten });
            var urban = Row(x => x.Cho_KhuVuc = "TT");
            Assert.Equal(new[] { "", "x" }, new[] { urban.Cho_khuVuc_NongThon, urban.Cho_khuVuc_ThanhThi });
        }

        [Fact]
        public void ScopeTicksAndNameFollowPhamViHoatDongCodes()
        {
            var scope = new PhamViHoatDong();
            foreach (var code in new[] { "1", "2", "3", "4", "5" })
            {
                var row = Row(x => x.Cho_PhamViHd = code);
                var ticks = new[] { row.Cho_PhamViHd_XaPhuong, row.Cho_PhamViHd_LienXa, row.Cho_PhamViHd_LienHuyen, row.Cho_PhamViHd_LienTinh, row.Cho_PhamViHd_LienVung };
                // Position i of the five ticks is "x" only when i equals the code, so code "3"
                // must give "", "", "x", "", "".
                Assert.Equal(Enumerable.Range(1, 5).Select(i => i.ToString() == code ? "x" : ""), ticks);
                Assert.Equal(scope.GetByValue(code).Text, row.Cho_PhamViHd_Ten);
            }
        }

        [Fact]
        public void LeaderPositionNameComesFromLanhDaoQuanLy()
        {
            Assert.Equal("Trưởng BQL", Row(x => x.Cho_LanhDaoQuanLy_ChucVu = "3").Cho_LanhDaoQuanLy_Ten);
            // A position code outside the list gives an empty name rather than null.
            Assert.Equal("", Row(x => x.Cho_LanhDaoQuanLy_ChucVu = "9").Cho_LanhDaoQuanLy_Ten);
        }

        [Fact]
        public void FoodSafetyTicksArePairs()
        {
            var keeps = Row(x => x.Cho_QuyDinhVSATTP = true);
            Assert.Equal(new[] { "x", "" }, new[] { keeps.Cho_QuyDinhVSATTP_Co, keeps.Cho_QuyDinhVSATTP_Khong });
            var breaks = Row(x => x.Cho_QuyDinhVSATTP = false);
            Assert.Equal(new[] { "", "x" }, new[] { breaks.Cho_QuyDinhVSATTP_Co, breaks.Cho_QuyDinhVSATTP_Khong });
            var unknown = Row(x => x.Cho_QuyDinhVSATTP = null);
            // A null value is ticked like false: the "Khong" column gets "x".
            Assert.Equal(new[] { "", "x" }, new[] { unknown.Cho_QuyDinhVSATTP_Co, unknown.Cho_QuyDinhVSATTP_Khong });
        }

        [Fact]
        public void OperatingTimeNameAgreesWithItsTick()
        {
            var daily = Row(x => x.Cho_ThoiGianHd = "HN");
            Assert.Equal(new[] { "Hàng ngày", "x", "" }, new[] { daily.Cho_ThoiGianHd_Ten, daily.Cho_ThoiGianHd_HangNgay, daily.Cho_ThoiGianHd_Phien });
            var session = Row(x => x.Cho_ThoiGianHd = "P");
            Assert.Equal(new[] { "Phiên", "", "x" }, new[] { session.Cho_ThoiGianHd_Ten, session.Cho_ThoiGianHd_HangNgay, session.Cho_ThoiGianHd_Phien });
        }
    }
}

namespace Module.Tests
{
    using Module.MODEL;

    /// <summary>Report rows over the records that GetByReport reads through the stand-in.</summary>
    public class ReportRowDatabaseTests
    {
        [Fact]
        public void RowsAreNumberedCopiedAndNamed()
        {
            // Codes from Db.Code are random, so every run inserts new places. The chain links the
            // commune to the district by dis_id and the district to the province by pro_id.
            var tinh = Db.Insert(new province { code_2004 = Db.Code(), name_vn = "Hà Nội" }).code_2004;
            var huyen = Db.Insert(new district { code_2004 = Db.Code(), pro_id = tinh, name_vn = "Ba Dinh" }).code_2004;
            var xa = Db.Insert(new commune { code_2004 = Db.Code(), dis_id = huyen, name_en = "Phuc Xa" }).code_2004;
            var a = new Cho_ThongTin();
            // Every property except ChoId gets a value built from the length of its name, so an
            // uncopied field shows up at the check below. A string gets "v" plus the length, so
            // Cho_Ten becomes "v7". Other types get the number itself, so Cho_NamHoatDong becomes
            // 15.
            foreach (var p in typeof(Cho_ThongTin).GetProperties().Where(p => p.Name != "ChoId"))
            {
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(a, type == typeof(string) ? (object)("v" + p.Name.Length) : Convert.ChangeType(p.Name.Length, type));
            }
            // These overwrite the filler so that the name lookups reach the places inserted above.
            a.Cho_Tinh = tinh;
            a.Cho_Huyen = huyen;
            a.Cho_Xa = xa;
            var b = Db.Record(tinh);
            // "none" matches no district or commune, so those names must come out empty.
            b.Cho_Huyen = "none";
            b.Cho_Xa = "none";
            var model = new ThongTinChoModel();
            model.Add(a);
            model.Add(b);

            // Only the province filter is set, and both records share it. The test expects a
            // before b.
            var rows = new ThongTinChoChiTiet().GetThongTinChoChiTiet(model.GetByReport(tinh, null, null, null, null, null, null, null, null)).ToList();
            // Count numbers the rows from 1 in output order.
            Assert.Equal(new[] { 1, 2 }, rows.Select(x => x.Count));
            foreach (var p in typeof(Cho_ThongTin).GetProperties())
            {
                // Reading a Cho_ThongTin property from the row works only because the row's type
                // is or derives from Cho_ThongTin. ChoId is included here, so the id that Add
                // assigned must also be carried over.
                Assert.Equal(p.GetValue(a), p.GetValue(rows[0]));
            }
            Assert.Equal(new[] { "Hà Nội", "Ba Dinh", "Phuc Xa" }, new[] { rows[0].Cho_Tinh_Ten, rows[0].Cho_Huyen_Ten, rows[0].Cho_Xa_Ten });
            Assert.Equal(new[] { "", "" }, new[] { rows[1].Cho_Huyen_Ten, rows[1].Cho_Xa_Ten });
        }
    }
}
