/*
 * Runs xUnit tests of the library's models against the database through the Db helper. Each test
 * inserts its own rows with codes from Db.Code and checks only the rows it inserted. The tests
 * cover lookups by code and by parent, null parents giving empty results, the filter for active
 * menus, and saving and loading a point's attributes through two contexts.
 */
using System.Linq;
using Module.DAO;
using Module.MODEL;
using Xunit;

namespace Module.Tests
{
    public class AdministrativeTests
    {
        [Fact]
        public void ProvinceIsFoundByItsCode()
        {
            var code = Db.Code();
            Db.Insert(new province { code_2004 = code, name_vn = "Hà Nội", shape_area = 3.5 });
            var model = new ProvinceModel();
            Assert.Equal("Hà Nội", model.GetByCode2004(code).name_vn);
            Assert.Equal(3.5, model.GetAll().Single(x => x.code_2004 == code).shape_area);
            // An unknown code must give null rather than throw.
            Assert.Null(model.GetByCode2004(code + "x"));
        }

        [Fact]
        public void DistrictsAreFoundByCodeAndByProvince()
        {
            var pro = Db.Code();
            var a = Db.Insert(new district { code_2004 = Db.Code(), pro_id = pro, name_vn = "Ba Dinh" });
            var b = Db.Insert(new district { code_2004 = Db.Code(), pro_id = pro, name_vn = "Tay Ho" });
            // This district is under another province, so GetByProId(pro) must leave it out.
            Db.Insert(new district { code_2004 = Db.Code(), pro_id = Db.Code(), name_vn = "Other" });
            var model = new DistrictModel();
            Assert.Equal("Tay Ho", model.GetByCode2004(b.code_2004).name_vn);
            // Ordering by a bool puts false first, so a comes before b whatever order GetByProId
            // returns; for example, a list of [b, a] becomes [a, b].
            Assert.Equal(new[] { a.code_2004, b.code_2004 }, model.GetByProId(pro).Select(x => x.code_2004).OrderBy(x => x == b.code_2004));
            // A null province id must give an empty result.
            Assert.Empty(model.GetByProId(null));
        }

        [Fact]
        public void CommunesAreFoundByCodeAndByDistrict()
        {
            var dis = Db.Code();
            var a = Db.Insert(new commune { code_2004 = Db.Code(), dis_id = dis, name_vn = "Phúc Xá" });
            Db.Insert(new commune { code_2004 = Db.Code(), dis_id = Db.Code(), name_vn = "Other" });
            var model = new CommuneModel();
            Assert.Equal("Phúc Xá", model.GetByCode2004(a.code_2004).name_vn);
            Assert.Equal(new[] { a.code_2004 }, model.GetByDisId(dis).Select(x => x.code_2004));
            Assert.Empty(model.GetByDisId(null));
        }
    }

    public class MenuTests
    {
        [Fact]
        public void OnlyActiveMenusAreListed()
        {
            var active = Db.Insert(new Menus { MenuId = Db.Code(), MenuName = "Chợ", Status = true });
            var inactive = Db.Insert(new Menus { MenuId = Db.Code(), MenuName = "Cũ", Status = false });
            var menus = new MenuModel().GetAll().ToList();
            Assert.Contains(menus, x => x.MenuId == active.MenuId && x.MenuName == "Chợ");
            Assert.DoesNotContain(menus, x => x.MenuId == inactive.MenuId);
            // Every listed menu, not only the two inserted here, must have Status true.
            Assert.All(menus, x => Assert.True(x.Status));
        }
    }

    public class DiemPhanPhoiTests
    {
        [Fact]
        public void PointsLoadTheirAttributesAndSaveNewOnes()
        {
            var point = new DiemPhanPhoi { MaDiem = Db.Code(), TenDiem = "Điểm", Index = 1, Status = true };
            // The attribute gets no MaDiem of its own; the last assertion expects it to take the
            // point's key.
            point.ThuocTinhDiems.Add(new ThuocTinhDiem { MaThuocTinh = Db.Code() });
            Db.Insert(point);

            // The point is loaded through another context from Db.Context, so what is seen is what
            // was saved, not the objects built above.
            var db = Db.Context();
            var loaded = db.DiemPhanPhois.Single(x => x.MaDiem == point.MaDiem);
            Assert.Equal(new[] { point.ThuocTinhDiems[0].MaThuocTinh }, loaded.ThuocTinhDiems.Select(x => x.MaThuocTinh));
            var added = new ThuocTinhDiem { MaThuocTinh = Db.Code() };
            loaded.ThuocTinhDiems.Add(added);
            // SubmitChanges on the context that loaded the point is what saves the added
            // attribute.
            db.SubmitChanges();

            var again = Db.Context().DiemPhanPhois.Single(x => x.MaDiem == point.MaDiem);
            // There should be two attributes: the one inserted with the point and the one added
            // through the loaded point.
            Assert.Equal(2, again.ThuocTinhDiems.Count);
            Assert.Contains(again.ThuocTinhDiems, x => x.MaThuocTinh == added.MaThuocTinh && x.MaDiem == point.MaDiem);
        }
    }
}
