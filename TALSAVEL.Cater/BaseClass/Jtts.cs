/*
 * Declares P/Invoke entry points into the native jTTS_ML.dll, each returning an int from the
 * native call. String arguments use the default ANSI marshalling. jTTS_Get fills a JTTS_CONFIG
 * through out, and jTTS_Set passes one by ref.
 */
using System.Runtime.InteropServices;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// jTTS语音合成接口（叫号播报）
    /// </summary>
    public static class Jtts
    {
        /// <summary>
        /// Sequential layout keeps the field order matching the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct JTTS_CONFIG
        {
            public ushort nCodePage;
            public short nPitch;
            public short nVolume;
            public short nSpeed;
        }

        [DllImport("jTTS_ML.dll")]
        public static extern int jTTS_Init(string strLibPath, string strSerialNo);

        [DllImport("jTTS_ML.dll")]
        public static extern int jTTS_Get(out JTTS_CONFIG config);

        [DllImport("jTTS_ML.dll")]
        public static extern int jTTS_Set(ref JTTS_CONFIG config);

        [DllImport("jTTS_ML.dll")]
        public static extern int jTTS_Stop();

        [DllImport("jTTS_ML.dll")]
        public static extern int jTTS_Play(string text, int flags);
    }
}
