/*
 * Turns one row of a DataTable into the short codes and typed values used by the lookup lists in
 * Module.DAO, plus a few string parsers. Each get* method reads a fixed run of column positions,
 * where a non-empty cell marks the chosen option, and returns the code for the first filled column
 * in that run. Every position is hard-wired, so all the methods assume one fixed column layout.
 * The convert* and isNotNullAndNumber helpers take single cell strings and return null, zero or
 * false instead of throwing when parsing fails. The class holds no fields, so one instance can
 * serve any number of rows.
 */
using System;
using System.Data;

namespace Module.Common
{
    public class ConverFromDatatable
    {
        #region convert khu vực
        /// <summary>
        /// Column 3 alone decides. Any non-empty text there gives "TT", and an empty or DBNull cell
        /// gives "NT", because DBNull.ToString() is empty. The row needs at least four columns or
        /// the DataRow indexer throws.
        /// </summary>
        public string getKhuVuc(DataRow row)
        {
            string value = "NT";
            if (!string.IsNullOrEmpty(row[3].ToString()))
            {
                value = "TT";
            }
            return value;
        }
        #endregion

        #region convert hạng chợ
        /// <summary>
        /// Scans columns 14 to 17 in order and stops at the first non-empty cell, so with columns
        /// 15 and 17 both filled the result is "2". When all four are empty the starting "1" is
        /// returned, which is also the code column 14 yields.
        /// </summary>
        public string getHangCho(DataRow row)
        {
            string value = "1";
            if (!string.IsNullOrEmpty(row[14].ToString()))
            {
                value = "1";
            }
            else if (!string.IsNullOrEmpty(row[15].ToString()))
            {
                value = "2";
            }
            else if (!string.IsNullOrEmpty(row[16].ToString()))
            {
                value = "3";
            }
            else if (!string.IsNullOrEmpty(row[17].ToString()))
            {
                value = "0";
            }

            return value;
        }
        #endregion

        #region convert loại hình chợ
        /// <summary>
        /// Columns 18 to 23 map by position to "1" to "6", and the first non-empty one wins; with
        /// only column 21 filled the result is "4". With none filled, the initial "4" is returned.
        /// </summary>
        public string getLoaiHinh(DataRow row)
        {
            string value = "4";
            if (!string.IsNullOrEmpty(row[18].ToString()))
            {
                value = "1";
            }
            else if (!string.IsNullOrEmpty(row[19].ToString()))
            {
                value = "2";
            }
            else if (!string.IsNullOrEmpty(row[20].ToString()))
            {
                value = "3";
            }
            else if (!string.IsNullOrEmpty(row[21].ToString()))
            {
                value = "4";
            }
            else if (!string.IsNullOrEmpty(row[22].ToString()))
            {
                value = "5";
            }
            else if (!string.IsNullOrEmpty(row[23].ToString()))
            {
                value = "6";
            }
            return value;
        }
        #endregion

        #region convert đơn vị quản lý
        /// <summary>
        /// Columns 24 to 28 give DN, LHHTX, HTX, BQL and TQL in that priority. Here an all-empty
        /// run yields an empty string rather than a default code, and DonViQuanLy.GetByValue finds
        /// no entry for it.
        /// </summary>
        public string getDonViQuanLy(DataRow row)
        {
            string value = "";
            if (!string.IsNullOrEmpty(row[24].ToString()))
            {
                value = "DN";
            }
            else if (!string.IsNullOrEmpty(row[25].ToString()))
            {
                value = "LHHTX";
            }
            else if (!string.IsNullOrEmpty(row[26].ToString()))
            {
                value = "HTX";
            }
            else if (!string.IsNullOrEmpty(row[27].ToString()))
            {
                value = "BQL";
            }
            else if (!string.IsNullOrEmpty(row[28].ToString()))
            {
                value = "TQL";
            }
            return value;
        }
        #endregion

        #region convert tính chất xây dựng
        /// <summary>
        /// Same first-filled rule over columns 29 to 31, giving KC, BKC or TAM; the result is an
        /// empty string when none is set.
        /// </summary>
        public string getTinhChatXayDung(DataRow row)
        {
            string value = "";
            if (!string.IsNullOrEmpty(row[29].ToString()))
            {
                value = "KC";
            }
            else if (!string.IsNullOrEmpty(row[30].ToString()))
            {
                value = "BKC";
            }
            else if (!string.IsNullOrEmpty(row[31].ToString()))
            {
                value = "TAM";
            }
            return value;
        }
        #endregion

