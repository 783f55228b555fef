/*
 * Drives a receipt printer over a raw TCP socket on port 9100 by sending ESC/POS command bytes and
 * GB18030-encoded text. OpenLink pings the address, connects and sends a setup sequence; the other
 * methods all write through the one shared socket, so OpenLink must succeed before any of them is
 * called. Text output goes through Write, which pads the string, resets the print mode, then sets
 * size and emphasis before sending. Images are sent as 24-dot column bands by WritePic, and
 * POS_QueryStatus uses the same ping check to report a lost printer.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Diagnostics;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TALSAVEL.Service.PrintClass
{
    public class NETHelper : PrintHelper
    {
        /// <summary>
        /// Created by OpenLink and left non-null after CloceLink, so POS_QueryStatus only re-opens
        /// a link that has never been opened.
        /// </summary>
        private Socket socket = null;
        public override void OpenLink(string link, string baud)
        {
            try
            {
                // A malformed address throws FormatException here, which is not a SocketException
                // and so reaches the general catch unchanged.
                IPAddress ip = IPAddress.Parse(link);
                IPEndPoint point = new IPEndPoint(ip, 9100);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                //ping 测试是否打印机是否连接，可以缩短大概1S的连接超时时间
                if (!CmdPing(link))
                    throw new Exception("网络打印机未找到，请查看是否开机或者网络断开!");
                socket.Connect(point);
                socket.SendTimeout = 3000;//发送数据超时时间
                socket.ReceiveTimeout = 3000;//接收数据超时时间
                SetSpeed();
            }
            catch (SocketException ex)
            {
                Console.Write(ex.Message);
                throw new Exception("网络打印机未找到，请检查您的ip地址是否正确!");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public override void CloceLink()
        {
            try
            {
                // A socket that never connected is left as is, and no exception is raised for it.
                if (socket != null && socket.Connected)
                {
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Disconnect(false);
                    socket.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void POS_SetLeftAreaSpacing(int left)
        {
            byte[] RealTimeArr = new byte[4] { 0x1d, 0x4C, 0x00, 0x00 };
            // Only the low byte of the GS L margin is set, so values above 255 wrap, e.g. 300
            // becomes 44.
            RealTimeArr[2] = (byte)left;
            ipWrite(RealTimeArr, 0, RealTimeArr.Length);
        }

        public override void POS_SetLineSpacing(uint nDistance)
        {
            byte[] RealTimeArr = new byte[2] { 0x1B, 0x32 };
            // 0 maps to ESC 3 with 0 dots, 2 to 96 dots and 3 to 192 dots; any other value, such
            // as 1, sends ESC 2, the printer's default spacing.
            if (nDistance.Equals(0u))
            {
                RealTimeArr = new byte[3] { 0x1B, 0x33, 0x00 };
            }
            if (nDistance.Equals(2u))
            {
                RealTimeArr = new byte[3] { 0x1B, 0x33, 0x60 };
            }
            if (nDistance.Equals(3u))
            {
                RealTimeArr = new byte[3] { 0x1B, 0x33, 0xc0 };
            }
            ipWrite(RealTimeArr, 0, RealTimeArr.Length);
        }

        public override void Write(string text, int left, int right, int nWidthTimes, int nHeightTimes, int nFontStyle)
        {
            text = SetTextPadding(text, left, right);
            // ESC ! 0 clears the print modes, so it must come before the size and emphasis
            // commands or it would undo them.
            SetFontFamily();
            SetFontSize(nWidthTimes, nHeightTimes);
            SetFontStyle(nFontStyle);
            ipWrite(text);
        }

        public void SetSpeed()
        {
            byte[] arr = new byte[9] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x06, 0x09, 0x00 };
            ipWrite(arr, 0, arr.Length);
        }

        //设置字体样式
        public void SetFontFamily()
        {
            byte[] bytes = new byte[3] { 0x1B, 0x21, 0x00 };
            ipWrite(bytes, 0, bytes.Length);
        }

        //设置字体大小
        public void SetFontSize(int width, int height)
        {
            byte[] bytes = new byte[3] { 0x1d, 0x21, 0x00 };
            // GS ! keeps width in the high nibble and height in the low nibble: width 2 and height
            // 1 give 0x10, and both above 1 give 0x11.
            if (width > 1)
            {
                bytes[2] = 0x10;
            }
            if (height > 1)
            {
                bytes[2] = 0x01;
            }
            if (width > 1 && height > 1)
            {
                bytes[2] = 0x11;
            }
            ipWrite(bytes, 0, bytes.Length);
        }

        public void SetFontStyle(int FontStyle)
        {
            byte[] bytes = new byte[3] { 0x1B, 0x45, 0 };
            // Emphasis is turned on only for styles above 1; 0 and 1 both send it off.
            if (FontStyle > 1)
            {
                bytes = new byte[3] { 0x1B, 0x45, 1 };
            }
            ipWrite(bytes, 0, bytes.Length);
        }

        public void SetTextLeft(int left)
        {
            byte[] bytes = new byte[4] { 0x1B, 0x24, 0, 0 };
            // ESC $ sets an absolute print position; the high byte stays 0, so positions above 255
            // wrap.
            bytes[2] = (byte)left;
            ipWrite(bytes, 0, bytes.Length);
        }

        public string SetTextPadding(string text, int left, int right)
        {
            for (int i = 0; i < left; i++)
                text = " " + text;
            if (right > 0)
            {
                // Pads to a display width, not a character count: "AB" with left 1 and right 5
                // becomes " AB" of width 3, then gets two more spaces.
                int len = right - GetStringLength(text);
                for (int i = 0; i < len; i++)
                    text = text + " ";
            }
            return text;
        }

        public void SetFontAlign(int n)
        {
            byte[] bytes = new byte[3] { 0x1B, 0x61, 0x00 };
            bytes[2] = (byte)n;
            ipWrite(bytes, 0, bytes.Length);
        }

        public void ipWrite(string str_send)
        {
            // GB18030 is used so that Chinese text reaches the printer as GB bytes.
            byte[] byte_send = Encoding.GetEncoding("gb18030").GetBytes(str_send);
            ipWrite(byte_send, 0, byte_send.Length);
        }


        private void ipWrite(byte[] byte_send, int start, int length)
        {
            // The start argument is ignored and every caller passes 0. Send failures are
            // passed on to the caller.
            socket.Send(byte_send, length, SocketFlags.None);
        }



        //打印bmp图片
        public override void WritePic(Bitmap bmp)
        {
            byte[] text = Encoding.GetEncoding("gb18030").GetBytes("\x1b@"); //Reset
            socket.Send(text, text.Length, SocketFlags.None);

            // Line spacing 0 lets consecutive 24-dot bands print without gaps.
            byte[] bArray = new byte[3] { 0x1B, 0x33, 0 };
            socket.Send(bArray, bArray.Length, SocketFlags.None);
            bArray[0] = 0;
            bArray[1] = 0;
            bArray[2] = 0;
            byte[] bitturebArray1 = new byte[5] { 0x1B, 0x2A, 0, 0, 0 };
            // Mode 33 of ESC * is 24-dot double density; the next two bytes carry the width in
            // columns, low byte first.
            bitturebArray1[2] = 33;
            bitturebArray1[3] = (byte)(bmp.Width % 256);
            bitturebArray1[4] = (byte)(bmp.Width / 256);
            // Height / 24 + 1 bands are sent, so a 48-row image gives three bands and the last
            // prints blank.
            for (int i = 0; i < bmp.Height / 24 + 1; i++)
            {
                socket.Send(bitturebArray1, bitturebArray1.Length, SocketFlags.None);

                for (int j = 0; j < bmp.Width; j++)
                {
                    for (int k = 0; k < 24; k++)
                    {
                        if (i * 24 + k < bmp.Height)
                        {
                            Color color = bmp.GetPixel(j, i * 24 + k);
                            // A pixel counts as black when its red channel is 0; k / 8 picks one
                            // of the three bytes and 128 >> k % 8 the bit, most significant first,
                            // so row 9 sets 0x40 in byte 1.
                            if (color.R == 0)
                            {
                                bArray[k / 8] += (byte)(128 >> k % 8);
                            }

                        }

                    }

                    socket.Send(bArray, 3, SocketFlags.None);
                    bArray[0] = 0;
                    bArray[1] = 0;
                    bArray[2] = 0;
                }
                text = Encoding.GetEncoding("gb18030").GetBytes("\x0a");//换行
                socket.Send(text, text.Length, SocketFlags.None);
            }
        }

        public override void FeedLine()
        {
            byte[] RealTimeArr = new byte[3] { 0x1B, 0x64, 0x01 };
            ipWrite(RealTimeArr, 0, RealTimeArr.Length);
        }

        public override void CutPaper()
        {
            FeedLine();
            // GS V with m = 66 is the feed-and-cut form, here with a feed amount of 0 after the
            // single line fed above.
            byte[] RealTimeArr = new byte[4] { 0x1d, 0x56, 0x42, 0x00 };
            ipWrite(RealTimeArr, 0, RealTimeArr.Length);
        }

        public static bool CmdPing(string strip)
        {
            IPAddress address;
            // An unparsable address returns false without starting a process.
            if (!IPAddress.TryParse(strip, out address))
                return false;

            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.StandardInput.WriteLine("ping -n 1 " + address.ToString());//超时结果都是英文状态下的       
            // Sending exit lets cmd terminate, so ReadToEnd returns instead of blocking.
            p.StandardInput.WriteLine("exit");
            string result = p.StandardOutput.ReadToEnd();

            // Success is judged only by the text "(0%" appearing in the output.
            if (result.IndexOf("(0% loss)") != -1 || result.IndexOf("(0%") != -1)//ping成功
                return true;
            else return false;

        }


        public override string POS_QueryStatus(PrintHelper ph)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Clear();

                // An empty string means the printer answered the ping; the link to ph is closed
                // only when this instance holds a socket.
                if (!CmdPing(ph.PrinterLink))
                {
                    if (this.socket != null)
                    {
                        ph.CloceLink();
                    }
                    sb.AppendLine("打印机无法连接！");
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                try
                {
                    if (this.socket != null)
                    {
                        ph.CloceLink();
                    }
                    // Re-opening is attempted only when this instance never created a socket; any
                    // failure there is reported as offline.
                    if (this.socket == null)
                    {
                        ph.OpenLink(ph.PrinterLink, ph.baud);
                    }
                    return "";
                }
                catch
                {
                    return "打印机脱机！";
                }
            }
        }


        public int GetStringLength(string str)
        {
            if (str.Equals(string.Empty))
                return 0;
            int strlen = 0;
            ASCIIEncoding strData = new ASCIIEncoding();
            //将字符串转换为ASCII编码的字节数字
            byte[] strBytes = strData.GetBytes(str);
            for (int i = 0; i <= strBytes.Length - 1; i++)
            {
                // ASCIIEncoding turns every non-ASCII character into 63, so each one counts as two
                // columns: "菜A" gives 3. A literal question mark also counts as two.
                if (strBytes[i] == 63)  //判断是否为汉字或全脚符号 
                    strlen++;
                strlen++;
            }
            return strlen;
        }

    }
}
