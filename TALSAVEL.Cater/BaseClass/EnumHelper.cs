/*
 * Maps enum values to display text and holds the enums the program shares for print jobs,
 * single-item lookups, order, dish, table, card, booking and payment states, and result codes from
 * external services. GetEnumDesc reads the DescriptionAttribute on the member's field by
 * reflection and falls back to the member name. So an enum here is shown either through its
 * attribute text or, where it has none, through its own member names.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// The enums are nested, so callers name them as EnumHelper.PrintType and so on. The class
    /// keeps no state, and its only method is the static GetEnumDesc.
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 获取枚举的描述信息
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string GetEnumDesc(Enum e)
        {
            // The lookup is by name, so e must be a named member of its type: for a value with no
            // matching name, ToString gives digits and GetField finds no field. For an enum with
            // two names on one value, such as GetSingleItemType, ToString yields only one of those
            // names.
            FieldInfo EnumInfo = e.GetType().GetField(e.ToString());

            // For a field, GetCustomAttributes with an attribute type returns an array of that
            // type, which is why the cast to DescriptionAttribute[] holds. The false argument
            // keeps the search to attributes declared on the field itself.
            DescriptionAttribute[] EnumAttributes = (DescriptionAttribute[])EnumInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // DescriptionAttribute allows only one use per member, so the array holds zero or one
            // element.
            if (EnumAttributes.Length > 0)
            {
                return EnumAttributes[0].Description;
            }
            // A member without the attribute gives its own name. For example, every member of
            // GBResultCode and GBVerifyResult lacks it, so GBResultCode.签名错误 returns "签名错误".
            return e.ToString();
        }

        #region 打印类型
        /// <summary>
        /// Values run 0 to 18 with no gaps. GetEnumDesc returns each member's Chinese label, for
        /// example "消费单" for PrintType.expense.
        /// </summary>
        public enum PrintType
        {
            [Description("点菜")]
            orderDishes = 0,
            [Description("消费单")]
            expense = 1,
            [Description("结账单")]
            orderClose = 2,
            [Description("分单")]
            turnFood = 3,
            [Description("取消菜品")]
            cancelFood = 4,
            [Description("取消账单")]
            cancelBill = 5,
            [Description("转房单")]
            turnTable = 6,
            [Description("螃蟹报表")]
            crabsReport = 7,
            [Description("酒水报表")]
            drinksReport = 8,
            [Description("转更报表")]
            offDutyRepor = 9,
            [Description("打印测试")]
            PrintTest = 10,
            [Description("暂时单")]
            moment = 11,
            [Description("折扣单")]
            disCount = 12,
            [Description("采购酒水报表")]
            purchaseDrinksReport = 13,
            [Description("打印取号单")]
            takeNo = 14,
             [Description("提成报表")]
            commissionReport = 15,
            [Description("钱箱")]
            cashBox = 16,
            [Description("会员消费单")]
            CardConsume = 17,
            [Description("账单二维码")]
            orderQRCode = 18
        }
        #endregion
        #region 单条查询方式
        /// <summary>
        /// GetSingleItem的查询方式（与DAL的n对应）
        /// </summary>
        public enum GetSingleItemType
        {
            /// <summary>
            /// 按订单ID（OrdersDAL n=0）
            /// </summary>
            OrderID = 0,
            /// <summary>
            /// 按台号（TablesDAL n=1）
            /// </summary>
            TableNo = 1,
            /// <summary>
            /// 按台ID查未结账单（OrdersDAL n=1）
            /// </summary>
            TableID = 1
        }
        #endregion
        #region 订单状态
        /// <summary>
        /// 订单状态
        /// </summary>
        public enum OrderType
        {
            /// <summary>
            /// 正常单
            /// </summary>
            [Description("正常单")]
            normal = 1,
            /// <summary>
            /// 取消单
            /// </summary>
            [Description("取消单")]
            cancel = 2,
            /// <summary>
            /// 被拼台
            /// </summary>
            [Description("被拼台")]
            tableJoin = 3,
            /// <summary>
            /// 重新结账
            /// </summary>
            [Description("重新结账")]
            rePay = 4
        }
        #endregion
        #region 订单菜品状态
        /// <summary>
        /// 订单菜品状态
        /// </summary>
        public enum OrderFoodType
        {
            /// <summary>
            /// 取消
            /// </summary>
            [Description("取消")]
            cancel = 0,
            /// <summary>
            /// 正常
            /// </summary>
            [Description("正常")]
            normal = 1
        }
        #endregion

        #region 台状态编号
        /// <summary>
        /// Each Description here holds a five-character code string rather than a label, so
        /// GetEnumDesc returns that code. For example, TabState.openTable gives "00002", while
        /// casting it to int gives 2.
        /// </summary>
        public enum TabState
        {
            [Description("00001")]
            emptyTable = 1,//空台，闲台              
            [Description("00002")]
            openTable = 2,//开台，初始台，
            [Description("00003")]
            knotTable = 3,//点菜中，确定台，挂账台
            [Description("00004")]
            checkTable = 4//结账中，
        }
        #endregion

        #region 美团结果返回标识
        /// <summary>
        /// 美团结果返回标识
        /// </summary>
        public enum GBResultCode
        {
            /// <summary>
            /// These members carry no DescriptionAttribute, and the names are themselves the
            /// display text. Casting a returned code such as 403 to this enum and calling
            /// GetEnumDesc gives "签名错误"; this works only for codes listed here.
            /// </summary>
            请求成功 = 200,
            商户账号错误 = 401,
            开发者ID错误 = 402,
            签名错误 = 403,
            没有数据 = 404,
            参数错误 = 405,
            商户账号非法 = 406,
            服务器繁忙 = 500,
            手机号已存在 = 601,
            此会员不存在 = 602
        }
        #endregion

        #region 美团验券返回标识
        /// <summary>
        /// 美团验券返回标识
        /// </summary>
        public enum GBVerifyResult
        {
            /// <summary>
            /// As in GBResultCode, the names double as the display text. 0 is the general failure,
            /// 1 is the successful verification, and 2 to 9 each name a specific reason the coupon
            /// is refused.
            /// </summary>
            验证失败 = 0,
            消费券验证成功 = 1,
            不存在此消费券 = 2,
            验证密码错误 = 3,
            已使用过的消费券 = 4,
            消费券不在有效期 = 5,
            退券中的消费券 = 6,
            已退券的消费券 = 7,
            此消费券无法在当前店消费 = 8,
            消费券重复 = 9
        }
        /// <summary>
        /// 点赞返回码
        /// </summary>
        public enum GBDZHUIResult
        {
            /// <summary>
            /// -100 is the only negative value. Each Description repeats its member name except
            /// those for 411 and 412, whose text adds a leading "图片上传参数错误，". GetEnumDesc is
            /// therefore needed there to get the full message.
            /// </summary>
            [Description("未知错误")]
            未知错误=-100,   //未知错误
            [Description("调用成功")]
            调用成功 = 200,   //调用成功
            [Description("无效的数据")]
            无效的数据 = 300, //无效的数据
            [Description("参数为空")]
            参数为空 =301  ,    //参数为空
            [Description("无效的url")]
            无效的url=302   ,  //无效的url
            [Description("无效的json")]
            无效的json =303  , //无效的json
            [Description("无效的token")]
            无效的token=304  , //无效的token
            [Description("无效的返回值")]
            无效的返回值=305 ,  //无效的返回值
            [Description("传入参数格式校验失败")]
            传入参数格式校验失败=306 , //传入参数格式校验失败
            [Description("映射关系错误")]
            映射关系错误=307 , //映射关系错误
            [Description("token为空")]
            token为空=310  ,  //token为空
            [Description("content为空")]
            content为空=311 ,   //content为空
            [Description("业务类型business为空")]
            业务类型business为空 =312   ,    //业务类型business为空
            [Description("topic为空")]
            topic为空=313 ,    //topic为空
            [Description("返回结果为空")]
            返回结果为空=314 ,    //返回结果为空
            [Description("找不到对应的厂商")]
            找不到对应的厂商=320 ,  //找不到对应的厂商
            [Description("请求内容过大")]
            请求内容过大=330 ,  //请求内容过大
            [Description("访问受限")]
            访问受限=400 ,      //访问受限
            [Description("解密失败")]
            解密失败=401 ,      //解密失败
            [Description("加密失败")]
            加密失败=402  ,     //加密失败
            [Description("找不到相应点评服务")]
            找不到相应点评服务=404 , //找不到相应点评服务
            [Description("找不到相应tms服务")]
            找不到相应tms服务=405 ,    //找不到相应tms服务
            [Description("发送post请求错误")]
            发送post请求错误=406 ,    //发送post请求错误
            [Description("拒绝更新商户映射关系")]
            拒绝更新商户映射关系=407 ,    //拒绝更新商户映射关系
            [Description("调用厂商服务错误")]
            调用厂商服务错误=408  ,    //调用厂商服务错误
            [Description("文件存储错误")]
            文件存储错误=409   ,    //文件存储错误
            [Description("图片上传参数错误")]
            图片上传参数错误=410 ,    //图片上传参数错误
            [Description("图片上传参数错误，有部分图片没有设置映射参数")]
            有部分图片没有设置映射参数=411 ,  //图片上传参数错误，有部分图片没有设置映射参数
            [Description("图片上传参数错误，有部分映射参数没有对应的图片")]
            有部分映射参数没有对应的图片=412 ,    //图片上传参数错误，有部分映射参数没有对应的图片
            [Description("图片存储错误")]
            图片存储错误=413   ,    //图片存储错误
            [Description("访问未开通业务错误")]
            访问未开通业务错误=415, //访问未开通业务错误
            [Description("服务器错误")]
            服务器错误=500,   //服务器错误
        }
        #endregion
        #region 卡余额交易状态
        /// <summary>
        /// -2 is the only negative value and no member has 0. 交易失败 carries a longer message than
        /// its name, so GetEnumDesc returns the full sentence about the cancelled card.
        /// </summary>
        public enum CardConsumeState
        {
            [Description("网络超时")]
            网络超时 = -2,
            [Description("消费成功")]
            消费成功 = 1,
            [Description("消费异常")]
            消费异常 = 2,
            [Description("交易失败,该会员卡已经被注销！")]
            交易失败 = 3,
            [Description("积分不足")]
            积分不足 = 4,
            [Description("预存不足")]
            预存不足 = 5
        }
        #endregion

        #region 卡状态
        /// <summary>
        /// Only 正常 has a short label. 已锁定 and 已过期 carry full refusal sentences, so GetEnumDesc
        /// yields text ready to show when a card cannot trade.
        /// </summary>
        public enum CardState
        {
            [Description("正常")]
            正常 = 1,
            [Description("此卡已锁定，不能交易！")]
            已锁定= 2,
            [Description("此卡已过期，不能交易！")]
            已过期 = 3
        }
        #endregion
        #region 卡出厂状态
        /// <summary>
        /// -1 marks an illegal card and no member has 0. 正常 is 2 here but 1 in CardState, so a
        /// value of one enum cannot be cast to the other and keep its meaning.
        /// </summary>
        public enum CardFactoryState
        {
            [Description("此卡为非法卡，不能交易！")]
            非法卡 = -1,
            [Description("此卡尚未注册，不能交易！")]
            未注册= 1,
            [Description("正常")]
            正常 = 2,
            [Description("此卡已被注销，不能交易！")]
            已注销 = 3
        }
        #endregion
        #region 订座
        /// <summary>
        /// 订座状态
        /// </summary>
        public enum BookingState
        {
            /// <summary>
            /// 待审核
            /// </summary>
            [Description("待审核")]
            state0 = 0,
            /// <summary>
            /// 已落单
            /// </summary>
            [Description("已落单")]
            state1 = 1,
            /// <summary>
            /// 已取消
            /// </summary>
            [Description("已取消")]
            state2 = 2
        }
        #endregion
        #region 结账判断
        /// <summary>
        /// 未结账/已结账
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
            yes = 1
        }
        #endregion
        #region 团购
        /// <summary>
        /// Inside GetEnumDesc, the local FieldInfo variable also named EnumInfo hides this type, so
        /// that name there refers to the variable.
        /// </summary>
        public enum EnumInfo
        {
            /// <summary>
            /// 信息详情
            /// </summary>
            [Description("信息详情")]
            GBDefaultInfo = 1,
            /// <summary>
            /// 添加信息
            /// </summary>
            [Description("添加信息")]
            GBAddInfo = 2,
            /// <summary>
            /// 修改信息
            /// </summary>
            [Description("修改信息")]
            GBUpdateInfo = 3
        }
        #endregion

        /// <summary>
        /// Values 0 to 8 are contiguous. Member names are upper-case channel codes and the
        /// Descriptions give Chinese labels, for example "预付卡" for FundChannel.PCARD.
        /// </summary>
        public enum FundChannel
        {
            /// <summary>
            /// 支付宝红包
            /// </summary>
            [Description("支付宝红包")]
            COUPON =0,
            /// <summary>
            /// 支付宝余额
            /// </summary>
            [Description("支付宝余额")]
            ALIPAYACCOUNT =1,
            /// <summary>
            /// 积分
            /// </summary>

            [Description("积分")]
            POINT =2,
            /// <summary>
            /// 折扣券
            /// </summary>
            [Description("折扣券")]
            DISCOUNT =3,
            /// <summary>
            /// 预付卡
            /// </summary>
            [Description("预付卡")]
            PCARD = 4,
            /// <summary>
            /// 余额宝
            /// </summary>
            [Description("余额宝")]
            FINANCEACCOUNT = 5,
            /// <summary>
            /// 商户店铺卡
            /// </summary>
            [Description("商户店铺卡")]
            MCARD = 6,
            /// <summary>
            /// 商户优惠券
            /// </summary>
            [Description("商户优惠券")]
            MDISCOUNT = 7,
            /// <summary>
            /// 商户红包
            /// </summary>
            [Description("商户红包")]
            MCOUPON = 8
        }
    }
}
