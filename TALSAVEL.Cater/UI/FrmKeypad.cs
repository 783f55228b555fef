/*
 * Provides a borderless, always-on-top numeric touch keypad that turns clicks on its digit, point
 * and delete panels into synthetic keystrokes through the Win32 keybd_event call. Each panel shows
 * a sunken border while pressed. On release, its name without the three-letter prefix is mapped to
 * a virtual-key code and sent as a press followed by a release, so the keystroke goes to whichever
 * control has keyboard focus. Every change to the value box is passed to the AfterChangeTextDel
 * callback, and OK or Escape ends the form with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmKeypad : Form
    {
        public FrmKeypad()
        {
            InitializeComponent();
            // Keeps the keypad above other windows, so it stays clickable over the form it types
            // into.
            this.TopMost = true;
        }

        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(
            byte key,   // virtual-key code
            byte scan,  // hardware scan code
            int flags,  // flags specifying various function options
            int extraInfo  // additional data associated with keystroke
            );

        /// <summary>
        /// Win32 flag bits for keybd_event: 0x0001 adds the extended-key prefix, and 0x0002 marks
        /// the event as a key release rather than a press.
        /// </summary>
        const int KEYEVENTF_EXTENDEDKEY = 0x0001;
        const int KEYEVENTF_KEYUP = 0x0002;

        Action<string> cy = null;
        /// <summary>
        /// Callback that receives the full text of Txt_Value after each change; the owner sets it
        /// before showing the keypad.
        /// </summary>
        public Action<string> AfterChangeTextDel
        {
            get { return cy; }
            set { cy = value; }
        }

        private void FrmKeypad_Load(object sender, EventArgs e)
        {
            // The twelve key panels share three handlers, which tell the panels apart by sender
            // and by control name.
            cpl0.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl1.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl2.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl3.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl4.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl5.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl6.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl7.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl8.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl9.MouseDown += new MouseEventHandler(KeyMouseDown);
            cplPoint.MouseDown += new MouseEventHandler(KeyMouseDown);
            cplDel.MouseDown += new MouseEventHandler(KeyMouseDown);

            cpl0.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl1.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl2.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl3.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl4.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl5.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl6.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl7.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl8.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl9.MouseLeave += new EventHandler(KeyMouseLeave);
            cplPoint.MouseLeave += new EventHandler(KeyMouseLeave);
            cplDel.MouseLeave += new EventHandler(KeyMouseLeave);

            cpl0.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl1.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl2.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl3.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl4.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl5.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl6.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl7.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl8.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl9.MouseUp += new MouseEventHandler(KeyMouseUp);
            cplPoint.MouseUp += new MouseEventHandler(KeyMouseUp);
            cplDel.MouseUp += new MouseEventHandler(KeyMouseUp);

            // A start index past the text length is clamped, so this places the caret after any
            // existing text.
            Txt_Value.Select(100, 0);
        }

        void KeyMouseDown(object sender, MouseEventArgs e)
        {
            ControlTALSAVEL.TalsavelPnl pbx = (ControlTALSAVEL.TalsavelPnl)sender;
            // The sunken border is the pressed-key feedback; MouseUp or MouseLeave restores the
            // flat look.
            pbx.BorderStyle = BorderStyle.Fixed3D;
        }
        void KeyMouseLeave(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelPnl pbx = (ControlTALSAVEL.TalsavelPnl)sender;
            pbx.BorderStyle = BorderStyle.None;
        }
        void pbxLogin_MouseUp(object sender, MouseEventArgs e)
        {
            ControlTALSAVEL.TalsavelPnl pbx = (ControlTALSAVEL.TalsavelPnl)sender;
            pbx.BorderStyle = BorderStyle.None;
        }
        void pbxEscap_MouseUp(object sender, MouseEventArgs e)
        {
            ControlTALSAVEL.TalsavelPnl pbx = (ControlTALSAVEL.TalsavelPnl)sender;
            pbx.BorderStyle = BorderStyle.None;
        }

        void KeyMouseUp(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelPnl pbx = (ControlTALSAVEL.TalsavelPnl)sender;
            pbx.BorderStyle = BorderStyle.None;

            // Drops the three-character prefix the key panels share, e.g. "cpl7" gives "7",
            // "cplPoint" gives "Point" and then "POINT", and "cplDel" gives "DEL". A name shorter
            // than three characters would throw here.
            string pbxName = pbx.Name.Trim().Substring(3);
            this.KeyPress(ConvertToKeyByte(pbxName.ToUpper()));
        }

        /// <summary>
        /// Maps a key label to a Windows virtual-key code. Single digits and uppercase letters keep
        /// their ASCII value, since those match the virtual-key codes ('7' is 55, 'A' is 65). Named
        /// keys use a fixed table, e.g. POINT is 110 (keypad decimal) and DEL is 8 (backspace). Any
        /// other input, including lowercase or punctuation, returns 0.
        /// </summary>
        public byte ConvertToKeyByte(string keystring)
        {
            char[] c = keystring.ToCharArray();

            //如果长度是1，按正常的状态进行输出，如按下A键输出A
            if (c.Length == 1)
            {
                if (c[0] >= 48 && c[0] <= 57)       //数字
                {
                    return Convert.ToByte(48 + Convert.ToByte(c[0]) - 48);
                }
                else if (c[0] >= 65 && c[0] <= 90)  //26个大写字母
                {
                    return Convert.ToByte(65 + Convert.ToByte(c[0]) - 65);
                }
            }
            else
            {
                if (keystring.Equals("ETR")) //回车键
                {
                    return 13;
                }
                if (keystring.Equals("MINUS")) //小键盘"-"
                {
                    return 109;
                }
                else if (keystring.Equals("SPACE")) //空格键
                {
                    return 32;
                }
                else if (keystring.Equals("POINT")) //"."键
                {
                    return 110;
                }
                else if (keystring.Equals("DEL")) //退格键
                {
                    return 8;
                }
                else if (keystring.Equals("CAPITAL"))
                {
                    return 20;
                }
                else if (keystring.Equals("ARROWL"))    //键盘左箭头
                {
                    return 37;
                }
                else if (keystring.Equals("ARROWR"))     //键盘右箭头
                {
                    return 39;
                }
            }

            return 0;
        }

        /// <summary>
        /// keyDown event
        /// </summary>
        public void KeyDown(Keys key)
        {
            this.KeyDown(ParseKey(key));
        }

        /// <summary>
        /// keyUp event
        /// </summary>
        public void KeyUp(Keys key)
        {
            this.KeyUp(ParseKey(key));
        }

        /// <summary>
        /// keystroke - KeyDown & Keyup
        /// </summary>
        public void KeyPress(Keys key)
        {
            // A keystroke needs a down event and then an up event; without the release, Windows
            // treats the key as still held.
            this.KeyDown(key);
            this.KeyUp(key);
        }

        /// <summary>
        /// keyDown event
        /// </summary>
        public void KeyDown(byte key)
        {
            // Scan code 0 and flags 0 send a plain key-down, so Windows derives the rest from the
            // virtual-key code alone.
            keybd_event(key, 0, 0, 0);
        }

        /// <summary>
        /// keyUp
        /// </summary>
        public void KeyUp(byte key)
        {
            keybd_event(key, 0, KEYEVENTF_KEYUP, 0);
        }

        public void KeyPress(byte key)
        {
            this.KeyDown(key);
            this.KeyUp(key);
        }

        private byte ParseKey(Keys key)
        {
            // Keys.Alt, Control and Shift are modifier flags above the low byte, so a plain cast
            // would give 0. They are mapped to VK_MENU (0x12), VK_CONTROL (0x11) and VK_SHIFT
            // (0x10) instead.
            switch (key)
            {
                case Keys.Alt:
                    return 0x12;
                case Keys.Control:
                    return 0x11;
                case Keys.Shift:
                    return 0x10;
                default:
                    // The cast keeps only the low 8 bits, which hold the key code. For example,
                    // Keys.A | Keys.Shift becomes 0x41, so the modifier is not sent.
                    return (Byte)key;
            }
        }

        private void IBtn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void Txt_Value_TextChanged(object sender, EventArgs e)
        {
            AfterChangeTextDel(Txt_Value.Text);
        }

        private void Txt_Value_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape confirms rather than cancels: it follows the same path as the OK button.
                IBtn_Ok_Click(null, null);
            }
        }
    }
}
