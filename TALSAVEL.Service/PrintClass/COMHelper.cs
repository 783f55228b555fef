/*
 * Drives a printer on a serial port by writing raw command bytes and gb18030-encoded text to
 * _serialPort. OpenLink creates, configures and opens the port and sends the SetSpeed command;
 * every other method writes to that port, so OpenLink must succeed first and CloceLink ends the
 * session. Write pads the text, then re-sends the font, size and bold commands before the text
 * itself, so no format carries over between calls. WritePic sends a bitmap as bands 24 dots tall,
 * and POS_QueryStatus reports ready without asking the printer.
 */
using System;
using System.Text;
using System.Drawing;
using System.IO.Ports;

namespace TALSAVEL.Service.PrintClass
{
    public class COMHelper : PrintHelper
    {

        /// <summary>
        /// Null until OpenLink runs; each OpenLink call replaces it with a new port.
        /// </summary>
        public SerialPort _serialPort;

        public override void OpenLink(string link, string baud)
        {
            try
            {
                _serialPort = new SerialPort(); 
                _serialPort.PortName = link;
                // An empty or null baud falls back to 9600; a non-numeric value throws
                // FormatException, which passes through the general catch below.
                _serialPort.BaudRate = !string.IsNullOrEmpty(baud) ? Convert.ToInt32(baud) : 9600;
                // Parsing "0" and "1" gives Parity.None, StopBits.One and Handshake.None: 8 data
                // bits, no parity, one stop bit, no flow control.
                _serialPort.Parity = (Parity)System.Enum.Parse(typeof(Parity), "0"); ;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = (StopBits)System.Enum.Parse(typeof(StopBits), "1");
                _serialPort.Handshake = (Handshake)System.Enum.Parse(typeof(Handshake), "0");
                _serialPort.ReadTimeout = 500;
                _serialPort.WriteTimeout = 500;
                _serialPort.DtrEnable = true;
                _serialPort.Open();
                // This encoding is what the string overload of SerialPort.Write uses in Write, so
                // Chinese text goes out as gb18030 bytes.
                _serialPort.Encoding = Encoding.GetEncoding("gb18030");
                SetSpeed();
            }
            catch(System.IO.IOException e)
            {
                // Any IOException from setup, opening or the SetSpeed write is replaced by a
                // message saying the port is held by another program; its own message goes only to
                // the console. Other exceptions propagate.
                Console.Write(e.Message);
                throw new Exception(link + "被其他应用程序占用，请检查!");
            }
            catch (Exception se)
            {
                throw se;
            }
        }

        public override void CloceLink()
        {
            // Throws NullReferenceException if OpenLink never created the port.
            _serialPort.Close();
            _serialPort.Dispose();
        }

        public override void POS_SetLeftAreaSpacing(int left)
        {
            byte[] write;
            write = new byte[] { 0x1D, 0x4C, 0, 0 };
            // Only the low 8 bits of left are kept and the fourth byte stays 0, so 300 is sent as
            // 44.
            write[2] = (byte)left;
            _serialPort.Write(write, 0, write.Length);
        }

        public override void POS_SetLineSpacing(uint nDistance)
        {
            byte[] write;
            // Any nDistance other than 0, 2 or 3, such as 1, keeps this two-byte default; 0, 2 and
            // 3 send a third byte of 0, 96 and 192.
            write = new byte[] { (byte)0x1B, (byte)0x32};//默认行距
            if (nDistance.Equals(0) )
            {
                write = new byte[] { (byte)0x1B, (byte)0x33, 0x00 };  //0单倍行距
            }
            if (nDistance.Equals(2) )
            {
                write = new byte[] { (byte)0x1B, (byte)0x33, (byte)0x60 }; //2倍行距
            }
            if (nDistance.Equals(3))
            {
                write = new byte[] { (byte)0x1B, (byte)0x33, (byte)0xC0 }; //3倍行距
            }
            _serialPort.Write(write, 0, write.Length);
        }

        public override void Write(string text, int left, int right,int nWidthTimes, int nHeightTimes,int nFontStyle)
        {
            // left and right become spaces inside the text, not printer margins; see
            // SetTextPadding.
            text = SetTextPadding(text,left,right);
            SetFontFamily();
            SetFontSize(nWidthTimes, nHeightTimes);
            SetFontStyle(nFontStyle);
            _serialPort.Write(text);
        }

        public void SetSpeed()
        {
            var write = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x06, 0x09, 0x00 };
            _serialPort.Write(write, 0, write.Length);
        }

