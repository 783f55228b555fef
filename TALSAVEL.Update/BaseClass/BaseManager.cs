/*
 * Holds values shared across the updater and reports the local store record to the remote service.
 * StationUpload reads the first station row from the local data layer and fills a StationContract
 * from it. The client IP and Windows values come from the XML config through XmlHelper, and the
 * contract is sent with AddStationInfo. Failures are logged through LogErrorHelper, so its
 * InitLogError must have run first. Any unsuccessful upload writes IsUploadData = 0 back to the
 * config.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;

namespace TALSAVEL.Update.BaseClass
{
    public static class BaseManager
    {
        public static TalsavelServicesClient ws;//创建服务连接对象
        #region 定义变量：获取程序根路径/获取更新文件目标存储路径
        /// <summary>
        /// XmlHelper appends "Config\\..." straight onto this string, so it relies on the value
        /// ending in a directory separator; both log helpers use Path.Combine instead.
        /// </summary>
        public static string rootPath = AppDomain.CurrentDomain.BaseDirectory;
        #endregion
        #region 获取本系统版本号
        public static string m_strLocalVer { get; set; }
        public static string m_strServerVer { get; set; }
        public static string m_strServerVerBuildTime { get; set; }
        #endregion

        #region 上报门店信息
        public static bool StationUpload()
        {
            #region 变量定义
            TALSAVEL.Cater.Update.BLL.Sys_StationBLL station = new TALSAVEL.Cater.Update.BLL.Sys_StationBLL();
            // A new client is built from the "MyTalsavelServices" endpoint configuration. This
            // local variable hides the static ws field.
            TalsavelServicesClient ws = new TalsavelServicesClient("MyTalsavelServices");
            TALSAVEL.CaterWeb.StationContract SC = new TALSAVEL.CaterWeb.StationContract();
            bool flag = false;
            #endregion
            try
            {
                #region 获取门店信息，向服务器请求门店信息
                IList<TALSAVEL.Cater.Model.Sys_Station> listStation = station.GetAllItems();
                // With no station rows nothing is sent and flag stays false, so the finally block
                // still marks the upload as not done.
                if (listStation.Count > 0)
                {
                    // Only the first row is reported; any further rows are ignored.
                    TALSAVEL.Cater.Model.Sys_Station UploadModel = listStation[0];
                    SC.StationID = UploadModel.Sys_Station_id;
                    SC.StationName = UploadModel.StationName;
                    SC.AreaID = UploadModel.Sys_Area_id;
                    SC.InstallTime = UploadModel.InstallTime;
                    // Trim is called on Address, Telephone and Brief only when they are not null;
                    // a null value is passed on as null.
                    SC.Address = UploadModel.Address == null ? null : UploadModel.Address.Trim();
                    SC.Telephone = UploadModel.Telephone == null ? null : UploadModel.Telephone.Trim();
                    SC.Brief = UploadModel.Brief == null ? null : UploadModel.Brief.Trim();
                    SC.Password = UploadModel.Password;
                    // The IP and Windows fields come from BaseConfig.xml, not from the station
                    // row; a missing key yields the placeholder "9999".
                    SC.IP = XmlHelper.GetXmlValue("ClientIp");
                    SC.VersionNum = UploadModel.VersionNum;
                    SC.WindowsVersion = XmlHelper.GetXmlValue("WindowsVersion");
                    SC.WindowsBits = XmlHelper.GetXmlValue("WindowsBits");
                    flag = ws.AddStationInfo(SC);//向服务器发送数据同步请求
                }
                #endregion
            }
            catch (System.TimeoutException e)
            {
                flag = false;
                LogErrorHelper.Add(e);
                // Abort tears the channel down at once, without the closing handshake, after the
                // call has failed.
                ws.Abort();
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                flag = false;
                LogErrorHelper.Add(e);
                ws.Abort();
            }
            finally
            {
                // This block runs on every path, including exception types not caught above, which
                // still propagate afterwards. The config flag is therefore reset whenever flag is
                // false, whether the service returned false or the call failed.
                ws.Close();
                if (!flag)
                {
                    XmlHelper.SetXmlValue("IsUploadData", "0");
                }
            }
            return flag;
        }
        #endregion
    }
}
