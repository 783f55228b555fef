/*
 * Drives a printer through a device path opened with the Win32 CreateFile call and written with
 * WriteFile. Every command and text method funnels into the two Write overloads, which refuse a
 * handle of -1, throw on a failed write and keep the outcome in status: empty after success, a
 * fixed error text after any failure. POS_QueryStatus reads that field and, while it holds an
 * error, retries SetSpeed so a successful write clears it. Command bytes, padding and bitmap
 * banding match COMHelper except FeedLine, which sends a plain line feed.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;

namespace TALSAVEL.Service.PrintClass
{
    public class LPTHelper : PrintHelper
    {
        /// <summary>
        /// CreateFile reports failure by returning -1 rather than throwing, which is why the Write
        /// overloads test iHandle against -1.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern int CreateFile(String lpFileName, UInt32 dwDesiredAccess,
           int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition,
           int dwFlagsAndAttributes, int hTemplateFile);

        //这里定义了方法参数的连接
        [DllImport("kernel32.dll")]
        static extern bool WriteFile(int hFile, byte[] lpBuffer, int
                                  nNumberOfBytesToWrite, ref int
                                 lpNumberOfBytesWritten, ref OVERLAPPED lpOverlapped);
        [DllImport("kernel32.dll")]
        static extern bool ReadFile(int hFile, byte[] lpBuffer, int
                                  NumberOfBytesToRead, ref int
                                  lpNumberOfBytesRead, ref OVERLAPPED lpOverlapped);
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        static extern bool CloseHandle(int hObject);

        /// <summary>
        /// Passed zeroed to WriteFile; the handle is opened with no flags, so each write completes
        /// before WriteFile returns.
        /// </summary>
        private struct OVERLAPPED
        {
            int Internal;
            int InternalHigh;
            int Offset;
            int OffSetHigh;
            int hEvent;
        }
        /// <summary>
        /// Win32 access rights, combined in OpenLink to open the device for both reading and
        /// writing.
        /// </summary>
        private UInt32 GENERIC_WRITE = 0x40000000;
        private UInt32 GENERIC_READ = 0x80000000;
        /// <summary>
        /// 0 until OpenLink runs; the Write overloads only reject -1.
        /// </summary>
        private int iHandle;
        /// <summary>
        /// Empty after the last successful write and set to a fixed error text after any failure,
        /// including a missing handle; POS_QueryStatus returns it.
        /// </summary>
        private string status = string.Empty;

        public override void OpenLink(string link, string baud)
        {
            try
            {
                // Share mode 0 asks for exclusive access and creation disposition 3
                // (OPEN_EXISTING) only opens a device that exists. A failed open returns -1
                // without throwing, so the error surfaces from SetSpeed, whose Write throws the
                // cannot-connect exception; status is then set and the exception rethrown.
                this.iHandle = CreateFile(link, (GENERIC_WRITE | GENERIC_READ), 0,
                                       0, (3), 0, 0);
                SetSpeed();//设置速度
            }
            catch (Exception e)
            {
                status = "写入超时，请查看打印机是否缺纸或上盖打开!";
                throw e;
            }
        }

        public override void CloceLink()
        {
            try
            {
                CloseHandle(iHandle);
            }
            catch(Exception)
            {
                status = "写入超时，请查看打印机是否缺纸或上盖打开!";
                throw;
            }

        }

        public override void POS_SetLeftAreaSpacing(int left)
        {
            byte[] write;
            write = new byte[] { 0x1D, 0x4C, 0, 0 };
            write[2] = (byte)left;
            // All command methods go through the byte overload of Write, so a failure in any of
            // them updates status and throws.
            Write(write, 0, write.Length);
        }

        public override void POS_SetLineSpacing(uint nDistance)
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x32 };//默认行距
            // Same mapping as COMHelper: 0, 2 and 3 send 0, 96 and 192 as the third byte; any
            // other value keeps the two-byte default.
            if (nDistance.Equals(0))
            {
                write = new byte[] { (byte)0x1B, (byte)0x33, 0x00 };  //0单倍行距
            }
            if (nDistance.Equals(2))
            {
                write = new byte[] { (byte)0x1B, (byte)0x33, (byte)0x60 }; //2倍行距
            }
            if (nDistance.Equals(3))
            {
                write = new byte[] { (byte)0x1B, (byte)0x33, (byte)0xC0 }; //3倍行距
            }
            Write(write, 0, write.Length);
        }

        public override void Write(string text, int left, int right, int nWidthTimes, int nHeightTimes, int nFontStyle)
        {
            // Spaces for left and right are added to the text, then font, size and bold are
            // re-sent before every piece of text.
            text = SetTextPadding(text, left, right);
            SetFontFamily();
            SetFontSize(nWidthTimes, nHeightTimes);
            SetFontStyle(nFontStyle);
            Write(text);
        }

        public void SetSpeed()
        {
            byte[] write;
            write = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x06, 0x09, 0x00 };
            Write(write, 0, write.Length);
        }

        /// <summary>
        /// 设置显示标准字型
        /// </summary>
        public void SetFontFamily()
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x21, (byte)0 };//12*24 font A
            Write(write, 0, write.Length);
        }

        /// <summary>
        /// 设置放大倍数
        /// </summary>
        /// <param name="width">宽度倍数</param>
        /// <param name="height">高度倍数</param>
        public void SetFontSize(int  width, int height)
        {
            byte[] write;
            write = new byte[] { (byte)0x1D, (byte)0x21, 0 };
            // Later checks overwrite earlier ones: width only gives 0x10, height only 0x01, both
            // 0x011 (17, i.e. 0x11); any factor above 2 acts as 2.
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
                write[2] = 0x011;
            }
            Write(write, 0, write.Length);
        }



        /// <summary>
        /// 设置显示字体加粗
        /// </summary>
        /// <param name="FontStyle">字体样式 大于1加粗 其他正常</param>
        public void SetFontStyle(int FontStyle)
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x45, (byte)0 };
            if (FontStyle > 1)
            {
                write = new byte[] { (byte)0x1B, (byte)0x45, (byte)1 };
            }
            Write(write, 0, write.Length);
        }

        public void SetTextLeft(int left)
        {
            byte[] write;
            write = new byte[] { (byte)0x1B, (byte)0x24, (byte)0, (byte)0 };
            // left keeps only its low 8 bits, so 256 is sent as 0.
            write[2] = (byte)left;
            Write(write, 0, write.Length);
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
            // right is the total width after left padding, measured with GetStringLength; "ab"
            // with left 2 and right 6 becomes "  ab" of width 4 plus 2 spaces.
            for (int i = 0; i < left; i++)
                text = " " + text;
            if (right > 0)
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
            // -1 is sent as byte 255.
            write = new byte[] { (byte)0x1B, (byte)0x61, (byte)n };
            Write(write, 0, write.Length);
        }



        #region 将给定字符串写到打印机
        /// <summary>
        /// 将给定字符串写到打印机
        /// </summary>
        /// <param name="Mystring">要写的字符串</param>
        public void Write(string Mystring)
        {
            try
            {
                // Both failure paths, a -1 handle and a WriteFile that returns false, land in the
                // catch below, which replaces the message in status with the write-timeout text
                // and rethrows to the caller.
                if (iHandle != -1)
                {
                    OVERLAPPED Soverlapped = new OVERLAPPED();
                    // The length passed to WriteFile is the encoded byte count, not the character
                    // count of Mystring.
                    Int32 iBytesWritten = 0;
                    //将字符串转换成字节 
                    byte[] mybyte = System.Text.Encoding.GetEncoding("gb18030").GetBytes(Mystring);
                    //将字节写入打印机
                    if (!WriteFile(iHandle, mybyte, mybyte.Length, ref iBytesWritten, ref Soverlapped))
                    {
                        throw new Exception("写入超时，请查看打印机是否缺纸或上盖打开!");
                    }
                    // Clearing status on success is what lets POS_QueryStatus report the printer
                    // as ready again.
                    status = string.Empty;
                }
                else
                {
                    throw new Exception("不能连接到打印机!");
                }
            }
            catch (Exception)
            {
                status = "写入超时，请查看打印机是否缺纸或上盖打开!";
                throw;
            }

        }
        /// <summary>
        /// 将字节写到打印机
        /// </summary>
        /// <param name="mybyte">要写的字节数组</param>
        /// <param name="start">起始索引</param>
        /// <param name="count">写入长度</param>
        public void Write(byte[] mybyte, int start, int count)
        {
            try
            {
                // Same rules as the string overload; WriteFile sends count bytes taken from the
                // beginning of mybyte.
                if (iHandle != -1)
                {
                    OVERLAPPED Soverlapped = new OVERLAPPED();
                    Int32 iBytesWritten = 0;
                    //将字节写入打印机
                    if (!WriteFile(iHandle, mybyte, count,
                                  ref iBytesWritten, ref Soverlapped))
                    {
                        throw new Exception("写入超时，请查看打印机是否缺纸或上盖打开!");
                    }
                    status = string.Empty;
                }
                else
                {
                    throw new Exception("不能连接到打印机!");
                }
            }
            catch (Exception)
            {
                status = "写入超时，请查看打印机是否缺纸或上盖打开!";
                throw;
            }
        }
        #endregion


        /// <summary>  
        /// 打印位图  
        /// </summary>  
        /// <param name="bmp">要打印的位图</param>  
        public override void WritePic(Bitmap bmp)
        {
            byte[] write;

            // Spacing 0 so bands print touching; the array is then reused as the three-byte column
            // buffer.
            write = new byte[] { (byte)0x1B, (byte)0x33, (byte)0 };   //行距设置为0
            Write(write, 0, write.Length);

            /* 初始化参数 */
            write[0] = (byte)0x00;                           //n1

            write[1] = (byte)0x00;                           //n2

            write[2] = (byte)0x00;                           //n3

            /* 逐行打印 循环高度次数 */
            byte[] head = new byte[] { (byte)0x1B, (byte)0x2A, (byte)33, (byte)(bmp.Width % 256), (byte)(bmp.Width / 256) };

            // Height / 24 + 1 bands: height 24 gives 2 bands, the second blank; height 30 gives 2
            // with 6 rows in the second.
            for (int i = 0; i < ((bmp.Height / 24) + 1); i++)
            {
                /*  行首符 */
                Write(head, 0, head.Length);

                /* 逐列打印 循环宽度次数  纵向高度设置为24 即24位二进制表示  不足二进制补0 */
                for (int k = 0; k < bmp.Width; ++k)

                {

                    for (int m = 0; m < 24; ++m)
                    {
                        /* 防止图形的高度不能被24整除 导致打印越界 */
                        if ((i * 24 + m) < bmp.Height)
                        {
                            // A pixel is black when its red channel is 0; row m sets bit 128 >> (m
                            // % 8) in byte m / 8, so m = 17 sets bit 64 of byte 2.
                            Color c = bmp.GetPixel(k, (i * (24) + m));
                            /* 若为黑点则将指定的二进制位设置为1 否则为0 即打印该黑点为白点 */
                            if (c.R == 0)
                            {
                                write[m / 8] +=  (byte)(128 >> (m % 8));
                            }
                        }
                    }
                    // Each column is written as 3 bytes, then zeroed so += starts fresh for the
                    // next column.
                    Write(write, 0, write.Length);
                    write[0] = (byte)0x00;                           //n1

                    write[1] = (byte)0x00;                           //n2

                    write[2] = (byte)0x00;                           //n3
                }

                /* 每行结束的换行符 */
                byte[] lineFeed = new byte[] { (byte)0x0a };
                Write(lineFeed, 0, lineFeed.Length);
            }
        }

        /// <summary>
        /// 走纸
        /// </summary>
        public override void FeedLine()
        {
            // A single line feed byte, unlike COMHelper's three-byte feed command.
            byte[] write = new byte[] { (byte)0x0a };
            Write(write, 0, write.Length);
        }

        /// <summary>
        /// 走纸切割
        /// </summary>
        public override void CutPaper()
        {
            // Feeds one line before the cut command is sent.
            FeedLine();
            byte[] write;
            write = new byte[] { 0x1D, 0x56, 0x42, 0x00 };
            Write(write, 0, write.Length);
        }


        /// <summary>
        /// 获取最近一次写入的状态. After a failed write the speed command is sent again, so a
        /// printer that is back (paper loaded, cover shut) reads as ready and gets its jobs again.
        /// </summary>
        /// <param name="ph"></param>
        /// <returns>"" 正常 !="" 异常</returns>
        public override string POS_QueryStatus(PrintHelper ph)
        {
            // ph is not used; the check reads this instance's status. If the retried SetSpeed
            // succeeds, its Write has already emptied status, so the empty string is returned; if
            // it fails, for example with iHandle at -1, the exception is swallowed and the error
            // text is returned. Asking for status can therefore send a command to the printer.
            if (!string.IsNullOrEmpty(status))
            {
                try
                {
                    SetSpeed();
                }
                catch (Exception)
                {
                }
            }
            return status;
        }


        /// <summary>
        /// Same counting as ValidateHelper.GetStringLength: a non-ASCII character becomes '?' and
        /// counts as 2, and a null str throws.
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
