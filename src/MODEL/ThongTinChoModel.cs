/*
 * Reads and writes Cho_ThongTin records through one QLCDataContext kept per instance, and adds or
 * removes rows of the cho and export_output tables with raw SQL on separate connections. Reads
 * load the whole table into memory, then filter it there. Add and Update go through the shared
 * context's change tracking. AddCho and DeleteCho bypass the context entirely. Failures in Add,
 * AddCho and DeleteCho are reported as -1 rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Module.Common;
using Module.DAO;

namespace Module.MODEL
{
   public class ThongTinChoModel: ConnectionString
    {
        /// <summary>
        /// Shared by GetAll, Add and Update, so entities that GetAll returns are the tracked
        /// objects Update modifies and submits.
        /// </summary>
        readonly QLCDataContext _dataContext = null;
        public ThongTinChoModel()
        {
            _dataContext = new QLCDataContext(DAO.ConnectionString.GetConnectionString());
        }
        public IEnumerable<Cho_ThongTin> GetAll()
        {
            return _dataContext.Cho_ThongTins.ToList();
        }

        /// <summary>
        /// Loads every row, then narrows the list once per filter that is neither null nor empty,
        /// using exact matches. For example, maTinh "01" with every other filter empty keeps only
        /// rows whose Cho_Tinh equals "01". The parameter is the receiver of Equals, so rows with a
        /// null column never match.
        /// </summary>
        public IEnumerable<Cho_ThongTin> GetByReport(string maTinh,string maHuyen,string maXa,string hang,string loaiHinh,string thoiGianHd,string phamVi,string donViQl,string quyDinhVsattp)
        {
            var data = _dataContext.Cho_ThongTins.ToList();
            if (!string.IsNullOrEmpty(maTinh))
            {
                data = data.Where(x => maTinh.Equals(x.Cho_Tinh)).ToList();
            }
            if (!string.IsNullOrEmpty(maHuyen))
            {
                data = data.Where(x => maHuyen.Equals(x.Cho_Huyen)).ToList();
            }
            if (!string.IsNullOrEmpty(maXa))
            {
                data = data.Where(x => maXa.Equals(x.Cho_Xa)).ToList();
            }
            if (!string.IsNullOrEmpty(hang))
            {
                data = data.Where(x => hang.Equals(x.Cho_Hang)).ToList();
            }
            if (!string.IsNullOrEmpty(loaiHinh))
            {
                data = data.Where(x => loaiHinh.Equals(x.Cho_LoaiHinh)).ToList();
            }
            if (!string.IsNullOrEmpty(thoiGianHd))
            {
                data = data.Where(x => thoiGianHd.Equals(x.Cho_ThoiGianHd)).ToList();
            }
            if (!string.IsNullOrEmpty(phamVi))
            {
                data = data.Where(x => phamVi.Equals(x.Cho_PhamViHd)).ToList();
            }
            if (!string.IsNullOrEmpty(donViQl))
            {
                data = data.Where(x => donViQl.Equals(x.Cho_DonViQuanLy)).ToList();
            }
            if (!string.IsNullOrEmpty(quyDinhVsattp))
            {
                // Boolean.Parse accepts only "true" or "false", ignoring case; other text throws
                // FormatException to the caller. Rows whose Cho_QuyDinhVSATTP is null are
                // excluded.
                Boolean isCheck = Boolean.Parse(quyDinhVsattp);
                data = data.Where(x =>  x.Cho_QuyDinhVSATTP != null && x.Cho_QuyDinhVSATTP.Value.Equals(isCheck)).ToList();
            }
            return data;
        }

        /// <summary>
        /// Loads all rows through GetAll before searching; returns null when no ogr_fid matches.
        /// </summary>
        public Cho_ThongTin GetByFid(int ogr_fid)
        {
            return GetAll().FirstOrDefault(x => x.ogr_fid == ogr_fid);
        }

        public Cho_ThongTin GetByChoId(int choId)
        {
            return GetAll().FirstOrDefault(x => x.ChoId == choId);
        }

        /// <summary>
        /// Returns ChoId as it stands on the entity after SubmitChanges succeeds, or -1 on any
        /// exception.
        /// </summary>
        public int Add(Cho_ThongTin thongTin)
        {
            try
            {
                _dataContext.Cho_ThongTins.InsertOnSubmit(thongTin);
                _dataContext.SubmitChanges();
                return thongTin.ChoId;
            }
            catch (Exception)
            {
                // A failed insert stays pending in the shared context. Marking it for delete drops
                // it from the change set, so the next SubmitChanges on this instance does not
                // retry it.
                if (_dataContext.GetChangeSet().Inserts.Contains(thongTin))
                    _dataContext.Cho_ThongTins.DeleteOnSubmit(thongTin);
                return -1;
            }
        }
        /// <summary>
        /// Takes the name from column 1, both code and maxa from column 7, and coordinates from
        /// columns 12 and 13. A row that makes int.Parse or the SQL fail yields -1.
        /// </summary>
        public int AddCho(DataRow row)
        {
            var converData = new ConverFromDatatable();
            try
            {
                var toadoPoint = "";
                var loaihinh = int.Parse(converData.getLoaiHinh(row));
                var type = int.Parse(converData.getHangCho(row));
                var code = row[7].ToString();
                var choTen = row[1].ToString();
                var maxa = row[7].ToString();

                var sqlQuery = "";
                // When both coordinate cells pass isNotNullAndNumber, they become WKT, e.g.
                // "105.8" and "21.0" give "POINT (105.8 21.0)" in SRID 3405. Otherwise both
                // inserts use the centroid of the communes geometry whose code_2004 equals @ma_xa.
                // Either batch links the export_output row to cho through the highest ogr_fid,
                // then selects that id.
                if (converData.isNotNullAndNumber(row[12].ToString()) && converData.isNotNullAndNumber(row[13].ToString()))
                {
                    toadoPoint = "POINT (" + row[12].ToString() + " " + row[13].ToString() + ")";
                    sqlQuery = "INSERT INTO cho (geom,[type],diemcho_id) VALUES ((select geometry::STGeomFromText(@toa_do,3405)),@hang_cho,Null) INSERT INTO export_output (geom,code_2004,tencho,maxa,orig_fid) VALUES ((select geometry::STGeomFromText(@toa_do,3405)),@code_2004,@cho_Ten,@ma_xa,(select top 1 ogr_fid from cho order by ogr_fid desc ))  select top 1 ogr_fid from cho order by ogr_fid desc ";
                }
                else
                {
                    sqlQuery = "INSERT INTO cho (geom,[type],diemcho_id) VALUES ((select geometry::STGeomFromText((select geom from communes where code_2004=@ma_xa).STCentroid().ToString(),3405)),@hang_cho,Null) INSERT INTO export_output (geom,code_2004,tencho,maxa,orig_fid) VALUES ((select geometry::STGeomFromText((select geom from communes where code_2004=@ma_xa).STCentroid().ToString(),3405)),@code_2004,@cho_Ten,@ma_xa,(select top 1 ogr_fid from cho order by ogr_fid desc ))  select top 1 ogr_fid from cho order by ogr_fid desc ";
                }
                using (SqlConnection conn = new SqlConnection(DAO.ConnectionString.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(sqlQuery, conn))
                {
                    conn.Open();
                    // @toa_do is added only in the point case, because the centroid batch does not
                    // reference it.
                    if (converData.isNotNullAndNumber(row[12].ToString()) && converData.isNotNullAndNumber(row[13].ToString()))
                    {
                        cmd.Parameters.Add("@toa_do", SqlDbType.NVarChar);
                        cmd.Parameters["@toa_do"].Value = toadoPoint;
                    }
                    cmd.Parameters.Add("@hang_cho", SqlDbType.Int);
                    cmd.Parameters["@hang_cho"].Value = type;
                    cmd.Parameters.Add("@code_2004", SqlDbType.NVarChar);
                    cmd.Parameters["@code_2004"].Value = code;
                    cmd.Parameters.Add("@cho_Ten", SqlDbType.NVarChar);
                    cmd.Parameters["@cho_Ten"].Value = choTen;
                    cmd.Parameters.Add("@ma_xa", SqlDbType.NVarChar);
                    cmd.Parameters["@ma_xa"].Value = maxa;
                    // The INSERT statements return no result sets, so the reader sees only the
                    // final SELECT. cho_id stays -1 if no row comes back. int.TryParse sets it to
                    // 0 if the value does not parse.
                    var reader = cmd.ExecuteReader();
                    int cho_id = -1;
                    while (reader.Read())
                    {
                        if (int.TryParse(reader["ogr_fid"].ToString(), out cho_id)) ;
                    }

                    conn.Close();
                    return cho_id;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 whenever the command runs, even if no row matched, since the affected count is
        /// ignored. Returns -1 on exception. Only the cho table is touched.
        /// </summary>
        public int DeleteCho(int ogr_fid)
        {
            try
            {
                var query = @"delete cho where ogr_fid=@ogr_fid";
                using (SqlConnection conn = new SqlConnection(DAO.ConnectionString.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    conn.Open();
                    cmd.Parameters.Add("@ogr_fid", SqlDbType.Int);
                    cmd.Parameters["@ogr_fid"].Value = ogr_fid;
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    return 0;
                }
                
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Does nothing for null input or an unknown ChoId. Exceptions from SubmitChanges reach the
        /// caller.
        /// </summary>
        public void Update(Cho_ThongTin thongTin)
        {
            if (thongTin != null)
            {
                var thongTinUpdate = GetAll().FirstOrDefault(x => x.ChoId == thongTin.ChoId);
                if (thongTinUpdate != null)
                {
                    // Copies every column-mapped property except the key onto the tracked entity,
                    // so the submit writes all of them, including nulls from thongTin.
                    foreach (var column in typeof(Cho_ThongTin).GetProperties().Where(p => p.Name != "ChoId" && p.IsDefined(typeof(System.Data.Linq.Mapping.ColumnAttribute), false)))
                        column.SetValue(thongTinUpdate, column.GetValue(thongTin, null), null);
                    _dataContext.SubmitChanges();
                }
            }
        }
    }
}
