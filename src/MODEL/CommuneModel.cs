/*
 * Reads commune rows through a QLCDataContext built once per instance in the constructor.
 * GetByCode2004 returns the first row whose code_2004 equals the given code, or null. GetByDisId
 * filters rows by dis_id. Both filter over IEnumerable.
 */
using System.Collections.Generic;
using System.Linq;
using Module.DAO;

namespace Module.MODEL
{
    public class CommuneModel : ConnectionString
    {
        private readonly QLCDataContext _dataContext = null;

        public CommuneModel()
        {
            _dataContext = new QLCDataContext(GetConnectionString());
        }
        public IEnumerable<commune> GetAll()
        {
            return _dataContext.communes;
        }

        public commune GetByCode2004(string code2004)
        {
            return GetAll().FirstOrDefault(x => x.code_2004.Equals(code2004));
        }

        public IEnumerable<commune> GetByDisId(string disId)
        {
            return GetAll().Where(x => x.dis_id != null  && x.dis_id == disId);
        }
    }
}
