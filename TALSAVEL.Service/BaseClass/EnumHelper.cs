using System;
using System.Reflection;
using System.ComponentModel;

namespace TALSAVEL.Service.BaseClass
{
     /// <summary>
     /// Holds the system's enums and reads the Description text used to display them.
     /// </summary>
     public class EnumHelper
    {

        #region 枚举

        /// <summary>
        /// The numeric values are stored or selected by index, so existing numbers must not change
        /// when new printers are added.
        /// </summary>
        public enum Printer
        {
            /// <summary>
            /// 爱普生T58
            /// </summary>
            [Description("爱普生T58")]
            Epson_T58= 0,

            /// <summary>
            /// 爱普生T81
            /// </summary>
            [Description("爱普生T81")]
            Epson_T81= 1,

            /// <summary>
            /// 北洋BTP-98NP
            /// </summary>
            [Description("北洋BTP-98NP")]
            BY_BTP_98NP = 2,

            /// <summary>
            /// 北洋U80
            /// </summary>
            [Description("北洋U80")]
            BY_U80= 3,

            /// <summary>
            /// POS5890
            /// </summary>
            [Description("POS5890")]
            POS5890= 4,

            /// <summary>
            /// 北洋2002CP
            /// </summary>
            [Description("北洋2002CP")]
            BY_2002CP = 5,

            /// <summary>
            /// 北洋标签40
            /// </summary>
            [Description("北洋标签40")]
            BY_BQ40 = 6,

            /// <summary>
            /// GB-60纸
            /// </summary>
            [Description("GB-60纸")]
            GB_60 = 7,
        }

        /// <summary>
        /// Each value selects a kind of printout. Values run from 0 to 18 with no gaps, and new
        /// kinds should take the next number.
        /// </summary>
        public enum PrintType
        {
            /// <summary>
            /// 点菜
            /// </summary>
            [Description("点菜")]
            orderDishes = 0,

            /// <summary>
            /// 消费单
            /// </summary>
            [Description("消费单")]
            expense = 1,

            /// <summary>
            /// 结账单
            /// </summary>
            [Description("结账单")]
            orderClose = 2,

            /// <summary>
            /// 分单
            /// </summary>
            [Description("分单")]
            turnFood = 3,

            /// <summary>
            /// 取消菜品
            /// </summary>
            [Description("取消菜品")]
            cancelFood = 4,

            /// <summary>
            /// 取消账单
            /// </summary>
            [Description("取消账单")]
            cancelBill = 5,

            /// <summary>
            /// 转房单
            /// </summary>
            [Description("转房单")]
            turnTable = 6,

            /// <summary>
            /// 螃蟹报表
            /// </summary>
            [Description("螃蟹报表")]
            crabsReport = 7,

            /// <summary>
            /// 酒水报表
            /// </summary>
            [Description("酒水报表")]
            drinksReport = 8,

            /// <summary>
            /// 转更报表
            /// </summary>
            [Description("转更报表")]
            offDutyRepor = 9,

            /// <summary>
            /// 打印测试
            /// </summary>
            [Description("打印测试")]
            PrintTest = 10,

            /// <summary>
            /// 暂时单
            /// </summary>
            [Description("暂时单")]
            moment = 11,

            /// <summary>
            /// 折扣单
            /// </summary>
            [Description("折扣单")]
            disCount = 12,

            /// <summary>
            /// 采购酒水报表
            /// </summary>
            [Description("采购酒水报表")]
            purchaseDrinksReport = 13,

            /// <summary>
            /// 打印取号单
            /// </summary>
            [Description("打印取号单")]
            takeNo = 14,

            /// <summary>
            /// 提成报表
            /// </summary>
            [Description("提成报表")]
            commissionReport = 15,

            /// <summary>
            /// 钱箱
            /// </summary>
            [Description("钱箱")]
            cashBox = 16,

            /// <summary>
            /// 会员消费单
            /// </summary>
            [Description("会员消费单")]
            CardConsume = 17,

            /// <summary>
            /// 账单二维码
            /// </summary>
            [Description("账单二维码")]
            orderQRCode = 18,

