/*
 * Returns the Main.ConnectionString appSettings value, or null when that key is missing.
 */
using System.Configuration;
using Module.DAO;

namespace Module.DAO
{
    public class ConnectionString
    {
        public static string GetConnectionString()
        {
            return ConfigurationManager.AppSettings["Main.ConnectionString"];
        }
    }
}
