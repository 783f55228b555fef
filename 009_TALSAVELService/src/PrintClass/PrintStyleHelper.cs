namespace TALSAVEL.Service.PrintClass
{
    using System;
    using System.Data;
    using System.IO;
    using TALSAVEL.Cater.Model;
    using TALSAVEL.Service.BaseClass;

    public static partial class PrintStyleHelper
    {
        private static PrintHelper printer;
        private static DataTable printStyleInfo;

        /// <summary>
        /// Builds a table from the tab-separated template for printType: the first line gives the
        /// column names and each later line becomes one row. A missing file or one with no lines
        /// gives an empty table with no columns.
        /// </summary>
        public static DataTable getPrintStyle(string printType)
        {
            string content = string.Empty;
            string path = BaseManager.rootPath + "Template\\" + printType + ".csv";
            if (File.Exists(path))
            {
                content = FileHelper.readFile(path);
            }
            // RemoveEmptyEntries drops blank lines, so a blank line never turns into an empty row.
            string[] lines = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            DataTable table = new DataTable();
            if (lines.Length == 0)
            {
                return table;
            }
            string[] cells = lines[0].Split(new char[] { '\t' });
            for (int column = 0; column < cells.Length; column++)
            {
                table.Columns.Add(cells[column]);
            }
            for (int line = 1; line < lines.Length; line++)
            {
                table.Rows.Add(table.NewRow());
                cells = lines[line].Split(new char[] { '\t' });
                for (int column = 0; column < cells.Length; column++)
                {
                    // A data line with more cells than the header has columns throws. Shorter
                    // lines leave their last columns empty.
                    table.Rows[line - 1][column] = cells[column];
                }
            }
            return table;
        }

        /// <summary>
        /// Each station setting is read by its own key, so a rename in configuration needs the same
        /// rename here.
        /// </summary>
        public static void InitBaseInfo()
        {
            BaseManager.StationName = XmlHelper.GetXmlValue("StationName");
            BaseManager.TelePhone = XmlHelper.GetXmlValue("TelePhone");
            BaseManager.StationID = XmlHelper.GetXmlValue("StationID");
            BaseManager.UserName = XmlHelper.GetXmlValue("UserName");
            BaseManager.CompanyName = XmlHelper.GetXmlValue("CompanyName");
            BaseManager.CallMsg = XmlHelper.GetXmlValue("CallMsg");
            BaseManager.Notice1 = XmlHelper.GetXmlValue("Notice1");
            BaseManager.BriefInfo1 = XmlHelper.GetXmlValue("BriefInfo1");
            BaseManager.BriefInfo2 = XmlHelper.GetXmlValue("BriefInfo2");
        }
    }
}
