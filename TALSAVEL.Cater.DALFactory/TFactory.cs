/*
 * Builds data-access objects at runtime by loading the assembly named in the "DAL" app setting and
 * creating a type from it by name.
 */
using TALSAVEL.Cater.IDAL;
using System.Reflection;
namespace TALSAVEL.Cater.DALFactory
{
  public class TFactory<T>
    {
        //加载数据库访问层
        private static readonly string path = System.Configuration.ConfigurationManager.AppSettings["DAL"].ToString();
        //得到类实例
        public static IDALConll<T> GetIDAL(string Obj)
        {
            // The class must sit in a namespace that starts with the assembly name, e.g. "X.DAL"
            // plus "UserDAL" gives "X.DAL.UserDAL".
            string FullName = path + Obj;
            return (IDALConll<T>)Assembly.Load(path).CreateInstance(FullName);
        }
    }
}
