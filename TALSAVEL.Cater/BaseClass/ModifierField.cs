/*
 * Rewrites the local data so its records belong to one branch. ModifierFieldAll builds a list of
 * SQL update statements, one or more per table, and passes them to Sys_StationBLL.Edit in a single
 * call. ModifierStr writes the statements that also rewrite id columns: it replaces each id's
 * leading part with the station ID while keeping its last few characters. Every statement also
 * sets the StationID column.
 */
using System;
using TALSAVEL.Cater.BLL;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// 把修改模型放到数据，然后执行；
    /// </summary>
    public class ModifierField
    {
        /// <summary>
        /// 把数据模型升级到分店；
        /// </summary>
        /// <returns></returns>
        public static bool ModifierFieldAll(string stationID)
        {
            // Doubling single quotes keeps the ID inside its SQL string literals. A null ID stays
            // null and concatenates as empty, giving StationID=''.
            if (stationID != null) stationID = stationID.Replace("'", "''");
            Sys_StationBLL stationBLL = new Sys_StationBLL();
            // Each foreign key keeps the same number of characters as the key it points to, so
            // references still match after the rewrite. For example, foodkind.FoodKind_id and
            // food.FoodKind_id both keep 5, and Orders.Orders_id and OrderFood.OrderID both keep
            // 10.
            object[] objs = {
                            ModifierStr("billcause",stationID,5,"BillCause_id"),
                            "update BillPayKind set StationID='"+stationID+"';",
                            "update Card set StationID='"+stationID+"';",
                            "update CardShift set StationID='"+stationID+"';",
                            ModifierStr("DrinkPurchases",stationID,10,"DrinkPurchases_id"),
                            ModifierStr("food",stationID,5,"FoodKind_id","FoodUnit_id","FeelGroup"),
                            ModifierStr("foodfeel",stationID,5,"FoodFeel_id","FoodFeelGroup_id"),
                            ModifierStr("foodfeelgroup",stationID,5,"FoodFeelGroup_id"),
                            ModifierStr("foodkind",stationID,5,"FoodKind_id"),
                            ModifierStr("foodunit",stationID,5,"FoodUnit_id"),

                            "update GroupBuy set StationID='"+stationID+"';",
                            ModifierStr("LineUser",stationID,10,"LineUser_id"),
                            ModifierStr("Orders",stationID,10,"Orders_id"),
                            ModifierStr("Orders",stationID,5,"TableID"),
                            ModifierStr("OrderFood",stationID,10,"OrderFood_id","OrderID"),
                            ModifierStr("OrderPayWay",stationID,10,"OrderID"),
                            ModifierStr("OrdersB",stationID,10,"OrdersB_id"),
                            ModifierStr("OrdersB",stationID,5,"TableID"),
                            ModifierStr("OrderFoodB",stationID,10,"OrderFoodB_id","OrderID"),
                            ModifierStr("OrderPayWayB",stationID,10,"OrderID"),
                            ModifierStr("OrderPeople",stationID,10,"OrderPeople_id","OrderID"),
                            "update Printer set StationID='"+stationID+"';",
		                    "update Rescource set StationID='"+stationID+"';",
                            ModifierStr("sys_employee",stationID,5,"Sys_Employee_id"),
                            ModifierStr("sys_worktime",stationID,5,"Sys_WorkTime_id"),
		                    ModifierStr("tablefloor",stationID,5,"TableFloor_id"),
                            ModifierStr("tablekind",stationID,5,"TableKind_id"),
                            ModifierStr("tables",stationID,5,"Tables_id","TableFloor_id","TableKind_id","TableState_id"),
                            ModifierStr("tablestate",stationID,5,"TableState_id"),
                            "update WifiHost set StationID='"+stationID+"';",
                            "update WifiPalm set StationID='"+stationID+"';",
                            "update WifiPerson set StationID='"+stationID+"';",
                            "update GroupBuy set groupbuystr1='"+BaseManager.CompanyID+stationID+"' where groupbuy_id='MT'"
			            };
            // Only the exact string "ok" from Edit counts as success; any other return gives
            // false.
            return stationBLL.Edit(objs) == "ok" ? true : false;
        }

        /// <summary>
        /// remainLength is how many trailing characters of each listed field survive, and one call
        /// applies the same length to every field.
        /// </summary>
        private static string ModifierStr(string tblName, string stationID, int remainLength, params string[] fields)
        {
            string result = string.Empty;
            for (int i = 0; i < fields.Length; i++)
            {
                // With F='ABC00012', length 5 and station S9, substr(F,1,3) is 'ABC', so replace
                // gives 'S900012'. The trailing comma lets StationID= follow in the format string,
                // so a call with no fields still gives a valid SET list.
                result += ("<!FIELD!>=replace(<!FIELD!>,substr(<!FIELD!>,1,length(<!FIELD!>)-" + remainLength + " ),'").Replace("<!FIELD!>", fields[i].ToString()) + stationID + "'),";
            }
            return string.Format("update {0} set {1}StationID='{2}';", tblName, result, stationID);
        }
    }
}