        #region convert thời gian hoạt động
        /// <summary>
        /// Columns 32, 33 and 34 give "P", "HN" and "D"; if columns 32 and 34 are both filled, the
        /// result is "P".
        /// </summary>
        public string getThoiGianHoatDong(DataRow row)
        {
            string value = "";
            if (!string.IsNullOrEmpty(row[32].ToString()))
            {
                value = "P";
            }
            else if (!string.IsNullOrEmpty(row[33].ToString()))
            {
                value = "HN";
            }
            else if (!string.IsNullOrEmpty(row[34].ToString()))
            {
                value = "D";
            }
            return value;
        }
        #endregion

        #region convert số thực
        /// <summary>
        /// double.TryParse without a culture argument uses the current culture, so whether "1,5"
        /// reads as 1.5 depends on the machine. Any failure, including null input, gives null
        /// rather than 0.
        /// </summary>
        public double? convertDouble(string s)
        {
            double r = 0;
            if (double.TryParse(s, out r))
            {
                return r;
            }
            return null;
        }
        #endregion

        #region convert số nguyên
        /// <summary>
        /// Returns null for null, empty or non-integer text, and for values outside the int range
        /// such as "3000000000". Leading and trailing white space is accepted.
        /// </summary>
        public int? convertInt(string s)
        {
            int r = 0;
            if (int.TryParse(s, out r))
            {
                return r;
            }
            return null;
        }
        #endregion

        #region convert số nguyên
        /// <summary>
        /// Same parse as convertInt, but every failure collapses to 0, so a result of 0 cannot be
        /// told apart from bad input.
        /// </summary>
        public int convertIntNotNull(string s)
        {
            int r = 0;
            if (int.TryParse(s, out r))
            {
                return r;
            }
            return 0;
        }
        #endregion

        #region convert bool
        /// <summary>
        /// Returns true exactly when the string is null or empty; any text, even "false" or "0",
        /// gives false.
        /// </summary>
        public bool convertBool(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region convert số thập phân
        /// <summary>
        /// Decimal counterpart of convertDouble: it parses with the current culture and returns
        /// null on failure or overflow.
        /// </summary>
        public decimal? convertDecimal(string s)
        {
            decimal r = 0;
            if (decimal.TryParse(s, out r))
            {
                return r;
            }
            return null;
        }
        #endregion
        #region convert phạm vi hoạt động
        /// <summary>
        /// Columns 54 to 58 give "1" to "5", and the first filled one wins. All blank gives an
        /// empty string, and the row must reach index 58.
        /// </summary>
        public string getPhamViHoatDong(DataRow row)
        {
            string value = "";
            if (!string.IsNullOrEmpty(row[54].ToString()))
            {
                value = "1";
            }
            else if (!string.IsNullOrEmpty(row[55].ToString()))
            {
                value = "2";
            }
            else if (!string.IsNullOrEmpty(row[56].ToString()))
            {
                value = "3";
            }
            else if (!string.IsNullOrEmpty(row[57].ToString()))
            {
                value = "4";
            }
            else if (!string.IsNullOrEmpty(row[58].ToString()))
            {
                value = "5";
            }
            return value;
        }
        #endregion

        #region convert đơn vị khai thác
        /// <summary>
        /// Columns 73 to 78 give "1" to "6" by the same first-filled rule. The row must reach index
        /// 78 or the DataRow indexer throws.
        /// </summary>
        public string getDonViKhaiThac(DataRow row)
        {
            string value = "";
            if (!string.IsNullOrEmpty(row[73].ToString()))
            {
                value = "1";
            }
            else if (!string.IsNullOrEmpty(row[74].ToString()))
            {
                value = "2";
            }
            else if (!string.IsNullOrEmpty(row[75].ToString()))
            {
                value = "3";
            }
            else if (!string.IsNullOrEmpty(row[76].ToString()))
            {
                value = "4";
            }
            else if (!string.IsNullOrEmpty(row[77].ToString()))
            {
                value = "5";
            }
            else if (!string.IsNullOrEmpty(row[78].ToString()))
            {
                value = "6";
            }
            return value;
        }
        #endregion

        /// <summary>
        /// Reports whether the text is present and parses as a Float-style number under the
        /// invariant culture. "1,5" becomes "1.5" and passes, while "1.234,5" becomes "1.234.5" and
        /// fails. The parsed value itself is discarded.
        /// </summary>
        public bool isNotNullAndNumber(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            // A decimal comma is read as a point, whatever the machine's culture.
            s = s.Replace(',', '.');
            double r = 0;
            return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out r);
        }
    }
}
