/*
 * Checks every code-list class in one test. GetAll must give its codes in a fixed order, and
 * GetByValue must find the first code's text, return null for an unknown code and match codes
 * case-sensitively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Module.DAO;
using Xunit;

namespace Module.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// The codes argument is the expected Value sequence joined by single spaces. Its first
        /// code is also the one whose Text is checked.
        /// </summary>
        static void Check(IEnumerable<Item> all, Func<string, Item> byValue, string codes, string firstText)
        {
            Assert.Equal(codes, string.Join(" ", all.Select(x => x.Value)));
            var first = codes.Split(' ')[0];
            Assert.Equal(firstText, byValue(first).Text);
            Assert.Null(byValue("?"));
            // Only codes containing letters are tried in lower case. "TB" becomes "tb" and must
            // return null, while numeric codes such as "1" are unchanged and skip the check.
            if (first.ToLowerInvariant() != first)
            {
                Assert.Null(byValue(first.ToLowerInvariant()));
            }
        }

        [Fact]
        public void EachCodeListGivesItsCodesInOrderAndFindsOnlyExactCodes()
        {
            var vung = new VungKinhTe();
            // Each list's expected codes and first text are written out here, so a reordered or
            // renamed entry fails this test.
            Check(vung.GetAll(), vung.GetByValue, "TB DB DBSH BTB NTB TN DNB DBSCL", "Vùng tây bắc");
            var khuVuc = new KhuVuc();
            Check(khuVuc.GetAll(), khuVuc.GetByValue, "TT NT", "Thành thị");
            var hang = new HangCho();
            Check(hang.GetAll(), hang.GetByValue, "1 2 3 0", "Hạng I");
            var loaiHinh = new LoaiHinhCho();
            Check(loaiHinh.GetAll(), loaiHinh.GetByValue, "1 2 3 4 5 6", "Chợ đầu mối");
            var donViQuanLy = new DonViQuanLy();
            Check(donViQuanLy.GetAll(), donViQuanLy.GetByValue, "DN LHHTX HTX BQL TQL", "Doanh nghiệp");
            var tinhChat = new TinhChatXayDung();
            Check(tinhChat.GetAll(), tinhChat.GetByValue, "KC BKC TAM", "Kiên cố");
            var thoiGian = new ThoiGianHoatDong();
            Check(thoiGian.GetAll(), thoiGian.GetByValue, "P HN D", "Phiên");
            var phamVi = new PhamViHoatDong();
            Check(phamVi.GetAll(), phamVi.GetByValue, "1 2 3 4 5", "Xã/phường");
            var donViKhaiThac = new DonViKhaiThac();
            Check(donViKhaiThac.GetAll(), donViKhaiThac.GetByValue, "1 2 3 4 5 6", "UBND tỉnh, tp/ Huyện, Quận/ Phường, xã");
            var lanhDao = new LanhDaoQuanLy();
            Check(lanhDao.GetAll(), lanhDao.GetByValue, "1 2 3 4", "Giám đốc");
        }
    }
}
