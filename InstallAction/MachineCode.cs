/*
 * Reads three machine identifiers through WMI: the first processor's ProcessorId, the volume
 * serial number of logical drive C:, and the MAC address of the first IP-enabled network adapter
 * configuration. Each method stands alone, keeps no state and turns any exception into an empty
 * string, so a caller cannot tell a failed query from an empty value.
 */
using System.Management;

namespace InstallAction
{
    public class MachineCode
    {
        #region 获取CPU序列号
        /// <summary>
        /// 获取CPU序列号代码
        /// </summary>  
        /// <returns>string</returns>  
        public string GetCpuInfo()
        {
            string cpuInfo = "";
            try
            {
                using (ManagementClass mc = new ManagementClass("Win32_Processor"))
                {
                    ManagementObjectCollection moc = mc.GetInstances();
                    // Only the first instance is read, because the loop breaks after one object,
                    // so a machine with several processors still yields a single ID.
                    foreach (ManagementObject mo in moc)
                    {
                        // A null ProcessorId makes ToString throw, and the catch below turns that
                        // into an empty string.
                        cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                        mo.Dispose();
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                return "";
            }
            return cpuInfo;
        }
        #endregion

        #region 获取硬盘ID
        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        public string  GetHDid()
        {
            string hdId = "";
            try
            {
                // This reads the serial number of the C: volume as WMI reports it for the logical
                // disk, not a property of the physical drive.
                using (ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\""))
                {
                    hdId = disk.Properties["VolumeSerialNumber"].Value.ToString();
                }
            }
            catch (System.Exception)
            {
                return "";
            }
            return hdId;
        }
        #endregion

        #region 获取Mac地址  
        /// <summary>  
        /// 获取Mac地址  
        /// </summary>
        public string GetMoAddress()
        {
            string moAddress = "";
            try
            {
                using (ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration"))
                {
                    ManagementObjectCollection moc = mc.GetInstances();
                    foreach (ManagementObject mo in moc)
                    {
                        // Adapter configurations without IP enabled are skipped. The first enabled
                        // one in WMI's enumeration order supplies the address, and if none is
                        // enabled the empty initial value is returned.
                        if ((bool)mo["IPEnabled"] == true)
                        {
                            moAddress = mo["MacAddress"].ToString();
                            mo.Dispose();
                            break;
                        }
                        mo.Dispose();
                    }
                }
            }
            catch (System.Exception)
            {
                return "";
            }
            return moAddress;
        }
        #endregion
    }
}
