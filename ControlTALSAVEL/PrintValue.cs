namespace ControlTALSAVEL
{
    /// <summary>
    /// 打印表头用的登录信息（用于Logo）
    /// </summary>
    public static class PrintValue
    {
        /// <summary>
        /// 操作员
        /// </summary>
        public static string UserName { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public static string StationName { get; set; }
    }
}
