/*
 * Looks up province rows through a QLCDataContext created per instance. GetByCode2004 returns the
 * first row whose code_2004 equals the given code, or null when none does.
 */
using System.Collections.Generic;
using System.Linq;
using Module.DAO;

namespace Module.MODEL
{
    public class ProvinceModel : ConnectionString
    {
        private readonly QLCDataContext _dataContext = null;

        public ProvinceModel()
        {
            _dataContext = new QLCDataContext(GetConnectionString());
        }
        public IEnumerable<province> GetAll()
        {
            return _dataContext.provinces;
        }

        public province GetByCode2004(string code2004)
        {
            return GetAll().FirstOrDefault(x => x.code_2004.Equals(code2004));
        }
    }
}
