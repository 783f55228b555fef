// Stand-in for ChnCharInfo.dll (Microsoft.International.Converters.PinYinConverter.ChineseChar), which
// no package registry here serves. It knows the initial letter of each reading only: the common
// characters (GB2312 level 1) are stored in pinyin order, so the range a character's code falls in
// gives its initial. Pinyins holds that letter.
using System.Collections.ObjectModel;
using System.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        // GB2312 code where each initial's characters begin; the last entry ends level 1.
        private static readonly int[] starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static readonly Encoding gb2312 = Encoding.GetEncoding(936);

        private readonly ReadOnlyCollection<string> pinyins;

        public ChineseChar(char ch)
        {
            pinyins = new ReadOnlyCollection<string>(new[] { initials[Index(ch)].ToString() });
        }

        public static bool IsValidChar(char ch)
        {
            return Index(ch) >= 0;
        }

        public short PinyinCount
        {
            get { return (short)pinyins.Count; }
        }

        public ReadOnlyCollection<string> Pinyins
        {
            get { return pinyins; }
        }

        private static int Index(char ch)
        {
            if (ch < 0x4E00 || ch > 0x9FA5) return -1;
            byte[] b = gb2312.GetBytes(new[] { ch });
            if (b.Length != 2) return -1;
            int code = b[0] << 8 | b[1];
            for (int i = 0; i < initials.Length; i++)
                if (code >= starts[i] && code < starts[i + 1]) return i;
            return -1;
        }
    }
}
