/*
 * Returns the Menus rows whose Status is true, using a QLCDataContext built in the constructor.
 * ToList runs the query at call time.
 */
using System.Collections.Generic;
using System.Linq;
using Module.DAO;

namespace Module.MODEL
{
    public class MenuModel : ConnectionString
    {
        private readonly QLCDataContext _dataContext = null;
        public MenuModel()
        {
            _dataContext = new QLCDataContext(GetConnectionString());
        }
        public IEnumerable<Menus> GetAll()
        {
            return _dataContext.Menus.Where(x => x.Status == true).ToList();
        }
    }
}
