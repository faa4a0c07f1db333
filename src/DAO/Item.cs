/*
 * Defines fixed code-to-label lookup lists, each held by a class deriving from Item that keeps its
 * own list of Item pairs. Value carries the short code, such as the codes ConverFromDatatable
 * returns, and Text carries the Vietnamese label for that code. Each list class has the same two
 * operations: GetByValue looks up one code, and GetAll returns the whole list in declaration
 * order. The lists are instance fields, so every new lookup object builds its own entries. Vung is
 * a separate plain pair of a code and a name, with no list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Module.DAO
{
    /// <summary>
    /// One code/label pair; both are plain auto-properties and may be null.
    /// </summary>
    public class Item
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Region codes. The Value and Text this object inherits are separate from the entries held in
    /// _list.
    /// </summary>
    public class VungKinhTe : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "TB", Text = "Vùng tây bắc"},
                         new Item {Value = "DB", Text = "Vùng đông bắc"},
                         new Item {Value = "DBSH", Text = "Đồng bằng sông hồng"},
                         new Item {Value = "BTB", Text = "Bắc trung bộ"},
                         new Item {Value = "NTB", Text = "Nam trung bộ"},
                         new Item {Value = "TN", Text = "Tây nguyên"},
                         new Item {Value = "DNB", Text = "Đông nam bộ"},
                         new Item {Value = "DBSCL", Text = "Đồng bằng sông cửu long"},
                     };
        /// <summary>
        /// Exact, case-sensitive ordinal match on Value. It returns null when no entry matches,
        /// which includes null or "" input. The lambda calls Value.Equals, so it depends on every
        /// entry having a non-null Value, as the fixed entries here do.
        /// </summary>
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        /// <summary>
        /// Returns the backing list itself in declaration order, not a copy; changes made through a
        /// cast to List&lt;Item&gt; are seen by later GetByValue calls on the same object.
        /// </summary>
        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Urban and rural pair; "TT" and "NT" are the only two codes getKhuVuc produces.
    /// </summary>
    public class KhuVuc : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "TT", Text = "Thành thị"},
                         new Item {Value = "NT", Text = "Nông thôn"},
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Codes "1" to "3" plus "0"; "0" is what getHangCho returns when only its fourth column, index
    /// 17, is filled.
    /// </summary>
    public class HangCho : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "1", Text = "Hạng I"},
                         new Item {Value = "2", Text = "Hạng II"},
                         new Item {Value = "3", Text = "Hạng III"},
                         new Item {Value = "0", Text = "Tạm"}
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Codes "1" to "6" line up with columns 18 to 23 read by getLoaiHinh.
    /// </summary>
    public class LoaiHinhCho : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "1", Text = "Chợ đầu mối"},
                         new Item {Value = "2", Text = "Chợ chuyên doanh"},
                         new Item {Value = "3", Text = "Chợ dân sinh tổng hợp"},
                         new Item {Value = "4", Text = "Chợ trên sông"},
                         new Item {Value = "5", Text = "Chợ biên giới"},
                         new Item {Value = "6", Text = "Chợ cửa khẩu"}
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// The same five codes, in the same order, that getDonViQuanLy returns for columns 24 to 28.
    /// </summary>
    public class DonViQuanLy : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "DN", Text = "Doanh nghiệp"},
                         new Item {Value = "LHHTX", Text = "Liên hiệp HTX"},
                         new Item {Value = "HTX", Text = "Hợp tác xã"},
                         new Item {Value = "BQL", Text = "Ban quản lý"},
                         new Item {Value = "TQL", Text = "Tổ quản lý"}
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// KC, BKC and TAM match columns 29 to 31 of getTinhChatXayDung.
    /// </summary>
    public class TinhChatXayDung : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "KC", Text = "Kiên cố"},
                         new Item {Value = "BKC", Text = "Bán kiên cố"},
                         new Item {Value = "TAM", Text = "Tạm"}
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// The third code, "D", is what getThoiGianHoatDong returns for column 34.
    /// </summary>
    public class ThoiGianHoatDong : Item
    {
        /// <summary>
        /// "P" is a session market and "HN" a daily one; the converter writes these same codes.
        /// </summary>
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "P", Text = "Phiên"},
                         new Item {Value = "HN", Text = "Hàng ngày"},
                         new Item {Value = "D", Text = "Đêm"}
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Codes "1" to "5" follow columns 54 to 58 in getPhamViHoatDong.
    /// </summary>
    public class PhamViHoatDong : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "1", Text = "Xã/phường"},
                         new Item {Value = "2", Text = "Liên xã/ liên phường"},
                         new Item {Value = "3", Text = "Huyện, quận/Liên huyện liên quận"},
                         new Item {Value = "4", Text = "Tỉnh, thành phố/ Liên tỉnh, thành phố"},
                         new Item {Value = "5", Text = "Liên vùng"},
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Codes "1" to "6" follow columns 73 to 78 in getDonViKhaiThac. Entries 2 to 6 carry the same
    /// labels as DonViQuanLy but under numeric codes, so values from the two lists are not
    /// interchangeable.
    /// </summary>
    public class DonViKhaiThac : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "1", Text = "UBND tỉnh, tp/ Huyện, Quận/ Phường, xã"},
                         new Item {Value = "2", Text = "Doanh nghiệp"},
                         new Item {Value = "3", Text = "Liên hiệp HTX"},
                         new Item {Value = "4", Text = "Hợp tác xã"},
                         new Item {Value = "5", Text = "Ban quản lý"},
                         new Item {Value = "6", Text = "Tổ quản lý"},
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Role codes "1" to "4" with job-title labels; lookup works as in the other lists.
    /// </summary>
    public class LanhDaoQuanLy : Item
    {
        private readonly List<Item> _list = new List<Item>
                     {
                         new Item {Value = "1", Text = "Giám đốc"},
                         new Item {Value = "2", Text = "Giám đốc HTX"},
                         new Item {Value = "3", Text = "Trưởng BQL"},
                         new Item {Value = "4", Text = "Tổ trưởng"},
                     };
        public Item GetByValue(string value)
        {
            return _list.FirstOrDefault(x => x.Value.Equals(value));
        }


        public IEnumerable<Item> GetAll()
        {
            return _list;
        }
    }

    /// <summary>
    /// Standalone code/name pair; it does not derive from Item and has no lookup list.
    /// </summary>
    public class Vung
    {
        public string Code2004 { get; set; }
        public string Name { get; set; }
    }
}