            //PrintJobHelper 使用的名称（值与客户端插入的打印类型一致）
            print = expense,
            checkOutPrint = orderClose,
            cook = turnFood,
            cancelOrder = cancelBill,
            PrintTypeReport = crabsReport,
            PrintOffDutyReport2 = drinksReport,
            PrintOffDutyReport = offDutyRepor,
            immediatelyPrint = moment,
            PrintDisCount = disCount,
            purchaseReport = purchaseDrinksReport,
            TakeNo = takeNo,
            PrintCommissionReport = commissionReport,
            PrintCashBox = cashBox,
            print2 = CardConsume,
            PrintYuyue = orderQRCode,
        }

        //打印机型号（PrintJobHelper 判断60打印机）
        public enum PrinterModel
        {
            EP_58 = Printer.Epson_T58,
            Printer_80 = Printer.POS5890,
        }

        //纸的宽度
        public enum PapeWidth
        {
            /// <summary>
            /// The order six, eight, four does not follow the widths; code relies on the numbers 0,
            /// 1 and 2.
            /// </summary>
            six=0,
            eight=1,
            four=2,
            p60mm = six,
            p80mm = eight,
            pLabel = four
        }

        /// <summary>
        /// The Description holds a code string and not display text, so GetEnumDesc returns "00001"
        /// and so on for these values.
        /// </summary>
        public enum TabState
        {
            /// <summary>
            /// 空闲
            /// </summary>
            [Description("00001")]
            emptyTable = 1,

            /// <summary>
            /// 开台
            /// </summary>
            [Description("00002")]
            openTable = 2,

            /// <summary>
            /// 未清台
            /// </summary>
            [Description("00003")]
            knotTable = 3,
        }

        /// <summary>
        /// 账单类型[1、正常账单 2、取消账单 3、被拼台账单 4、重新结账账单]
        /// </summary>
        public enum OrderType
        {
            /// <summary>
            /// 正常账单
            /// </summary>
            [Description("正常单")]
            normal = 1,

            /// <summary>
            /// 取消账单
            /// </summary>
            [Description("取消单")]
            cancel = 2,

            /// <summary>
            /// 被拼台账单
            /// </summary>
            [Description("被拼台")]
            tableJoin = 3,

            /// <summary>
            /// 重新结账账单
            /// </summary>
            [Description("重新结账")]
            rePay = 4,
        }

        /// <summary>
        /// 账單是否已结账(0未结账，1已结账)
        /// </summary>
        public enum IsPayOff
        {
            /// <summary>
            /// 未结账
            /// </summary>
            [Description("未结账")]
            no = 0,

            /// <summary>
            /// 已结账
            /// </summary>
            [Description("已结账")]
            yes = 1,
        }

        /// <summary>
        /// 订单详情类型[0取消订单 1正常订单]
        /// </summary>
        public enum OrderFoodType
        {
            /// <summary>
            /// 取消订单
            /// </summary>
            [Description("取消")]
            cancel = 0,

            /// <summary>
            /// 正常订单
            /// </summary>
            [Description("正常")]
            normal = 1,
        }

        /// <summary>
        /// 详情编辑类型
        /// </summary>
        public enum EnumInfo
        {
            /// <summary>
            /// 详情
            /// </summary>
            [Description("信息详情")]
            GBDefaultInfo = 1,

            /// <summary>
            /// 新增
            /// </summary>
            [Description("添加信息")]
            GBAddInfo = 2,

            /// <summary>
            /// 修改
            /// </summary>
            [Description("修改信息")]
            GBUpdateInfo = 3,
        }
        #endregion

        /// <summary>
        /// 获取枚举项的Description信息
        /// </summary>
        public static string GetEnumDesc(Enum e)
        {
            // A combined flags value or an undefined number gives a name with no matching field.
            // EnumInfo is then null and the next line throws.
            FieldInfo EnumInfo = e.GetType().GetField(e.ToString());
            DescriptionAttribute[] EnumAttributes = (DescriptionAttribute[])EnumInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (EnumAttributes.Length > 0)
            {
                return EnumAttributes[0].Description;
            }
            // When a value has no Description attribute, its member name is returned instead.
            return e.ToString();
        }
    }
}
