/*
 * Runs ThongTinChoModel against the database. The tests cover adding and looking up Cho_ThongTin
 * records, updating them, and GetByReport filters. MapPointTests covers AddCho and DeleteCho
 * through the cho and export_output tables. Each test stores rows under fresh random codes from Db
 * and filters by those codes, so rows left by other tests or runs do not change the results.
 */
using System;
using System.Data;
using System.Linq;
using Module.DAO;
using Module.MODEL;
using Xunit;

namespace Module.Tests
{
    public class ThongTinChoModelTests
    {
        [Fact]
        public void AddedRecordReadsBackByEachLookup()
        {
            var record = Db.Record(Db.Code());
            // A random fid lets GetByFid below find this record.
            record.ogr_fid = new Random().Next(1000000);
            record.Cho_TongVon_XdBanDau = 1234.5m;
            record.Cho_DienTichBinhQuan = 2.25;
            var model = new ThongTinChoModel();
            // Add returns the new id and also writes it into record.ChoId.
            int id = model.Add(record);
            Assert.True(id > 0);
            Assert.Equal(id, record.ChoId);

            // A second model instance must read back what the first one stored.
            var again = new ThongTinChoModel();
            var read = again.GetByChoId(id);
            // 2.25 is exact in binary, so the double can be compared without a tolerance.
            Assert.Equal(new object[] { record.Cho_Ten, 1234.5m, 2.25, true, 2001 },
                new object[] { read.Cho_Ten, read.Cho_TongVon_XdBanDau, read.Cho_DienTichBinhQuan, read.Cho_QuyDinhVSATTP, read.Cho_NamHoatDong });
            Assert.Equal(id, again.GetByFid(record.ogr_fid).ChoId);
            Assert.Contains(again.GetAll(), x => x.ChoId == id);
            // An id of -1 is never assigned, so the lookup returns null.
            Assert.Null(again.GetByChoId(-1));
        }

        [Fact]
        public void AddGivesMinusOneWhenTheDatabaseRefusesTheRow()
        {
            var record = Db.Record(Db.Code());
            // A 21-character phone number is refused by the database. Add reports this as -1
            // rather than throwing.
            record.Cho_DienThoai = new string('9', 21);
            Assert.Equal(-1, new ThongTinChoModel().Add(record));
        }

        [Fact]
        public void UpdateSavesAChangeToARecordFetchedHereOrElsewhere()
        {
            var model = new ThongTinChoModel();
            int id = model.Add(Db.Record(Db.Code()));
            var record = model.GetByChoId(id);
            record.Cho_Ten = "Chợ mới";
            record.Cho_KiOt_CoMaiChe = 12;
            model.Update(record);
            var read = new ThongTinChoModel().GetByChoId(id);
            Assert.Equal("Chợ mới", read.Cho_Ten);
            Assert.Equal(12, read.Cho_KiOt_CoMaiChe);

            read.Cho_DienThoai = "0243826";
            // read came from another model instance, and Update through this model must still save
            // its change.
            model.Update(read);
            Assert.Equal("0243826", new ThongTinChoModel().GetByChoId(id).Cho_DienThoai);
        }

