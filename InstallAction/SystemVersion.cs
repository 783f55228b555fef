/*
 * Detects the running Windows release and whether the operating system is 64-bit, caching each
 * answer in a static nullable field so later reads reuse it instead of querying again.
 * GetWindowsVersion maps the platform and version numbers from Environment.OSVersion onto the
 * OSVersion enum, returning UnKnown for any combination it does not list. GetWindowsBits calls the
 * native GetNativeSystemInfo through P/Invoke and classifies the processor architecture it
 * reports. SYSTEM_INFO mirrors the native structure so that call can fill it.
 */
using System.Runtime.InteropServices;

namespace InstallAction
{
    // 获取计算机的相关信息
    public struct SYSTEM_INFO
    {
        /// <summary>
        /// Field order and sizes must match the native SYSTEM_INFO layout, because the struct is
        /// marshalled sequentially; reordering or resizing a field would misplace every value after
        /// it.
        /// </summary>
        internal short wProcessorArchitecture;
        internal short wReserved;
        internal int dwPageSize;
        /// <summary>
        /// IntPtr keeps these pointer-sized fields the right width in both 32-bit and 64-bit
        /// processes.
        /// </summary>
        internal System.IntPtr lpMinimumApplicationAddress;
        internal System.IntPtr lpMaximumApplicationAddress;
        internal System.IntPtr dwActiveProcessorMask;
        internal int dwNumberOfProcessors;
        internal int dwProcessorType;
        internal int dwAllocationGranularity;
        internal short wProcessorLevel;
        internal short wProcessorRevision;
    }

    public class SystemVersion
    {
        public enum OSVersion
        {
            UnKnown = 0,
            Windows95,
            Windows98,
            WindowsMe,
            WindowsNT3,
            WindowsNT4,
            Windows2000,
            WindowsXP,
            Windows2003,
            WindowsVista,
            Windows7
        }

        /// <summary>
        /// GetWindowsBits only ever produces OS32Bits or OS64Bits; Unknown and OS16Bits are not
        /// assigned anywhere in this class.
        /// </summary>
        public enum OSBits
        {
            Unknown = 0,
            OS16Bits,
            OS32Bits,
            OS64Bits
        }

        private const short PROCESSOR_ARCHITECTURE_INTEL = 0;
        private const short PROCESSOR_ARCHITECTURE_IA64 = 6;
        private const short PROCESSOR_ARCHITECTURE_AMD64 = 9;
        private const int PROCESSOR_ARCHITECTURE_UNKNOWN = 0xFFFF;

        //64位系统的内核方法
        [DllImport("kernel32.dll")]
        private static extern void GetNativeSystemInfo(out SYSTEM_INFO lpSystemInfo);

        /// <summary>
        /// 获取本机操作系统版本
        /// </summary>
        private static System.Nullable<OSVersion> _WindowsVersion = null;
        public static OSVersion GetWindowsVersion
        {
            get
            {
                // HasValue is false only before the first read; afterwards the cached enum is
                // returned without asking the OS again.
                if (!_WindowsVersion.HasValue)
                    _WindowsVersion = WindowsVersion();
                return _WindowsVersion.Value;
            }
        }

        /// <summary>
        /// 获取系统的位数
        /// </summary>
        private static System.Nullable<OSBits> _WindowsBits = null;

        public static OSBits GetWindowsBits
        {
            get
            {
                if (!_WindowsBits.HasValue)
                {
                    // IA64 or AMD64 gives OS64Bits, and any other architecture value reported by
                    // the native call gives OS32Bits.
                    if (IsPlatformX64())
                    {
                        _WindowsBits = OSBits.OS64Bits;
                    }
                    else
                    {
                        _WindowsBits = OSBits.OS32Bits;
                    }
                    
                }
                return _WindowsBits.Value;
            }
        }

        /// <summary>
        /// 判断是否是64位系统
        /// </summary>
        /// <returns></returns>
        private static bool IsPlatformX64()
        {
            SYSTEM_INFO lpSystemInfo = new SYSTEM_INFO();
            bool Is64System = false;

            // GetNativeSystemInfo reports the machine's native architecture, so a 32-bit process
            // running under WOW64 on 64-bit Windows still sees AMD64 or IA64 here.
            GetNativeSystemInfo(out lpSystemInfo);
            switch (lpSystemInfo.wProcessorArchitecture)
            {
                case PROCESSOR_ARCHITECTURE_IA64:
                    Is64System = true;
                    break;
                case PROCESSOR_ARCHITECTURE_AMD64:
                    // x64 处理器的体系结构添加到PROCESSOR_ARCHITECTURE
                    // http://msdn.microsoft.com/zh-cn/library/windows/desktop/ms724958(v=vs.85).aspx
                    Is64System = true;
                    break;
                default:
                    Is64System = false;
                    break;
            }
            return Is64System;
        }

        /// <summary>
        /// 用来判断操作系统的版本
        /// </summary>
        /// <returns></returns>
        private static OSVersion WindowsVersion()
        {
            System.OperatingSystem osinfo = System.Environment.OSVersion;

            // Any platform other than Win32Windows or Win32NT, such as Win32S or Unix, falls
            // through to UnKnown.
            switch (osinfo.Platform)
            {
                // Platform is Windows 95,98,ME
                case System.PlatformID.Win32Windows:
                    // The 9x family is told apart by minor version alone: minor 0, 10 and 90 map
                    // to 95, 98 and Me, and any other minor breaks out to UnKnown.
                    switch (osinfo.Version.Minor)
                    {
                        case 0:
                            return OSVersion.Windows95;

                        case 10:
                            return OSVersion.Windows98;

                        case 90:
                            return OSVersion.WindowsMe;
                    }

                    break;

                // Platform is NT/Windows 2000/XP/2003
                case System.PlatformID.Win32NT:
                    // For example, version 6.1 takes the Major 6 branch and then Minor 1,
                    // returning Windows7, while 6.2 or 10.0 match no case and end as UnKnown.
                    switch (osinfo.Version.Major)
                    {
                        case 3:
                            return OSVersion.WindowsNT3;

                        case 4:
                            return OSVersion.WindowsNT4;

                        case 5:
                            switch (osinfo.Version.Minor)
                            {
                                case 0:
                                    return OSVersion.Windows2000;

                                case 1:
                                    return OSVersion.WindowsXP;

                                case 2:
                                    return OSVersion.Windows2003;
                            }

                            // This break leaves only the inner major-version switch; the outer
                            // break then reaches the UnKnown return.
                            break;

                        case 6:
                            switch (osinfo.Version.Minor)
                            {
                                case 0:
                                    return OSVersion.WindowsVista;

                                case 1:
                                    return OSVersion.Windows7;
                            }

                            break;
                    }

                    break;
            }
            return OSVersion.UnKnown;
        }
    }
}
