using System.IO;
using System.Text;

namespace TALSAVEL.Service.BaseClass
{
    /// <summary>
    /// 文件读写
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// 读取整个文本文件（UTF-8）
        /// </summary>
        /// <param name="path">文件路径</param>
        public static string readFile(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
