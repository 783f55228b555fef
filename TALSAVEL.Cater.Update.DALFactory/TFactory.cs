/*
 * Builds data-access objects by reflection, loading the assembly named in the UpdateDAL app
 * setting and casting the created instance to IDALConll<T>.
 */
using System.Configuration;
using System.Reflection;
using TALSAVEL.Cater.IDAL;

namespace TALSAVEL.Cater.Update.DALFactory
{
    /// <summary>
    /// 反射统一获取类
    /// </summary>
    public class TFactory<T>
    {
        private static readonly string path = ConfigurationManager.AppSettings["UpdateDAL"].ToString(); // 获取配置中Data项目文件名

        public TFactory()
        {

        }


        public static IDALConll<T> GetIDAL(string Obj)
        {
            string str = path + Obj; // 配置中Data项目文件名加 反射的对象名
            // The full type name is the assembly name followed directly by Obj, and a type that is
            // not found yields null.
            return (IDALConll<T>)Assembly.Load(path).CreateInstance(str);
        }
    }
}
