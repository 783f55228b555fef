using System.Drawing;
using System.Resources;

namespace TALSAVEL.Cater.Properties
{
    /// <summary>
    /// The client's images and icon (Resources.resx; each image a placeholder showing its name, textures a blank sheet).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("TALSAVEL.Cater.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Image(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap bg_01 { get { return Image("bg_01"); } }
        internal static Bitmap bg_02 { get { return Image("bg_02"); } }
        internal static Bitmap bg_03 { get { return Image("bg_03"); } }
        internal static Bitmap bg_04 { get { return Image("bg_04"); } }
        internal static Bitmap bg_05 { get { return Image("bg_05"); } }
        internal static Bitmap bg_06 { get { return Image("bg_06"); } }
        internal static Bitmap bg_07 { get { return Image("bg_07"); } }
        internal static Bitmap bg_08 { get { return Image("bg_08"); } }
        internal static Bitmap bg_09 { get { return Image("bg_09"); } }
        internal static Bitmap btn0_alipay { get { return Image("btn0_alipay"); } }
        internal static Bitmap btn0_alipaycancel { get { return Image("btn0_alipaycancel"); } }
        internal static Bitmap btn0_cancel { get { return Image("btn0_cancel"); } }
        internal static Bitmap btn0_cancel_off { get { return Image("btn0_cancel_off"); } }
        internal static Bitmap btn0_card { get { return Image("btn0_card"); } }
        internal static Bitmap btn0_cardcancel { get { return Image("btn0_cardcancel"); } }
        internal static Bitmap btn0_cashbox { get { return Image("btn0_cashbox"); } }
        internal static Bitmap btn0_cashbox_off { get { return Image("btn0_cashbox_off"); } }
        internal static Bitmap btn0_caterfast { get { return Image("btn0_caterfast"); } }
        internal static Bitmap btn0_caterfast_off { get { return Image("btn0_caterfast_off"); } }
        internal static Bitmap btn0_caternormal { get { return Image("btn0_caternormal"); } }
        internal static Bitmap btn0_caternormal_off { get { return Image("btn0_caternormal_off"); } }
        internal static Bitmap btn0_dzhuicancel { get { return Image("btn0_dzhuicancel"); } }
        internal static Bitmap btn0_foodcancel { get { return Image("btn0_foodcancel"); } }
        internal static Bitmap btn0_foodcancel1 { get { return Image("btn0_foodcancel1"); } }
        internal static Bitmap btn0_foodcancel_off { get { return Image("btn0_foodcancel_off"); } }
        internal static Bitmap btn0_foodcancel_off1 { get { return Image("btn0_foodcancel_off1"); } }
        internal static Bitmap btn0_foodcopy { get { return Image("btn0_foodcopy"); } }
        internal static Bitmap btn0_foodturn { get { return Image("btn0_foodturn"); } }
        internal static Bitmap btn0_foodturn_off { get { return Image("btn0_foodturn_off"); } }
        internal static Bitmap btn0_gbdzhui { get { return Image("btn0_gbdzhui"); } }
        internal static Bitmap btn0_gift { get { return Image("btn0_gift"); } }
        internal static Bitmap btn0_gift_off { get { return Image("btn0_gift_off"); } }
        internal static Bitmap btn0_groupbuy { get { return Image("btn0_groupbuy"); } }
        internal static Bitmap btn0_groupbuy0 { get { return Image("btn0_groupbuy0"); } }
        internal static Bitmap btn0_groupbuy1 { get { return Image("btn0_groupbuy1"); } }
        internal static Bitmap btn0_groupbuy1_off { get { return Image("btn0_groupbuy1_off"); } }
        internal static Bitmap btn0_groupbuy2 { get { return Image("btn0_groupbuy2"); } }
        internal static Bitmap btn0_ok { get { return Image("btn0_ok"); } }
        internal static Bitmap btn0_ok2 { get { return Image("btn0_ok2"); } }
        internal static Bitmap btn0_ok2_off { get { return Image("btn0_ok2_off"); } }
        internal static Bitmap btn0_ok_off { get { return Image("btn0_ok_off"); } }
        internal static Bitmap btn0_ordercancel { get { return Image("btn0_ordercancel"); } }
        internal static Bitmap btn0_ordercancel_off { get { return Image("btn0_ordercancel_off"); } }
        internal static Bitmap btn0_orderclose { get { return Image("btn0_orderclose"); } }
        internal static Bitmap btn0_orderclose3 { get { return Image("btn0_orderclose3"); } }
        internal static Bitmap btn0_orderclose3_off { get { return Image("btn0_orderclose3_off"); } }
        internal static Bitmap btn0_orderclose_off { get { return Image("btn0_orderclose_off"); } }
        internal static Bitmap btn0_orderdiscount { get { return Image("btn0_orderdiscount"); } }
        internal static Bitmap btn0_orderdish { get { return Image("btn0_orderdish"); } }
        internal static Bitmap btn0_orderdish_off { get { return Image("btn0_orderdish_off"); } }
        internal static Bitmap btn0_orderincome { get { return Image("btn0_orderincome"); } }
        internal static Bitmap btn0_orderpeople { get { return Image("btn0_orderpeople"); } }
        internal static Bitmap btn0_orderqrcode { get { return Image("btn0_orderqrcode"); } }
        internal static Bitmap btn0_orderrepay { get { return Image("btn0_orderrepay"); } }
        internal static Bitmap btn0_orderrepay_off { get { return Image("btn0_orderrepay_off"); } }
        internal static Bitmap btn0_ordersend { get { return Image("btn0_ordersend"); } }
        internal static Bitmap btn0_ordersend_off { get { return Image("btn0_ordersend_off"); } }
        internal static Bitmap btn0_printcard { get { return Image("btn0_printcard"); } }
        internal static Bitmap btn0_printcard_off { get { return Image("btn0_printcard_off"); } }
        internal static Bitmap btn0_printorder { get { return Image("btn0_printorder"); } }
        internal static Bitmap btn0_printorder_off { get { return Image("btn0_printorder_off"); } }
        internal static Bitmap btn0_query { get { return Image("btn0_query"); } }
        internal static Bitmap btn0_return { get { return Image("btn0_return"); } }
        internal static Bitmap btn0_return1 { get { return Image("btn0_return1"); } }
        internal static Bitmap btn0_return_off { get { return Image("btn0_return_off"); } }
        internal static Bitmap btn0_search { get { return Image("btn0_search"); } }
        internal static Bitmap btn0_sendpwd { get { return Image("btn0_sendpwd"); } }
        internal static Bitmap btn_add2 { get { return Image("btn_add2"); } }
        internal static Bitmap btn_add2_off { get { return Image("btn_add2_off"); } }
        internal static Bitmap btn_add50 { get { return Image("btn_add50"); } }
        internal static Bitmap btn_add50_off { get { return Image("btn_add50_off"); } }
        internal static Bitmap btn_addstation { get { return Image("btn_addstation"); } }
        internal static Bitmap btn_cancel2 { get { return Image("btn_cancel2"); } }
        internal static Bitmap btn_cancel90 { get { return Image("btn_cancel90"); } }
        internal static Bitmap btn_choose { get { return Image("btn_choose"); } }
        internal static Bitmap btn_clear { get { return Image("btn_clear"); } }
        internal static Bitmap btn_clear50 { get { return Image("btn_clear50"); } }
        internal static Bitmap btn_clear50_off { get { return Image("btn_clear50_off"); } }
        internal static Bitmap btn_clear_off { get { return Image("btn_clear_off"); } }
        internal static Bitmap btn_czraddress { get { return Image("btn_czraddress"); } }
        internal static Bitmap btn_delete2 { get { return Image("btn_delete2"); } }
        internal static Bitmap btn_delete2_off { get { return Image("btn_delete2_off"); } }
        internal static Bitmap btn_delete50 { get { return Image("btn_delete50"); } }
        internal static Bitmap btn_describe50 { get { return Image("btn_describe50"); } }
        internal static Bitmap btn_execute { get { return Image("btn_execute"); } }
        internal static Bitmap btn_execute_off { get { return Image("btn_execute_off"); } }
        internal static Bitmap btn_green_dowm { get { return Image("btn_green_dowm"); } }
        internal static Bitmap btn_green_highlight { get { return Image("btn_green_highlight"); } }
        internal static Bitmap btn_green_normal { get { return Image("btn_green_normal"); } }
        internal static Bitmap btn_ok90 { get { return Image("btn_ok90"); } }
        internal static Bitmap btn_printer { get { return Image("btn_printer"); } }
        internal static Bitmap btn_printer_off { get { return Image("btn_printer_off"); } }
        internal static Bitmap btn_resetpwd { get { return Image("btn_resetpwd"); } }
        internal static Bitmap btn_resetpwd_off { get { return Image("btn_resetpwd_off"); } }
        internal static Bitmap btn_salechoose { get { return Image("btn_salechoose"); } }
        internal static Bitmap btn_search { get { return Image("btn_search"); } }
        internal static Bitmap btn_search_off { get { return Image("btn_search_off"); } }
        internal static Bitmap btn_softlimit { get { return Image("btn_softlimit"); } }
        internal static Bitmap btn_stock { get { return Image("btn_stock"); } }
        internal static Bitmap btn_stock_cs { get { return Image("btn_stock_cs"); } }
        internal static Bitmap btn_taskupdate { get { return Image("btn_taskupdate"); } }
        internal static Bitmap btn_taskupdate_off { get { return Image("btn_taskupdate_off"); } }
        internal static Bitmap btn_top50 { get { return Image("btn_top50"); } }
        internal static Bitmap btn_up { get { return Image("btn_up"); } }
        internal static Bitmap btn_up_off { get { return Image("btn_up_off"); } }
        internal static Bitmap btn_update { get { return Image("btn_update"); } }
        internal static Bitmap btn_update50 { get { return Image("btn_update50"); } }
        internal static Bitmap btn_update_off { get { return Image("btn_update_off"); } }
        internal static Bitmap btnb_allleft { get { return Image("btnb_allleft"); } }
        internal static Bitmap btnb_allright { get { return Image("btnb_allright"); } }
        internal static Bitmap btnb_left { get { return Image("btnb_left"); } }
        internal static Bitmap btnb_right { get { return Image("btnb_right"); } }
        internal static Bitmap btns_allleft { get { return Image("btns_allleft"); } }
        internal static Bitmap btns_allright { get { return Image("btns_allright"); } }
        internal static Bitmap btns_left { get { return Image("btns_left"); } }
        internal static Bitmap btns_right { get { return Image("btns_right"); } }
        internal static Bitmap close01 { get { return Image("close01"); } }
        internal static Bitmap close02 { get { return Image("close02"); } }
        internal static Bitmap close_bg { get { return Image("close_bg"); } }
        internal static Bitmap ColorBtn { get { return Image("ColorBtn"); } }
        internal static Bitmap czrapp { get { return Image("czrapp"); } }
        internal static Bitmap db_backup { get { return Image("db_backup"); } }
        internal static Bitmap db_backup_off { get { return Image("db_backup_off"); } }
        internal static Bitmap db_restore { get { return Image("db_restore"); } }
        internal static Bitmap db_restore_off { get { return Image("db_restore_off"); } }
        internal static Bitmap FrmTurnTable { get { return Image("FrmTurnTable"); } }
        internal static Bitmap FrmViceScreen { get { return Image("FrmViceScreen"); } }
        internal static Bitmap keypad_bg { get { return Image("keypad_bg"); } }
        internal static Bitmap load17cm { get { return Image("load17cm"); } }
        internal static Bitmap loadac { get { return Image("loadac"); } }
        internal static Bitmap loadczr { get { return Image("loadczr"); } }
        internal static Bitmap Loading1 { get { return Image("Loading1"); } }
        internal static Bitmap main_bg { get { return Image("main_bg"); } }
        internal static Bitmap min01 { get { return Image("min01"); } }
        internal static Bitmap min02 { get { return Image("min02"); } }
        internal static Bitmap notice { get { return Image("notice"); } }
        internal static Bitmap printer_off { get { return Image("printer_off"); } }
        internal static Bitmap printer_on { get { return Image("printer_on"); } }
        internal static Bitmap report_commission { get { return Image("report_commission"); } }
        internal static Bitmap report_commission_month { get { return Image("report_commission_month"); } }
        internal static Bitmap report_commission_off { get { return Image("report_commission_off"); } }
        internal static Bitmap report_drink_month { get { return Image("report_drink_month"); } }
        internal static Bitmap report_kind { get { return Image("report_kind"); } }
        internal static Bitmap report_kind_off { get { return Image("report_kind_off"); } }
        internal static Bitmap report_turn { get { return Image("report_turn"); } }
        internal static Bitmap report_turn_off { get { return Image("report_turn_off"); } }
        internal static Bitmap socket_close { get { return Image("socket_close"); } }
        internal static Bitmap socket_on { get { return Image("socket_on"); } }
        internal static Icon talsavel { get { return (Icon)ResourceManager.GetObject("talsavel"); } }
        internal static Bitmap textures { get { return Image("textures"); } }
        internal static Bitmap UCOrderClose { get { return Image("UCOrderClose"); } }
        internal static Bitmap UCOrderDishes { get { return Image("UCOrderDishes"); } }
        internal static Bitmap UCOrderList { get { return Image("UCOrderList"); } }
        internal static Bitmap valigroupbuy_bg { get { return Image("valigroupbuy_bg"); } }
        internal static Bitmap ViceScreen_Pay { get { return Image("ViceScreen_Pay"); } }
    }
}
