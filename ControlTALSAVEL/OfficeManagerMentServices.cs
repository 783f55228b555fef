/*
 * Writes the contents of a DataGridView to a file the user chooses, as tab-separated text: first a
 * line of column header texts, then one line per grid row. The single static method shows a save
 * dialog, and it opens and writes the file only if the user confirms. Any exception is shown in a
 * message box and is not rethrown.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// Office文件操作类
    /// </summary>
    public class OfficeManagerMentServices
    {
        /// <summary>
        /// 导出表格数据到Excel
        /// </summary>
        /// <param name="dgv">指定的数据表格对象</param>
        /// <param name="setName">Excel默认文件名</param>
        public static void DataGridViewToExcel(DataGridView dgv, string setName)
        {
            SaveFileDialog objsvedig = new SaveFileDialog();
            objsvedig.Filter = "Execl files (*.xls)|*.xls|Txt files (*.txt)|*.txt";
            objsvedig.CheckFileExists = false;
            objsvedig.CheckPathExists = false;
            objsvedig.FilterIndex = 0;
            objsvedig.RestoreDirectory = true;
            objsvedig.CreatePrompt = false;
            objsvedig.Title = "保存成Execl文件";
            // The date is appended with no separator, so an empty setName leaves only the
            // yyyy-MM-dd text as the suggested name.
            objsvedig.FileName=setName+DateTime.Now.ToString("yyyy-MM-dd");
            if (objsvedig.ShowDialog() == DialogResult.OK)
            {
                Stream objStream = null;
                StreamWriter objStrwrite = null;
                string strline = "";
                try
                {
                    objStream = objsvedig.OpenFile();
                    // Code page 0 selects the system's default ANSI code page, so non-ASCII text
                    // is written in that local encoding rather than UTF-8.
                    objStrwrite = new StreamWriter(objStream, System.Text.Encoding.GetEncoding(0));
                    for (int i = 0; i < dgv.ColumnCount; i++)
                    {
                        if (i > 0)
                        {
                            strline += "\t";
                        }
                        strline += dgv.Columns[i].HeaderText;
                    }
                    objStrwrite.WriteLine(strline);
                    // Rows.Count includes the new-row placeholder when users may add rows; its
                    // null cells come out as a line of empty fields.
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        string strwrite = "";
                        for (int k = 0; k < dgv.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                strwrite += "\t";
                            }
                            // Null cells become empty strings and other values are trimmed, so the
                            // cells "a", null, " b " are written as a, an empty field and b,
                            // joined by two tabs.
                            strwrite += dgv.Rows[j].Cells[k].Value == null ? "" : dgv.Rows[j].Cells[k].Value.ToString().Trim();
                        }
                        objStrwrite.WriteLine(strwrite);
                    }
                    objStrwrite.Close();
                    objStream.Close();
                }
                catch (Exception error)
                {

                    MessageBox.Show(error.ToString());

                }
                finally
                {
                    // This also closes the writer and stream when writing failed partway through.
                    if (objStrwrite != null)
                    {
                        objStrwrite.Close();
                    }
                    if (objStream != null)
                    {
                        objStream.Close();
                    }
                }
               
            }
        }
    }
}
