/*
 * Reads district rows through a QLCDataContext built once per instance in the constructor.
 * GetByCode2004 returns the first row whose code_2004 equals the given code, or null. GetByProId
 * filters rows by pro_id. Both filter over IEnumerable.
 */
using System.Collections.Generic;
using System.Linq;
using Module.DAO;

namespace Module.MODEL
{
    public class DistrictModel : ConnectionString
    {
        private readonly QLCDataContext _dataContext = null;

        public DistrictModel()
        {
            _dataContext = new QLCDataContext(GetConnectionString());
        }
        public IEnumerable<district> GetAll()
        {
            return _dataContext.districts;
        }

        public district GetByCode2004(string code2004)
        {
            return GetAll().FirstOrDefault(x => x.code_2004.Equals(code2004));
        }

        public IEnumerable<district> GetByProId(string proId)
        {
            return GetAll().Where(x => x.pro_id != null  && x.pro_id == proId);
        }
    }
}
