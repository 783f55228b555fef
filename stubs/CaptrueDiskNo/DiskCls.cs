// Stand-in for the COM component CaptrueDiskNo.DiskCls (a Windows disk serial reader): on Linux the
// number of the disk is the UUID of the file system mounted at /, found through /dev/disk/by-uuid.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace CaptrueDiskNo
{
    public class DiskCls
    {
        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buf, int size);

        public string DiskNo
        {
            get
            {
                string device = null;
                foreach (string line in File.ReadAllLines("/proc/mounts"))
                {
                    string[] f = line.Split(' ');
                    if (f.Length > 1 && f[1] == "/") device = f[0];
                }
                if (device != null && Directory.Exists("/dev/disk/by-uuid"))
                {
                    string real = Path.GetFullPath(device);
                    foreach (string link in Directory.GetFiles("/dev/disk/by-uuid"))
                    {
                        if (Path.GetFullPath(Path.Combine("/dev/disk/by-uuid", ReadLink(link))) == real)
                            return Path.GetFileName(link);
                    }
                }
                throw new InvalidOperationException("no disk found for /");
            }
        }

        private static string ReadLink(string path)
        {
            byte[] buf = new byte[4096];
            int n = readlink(path, buf, buf.Length);
            return n < 0 ? path : Encoding.UTF8.GetString(buf, 0, n);
        }
    }
}
