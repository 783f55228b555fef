/*
 * Holds regular-expression patterns as public strings for input checks, applies any of them
 * through RegexValidate, and measures display width with GetStringLength, where a non-ASCII
 * character counts as two.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace TALSAVEL.Service.BaseClass
{
    public class ValidateHelper
    {
        /// <summary>
        /// 验证是不是字母与数字
        /// </summary>
       public readonly static string IsValidNumLetter = @"^[A-Za-z0-9]+$";

       /// <summary>
       /// 验证是不是汉字与字母&数字
       /// </summary>
       public readonly static string IsValidString = @"^[A-Za-z0-9\u4e00-\u9fa5]+$";

       /// <summary>
       /// 验证是不是数字
       /// </summary>
       public readonly static string IsValidNum = @"^[0-9]*$";

       /// <summary>
       /// 验证是不是double
       /// </summary>
       public readonly static string IsValidNumOrDouble = @"^(-?\d+)([.]{1}[0-9]+){0,1}$";

       /// <summary>
       /// 验证是不是折扣设置
       /// </summary>
       public readonly static string IsValidBZAndSH = @"^+?(([1-9]\d?)|(100)|(0))$";

        /// <summary>
        /// 验证是不是电子邮箱
        /// </summary>
       public readonly static string IsValidEmail = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

       /// <summary>
       /// 电话
       /// </summary> 
       public readonly static string IsValidTel = @"^[+]{0,1}(\d){1,3}[ ]?([-]?((\d)|[ ]){1,12})+$";

       /// <summary>
       /// 手机
       /// </summary> 
       public readonly static string IsValidMobil = @"^(\d)+[-]?(\d){6,12}$";

       /// <summary>
       /// 邮政编码
       /// </summary> 
       public readonly static string IsValidZip = @"^[a-z0-9 ]{3,12}$";

       /// <summary>
       /// 日期
       /// </summary> 
       public readonly static string IsValidDate = @"^[12]{1}(\d){3}[-][01]?(\d){1}[-][0123]?(\d){1}$";


       /// <summary>
       /// 正则验证
       /// </summary>
       /// <param name="regexString">正则表达式</param>
       /// <param name="validateString">需验证的字符串</param>
       /// <returns></returns>
       public static bool RegexValidate(string regexString, string validateString)
       {
           // A new Regex is built from the pattern on every call, so an invalid pattern throws
           // ArgumentException here.
           Regex reg = new Regex(regexString);
           // Input is trimmed before matching, so leading or trailing spaces never fail the
           // anchored patterns; a null input throws.
           return reg.IsMatch(validateString.Trim());
       }

        /// <summary>
        /// 取字符串的长度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
       public static int GetStringLength(string str)
        {
            // A null str throws NullReferenceException here rather than returning 0.
            if (str.Equals(string.Empty))
                return 0;

            int strlen = 0;
            // ASCIIEncoding replaces every character outside ASCII with '?' (byte 63), which the
            // loop counts twice; "ab中" gives bytes a, b, ? and a length of 1 + 1 + 2 = 4. A
            // literal question mark also counts as 2.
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
