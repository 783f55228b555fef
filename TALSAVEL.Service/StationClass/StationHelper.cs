using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ControlTALSAVEL;

namespace TALSAVEL.Service.StationClass
{
    /// <summary>
    /// 基站（手持点菜机无线基站）。厂商基站驱动不在本项目中，这里是不接设备的替身：
    /// 记下基站表与接收窗口，基站消息 1280（wParam 为基站序号，lParam 为手持机号）只记入提示信息，
    /// 下载菜品/沽清时没有设备可下载。窗口消息经 user32 的 FindWindow/PostMessage 发送。
    /// </summary>
    public abstract class StationHelper
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(int hWnd, int msg, uint wParam, uint lParam);

        protected DataTable dtHost;
        protected IntPtr hwndRecv;

        //建立基站
        public virtual void StationCreate(DataTable dtHost)
        {
            // Keeps a reference to the caller's table, not a copy.
            this.dtHost = dtHost;
        }

        //指定信息接收者
        public virtual void FindStation(IntPtr hwnd)
        {
            hwndRecv = hwnd;
        }

        //断开基站
        public virtual void CloseStation()
        {
            // Only drops the receiver; dtHost stays as set.
            hwndRecv = IntPtr.Zero;
        }

        //基站推送的数据
        public virtual List<string> GetStationData(Message m, List<TalsavelGlassBtn> hostButtons)
        {
            List<string> msg = new List<string>();
            // WParam is the 1-based station number: 1 maps to hostButtons[0]. A value of 0, a
            // negative one or one past the button count gives an empty list, not an exception.
            int i = (int)m.WParam - 1;
            if (i >= 0 && i < hostButtons.Count)
            {
                msg.Add(hostButtons[i].Text + ":手持机" + (int)m.LParam + " " + DateTime.Now.ToString("HH:mm:ss"));
            }
            return msg;
        }

        //生成菜品数据
        public virtual IEnumerable<string> BasicDataCreate()
        {
            // With no device, both Create methods return this one notice and both Down methods
            // return false.
            return new string[] { "没有可下载的基站设备！" };
        }

        public virtual bool BasicDataDown(uint stationId)
        {
            return false;
        }

        //生成沽清数据
        public virtual IEnumerable<string> ClearFoodCreate()
        {
            return new string[] { "没有可下载的基站设备！" };
        }

        public virtual bool ClearFoodDown(uint stationId)
        {
            return false;
        }
    }

    /// <summary>
    /// 基站类型 0（替身，见 StationHelper）
    /// </summary>
    public class PXHelper : StationHelper
    {
    }

    /// <summary>
    /// 基站类型 1（替身，见 StationHelper）
    /// </summary>
    public class CYHelper : StationHelper
    {
    }
}