        /// <summary>
        /// 设置显示标准字型
        /// </summary>
        public void SetFontFamily()
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x21, (byte)0 };//12*24 font A
            _serialPort.Write(write, 0, write.Length);
        }

        /// <summary>
        /// 设置字体放大倍数
        /// </summary>
        /// <param name="width">宽度倍数</param>
        /// <param name="height">高度倍数</param>
        public void SetFontSize(int width, int height)
        {
            byte[] write;
            write = new byte[] { (byte)0x1D, (byte)0x21, 0 };
            // The checks overwrite each other: width only gives 0x10, height only 0x01, both
            // 0x011, which is 17 (0x11); any factor above 2 is sent the same as 2.
            if (width > 1)
            { 
                write[2] = 0x10;// output font amplify width
            }
            if (height > 1)
            {
                write[2] = 0x01;// output font amplify height
            }
            if (width > 1 && height > 1)
            {
                write[2]=0x011;
            }
            _serialPort.Write(write, 0, write.Length);
        }


        /// <summary>
        /// 设置显示字体加粗
        /// </summary>
        /// <param name="FontStyle">字体样式 大于1加粗 其他正常</param>
        public void SetFontStyle(int FontStyle)
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x45, (byte)0 };
            // Only values above 1 turn bold on, so 1 prints normal like 0.
            if (FontStyle > 1)
            {
                write = new byte[] { (byte)0x1B, (byte)0x45, (byte)1 };
            }
            _serialPort.Write(write, 0, write.Length);
        }

        public void SetTextLeft(int left)
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x24, (byte)0, (byte)0 };
            write[2] = (byte)left;
            _serialPort.Write(write, 0, write.Length);
        }


        /// <summary>
        /// 返回定长空格的文本
        /// </summary>
        /// <param name="text"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public string SetTextPadding(string text, int left, int right)
        {
            // Left spaces are added first and count toward right, the target total width measured
            // by GetStringLength. "中a" with left 1 and right 8 becomes " 中a" of width 4, then 4
            // spaces follow for a width of 8; text already wider than right is neither padded nor
            // cut.
            for (int i = 0; i < left; i++)
                text = " " + text;
            if(right>0)
            {
                int rightlength = right - GetStringLength(text);
                for (int j = 0; j < rightlength; j++)
                {
                    text = text + " ";
                }
            }
            return text;
        }

        /// <summary>
        /// 设置对齐方式
        /// </summary>
        /// <param name="n">n = 0 or -1 默认左对齐， n = 1 中间对齐，n = 2 右对齐 </param>
        public void SetFontAlign(int n)
        {
            byte[] write;
            // n is cast to a byte, so -1 is sent as 255.
            write = new byte[] { (byte)0x1B, (byte)0x61, (byte)n };
            _serialPort.Write(write, 0, write.Length);
        }

        /// <summary>  
        /// 打印位图  
        /// </summary>  
        /// <param name="bmp">要打印的位图</param>  
        public override void WritePic(Bitmap bmp)
        {
            byte[] write;

            // Line spacing 0 lets consecutive 24-dot bands print without gaps; the same array then
            // serves as the three-byte column buffer.
            write = new byte[] { (byte)0x1B, (byte)0x33, (byte)0 };   //行距设置为0

            _serialPort.Write(write, 0, write.Length);

            /* 初始化参数 */
            write[0] = (byte)0x00;                           //n1

            write[1] = (byte)0x00;                           //n2

            write[2] = (byte)0x00;                           //n3

            /* 逐行打印 循环高度次数 */
            byte[] head = new byte[] { (byte)0x1B, (byte)0x2A, (byte)33, (byte)(bmp.Width % 256), (byte)(bmp.Width / 256) };

            // Height / 24 + 1 bands: a height of 50 gives 3 bands with 2 rows in the last, and 48
            // also gives 3, the last blank. The band header carries the width as low and high
            // bytes, so 300 columns go out as 44 and 1.
            for (int i = 0; i < ((bmp.Height / 24) + 1); i++)
            {
                /*  行首符 */
                _serialPort.Write(head, 0, head.Length);

                /* 逐列打印 循环宽度次数  纵向高度设置为24 即24位二进制表示  不足二进制补0 */
                for (int k = 0; k < bmp.Width; ++k)

                {

                    for (int m = 0; m < 24; ++m)
                    {
                        /* 防止图形的高度不能被24整除 导致打印越界 */
                        if ((i * 24 + m) < bmp.Height)
                        {
                            // Only the red channel is tested, so a pixel counts as black whenever
                            // R is 0. Row m of the band sets bit 128 >> (m % 8) of byte m / 8: m =
                            // 9 sets bit 64 of byte 1.
                            Color c = bmp.GetPixel(k, (i * (24) + m));
                            /* 若为黑点则将指定的二进制位设置为1 否则为0 即打印该黑点为白点 */
                            if (c.R == 0)
                            {
                                write[m / 8] += (byte)(128 >> (m % 8));
                            }
                        }
                    }
                    // Each column goes out as 3 bytes and the buffer is zeroed, since += would
                    // otherwise add onto the previous column's bits.
                    _serialPort.Write(write, 0, write.Length);
                    write[0] = (byte)0x00;                           //n1

                    write[1] = (byte)0x00;                           //n2

                    write[2] = (byte)0x00;                           //n3
                }

                /* 每行结束的换行符 */
                byte[] lineFeed = new byte[] { (byte)0x0a };

                // A line feed ends each band so the next one prints below it.
                _serialPort.Write(lineFeed, 0, lineFeed.Length);
            }
        }

        /// <summary>
        /// 走纸
        /// </summary>
        public override void FeedLine()
        {
            // This feed command differs from LPTHelper.FeedLine, which sends a bare line feed.
            byte[] write;
            write = new byte[] { 0x1B, 0x64, 0x01 };
            _serialPort.Write(write, 0, write.Length);
        }

        /// <summary>
        /// 走纸切割
        /// </summary>
        public override void CutPaper()
        {
            FeedLine();
            byte[] write;
            write = new byte[] { 0x1D, 0x56, 0x42, 0x00  };
            _serialPort.Write(write, 0, write.Length);
        }

        /// <summary>
        /// 获取状态值
        /// </summary>
        /// <param name="ph"></param>
        /// <returns>"" 正常 !="" 异常</returns>
        public override string POS_QueryStatus(PrintHelper ph)
        {
            try
            {
                // Always returns the empty string, meaning ready; the port is not queried.
                return "";
            }
            catch (Exception)
            {
                return "打印机脱机！";
            }
        }


        /// <summary>
        /// Same counting as ValidateHelper.GetStringLength: each non-ASCII character becomes '?'
        /// and counts as 2, and a null str throws.
        /// </summary>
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
                if (strBytes[i] == 63)  //判断是否为汉字或全脚符号
                    strlen++;
                strlen++;
            }
            return strlen;
        }
    }
}