        [Fact]
        public void ReportFiltersEachFieldAndSeveralTogether()
        {
            var tinh = Db.Code();
            var model = new ThongTinChoModel();
            var a = Db.Record(tinh);
            var b = new Cho_ThongTin
            {
                Cho_Tinh = tinh, Cho_Huyen = "H2", Cho_Xa = "X2", Cho_Hang = "2", Cho_LoaiHinh = "2", Cho_ThoiGianHd = "HN",
                Cho_PhamViHd = "2", Cho_DonViQuanLy = "HTX", Cho_QuyDinhVSATTP = false,
            };
            var unfilled = new Cho_ThongTin { Cho_Tinh = tinh };
            model.Add(a);
            model.Add(b);
            model.Add(unfilled);
            model.Add(new Cho_ThongTin());
            // The nine array slots map in order to the nine GetByReport arguments, and a null slot
            // leaves that field unfiltered.
            Func<string[], int[]> report = f => model.GetByReport(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]).Select(x => x.ChoId).ToArray();
            var aFilters = new[] { "H1", "X1", "1", "1", "P", "1", "DN", "true" };
            // Each pass sets the province plus one other filter to a's value, in the order
            // district, commune, hang, loai hinh, time, scope, manager and the VSATTP flag. For
            // example, i=0 sets filters[1]="H1". Only a may match, because b differs in every
            // field and unfilled has nulls.
            for (int i = 0; i < aFilters.Length; i++)
            {
                var filters = new string[9];
                filters[0] = tinh;
                filters[i + 1] = aFilters[i];
                Assert.Equal(new[] { a.ChoId }, report(filters));
            }
            // "false" selects b but not unfilled, whose flag is null.
            Assert.Equal(new[] { b.ChoId }, report(new[] { tinh, null, null, null, null, null, null, null, "false" }));
            // With only the province set, the record with no fields is included. The record with
            // no province, added above, is excluded.
            Assert.Equal(new[] { a.ChoId, b.ChoId, unfilled.ChoId }, report(new[] { tinh, null, null, null, null, null, null, null, null }).OrderBy(x => x));
            Assert.Equal(new[] { b.ChoId }, report(new[] { tinh, "H2", "X2", "2", "2", "HN", "2", "HTX", "false" }));
            // Filters combine with AND: H1 together with X2 matches no record.
            Assert.Empty(report(new[] { tinh, "H1", "X2", null, null, null, null, null, null }));
            // With every filter null, GetByReport returns as many records as GetAll.
            Assert.Equal(model.GetAll().Count(), model.GetByReport(null, null, null, null, null, null, null, null, null).Count());
        }
    }

    public class MapPointTests
    {
        /// <summary>
        /// The name goes in column 1, the commune code in 7 and the x and y coordinates in 12 and
        /// 13. Column 16 is marked "x".
        /// </summary>
        static DataRow Row(string name, string commune, string x, string y)
        {
            var row = ConverFromDatatableTests.Row(16);
            row[1] = name;
            row[7] = commune;
            row[12] = x;
            row[13] = y;
            return row;
        }

        [Fact]
        public void ImportWithCoordinatesStoresThePointAndItsExport()
        {
            var commune = Db.Code();
            // The returned id is used below as the ogr_fid of the new cho row.
            int id = new ThongTinChoModel().AddCho(Row("Chợ Đồng Xuân", commune, "105", "21"));
            Assert.True(id > 0);
            Assert.Equal("POINT(105 21)", Db.Scalar("SELECT (geom).ToString() FROM cho WHERE ogr_fid = @p0", id));
            // The stored SRID and type must be exactly these values.
            Assert.Equal(3405, Db.Scalar("SELECT (geom).STSrid FROM cho WHERE ogr_fid = @p0", id));
            Assert.Equal(3, Db.Scalar("SELECT [type] FROM cho WHERE ogr_fid = @p0", id));
            // The same import also writes a row to export_output, keyed by orig_fid and the
            // commune code, with the name and point copied.
            Assert.Equal("Chợ Đồng Xuân|" + commune + "|POINT(105 21)",
                Db.Scalar("SELECT CONCAT(tencho, '|', maxa, '|', (geom).ToString()) FROM export_output WHERE orig_fid = @p0 AND code_2004 = @p1", id, commune));
        }

        [Fact]
        public void ImportWithoutCoordinatesTakesTheCommuneCentroid()
        {
            var commune = Db.Insert(new commune { code_2004 = Db.Code(), name_vn = "Xã" }).code_2004;
            // The commune is a 4 by 2 rectangle from (0,0), so its centroid is (2,1).
            Db.Scalar("UPDATE communes SET geom = geometry::STGeomFromText(@p0, 3405) WHERE code_2004 = @p1", "POLYGON ((0 0, 4 0, 4 2, 0 2, 0 0))", commune);
            // An empty x and a non-numeric y both fall back to the commune centroid.
            int id = new ThongTinChoModel().AddCho(Row("Chợ", commune, "", "abc"));
            Assert.Equal("POINT(2 1)", Db.Scalar("SELECT (geom).ToString() FROM cho WHERE ogr_fid = @p0", id));
            Assert.Equal("POINT(2 1)", Db.Scalar("SELECT (geom).ToString() FROM export_output WHERE orig_fid = @p0", id));
        }

        [Fact]
        public void ImportGivesMinusOneWhenTheStatementFails()
        {
            // A 201-character name makes the insert fail, and AddCho returns -1.
            Assert.Equal(-1, new ThongTinChoModel().AddCho(Row(new string('a', 201), Db.Code(), "1", "2")));
        }

        [Fact]
        public void DeleteRemovesThePointAndGivesZero()
        {
            var model = new ThongTinChoModel();
            int id = model.AddCho(Row("Chợ", Db.Code(), "1", "2"));
            Assert.Equal(0, model.DeleteCho(id));
            Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM cho WHERE ogr_fid = @p0", id));
            // Deleting an id that is already gone still returns 0.
            Assert.Equal(0, model.DeleteCho(id));
        }
    }
}
