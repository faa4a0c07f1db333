using System;
using System.Data.SqlClient;
using Module.DAO;

namespace Module.Tests
{
    /// <summary>Test data through the stand-in: each test stores its own rows under new codes.</summary>
    static class Db
    {
        public static string Code()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static QLCDataContext Context()
        {
            return new QLCDataContext(ConnectionString.GetConnectionString());
        }

        public static T Insert<T>(T entity) where T : class
        {
            var db = Context();
            db.GetTable<T>().InsertOnSubmit(entity);
            db.SubmitChanges();
            return entity;
        }

        /// <summary>Runs T-SQL with the values as @p0, @p1, ... and returns the first column of the first row.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ConnectionString.GetConnectionString()))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A market record with every report code set.</summary>
        public static Cho_ThongTin Record(string tinh)
        {
            return new Cho_ThongTin
            {
                Cho_Ten = "Chợ " + tinh, Cho_Tinh = tinh, Cho_Huyen = "H1", Cho_Xa = "X1", Cho_Hang = "1", Cho_LoaiHinh = "1",
                Cho_ThoiGianHd = "P", Cho_PhamViHd = "1", Cho_DonViQuanLy = "DN", Cho_QuyDinhVSATTP = true, Cho_NamHoatDong = 2001,
            };
        }
    }
}
