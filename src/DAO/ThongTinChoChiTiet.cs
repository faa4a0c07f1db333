/*
 * Turns one stored record into report-ready strings. The class extends Cho_ThongTin and adds
 * read-only properties that map its codes and flags to display text or tick marks. Codes such as
 * Cho_Hang, Cho_LoaiHinh or Cho_DonViQuanLy are resolved through a lookup object's GetByValue: a
 * *_Ten property returns the item's Text, and each tick property returns "x" only when the item's
 * Value equals one fixed string. Province, district and commune codes go through the MODEL
 * classes' GetByCode2004 instead. GetThongTinChoChiTiet first copies base records into instances
 * of this class and numbers them; nothing is cached, so every property read repeats its lookup.
 */
using System.Collections.Generic;

namespace Module.DAO
{
    public class ThongTinChoChiTiet : Cho_ThongTin
    {
        /// <summary>
        /// Count is the 1-based position of the record in the sequence passed to
        /// GetThongTinChoChiTiet. It is 0 on any instance where it was not set.
        /// </summary>
        public int Count { set; get; }

        /// <summary>
        /// Returns the Text of the item that VungKinhTe resolves Cho_VungKinhTe to. A null or empty
        /// code skips the lookup, and a code the lookup returns null for also gives "".
        /// </summary>
        public string Cho_VungKinhTe_Ten {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_VungKinhTe)){
                    // A new VungKinhTe is built on every read and discarded afterwards, so reading
                    // the property twice runs the lookup twice.
                    var tmp = new VungKinhTe(); var s = tmp.GetByValue(base.Cho_VungKinhTe);
                    if (s != null) { return s.Text; }
                }
                return "";
            }
        }
        /// <summary>
        /// Tick for the urban column: "x" only when Cho_KhuVuc resolves through KhuVuc to an item
        /// whose Value is "TT". The test is on the resolved Value, not on the raw code, so a code
        /// the lookup does not know leaves both area ticks empty.
        /// </summary>
        public string Cho_khuVuc_ThanhThi {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_KhuVuc)) {
                    var tmp = new KhuVuc();
                    
                    var s =tmp.GetByValue(base.Cho_KhuVuc);
                    // string.Equals compares ordinally and is case-sensitive, so an item whose
                    // Value is "tt" would not tick this column.
                    if (s != null && s.Value.Equals("TT")) {return "x";
                    }
                        
                }
                return "";
            }
        }
        /// <summary>
        /// Tick for the rural area. Only a resolved KhuVuc value of "NT" gives "x". It is never
        /// ticked together with Cho_khuVuc_ThanhThi, because a value cannot equal both "TT" and
        /// "NT".
        /// </summary>
        public string Cho_khuVuc_NongThon {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_KhuVuc)) {
                    var tmp = new KhuVuc();
                    var s = tmp.GetByValue(base.Cho_KhuVuc);
                    if (s != null && s.Value.Equals("NT")){  return "x";
                    }
                            
                }
                return "";
            }
        }
        /// <summary>
        /// Name of the resolved area item, or "" when Cho_KhuVuc is empty or KhuVuc returns null.
        /// An item whose Value is neither "TT" nor "NT" still shows its name here while both area
        /// ticks stay empty.
        /// </summary>
        public string Cho_khuVuc_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_KhuVuc))
                {
                    var tmp = new KhuVuc();
                    var s = tmp.GetByValue(base.Cho_KhuVuc);
                    if (s != null) {  return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Province name: Cho_Tinh is matched against code_2004 through
        /// ProvinceModel.GetByCode2004, and name_vn is returned as stored. Each read constructs a
        /// ProvinceModel, which builds its own QLCDataContext.
        /// </summary>
        public string Cho_Tinh_Ten {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Tinh)){
                    MODEL.ProvinceModel tmp = new MODEL.ProvinceModel();
                    var s =tmp.GetByCode2004(base.Cho_Tinh);
                    if (s != null){  return s.name_vn;}
                        
                }
                return "";
            }
        }
        /// <summary>
        /// District name, looked up the same way through DistrictModel.GetByCode2004 using
        /// Cho_Huyen. name_vn is returned without any fallback.
        /// </summary>
        public string Cho_Huyen_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Huyen))
                {
                    MODEL.DistrictModel tmp = new MODEL.DistrictModel();
                    var s = tmp.GetByCode2004(base.Cho_Huyen);
                    if (s != null) {  return s.name_vn;}
                        
                }
                return "";
            }
        }
        /// <summary>
        /// Commune name matched through CommuneModel. Unlike the province and district names, it
        /// falls back to name_en when name_vn is null or empty. For example, a row with name_vn ""
        /// and name_en "A" gives "A".
        /// </summary>
        public string Cho_Xa_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Xa))
                {
                    MODEL.CommuneModel tmp = new MODEL.CommuneModel();
                    var s = tmp.GetByCode2004(base.Cho_Xa);
                    if (s != null) {
                        if (string.IsNullOrEmpty(s.name_vn)){
                            return s.name_en;}
                        return s.name_vn;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the HangCho item for Cho_Hang, or "" when the code is empty or
        /// unresolved.
        /// </summary>
        public string Cho_Hang_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Hang))
                {
                    var tmp = new HangCho(); var s = tmp.GetByValue(base.Cho_Hang);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Grade tick for Value "1". The four grade ticks test "1", "2", "3" and "0", so for any
        /// resolved item at most one of them is "x". For example, an item with Value "2" ticks only
        /// Cho_HangII, and an item with any other Value ticks none.
        /// </summary>
        public string Cho_HangI
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Hang))
                {
                    var tmp = new HangCho(); var s = tmp.GetByValue(base.Cho_Hang);
                    if (s != null && s.Value.Equals("1"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Same lookup as Cho_HangI, ticking on Value "2".
        /// </summary>
        public string Cho_HangII
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Hang))
                {
                    var tmp = new HangCho(); var s = tmp.GetByValue(base.Cho_Hang);
                    if (s != null && s.Value.Equals("2"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Same lookup, ticking on Value "3".
        /// </summary>
        public string Cho_HangIII
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Hang))
                {
                    var tmp = new HangCho(); var s = tmp.GetByValue(base.Cho_Hang);
                    if (s != null && s.Value.Equals("3"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Cho_HangTam tests "0" rather than continuing the sequence after "3"; an item with Value
        /// "4" therefore ticks no grade column.
        /// </summary>
        public string Cho_HangTam
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_Hang))
                {
                    var tmp = new HangCho(); var s = tmp.GetByValue(base.Cho_Hang);
                    if (s != null && s.Value.Equals("0"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the LoaiHinhCho item for Cho_LoaiHinh, or "" when the code is empty
        /// or unresolved.
        /// </summary>
        public string Cho_LoaiHinh_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// The six type ticks compare the resolved Value with "1" to "6": DauMoi, ChuyenDoanh,
        /// DanSinh, TrenSong, BienGioi and CuaKhau, in that order. For example, an item with Value
        /// "4" makes only Cho_LoaiHinh_TrenSong "x".
        /// </summary>
        public string Cho_LoaiHinh_DauMoi
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null && s.Value.Equals("1"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "2". It builds its own LoaiHinhCho, so rendering all six type columns
        /// performs six separate lookups.
        /// </summary>
        public string Cho_LoaiHinh_ChuyenDoanh
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null && s.Value.Equals("2"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "3"; an empty Cho_LoaiHinh returns "" before any lookup object is
        /// created.
        /// </summary>
        public string Cho_LoaiHinh_DanSinh
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null && s.Value.Equals("3"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "4".
        /// </summary>
        public string Cho_LoaiHinh_TrenSong
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null && s.Value.Equals("4"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "5".
        /// </summary>
        public string Cho_LoaiHinh_BienGioi
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null && s.Value.Equals("5"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "6", the last type code checked; a Value above "6" ticks none of the six
        /// columns.
        /// </summary>
        public string Cho_LoaiHinh_CuaKhau
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_LoaiHinh))
                {
                    var tmp = new LoaiHinhCho(); var s = tmp.GetByValue(base.Cho_LoaiHinh);
                    if (s != null && s.Value.Equals("6"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the DonViQuanLy item for Cho_DonViQuanLy, or "" when the code is
        /// empty or unresolved.
        /// </summary>
        public string Cho_DonViQuanLy_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViQuanLy))
                {
                    var tmp = new DonViQuanLy(); var s = tmp.GetByValue(base.Cho_DonViQuanLy);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// The five management ticks compare against the text codes "DN", "LHHTX", "HTX", "BQL" and
        /// "TQL". Equality is exact, so an item whose Value is "LHHTX" ticks only the LienHiepHTX
        /// column, not HTX, even though it contains "HTX".
        /// </summary>
        public string Cho_DonViQuanLy_DoanhNghiep
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViQuanLy))
                {
                    var tmp = new DonViQuanLy(); var s = tmp.GetByValue(base.Cho_DonViQuanLy);
                    if (s != null && s.Value.Equals("DN"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "LHHTX" only.
        /// </summary>
        public string Cho_DonViQuanLy_LienHiepHTX
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViQuanLy))
                {
                    var tmp = new DonViQuanLy(); var s = tmp.GetByValue(base.Cho_DonViQuanLy);
                    if (s != null && s.Value.Equals("LHHTX"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "HTX" only; the longer "LHHTX" does not match.
        /// </summary>
        public string Cho_DonViQuanLy_HTX
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViQuanLy))
                {
                    var tmp = new DonViQuanLy(); var s = tmp.GetByValue(base.Cho_DonViQuanLy);
                    if (s != null && s.Value.Equals("HTX"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "BQL".
        /// </summary>
        public string Cho_DonViQuanLy_BanQuanLy
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViQuanLy))
                {
                    var tmp = new DonViQuanLy(); var s = tmp.GetByValue(base.Cho_DonViQuanLy);
                    if (s != null && s.Value.Equals("BQL"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "TQL".
        /// </summary>
        public string Cho_DonViQuanLy_ToQuanLy
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViQuanLy))
                {
                    var tmp = new DonViQuanLy(); var s = tmp.GetByValue(base.Cho_DonViQuanLy);
                    if (s != null && s.Value.Equals("TQL"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the TinhChatXayDung item for Cho_TinhChatXd, or "" when the code is
        /// empty or unresolved.
        /// </summary>
        public string Cho_TinhChatXd_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_TinhChatXd))
                {
                    var tmp = new TinhChatXayDung(); var s = tmp.GetByValue(base.Cho_TinhChatXd);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// The construction ticks test "KC", "BKC" and "TAM". Because the match is exact, an item
        /// with Value "BKC" ticks only Cho_TinhChatXd_BanKienCo and never this column.
        /// </summary>
        public string Cho_TinhChatXd_KienCo
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_TinhChatXd))
                {
                    var tmp = new TinhChatXayDung(); var s = tmp.GetByValue(base.Cho_TinhChatXd);
                    if (s != null && s.Value.Equals("KC"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "BKC".
        /// </summary>
        public string Cho_TinhChatXd_BanKienCo
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_TinhChatXd))
                {
                    var tmp = new TinhChatXayDung(); var s = tmp.GetByValue(base.Cho_TinhChatXd);
                    if (s != null && s.Value.Equals("BKC"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on the upper-case Value "TAM"; "Tam" would not match.
        /// </summary>
        public string Cho_TinhChatXd_Tam
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_TinhChatXd))
                {
                    var tmp = new TinhChatXayDung(); var s = tmp.GetByValue(base.Cho_TinhChatXd);
                    if (s != null && s.Value.Equals("TAM"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the ThoiGianHoatDong item for Cho_ThoiGianHd, or "" when the code is
        /// empty or unresolved.
        /// </summary>
        public string Cho_ThoiGianHd_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_ThoiGianHd))
                {
                    var tmp = new ThoiGianHoatDong(); var s = tmp.GetByValue(base.Cho_ThoiGianHd);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// The operating-time ticks test "HN", "P" and "D", one per column, so a resolved item
        /// ticks at most one of the three.
        /// </summary>
        public string Cho_ThoiGianHd_HangNgay
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_ThoiGianHd))
                {
                    var tmp = new ThoiGianHoatDong(); var s = tmp.GetByValue(base.Cho_ThoiGianHd);
                    if (s != null && s.Value.Equals("HN"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on the one-letter Value "P".
        /// </summary>
        public string Cho_ThoiGianHd_Phien
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_ThoiGianHd))
                {
                    var tmp = new ThoiGianHoatDong(); var s = tmp.GetByValue(base.Cho_ThoiGianHd);
                    if (s != null && s.Value.Equals("P"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on the one-letter Value "D".
        /// </summary>
        public string Cho_ThoiGianHd_Dem
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_ThoiGianHd))
                {
                    var tmp = new ThoiGianHoatDong(); var s = tmp.GetByValue(base.Cho_ThoiGianHd);
                    if (s != null && s.Value.Equals("D"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Maps a plain boolean on the base to "x" for true and "" for false. No lookup is
        /// involved, and unlike the code groups, several of these flags can be "x" at once.
        /// </summary>
        public string Cho_CongTrinh_KhuVeSinh_Is
        {
            get
            {
                if (base.Cho_CongTrinh_KhuVeSinh)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Same boolean-to-tick mapping for Cho_CongTrinh_ThuGomXl.
        /// </summary>
        public string Cho_CongTrinh_ThuGomXl_Is
        {
            get
            {
                if (base.Cho_CongTrinh_ThuGomXl)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Same mapping for Cho_CongTrinh_BaiDeXe.
        /// </summary>
        public string Cho_CongTrinh_BaiDeXe_Is
        {
            get
            {
                if (base.Cho_CongTrinh_BaiDeXe)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Same mapping for Cho_CongTrinh_PhuongAnPCCC.
        /// </summary>
        public string Cho_CongTrinh_PhuongAnPCCC_Is
        {
            get
            {
                if (base.Cho_CongTrinh_PhuongAnPCCC)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Same mapping for Cho_CongTrinh_NguonNuocSach.
        /// </summary>
        public string Cho_CongTrinh_NguonNuocSach_Is
        {
            get
            {
                if (base.Cho_CongTrinh_NguonNuocSach)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// A null Cho_QuyDinhVSATTP is treated like false. As a result, for every value exactly one
        /// of Cho_QuyDinhVSATTP_Co and Cho_QuyDinhVSATTP_Khong returns "x".
        /// </summary>
        public string Cho_QuyDinhVSATTP_Co
        {
            get
            {
                // HasValue is tested first because reading Value on a null Nullable<bool> throws
                // InvalidOperationException, and || stops before that read.
                if (!base.Cho_QuyDinhVSATTP.HasValue || !base.Cho_QuyDinhVSATTP.Value)
                {
                    return "";
                }
                return "x";
            }
        }
        /// <summary>
        /// Gives "x" when Cho_QuyDinhVSATTP is null or false, and "" only when it holds true.
        /// </summary>
        public string Cho_QuyDinhVSATTP_Khong
        {
            get
            {
                if (!base.Cho_QuyDinhVSATTP.HasValue || !base.Cho_QuyDinhVSATTP.Value)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// The scope ticks resolve Cho_PhamViHd through PhamViHoatDong and compare against "1" to
        /// "5". The columns are XaPhuong, LienXa, LienHuyen, LienTinh and LienVung, in that order.
        /// </summary>
        public string Cho_PhamViHd_XaPhuong
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_PhamViHd))
                {
                    // The digit codes here belong to PhamViHoatDong. The same "1" in LoaiHinhCho
                    // or DonViKhaiThac selects a different column there.
                    var tmp = new PhamViHoatDong(); var s = tmp.GetByValue(base.Cho_PhamViHd);
                    if (s != null && s.Value.Equals("1"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "2".
        /// </summary>
        public string Cho_PhamViHd_LienXa
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_PhamViHd))
                {
                    var tmp = new PhamViHoatDong(); var s = tmp.GetByValue(base.Cho_PhamViHd);
                    if (s != null && s.Value.Equals("2"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the same PhamViHoatDong item that the scope ticks test, or "" when
        /// the code is empty or unresolved.
        /// </summary>
        public string Cho_PhamViHd_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_PhamViHd))
                {
                    var tmp = new PhamViHoatDong(); var s = tmp.GetByValue(base.Cho_PhamViHd);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "3".
        /// </summary>
        public string Cho_PhamViHd_LienHuyen
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_PhamViHd))
                {
                    var tmp = new PhamViHoatDong(); var s = tmp.GetByValue(base.Cho_PhamViHd);
                    if (s != null && s.Value.Equals("3"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "4".
        /// </summary>
        public string Cho_PhamViHd_LienTinh
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_PhamViHd))
                {
                    var tmp = new PhamViHoatDong(); var s = tmp.GetByValue(base.Cho_PhamViHd);
                    if (s != null && s.Value.Equals("4"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "5"; any Value outside "1" to "5" leaves all scope columns empty.
        /// </summary>
        public string Cho_PhamViHd_LienVung
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_PhamViHd))
                {
                    var tmp = new PhamViHoatDong(); var s = tmp.GetByValue(base.Cho_PhamViHd);
                    if (s != null && s.Value.Equals("5"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Main-goods flags map booleans to "x" or "". Each reads its own field, so any combination
        /// can be ticked together. The string Cho_MatHangChuYeu is copied by GetThongTinChoChiTiet
        /// but no getter here reads it.
        /// </summary>
        public string Cho_MatHangChuYeu_TongHop_Is
        {
            get
            {
                if (base.Cho_MatHangChuYeu_TongHop)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_MatHangChuYeu_NongSanTp_Is
        {
            get
            {
                if (base.Cho_MatHangChuYeu_NongSanTp)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_MatHangChuYeu_ThuyHaiSan_Is
        {
            get
            {
                if (base.Cho_MatHangChuYeu_ThuyHaiSan)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Same boolean-to-tick mapping for Cho_MatHangChuYeu_MayMac.
        /// </summary>
        public string Cho_MatHangChuYeu_MayMac_Is
        {
            get
            {
                if (base.Cho_MatHangChuYeu_MayMac)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_MatHangChuYeu_DienMay_Is
        {
            get
            {
                if (base.Cho_MatHangChuYeu_DienMay)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_MatHangChuYeu_Khac_Is
        {
            get
            {
                if (base.Cho_MatHangChuYeu_Khac)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Reads the base flag Cho_DichVuHoTro_BocXep, whose spelling differs from this property's
        /// name.
        /// </summary>
        public string Cho_DichVuHoTro_BopXep_Is
        {
            get
            {
                if (base.Cho_DichVuHoTro_BocXep)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_DichVuHoTro_ChoThueKho_Is
        {
            get
            {
                if (base.Cho_DichVuHoTro_ChoThueKho)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Same boolean-to-tick mapping for Cho_DichVuHoTro_TaiChinh.
        /// </summary>
        public string Cho_DichVuHoTro_TaiChinh_Is
        {
            get
            {
                if (base.Cho_DichVuHoTro_TaiChinh)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_DichVuHoTro_ThongTin_Is
        {
            get
            {
                if (base.Cho_DichVuHoTro_ThongTin)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_DichVuHoTro_DoLuongKtra_Is
        {
            get
            {
                if (base.Cho_DichVuHoTro_DoLuongKtra)
                {
                    return "x";
                }
                return "";
            }
        }
        public string Cho_DichVuHoTro_Khac_Is
        {
            get
            {
                if (base.Cho_DichVuHoTro_Khac)
                {
                    return "x";
                }
                return "";
            }
        }
        /// <summary>
        /// Resolves the leader's position code through LanhDaoQuanLy and returns its text, or ""
        /// when the code is empty or unknown.
        /// </summary>
        public string Cho_LanhDaoQuanLy_Ten
        {
            get
            {
                // The lookup key is Cho_LanhDaoQuanLy_ChucVu. Cho_LanhDaoQuanLy_HoTen is copied
                // into the object but has no derived getter here.
                if (!string.IsNullOrEmpty(base.Cho_LanhDaoQuanLy_ChucVu))
                {
                    var tmp = new LanhDaoQuanLy(); var s = tmp.GetByValue(base.Cho_LanhDaoQuanLy_ChucVu);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the Text of the DonViKhaiThac item for Cho_DonViKhaiThac_MaDonVi, or "" when the
        /// code is empty or unresolved.
        /// </summary>
        public string Cho_DonViKhaiThac_Ten
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null)
                    {
                        return s.Text;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Operator ticks compare against "1" to "6": Ubnd, DoanhNghiep, LienHiepHTX, HTX,
        /// BanQuanLy and ToQuanLy. They line up with the DonViQuanLy columns, but that group uses
        /// text codes such as "DN" while this one uses digits, so the comparison strings cannot be
        /// shared.
        /// </summary>
        public string Cho_DonViKhaiThac_Ubnd
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null && s.Value.Equals("1"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "2".
        /// </summary>
        public string Cho_DonViKhaiThac_DoanhNghiep
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null && s.Value.Equals("2"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "3".
        /// </summary>
        public string Cho_DonViKhaiThac_LienHiepHTX
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null && s.Value.Equals("3"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "4".
        /// </summary>
        public string Cho_DonViKhaiThac_HTX
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null && s.Value.Equals("4"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "5".
        /// </summary>
        public string Cho_DonViKhaiThac_BanQuanLy
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null && s.Value.Equals("5"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Ticks on Value "6".
        /// </summary>
        public string Cho_DonViKhaiThac_ToQuanLy
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Cho_DonViKhaiThac_MaDonVi))
                {
                    var tmp = new DonViKhaiThac(); var s = tmp.GetByValue(base.Cho_DonViKhaiThac_MaDonVi);
                    if (s != null && s.Value.Equals("6"))
                    {
                        return "x";
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Wraps each Cho_ThongTin in a new ThongTinChoChiTiet so the derived properties become
        /// readable, numbering them from 1 in Count. It reads no state of the instance it is called
        /// on, so a freshly constructed instance can serve. For example, three inputs yield three
        /// items with Count 1, 2 and 3 in input order. An empty sequence yields an empty list, and
        /// a null one throws when foreach starts.
        /// </summary>
        public IEnumerable<ThongTinChoChiTiet> GetThongTinChoChiTiet(IEnumerable<Cho_ThongTin> thongTins)
        {
            // The result is filled eagerly, so the input is enumerated exactly once, inside this
            // call.
            List<ThongTinChoChiTiet> res = new List<ThongTinChoChiTiet>();
            int i = 0;
            foreach (var c in thongTins)
            {
                // i is incremented before it is assigned, which makes the first Count 1 rather
                // than 0.
                i++;
                // Only the properties named in this initializer are taken from c; any other
                // property of Cho_ThongTin is not copied. The derived getters depend on codes set
                // here, such as Cho_Hang, Cho_Tinh and Cho_PhamViHd, so dropping one blanks its
                // columns.
                var m = new ThongTinChoChiTiet
                {
                    Count = i,
                    ChoId = c.ChoId,
                    Cho_Ten = c.Cho_Ten,
                    Cho_Xa = c.Cho_Xa,
                    Cho_QuyDinhVSATTP = c.Cho_QuyDinhVSATTP,
                    Cho_VungKinhTe = c.Cho_VungKinhTe,
                    Cho_KhuVuc = c.Cho_KhuVuc,
                    Cho_CongTrinh_ThuGomXl = c.Cho_CongTrinh_ThuGomXl,
                    Cho_DonViKhaiThac_MaDonVi = c.Cho_DonViKhaiThac_MaDonVi,
                    Cho_PhamViHd = c.Cho_PhamViHd,
                    Cho_CongTrinh_BaiDeXe = c.Cho_CongTrinh_BaiDeXe,
                    Cho_CongTrinh_KhuVeSinh = c.Cho_CongTrinh_KhuVeSinh,
                    Cho_CongTrinh_NguonNuocSach = c.Cho_CongTrinh_NguonNuocSach,
                    Cho_CongTrinh_PhuongAnPCCC = c.Cho_CongTrinh_PhuongAnPCCC,
                    Cho_DichVuHoTro_BocXep = c.Cho_DichVuHoTro_BocXep,
                    Cho_DichVuHoTro_ChoThueKho = c.Cho_DichVuHoTro_ChoThueKho,
                    Cho_DichVuHoTro_DoLuongKtra = c.Cho_DichVuHoTro_DoLuongKtra,
                    Cho_DichVuHoTro_Khac = c.Cho_DichVuHoTro_Khac,
                    Cho_DichVuHoTro_TaiChinh = c.Cho_DichVuHoTro_TaiChinh,
                    Cho_DichVuHoTro_ThongTin = c.Cho_DichVuHoTro_ThongTin,
                    Cho_DonViQuanLy = c.Cho_DonViQuanLy,
                    Cho_Hang = c.Cho_Hang,
                    Cho_Huyen = c.Cho_Huyen,
                    Cho_MatHangChuYeu_DienMay = c.Cho_MatHangChuYeu_DienMay,
                    Cho_MatHangChuYeu_Khac = c.Cho_MatHangChuYeu_Khac,
                    Cho_MatHangChuYeu_MayMac = c.Cho_MatHangChuYeu_MayMac,
                    Cho_MatHangChuYeu_NongSanTp = c.Cho_MatHangChuYeu_NongSanTp,
                    Cho_MatHangChuYeu_ThuyHaiSan = c.Cho_MatHangChuYeu_ThuyHaiSan,
                    Cho_MatHangChuYeu_TongHop = c.Cho_MatHangChuYeu_TongHop,
                    Cho_ThoiGianHd = c.Cho_ThoiGianHd,
                    Cho_TinhChatXd = c.Cho_TinhChatXd,
                    Cho_DienThoai = c.Cho_DienThoai,
                    Cho_DienTichBinhQuan = c.Cho_DienTichBinhQuan,
                    Cho_DienTich_MoRong = c.Cho_DienTich_MoRong,
                    Cho_DienTich_SuDung_CoMaiChe = c.Cho_DienTich_SuDung_CoMaiChe,
                    Cho_DienTich_SuDung_KhongCoMaiChe = c.Cho_DienTich_SuDung_KhongCoMaiChe,
                    Cho_DonViKhaiThac_DiaChi = c.Cho_DonViKhaiThac_DiaChi,
                    Cho_DonViKhaiThac_TenDonVi = c.Cho_DonViKhaiThac_TenDonVi,
                    Cho_DonViKhaiThac_TenLanhDao = c.Cho_DonViKhaiThac_TenLanhDao,
                    Cho_Duong = c.Cho_Duong,
                    Cho_Email = c.Cho_Email,
                    Cho_Fax = c.Cho_Fax,
                    Cho_KiOt_CoMaiChe = c.Cho_KiOt_CoMaiChe,
                    Cho_KiOt_KhongCoMaiChe = c.Cho_KiOt_KhongCoMaiChe,
                    Cho_LanhDaoQuanLy_ChucVu = c.Cho_LanhDaoQuanLy_ChucVu,
                    Cho_LanhDaoQuanLy_HoTen = c.Cho_LanhDaoQuanLy_HoTen,
                    Cho_LoaiHinh = c.Cho_LoaiHinh,
                    Cho_MatHangChuYeu = c.Cho_MatHangChuYeu,
                    Cho_NamCaiTao = c.Cho_NamCaiTao,
                    Cho_NamHoatDong = c.Cho_NamHoatDong,
                    Cho_SoHoKd_CoMaiChe = c.Cho_SoHoKd_CoMaiChe,
                    Cho_SoHoKd_KhongCoMaiChe = c.Cho_SoHoKd_KhongCoMaiChe,
                    Cho_Tinh = c.Cho_Tinh,
                    Cho_ToaDo = c.Cho_ToaDo,
                    Cho_TongSoCanBo_Cd = c.Cho_TongSoCanBo_Cd,
                    Cho_TongSoCanBo_Dh = c.Cho_TongSoCanBo_Dh,
                    Cho_TongSoCanBo_Pt = c.Cho_TongSoCanBo_Pt,
                    Cho_TongSoCanBo_SauDh = c.Cho_TongSoCanBo_SauDh,
                    Cho_TongSoCanBo_Tc = c.Cho_TongSoCanBo_Tc,
                    Cho_TongVon_NangCapSuaChua = c.Cho_TongVon_NangCapSuaChua,
                    Cho_TongVon_XdBanDau = c.Cho_TongVon_XdBanDau,
                    ogr_fid = c.ogr_fid
                };
                res.Add(m);
            }
            return res;
        }
    }
}
