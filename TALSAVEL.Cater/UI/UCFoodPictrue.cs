/*
 * Lets a user attach pictures to food items and manage them. Choosing a category fills an
 * owner-drawn food list, clicking a food lists its picture rows in the grid, and the right-hand
 * editor adds or edits one row. The grid's first two columns delete a row together with its files
 * or make it the food's first picture, and clicking any other cell loads that row into the editor
 * through BindDetail. Saving writes the database row first, then copies the chosen file into the
 * Rescource folder and builds an "s_" thumbnail. The handlers share picPath, imgSelPath,
 * picFileName, foodPicId and Txt_ResName.Tag, which together decide add versus edit, new file
 * versus kept file, and which food a row belongs to.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// A user control with a private constructor, so callers get the single cached copy through
    /// Instance.
    /// </summary>
    public class UCFoodPictrue : ControlTALSAVEL.TalsavelUC
    {
        #region 成员
        /// <summary>
        /// Designer container released in Dispose. Nothing here assigns it, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Each business object is created once with the control and reused by every handler.
        /// foodKindBLL and foodBLL feed the left-hand lists, and rescourceBLL serves the grid, the
        /// red markers and saving.
        /// </summary>
        private FoodBLL foodBLL = new FoodBLL();
        private FoodKindBLL foodKindBLL = new FoodKindBLL();
        private RescourceBLL rescourceBLL = new RescourceBLL();
        
        // 大图尺寸
        private int imgWidth = Convert.ToInt32(XmlHelper.GetXmlValue("food_width")); 
        /// <summary>
        /// Only the large width and height are shown to the user in lblPicSize. No code here
        /// resizes to them, because the large file is copied unchanged.
        /// </summary>
        private int imgHeight = Convert.ToInt32(XmlHelper.GetXmlValue("food_height"));
        // 小图尺寸
        private int imgWidthS = Convert.ToInt32(XmlHelper.GetXmlValue("food_s1width"));
        /// <summary>
        /// Thumbnail size. MakeThumbnail stretches every newly saved picture to exactly imgWidthS ×
        /// imgHeightS. Convert.ToInt32 turns a null string into 0 and throws on non-numeric text
        /// while the control is being constructed.
        /// </summary>
        private int imgHeightS = Convert.ToInt32(XmlHelper.GetXmlValue("food_s1height"));
        // 选择图片路径
        private string picPath = string.Empty;
        // 选择图片后缀类型
        private string picSuffix = string.Empty;
        // 选择图片大小
        private long picSize = 0;
        // 选择图片文件名
        private string picFileName = string.Empty;
        // 选择图片大路径
        private string imgSelPath = string.Empty;
        // 选择图片小路径
        private string imgSelPaths = string.Empty;

        /// <summary>
        /// Rescource_id of the row loaded in the editor. BindDetail sets it and ClearControls puts
        /// it back to 0. Btn_OK_Click reads it to choose between edit and add and to keep the
        /// first-picture flag.
        /// </summary>
        private int foodPicId = 0; //食品图片Id
        #endregion

        #region 单例 
        /// <summary>
        /// Private, so the only way to build the control is the Instance getter.
        /// </summary>
        private UCFoodPictrue()
        {
            // Must run first. Every control touched below, such as Btn_OK, is created in
            // InitializeComponent.
            InitializeComponent();
            // Power is static and is read only here. It must be set before the first Instance
            // access, because later changes do not affect the buttons.
            if (Power)
            {
                // Each button is disabled and also given its "off" image, so it looks unavailable
                // as well as ignoring clicks.
                this.Btn_OK.Enabled = false;
                this.Btn_OK.Image = TALSAVEL.Cater.Properties.Resources.btn_add50_off;
                this.Btn_Cancel.Enabled = false;
                this.Btn_Cancel.Image = TALSAVEL.Cater.Properties.Resources.btn_clear50_off;
            }
            // Fill docking makes the control take the whole area of whatever container it is added
            // to.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Static backing field for Power. It defaults to false, which leaves both buttons enabled.
        /// </summary>
        private static bool gf = false;
        public static bool Power
        {
            get { return gf; }
            set { gf = value; }
        }

        /// <summary>
        /// Static cache shared by every caller of Instance.
        /// </summary>
        private static UCFoodPictrue instance;
        public static UCFoodPictrue Instance
        {
            get
            {
                // The control is created lazily and then reused. Setting Instance to null makes
                // the next read build a fresh one.
                if (instance == null)
                    instance = new UCFoodPictrue();
                return instance;
            }
            set
            {
                // Assigning a control here replaces the cached one. The previous control is not
                // disposed by this setter.
                instance = value;
            }
        }
        #endregion

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCFoodPictrue_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown. The added text columns bind through
            // DataPropertyName.
            dgv_FoodPic.AutoGenerateColumns = false;
            // Assigning the combo box's DataSource and SelectedIndex can already raise
            // SelectedIndexChanged, which fills the food list. The next call rebuilds the list for
            // whichever category ended up selected.
            cbo_FoodKindBind();
            BindKindFood();
            // This replaces the designer's placeholder text with the configured size.
            lblPicSize.Text = "1、图片最佳尺寸：宽度*高度=" + imgWidth + "*" + imgHeight;
        }

        /// <summary>
        /// Each category change rebuilds the food list, and the grid keeps showing the last clicked
        /// food until another food is clicked.
        /// </summary>
        private void cbo_FoodKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindKindFood();
        }

        #region 数据绑定
        private void cbo_FoodKindBind()//绑定菜品大类
        {
            // Old items are cleared before the new DataSource is assigned.
            this.cbo_FoodKind.Items.Clear();
            FoodKind foodKindSelect = new FoodKind();
            foodKindSelect.IsRevoked = 1;
            // The filter object carries IsRevoked = 1 and is passed with selector 1. How these
            // filter the kinds is decided inside FoodKindBLL.
            IList<FoodKind> foodKindList = foodKindBLL.GetAllItems(1, foodKindSelect);  
            // KindName is what the user sees. FoodKind_id becomes SelectedValue, which
            // BindKindFood turns into the food filter.
            this.cbo_FoodKind.DataSource = foodKindList;
            this.cbo_FoodKind.DisplayMember = "KindName";
            this.cbo_FoodKind.ValueMember = "FoodKind_id";
            // The first category is selected so a food list appears at once. With no categories,
            // SelectedValue stays null and BindKindFood just clears the list.
            if (cbo_FoodKind.Items.Count > 0)
            {
                cbo_FoodKind.SelectedIndex = 0;
            }
        }

        private void BindKindFood()//绑定食品名称
        {
            // Filter object for the food query. It is filled only after the null check, because an
            // empty combo box has nothing to filter by.
            Food foodSel = new Food();
            // This needs a selected category. With an empty combo box, SelectedValue is null.
            if (this.cbo_FoodKind.SelectedValue == null)
            {
                this.lbo_Food.Items.Clear();
                return;
            }
            foodSel.FoodKind_id = this.cbo_FoodKind.SelectedValue.ToString();
            foodSel.IsRevoked = 0;
            // Foods of the selected kind are fetched with IsRevoked = 0, using selector 2.
            IList<Food> foodIList = foodBLL.GetAllItems(2, foodSel);  
            // Clearing happens before the count check, so a kind with no foods leaves an empty
            // list.
            this.lbo_Food.Items.Clear();
            if (foodIList.Count > 0)
            {
                for (int i = 0; i < foodIList.Count; i++)
                {
                    Food foodList = foodIList[i];
                    // The item text has the form "FoodNO<FoodName>". The draw and click handlers
                    // split it at the first '<', so a food number containing '<' would be cut
                    // short.
                    ListItem foodItem = new ListItem(foodList.Food_id, foodList.FoodNO + "<" + foodList.FoodName + ">");  
                    // The ListItem keeps Food_id as its value. The draw and click handlers read
                    // only the item's ToString() text.
                    this.lbo_Food.Items.Add(foodItem);
                }
                // These member names are set after the items are added. The owner-draw handler
                // paints the ToString() text, so they do not change what is shown.
                lbo_Food.ValueMember = "Food_id";
                lbo_Food.DisplayMember = "FoodName";
            }
        }
        #endregion

        /// <summary>
        /// Owner-draw handler, called once for each visible item because lbo_Food uses
        /// DrawMode.OwnerDrawFixed.
        /// </summary>
        private void lbo_Food_DrawItem(object sender, DrawItemEventArgs e)
        {
            // This guard keeps e.Index valid. When the list is empty, nothing is drawn.
            if (lbo_Food.Items.Count > 0)
            {
                e.DrawBackground();
                // Foods without any resource row keep the default black text.
                Brush myBrush = Brushes.Black;
                string lishItem = this.lbo_Food.Items[e.Index].ToString();
                // The food number is the text before '<'. It is used as the resource Id in the
                // lookup below.
                string foodNo = lishItem.Substring(0, lishItem.IndexOf('<'));

                Rescource resscourceSel = new Rescource();
                // The food number, not Food_id, is the key here. This matches the ID column that
                // PageDataLoad filters on and that saving writes.
                resscourceSel.Id = foodNo;
                // This lookup runs each time an item is drawn. When any resource exists for the
                // food, its text is drawn red, which matches the note in lblInfo.
                IList<Rescource> rescources = rescourceBLL.GetAllItems(1, resscourceSel);
                if (rescources.Count > 0)
                {
                    myBrush = Brushes.Red;
                }

                e.DrawFocusRectangle();
                // The whole item text, including the food number and angle brackets, is drawn
                // inside e.Bounds with the list's font. DrawBackground above has already painted
                // the selection highlight.
                e.Graphics.DrawString(lishItem, e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
            }
        }

        /// <summary>
        /// Loads the clicked food into the editor and the grid.
        /// </summary>
        private void lbo_Food_Click(object sender, EventArgs e)//展现左侧食品名称时，对右侧图片列表同时进行数据查询
        {
            if (this.lbo_Food.SelectedItems.Count > 0)
            {
                // The editor is reset to add mode first, so a row that was being edited is dropped
                // before the food changes.
                ClearControls(GBoxRight);

                string lishItem = this.lbo_Food.SelectedItems[0].ToString();
                // Everything after '<'. The line below drops the last character, the closing '>'.
                string lishItemName = lishItem.Substring(lishItem.IndexOf('<') + 1);

                // For example, the item "F01<Rice>" gives foodNO "F01", lishItemName "Rice>" and
                // the name "Rice".
                string foodNO = lishItem.Substring(0, lishItem.IndexOf('<'));
                this.Txt_ResName.Text = lishItemName.Substring(0, lishItemName.Length - 1);
                // The Tag carries the food number. Saving uses it as the resource Id and to reload
                // the list.
                this.Txt_ResName.Tag = foodNO;

                // The grid then lists only this food's picture rows, because foodNO is never "0"
                // here unless a food number is literally "0".
                PageDataLoad(foodNO);
            }
        }

        #region 数据绑定
        /// <summary>
        /// Fills the grid with picture rows. The filter is either "1=1" or "TypeID=1 and
        /// ID='&lt;food number&gt;'".
        /// </summary>
        private void PageDataLoad(string foodNO)
        {
            string conditionWhere = " 1=1";
            // "0" means no filter, so every resource row is listed.
            if (!foodNO.Equals("0"))
            {
                // Single quotes are doubled so the food number stays one SQL string literal.
                conditionWhere = " TypeID=1 and ID='" + foodNO.Replace("'", "''") + "'";
            }       
            // recordCount receives the total from GetPageList, but nothing here reads it.
            int recordCount;
            // The first page of up to 1000 rows, ordered by Rescource_id.
            DataTable tabList = rescourceBLL.GetPageList(1000, 1, out recordCount, conditionWhere, "Rescource_id", false).Tables[0];

            // These names match the DataPropertyName of the two display columns, which show "是" or
            // "否" in place of the raw flags.
            tabList.Columns.Add("ResFirstShowTxt");
            tabList.Columns.Add("IsRevokedTxt");

            // Each row gets its two display flags.
            for (int i = 0; i < tabList.Rows.Count; i++)
            {
                DataRow row = tabList.Rows[i];

                // Only the text "0" gives "否". Any other value gives "是", including a DBNull cell,
                // whose ToString() is empty.
                row["ResFirstShowTxt"] = row["ResFirstShow"].ToString().Equals("0") ? "否" : "是";
                row["IsRevokedTxt"] = row["IsRevoked"].ToString().Equals("0") ? "否" : "是";
            }

            // With AutoGenerateColumns off (set in Load), only the designer columns appear. Their
            // DataPropertyName values must match the table's column names.
            dgv_FoodPic.DataSource = tabList;
            if (dgv_FoodPic.Rows.Count > 0)
            {
                // The first row is deselected after binding, so nothing looks chosen until the
                // user clicks.
                this.dgv_FoodPic.Rows[0].Selected = false;
            }           
        }
        #endregion

        #region 行数据操作
        /// <summary>
        /// Selects only the first row and loads it into the editor.
        /// </summary>
        private void FirstRow()
        {
            if (dgv_FoodPic.Rows.Count > 0)
            {
                dgv_FoodPic.ClearSelection();
                dgv_FoodPic.Rows[0].Selected = true;
                BindDetail(0);
            }
        }

        /// <summary>
        /// Selects only the last row and loads it into the editor. With 5 rows, count is 4.
        /// </summary>
        private void LastRow()
        {
            if (dgv_FoodPic.Rows.Count > 0)
            {
                dgv_FoodPic.ClearSelection();
                int count = dgv_FoodPic.Rows.Count - 1;
                dgv_FoodPic.Rows[count].Selected = true;
                BindDetail(count);
            }
        }
        #endregion

        #region CellClick 点击单元格事件
        /// <summary>
        /// Dispatches grid clicks. Column 0 deletes, column 1 sets the first picture, and any other
        /// column loads the row for editing.
        /// </summary>
        private void dgv_FoodPic_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // FullRowSelect makes any cell click select its row, so this check mainly skips clicks
            // on an empty grid.
            if (this.dgv_FoodPic.SelectedRows.Count > 0)
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (!(e.RowIndex < 0))
                {
                    // Columns 0 and 1 are the delete and set-first image columns. They rely on the
                    // column order in AddRange.
                    if (e.ColumnIndex == 0)//删除
                    {
                        DialogResult res = ControlTALSAVEL.TalsavelMsgBox.Show(null, "你确定要删除吗？", "提示信息", ControlTALSAVEL.TalsavelMsgBoxIcon.Question, ControlTALSAVEL.TalsavelMsgBoxButtons.OKCancel);
                        if (res == DialogResult.OK)
                        {
                            // The id is read before the delete. The row's other cells are still
                            // available afterward, because the grid is reloaded only later.
                            string rescource_id = this.dgv_FoodPic.Rows[e.RowIndex].Cells["Rescource_id"].Value.ToString();
                            // Success is the literal string "ok" returned by DelObjs. Any other
                            // text counts as failure.
                            if (this.rescourceBLL.DelObjs(rescource_id).Equals("ok"))
                            {
                                #region  删除图片文件
                                // Each picture is stored twice under this folder: the large file
                                // as ResUrl and the thumbnail as "s_" + ResUrl. The files are
                                // removed only after the row is deleted.
                                string path =  BaseManager.rootPath + "Rescource\\";
                                        
                                // For example, ResUrl "a.jpg" removes "Rescource\a.jpg" here and
                                // "Rescource\s_a.jpg" on the next line. Files that are already
                                // missing are skipped by DelImgFile.
                                DelImgFile(path + this.dgv_FoodPic.Rows[e.RowIndex].Cells["ResUrl"].Value.ToString());//大图
                                DelImgFile(path + "s_" + this.dgv_FoodPic.Rows[e.RowIndex].Cells["ResUrl"].Value.ToString());//小图
                                #endregion

                                // If the deleted row was loaded in the editor, clearing it stops a
                                // later save from editing a row that no longer exists.
                                ClearControls(GBoxRight);

                                // The food number is read from the row before the list is
                                // reloaded.
                                string foodNO = this.dgv_FoodPic.Rows[e.RowIndex].Cells["ID"].Value.ToString();

                                PageDataLoad(foodNO);
                            }
                            else
                            {
                                // On failure, the row, its files and the editor are left as they
                                // were.
                                BaseManager.ControlInfo(dgv_FoodPic, "删除失败!");
                            }
                        }

                        // Returning stops the click from falling through to the edit-row code
                        // below.
                        return;
                    }

                    if (e.ColumnIndex == 1)//置顶
                    {
                        string foodNO = this.dgv_FoodPic.Rows[e.RowIndex].Cells["ID"].Value.ToString();

                        //0表示未置顶
                        string sqlText = "update rescource set ResFirstShow = 0 where id='" + foodNO.Replace("'", "''") + "'";
                        // This first update clears the flag on every row carrying this food's id.
                        // After the second update, the clicked row is the only one flagged for
                        // that food.
                        string rest = new OrdersBLL().Edit(sqlText);

                        string rescource_id = this.dgv_FoodPic.Rows[e.RowIndex].Cells["Rescource_id"].Value.ToString();
                        // The id goes through Convert.ToInt64, so only a number reaches the SQL
                        // text.
                        sqlText = "update rescource set ResFirstShow = 1 where Rescource_id=" + Convert.ToInt64(rescource_id);

                        //ResFirstShow=1置顶标志
                        if (new OrdersBLL().Edit(sqlText).Equals("ok"))
                        {
                            // The reload refreshes the "首张显示" text of every row.
                            PageDataLoad(foodNO);
                        }
                        else
                        {
                            BaseManager.ControlInfo(dgv_FoodPic, "置顶失败!");
                        }

                        // Returning keeps the set-first click from also loading the row into the
                        // editor.
                        return;
                    }

                    //修改资源图片
                    int resCount = this.dgv_FoodPic.SelectedRows[0].Index;
                    // The selected index is checked against the row count before it is used.
                    if (resCount < this.dgv_FoodPic.Rows.Count && resCount >= 0)
                    {
                        // The "update" tag is read by Btn_OK_Click when it decides the
                        // first-picture flag. The button image changes to the update picture to
                        // match.
                        this.Btn_OK.Tag = "update";
                        this.Btn_OK.NormalImage = TALSAVEL.Cater.Properties.Resources.btn_update50;
                        this.BindDetail(resCount);
                    }
                }
            }
        }

        /// <summary>
        /// Copies one grid row into the editor and records the picture state that Btn_OK_Click
        /// compares against.
        /// </summary>
        private void BindDetail(int count)
        {
            DataGridViewRow row = this.dgv_FoodPic.Rows[count];

            // A non-zero id here puts the editor into edit mode for this row.
            foodPicId = Convert.ToInt32(row.Cells["Rescource_id"].Value);
            this.Txt_ResName.Text = row.Cells["ResName"].Value.ToString();
            // The row's ID cell, the food number, becomes the save target and the key that is
            // reloaded after saving.
            this.Txt_ResName.Tag = row.Cells["ID"].Value.ToString();
            this.Txt_Sort.Text = row.Cells["Sort"].Value.ToString();
            // A non-zero IsRevoked checks the "是" button. The "否" button is set to the opposite.
            this.rdo_IsRevoked_yes.Checked = (Convert.ToInt32(row.Cells["IsRevoked"].Value) == 0 ? 0 : 1) == 0 ? false : true;
            // The "否" button is always set opposite to "是", so exactly one of them is checked.
            this.rdo_IsRevoked_no.Checked = rdo_IsRevoked_yes.Checked == true ? false : true;
            // The stored large file and thumbnail paths are kept so a later save can delete them
            // if the user picks a replacement.
            imgSelPath = BaseManager.rootPath + "Rescource\\" + row.Cells["ResUrl"].Value.ToString();
            imgSelPaths = BaseManager.rootPath + "Rescource\\s_" + row.Cells["ResUrl"].Value.ToString();

            if (File.Exists(imgSelPath))
            {
                FileStream fs = new FileStream(imgSelPath, FileMode.Open);
                this.PBox_ShowImg.Image = Image.FromStream(fs);
                // The stream is closed right after the image is read, so the file is not held open
                // while the row is being edited.
                fs.Close();

                // picPath is set equal to imgSelPath here. Saving uses that equality to tell "kept
                // the stored file" apart from "picked a new file".
                picPath = imgSelPath;//文件路径
                picSuffix = Path.GetExtension(picPath);//扩展名
                FileInfo newFile = new FileInfo(picPath);
                // The stored file's length becomes picSize, so a save that keeps the file writes
                // the same KB value again.
                picSize = newFile.Length;//文件的大小
                // The stored file name is reused as ResUrl when the file is kept.
                picFileName = row.Cells["ResUrl"].Value.ToString();
            }
            else//图片文件不存在时
            {
                // With the file missing, picPath is emptied, so ValidateControl refuses to save
                // this row until a new picture is chosen.
                picPath = string.Empty;//文件路径
                picSuffix = string.Empty;//扩展名
                picSize = 0;//文件的大小
                picFileName = string.Empty;
                this.PBox_ShowImg.Image = null;
            }
        }
        #endregion

        #region 上传图片
        /// <summary>
        /// Lets the user pick a picture and previews it. Every rejection empties the picture state
        /// so a save cannot go ahead.
        /// </summary>
        private void Btn_SelPic_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current picture state untouched.
            if (OFD_Pic.ShowDialog() == DialogResult.OK)
            {
                picPath = OFD_Pic.FileName;//文件路径
                picSuffix = Path.GetExtension(picPath).ToLowerInvariant();//扩展名
                // Only these four extensions are accepted. The extension is lower-cased first, so
                // ".JPG" also matches.
                if (picSuffix == ".jpg" || picSuffix == ".jpeg" || picSuffix == ".png" || picSuffix == ".bmp")
                {
                    FileInfo newFile = new FileInfo(picPath);
                    picSize = newFile.Length;//文件的大小
                    // 512000 bytes is 500 × 1024, which matches the 500KB limit in the warning
                    // text and the note label.
                    if (picSize <= 512000)//0.5MB
                    {
                        // The file is checked again before it is opened. If it has vanished,
                        // picPath stays set but nothing is previewed.
                        if (File.Exists(picPath))
                        {
                            FileStream fs = new FileStream(picPath, FileMode.Open);
                            Image im = Image.FromStream(fs);
                            fs.Close();
                            // Only the preview changes. imgSelPath keeps the stored path, so
                            // picPath now differs from it and saving treats the file as new.
                            this.PBox_ShowImg.Image = im;
                        }
                    }
                    else
                    {
                        // A file larger than 512000 bytes clears picPath, so ValidateControl will
                        // ask for a picture again.
                        picPath = string.Empty;//文件路径
                        picSuffix = string.Empty;//扩展名
                        picSize = 0;//文件的大小
                        picFileName = string.Empty;
                        this.PBox_ShowImg.Image = null;

                        BaseManager.ControlWarning(Btn_SelPic, "上传图片大小必需小于500KB");
                    }
                }
                else
                {
                    // A file with an unsupported extension is handled the same way as an oversized
                    // file.
                    picPath = string.Empty;//文件路径
                    picSuffix = string.Empty;//扩展名
                    picSize = 0;//文件的大小
                    picFileName = string.Empty;
                    this.PBox_ShowImg.Image = null;

                    BaseManager.ControlWarning(Btn_SelPic, "请核对文件类型,允许上传的类型是jpg|jpeg|png|bmp");
                }
            }
        }
        #endregion

        #region 保存操作
        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database or to disk unless every check in ValidateControl
            // passes.
            if (ValidateControl()) //数据验证
            {              
                // A new file name is the current time plus the chosen file's extension. It is used
                // only when a new file was picked.
                string fileName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + picSuffix;
                // picSize is a long, so the division drops the fraction before the value becomes
                // decimal. For example, 1536 bytes gives 1.
                decimal size = (picSize / 1024); 
                // Since size is already a whole number, rounding leaves it unchanged.
                size = Math.Round(size, 2);//保留2个小数位

                //图片表
                Rescource body = new Rescource();               
                body.ResName = this.Txt_ResName.Text;//菜品或者资源名称
                // Type 1 matches the TypeID=1 filter in PageDataLoad, so the saved row appears in
                // this food's list.
                body.TypeID = 1;
                // The size is stored as whole kilobytes. For example, a 512000-byte file gives
                // "500", which fits the grid's "大小KB" header.
                body.ResSize = size.ToString();//图片大小

                // When the paths differ, a new file was chosen, so it gets the time-based name.
                // Otherwise the stored name is kept.
                if (picPath != imgSelPath)
                {
                    // The time-based name with the chosen extension, for example a name ending in
                    // ".png".
                    body.ResUrl = fileName;//图片统一以时间命名
                }
                else
                {
                    // The name loaded by BindDetail, so the existing files stay in use.
                    body.ResUrl = picFileName;
                }
                
                //是否是第一张图片
                if (dgv_FoodPic.Rows.Count == 0 )
                {
                    // A food with no rows yet gets its first picture flagged.
                    body.ResFirstShow = 1;
                }
                else if (dgv_FoodPic.Rows.Count == 1 && Btn_OK.Tag == "update")
                {
                    // When the only row is the one being edited, it keeps the flag.
                    body.ResFirstShow = 1;
                }
                else if (foodPicId > 0)
                {
                    // Other edits keep whatever flag the grid currently shows for this row.
                    body.ResFirstShow = GetFirstShow(foodPicId);
                }
                else
                {
                    // A new picture added beside existing rows is not flagged. Column 1 can flag
                    // it later.
                    body.ResFirstShow = 0;
                }
              
                //查询菜品或者资源的id
                body.Id = this.Txt_ResName.Tag.ToString();
                body.CreateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//获取当前系统的日期和时间  
                // The station id comes from BaseManager and is stored with the row.
                body.StationID = BaseManager.StationID;
                // This mirrors BindDetail: "是" saves 1 and "否" saves 0, so loading a row and
                // saving it without changes keeps the flag.
                body.IsRevoked = (this.rdo_IsRevoked_yes.Checked == true ? 1 : 0);
                // An empty sort box saves 0. ValidateControl has already limited the text to at
                // most 5 digits.
                body.Sort = string.IsNullOrEmpty(Txt_Sort.Text) ? 0 : Convert.ToInt32(Txt_Sort.Text);

                //数据验证后保存或添加操作
                string rst = string.Empty;
                // A non-zero foodPicId means a row was loaded for editing. ClearControls resets it
                // to 0, which means add.
                if (foodPicId > 0)
                {
                    // The id picks which row EditObj updates.
                    body.Rescource_id = foodPicId;

                    //执行修改操作                   
                    rst = this.rescourceBLL.EditObj(body);
                }
                else//执行添加操作
                {
                    rst = this.rescourceBLL.AddObj(body);
                }

                // As with deleting, only the literal "ok" counts as success.
                if (rst.Equals("ok"))
                {
                    // Files are written only after the database call returns "ok". Any file with
                    // the same name is deleted first.
                    if (picPath != imgSelPath)//两个路径不一致则保存的是大图 小图
                    {
                        // The folder path ends in the platform separator, so the file names below
                        // can be appended directly.
                        string path = Path.Combine(BaseManager.rootPath, "Rescource") + Path.DirectorySeparatorChar;//缩略图由 GDI+ 保存，路径须为本机分隔符

                        // The folder is created on the first save if it does not exist.
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }

                        // When editing with a new file, the old large file and thumbnail are
                        // deleted after the row is updated.
                        if (foodPicId > 0)
                        {
                            // imgSelPath and imgSelPaths still hold the old file paths set by
                            // BindDetail.
                            DelImgFile(imgSelPath);
                            DelImgFile(imgSelPaths);
                        }

                        // Any leftover files under the new name are removed before the copy and
                        // the thumbnail are written.
                        DelImgFile(path + fileName);
                        DelImgFile(path + "s_" + fileName);

                        // Overwrite is allowed because a name built from the time could repeat
                        // within one second.
                        File.Copy(picPath, path + fileName, true);//生成大图                        
                        // The thumbnail is built from the chosen source file, not from the copy.
                        MakeThumbnail(picPath, path + "s_" + fileName, imgWidthS, imgHeightS);//生成缩略图                       
                    }    
                    //刷新列表
                    PageDataLoad(this.Txt_ResName.Tag.ToString());
                    // The reload runs before the reset. ClearControls keeps Txt_ResName and its
                    // Tag, so the next add still targets the same food.
                    ClearControls(GBoxRight);                    
                    BaseManager.ControlInfo(Btn_OK, "操作成功！");
                }
                else
                {
                    // On failure, nothing is written to disk and the editor keeps its values so
                    // the user can try again.
                    BaseManager.ControlInfo(Btn_OK, "操作失败！");
                }
            }
        }
        #endregion

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only the editor is reset. The grid and the food selection stay as they are.
            ClearControls(GBoxRight);
        }       

        #region ImgZoom 图片缩略图
        /// <summary>
        /// 高质量压缩图片
        /// </summary>
        /// <param name="originalImagePath">源图路径（物理路径）</param>
        /// <param name="thumbnail">缩略图路径（物理路径）</param>
        /// <param name="towidth">压缩后图片宽度</param>
        /// <param name="toheight">压缩后图片高度</param>
        private void MakeThumbnail(string originalImagePath, string thumbnail, int towidth, int toheight)
        {
            // The whole source is stretched to towidth × toheight with no aspect-ratio correction.
            // For example, an 800×400 source at 200×200 is squeezed horizontally.
            Image originalImage = Image.FromFile(originalImagePath);
            // A source rectangle starting at 0,0 with the full width and height takes in the whole
            // original picture.
            int x = 0;
            int y = 0;
            int ow = originalImage.Width;
            int oh = originalImage.Height;

            // The thumbnail canvas is always exactly towidth × toheight pixels.
            Image bitmap = new Bitmap(towidth, toheight);
            Graphics g = Graphics.FromImage(bitmap);
            // High-quality interpolation and smoothing are used for the downscale.
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(Color.Transparent);
            g.DrawImage(originalImage, new Rectangle(0, 0, towidth, toheight), new Rectangle(x, y, ow, oh), GraphicsUnit.Pixel);
            // Image.FromFile keeps the source file locked until disposal, so the source is
            // released as soon as it has been drawn.
            originalImage.Dispose();

            try
            {
                // The thumbnail is always saved as JPEG data, even when the "s_" file name keeps a
                // png or bmp extension.
                bitmap.Save(thumbnail, ImageFormat.Jpeg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                // The bitmap and graphics are released whether or not the save succeeds.
                bitmap.Dispose();
                // The Graphics object was only used for drawing, so it is released together with
                // the bitmap.
                g.Dispose();
            }
        }
        #endregion        

        #region 数据验证
        /// <summary>
        /// Returns true only when the editor holds enough to save. Each failure shows a warning
        /// next to the control concerned.
        /// </summary>
        private bool ValidateControl()//数据验证
        {
            // The checks run in order: a picture, then a selected food, then the sort value. Only
            // the first failure is reported.
            if (string.IsNullOrEmpty(picPath))
            {
                BaseManager.ControlWarning(Btn_OK, "请选择图片！");
                return false;
            }

            // Txt_ResName is disabled in the designer and filled only by lbo_Food_Click or
            // BindDetail, so an empty box means no food has been chosen.
            if (string.IsNullOrEmpty(Txt_ResName.Text))
            {
                BaseManager.ControlWarning(Btn_OK, "请选择菜品或资源后操作资源！");
                return false;
            }

            // The sort value fails when it is longer than 5, or when it is non-empty and not
            // numeric.
            if (ValidateHelper.GetStringLength(Txt_Sort.Text.Trim()) > 5 || (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, Txt_Sort.Text) && Txt_Sort.Text != string.Empty))
            {
                // Both failures show the same message. An empty sort box passes and is saved as 0.
                BaseManager.ControlWarning(Txt_Sort, "排序必须为5位内的数字！");
                return false;
            }

            return true;
        }
        #endregion

        #region 清空操作
        /// <summary>
        /// This resets the editor to add mode. It does not clear Txt_ResName or its Tag, so the
        /// next add still targets the same food.
        /// </summary>
        private void ClearControls(GroupBox gBox)
        {
            // Clears the picture state so that a later save needs a new picture. picFileName and
            // imgSelPath are not reset here.
            picPath = string.Empty;//文件路径
            picSuffix = string.Empty;//扩展名
            picSize = 0;//文件的大小
            this.PBox_ShowImg.Image = null;
            this.Txt_Sort.Text = "";
            // New pictures default to "是", which saves IsRevoked = 1.
            this.rdo_IsRevoked_yes.Checked = true;
            this.rdo_IsRevoked_no.Checked = false;

            // Resetting the id makes the next save an add.
            foodPicId = 0;
            // The tag goes back to "add" and the button image back to the add picture, undoing
            // what a row click set.
            this.Btn_OK.Tag = "add";
            this.Btn_OK.NormalImage = TALSAVEL.Cater.Properties.Resources.btn_add50;              
        }
        #endregion

        /// <summary>
        /// Finds the grid row with this Rescource_id and returns its ResFirstShow value. For
        /// example, id 7 on a row flagged 1 gives 1, and an id not found gives 0.
        /// </summary>
        private int GetFirstShow(int rescourceId)
        {
            foreach (DataGridViewRow row in dgv_FoodPic.Rows)
            {
                if (Convert.ToInt32(row.Cells["Rescource_id"].Value) == rescourceId)
                    return Convert.ToInt32(row.Cells["ResFirstShow"].Value);
            }
            return 0;
        }

        #region 删除文件
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path"></param>
        private void DelImgFile(string path)
        {
            // A file that does not exist is skipped, so deleting one that is already gone does
            // nothing.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// The standard designer dispose. It also disposes the base control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes: category and food list on the left, the picture grid in the
        /// middle and the editor on the right. It also wires every event handler defined above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.cbo_FoodKind = new ComboBox();
            this.Lbl_FoodKind = new ControlTALSAVEL.TalsavelLbl();
            this.GBoxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.lbo_Food = new ListBox();
            this.GBoxContent = new ControlTALSAVEL.TalsavelGBox();
            this.dgv_FoodPic = new ControlTALSAVEL.TalsavelDgv();
            this.coldelete = new DataGridViewImageColumn();
            this.colTop = new DataGridViewImageColumn();
            this.Rescource_id = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.ResName = new DataGridViewTextBoxColumn();
            this.ResSize = new DataGridViewTextBoxColumn();
            this.ResUrl = new DataGridViewTextBoxColumn();
            this.ResFirstShow = new DataGridViewTextBoxColumn();
            this.ResFirstShowTxt = new DataGridViewTextBoxColumn();
            this.CreateTime = new DataGridViewTextBoxColumn();
            this.IsRevoked = new DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new DataGridViewTextBoxColumn();
            this.Sort = new DataGridViewTextBoxColumn();
            this.GBoxRight = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl9 = new ControlTALSAVEL.TalsavelLbl();
            this.lblPicSize = new ControlTALSAVEL.TalsavelLbl();
            this.gbo_IsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdo_IsRevoked_no = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_IsRevoked_yes = new ControlTALSAVEL.TalsavelRdo();
            this.lbl_IsRevoked = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_Sort = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_ResName = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_ResName = new ControlTALSAVEL.TalsavelLbl();
            this.Btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_SelPic = new ControlTALSAVEL.TalsavelBtn();
            this.PBox_ShowImg = new PictureBox();
            this.OFD_Pic = new OpenFileDialog();
            this.lblInfo = new ControlTALSAVEL.TalsavelLbl();
            this.GBoxLeft.SuspendLayout();
            this.GBoxContent.SuspendLayout();
            ((ISupportInitialize)(this.dgv_FoodPic)).BeginInit();
            this.GBoxRight.SuspendLayout();
            this.gbo_IsRevoked.SuspendLayout();
            ((ISupportInitialize)(this.Btn_Cancel)).BeginInit();
            ((ISupportInitialize)(this.Btn_OK)).BeginInit();
            ((ISupportInitialize)(this.PBox_ShowImg)).BeginInit();
            this.SuspendLayout();
            // 
            // cbo_FoodKind
            // 
            this.cbo_FoodKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_FoodKind.FormattingEnabled = true;
            this.cbo_FoodKind.Location = new Point(73, 13);
            this.cbo_FoodKind.Name = "cbo_FoodKind";
            this.cbo_FoodKind.Size = new Size(104, 20);
            this.cbo_FoodKind.TabIndex = 6;
            this.cbo_FoodKind.SelectedIndexChanged += new EventHandler(this.cbo_FoodKind_SelectedIndexChanged);
            // 
            // Lbl_FoodKind
            // 
            this.Lbl_FoodKind.AutoSize = true;
            this.Lbl_FoodKind.BackColor = Color.Transparent;
            this.Lbl_FoodKind.Font = new Font("微软雅黑", 9F);
            this.Lbl_FoodKind.ForeColor = Color.Blue;
            this.Lbl_FoodKind.Location = new Point(8, 15);
            this.Lbl_FoodKind.Name = "Lbl_FoodKind";
            this.Lbl_FoodKind.Size = new Size(59, 17);
            this.Lbl_FoodKind.TabIndex = 8;
            this.Lbl_FoodKind.Text = "菜品大类:";
            // 
            // GBoxLeft
            // 
            this.GBoxLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.GBoxLeft.BackColor = Color.Transparent;
            this.GBoxLeft.Controls.Add(this.cbo_FoodKind);
            this.GBoxLeft.Controls.Add(this.Lbl_FoodKind);
            this.GBoxLeft.Controls.Add(this.lbo_Food);
            this.GBoxLeft.Location = new Point(3, 3);
            this.GBoxLeft.Name = "GBoxLeft";
            this.GBoxLeft.Size = new Size(185, 523);
            this.GBoxLeft.TabIndex = 7;
            this.GBoxLeft.TabStop = false;
            this.GBoxLeft.Text = "选择菜品";
            // 
            // lbo_Food
            // 
            this.lbo_Food.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbo_Food.DrawMode = DrawMode.OwnerDrawFixed;
            this.lbo_Food.FormattingEnabled = true;
            this.lbo_Food.ItemHeight = 12;
            this.lbo_Food.Location = new Point(4, 36);
            this.lbo_Food.Name = "lbo_Food";
            this.lbo_Food.Size = new Size(176, 460);
            this.lbo_Food.TabIndex = 2;
            this.lbo_Food.Click += new EventHandler(this.lbo_Food_Click);
            this.lbo_Food.DrawItem += new DrawItemEventHandler(this.lbo_Food_DrawItem);
            // 
            // GBoxContent
            // 
            this.GBoxContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GBoxContent.BackColor = Color.Transparent;
            this.GBoxContent.Controls.Add(this.dgv_FoodPic);
            this.GBoxContent.Location = new Point(194, 3);
            this.GBoxContent.Name = "GBoxContent";
            this.GBoxContent.Size = new Size(441, 523);
            this.GBoxContent.TabIndex = 9;
            this.GBoxContent.TabStop = false;
            this.GBoxContent.Text = "菜品图片列表";
            // 
            // dgv_FoodPic
            // 
            this.dgv_FoodPic.AllowUserToAddRows = false;
            this.dgv_FoodPic.AllowUserToDeleteRows = false;
            this.dgv_FoodPic.AllowUserToOrderColumns = true;
            this.dgv_FoodPic.AllowUserToResizeRows = false;
            this.dgv_FoodPic.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_FoodPic.BackgroundColor = SystemColors.Window;
            this.dgv_FoodPic.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_FoodPic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_FoodPic.ColumnHeadersHeight = 26;
            this.dgv_FoodPic.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_FoodPic.Columns.AddRange(new DataGridViewColumn[] {
            this.coldelete,
            this.colTop,
            this.Rescource_id,
            this.ID,
            this.ResName,
            this.ResSize,
            this.ResUrl,
            this.ResFirstShow,
            this.ResFirstShowTxt,
            this.CreateTime,
            this.IsRevoked,
            this.IsRevokedTxt,
            this.Sort});
            this.dgv_FoodPic.Cursor = Cursors.Hand;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_FoodPic.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_FoodPic.Dock = DockStyle.Fill;
            this.dgv_FoodPic.EnableHeadersVisualStyles = false;
            this.dgv_FoodPic.GridColor = SystemColors.GradientActiveCaption;
            this.dgv_FoodPic.Location = new Point(3, 17);
            this.dgv_FoodPic.Name = "dgv_FoodPic";
            this.dgv_FoodPic.ReadOnly = true;
            this.dgv_FoodPic.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_FoodPic.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_FoodPic.RowHeadersVisible = false;
            this.dgv_FoodPic.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgv_FoodPic.RowTemplate.Height = 23;
            this.dgv_FoodPic.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_FoodPic.Size = new Size(435, 503);
            this.dgv_FoodPic.TabIndex = 23;
            this.dgv_FoodPic.CellClick += new DataGridViewCellEventHandler(this.dgv_FoodPic_CellClick);
            // 
            // coldelete
            // 
            this.coldelete.HeaderText = "删除操作";
            this.coldelete.Image = TALSAVEL.Cater.Properties.Resources.btn_delete50;
            this.coldelete.Name = "coldelete";
            this.coldelete.ReadOnly = true;
            this.coldelete.Width = 59;
            // 
            // colTop
            // 
            this.colTop.HeaderText = "置顶操作";
            this.colTop.Image = TALSAVEL.Cater.Properties.Resources.btn_top50;
            this.colTop.Name = "colTop";
            this.colTop.ReadOnly = true;
            this.colTop.Width = 59;
            // 
            // Rescource_id
            // 
            this.Rescource_id.DataPropertyName = "Rescource_id";
            dataGridViewCellStyle4.BackColor = Color.White;
            this.Rescource_id.DefaultCellStyle = dataGridViewCellStyle4;
            this.Rescource_id.HeaderText = "资源ID";
            this.Rescource_id.Name = "Rescource_id";
            this.Rescource_id.ReadOnly = true;
            this.Rescource_id.Visible = false;
            this.Rescource_id.Width = 66;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "菜品编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 78;
            // 
            // ResName
            // 
            this.ResName.DataPropertyName = "ResName";
            this.ResName.FillWeight = 277.1685F;
            this.ResName.HeaderText = "所属菜品";
            this.ResName.MinimumWidth = 40;
            this.ResName.Name = "ResName";
            this.ResName.ReadOnly = true;
            this.ResName.Width = 78;
            // 
            // ResSize
            // 
            this.ResSize.DataPropertyName = "ResSize";
            this.ResSize.FillWeight = 38.40763F;
            this.ResSize.HeaderText = "大小KB";
            this.ResSize.MinimumWidth = 20;
            this.ResSize.Name = "ResSize";
            this.ResSize.ReadOnly = true;
            this.ResSize.Width = 66;
            // 
            // ResUrl
            // 
            this.ResUrl.DataPropertyName = "ResUrl";
            this.ResUrl.FillWeight = 292.3858F;
            this.ResUrl.HeaderText = "文件名";
            this.ResUrl.Name = "ResUrl";
            this.ResUrl.ReadOnly = true;
            this.ResUrl.Visible = false;
            this.ResUrl.Width = 66;
            // 
            // ResFirstShow
            // 
            this.ResFirstShow.DataPropertyName = "ResFirstShow";
            this.ResFirstShow.FillWeight = 38.40763F;
            this.ResFirstShow.HeaderText = "首张";
            this.ResFirstShow.MinimumWidth = 40;
            this.ResFirstShow.Name = "ResFirstShow";
            this.ResFirstShow.ReadOnly = true;
            this.ResFirstShow.Visible = false;
            this.ResFirstShow.Width = 54;
            // 
            // ResFirstShowTxt
            // 
            this.ResFirstShowTxt.DataPropertyName = "ResFirstShowTxt";
            this.ResFirstShowTxt.HeaderText = "首张显示";
            this.ResFirstShowTxt.Name = "ResFirstShowTxt";
            this.ResFirstShowTxt.ReadOnly = true;
            this.ResFirstShowTxt.Width = 78;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.FillWeight = 38.40763F;
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.MinimumWidth = 80;
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 80;
            // 
            // IsRevoked
            // 
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.FillWeight = 38.40763F;
            this.IsRevoked.HeaderText = "是否";
            this.IsRevoked.MinimumWidth = 40;
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Visible = false;
            this.IsRevoked.Width = 54;
            // 
            // IsRevokedTxt
            // 
            this.IsRevokedTxt.DataPropertyName = "IsRevokedTxt";
            this.IsRevokedTxt.HeaderText = "是否启用";
            this.IsRevokedTxt.Name = "IsRevokedTxt";
            this.IsRevokedTxt.ReadOnly = true;
            this.IsRevokedTxt.Width = 78;
            // 
            // Sort
            // 
            this.Sort.DataPropertyName = "Sort";
            this.Sort.FillWeight = 38.40763F;
            this.Sort.HeaderText = "排序";
            this.Sort.MinimumWidth = 20;
            this.Sort.Name = "Sort";
            this.Sort.ReadOnly = true;
            this.Sort.Width = 54;
            // 
            // GBoxRight
            // 
            this.GBoxRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.GBoxRight.BackColor = Color.Transparent;
            this.GBoxRight.Controls.Add(this.talsavelLbl2);
            this.GBoxRight.Controls.Add(this.talsavelLbl9);
            this.GBoxRight.Controls.Add(this.lblPicSize);
            this.GBoxRight.Controls.Add(this.gbo_IsRevoked);
            this.GBoxRight.Controls.Add(this.lbl_IsRevoked);
            this.GBoxRight.Controls.Add(this.Txt_Sort);
            this.GBoxRight.Controls.Add(this.talsavelLbl1);
            this.GBoxRight.Controls.Add(this.Txt_ResName);
            this.GBoxRight.Controls.Add(this.Lbl_ResName);
            this.GBoxRight.Controls.Add(this.Btn_Cancel);
            this.GBoxRight.Controls.Add(this.Btn_OK);
            this.GBoxRight.Controls.Add(this.Btn_SelPic);
            this.GBoxRight.Controls.Add(this.PBox_ShowImg);
            this.GBoxRight.Location = new Point(641, 3);
            this.GBoxRight.Name = "GBoxRight";
            this.GBoxRight.Size = new Size(218, 523);
            this.GBoxRight.TabIndex = 10;
            this.GBoxRight.TabStop = false;
            this.GBoxRight.Text = "菜品图片编辑";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = Color.Transparent;
            this.talsavelLbl2.Font = new Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = Color.Red;
            this.talsavelLbl2.Location = new Point(1, 415);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new Size(148, 17);
            this.talsavelLbl2.TabIndex = 66;
            this.talsavelLbl2.Text = "2、图片大小：小于500KB";
            // 
            // talsavelLbl9
            // 
            this.talsavelLbl9.AutoSize = true;
            this.talsavelLbl9.BackColor = Color.Transparent;
            this.talsavelLbl9.Font = new Font("微软雅黑", 9F);
            this.talsavelLbl9.ForeColor = Color.Red;
            this.talsavelLbl9.Location = new Point(1, 373);
            this.talsavelLbl9.Name = "talsavelLbl9";
            this.talsavelLbl9.Size = new Size(32, 17);
            this.talsavelLbl9.TabIndex = 65;
            this.talsavelLbl9.Text = "注：";
            // 
            // lblPicSize
            // 
            this.lblPicSize.AutoSize = true;
            this.lblPicSize.BackColor = Color.Transparent;
            this.lblPicSize.Font = new Font("微软雅黑", 9F);
            this.lblPicSize.ForeColor = Color.Red;
            this.lblPicSize.Location = new Point(1, 393);
            this.lblPicSize.Name = "lblPicSize";
            this.lblPicSize.Size = new Size(220, 17);
            this.lblPicSize.TabIndex = 64;
            this.lblPicSize.Text = "1、图片最佳尺寸：宽度*高度=730*600";
            // 
            // gbo_IsRevoked
            // 
            this.gbo_IsRevoked.BackColor = Color.Transparent;
            this.gbo_IsRevoked.Controls.Add(this.rdo_IsRevoked_no);
            this.gbo_IsRevoked.Controls.Add(this.rdo_IsRevoked_yes);
            this.gbo_IsRevoked.Location = new Point(85, 303);
            this.gbo_IsRevoked.Name = "gbo_IsRevoked";
            this.gbo_IsRevoked.Size = new Size(118, 27);
            this.gbo_IsRevoked.TabIndex = 42;
            this.gbo_IsRevoked.TabStop = false;
            // 
            // rdo_IsRevoked_no
            // 
            this.rdo_IsRevoked_no.AutoSize = true;
            this.rdo_IsRevoked_no.BackColor = Color.Transparent;
            this.rdo_IsRevoked_no.Font = new Font("微软雅黑", 9F);
            this.rdo_IsRevoked_no.Location = new Point(57, 6);
            this.rdo_IsRevoked_no.Name = "rdo_IsRevoked_no";
            this.rdo_IsRevoked_no.Size = new Size(38, 21);
            this.rdo_IsRevoked_no.TabIndex = 6;
            this.rdo_IsRevoked_no.Text = "否";
            this.rdo_IsRevoked_no.UseVisualStyleBackColor = false;
            // 
            // rdo_IsRevoked_yes
            // 
            this.rdo_IsRevoked_yes.AutoSize = true;
            this.rdo_IsRevoked_yes.BackColor = Color.Transparent;
            this.rdo_IsRevoked_yes.Checked = true;
            this.rdo_IsRevoked_yes.Font = new Font("微软雅黑", 9F);
            this.rdo_IsRevoked_yes.Location = new Point(13, 6);
            this.rdo_IsRevoked_yes.Name = "rdo_IsRevoked_yes";
            this.rdo_IsRevoked_yes.Size = new Size(38, 21);
            this.rdo_IsRevoked_yes.TabIndex = 5;
            this.rdo_IsRevoked_yes.TabStop = true;
            this.rdo_IsRevoked_yes.Text = "是";
            this.rdo_IsRevoked_yes.UseVisualStyleBackColor = false;
            // 
            // lbl_IsRevoked
            // 
            this.lbl_IsRevoked.AutoSize = true;
            this.lbl_IsRevoked.BackColor = Color.Transparent;
            this.lbl_IsRevoked.Font = new Font("微软雅黑", 9F);
            this.lbl_IsRevoked.ForeColor = Color.Blue;
            this.lbl_IsRevoked.Location = new Point(15, 311);
            this.lbl_IsRevoked.Name = "lbl_IsRevoked";
            this.lbl_IsRevoked.Size = new Size(68, 17);
            this.lbl_IsRevoked.TabIndex = 41;
            this.lbl_IsRevoked.Text = "是否启用：";
            // 
            // Txt_Sort
            // 
            this.Txt_Sort.BorderStyle = BorderStyle.None;
            this.Txt_Sort.EmptyTextTip = null;
            this.Txt_Sort.EmptyTextTipColor = Color.DarkGray;
            this.Txt_Sort.Font = new Font("微软雅黑", 9F);
            this.Txt_Sort.Location = new Point(85, 284);
            this.Txt_Sort.MaxLength = 5;
            this.Txt_Sort.Name = "Txt_Sort";
            this.Txt_Sort.Size = new Size(118, 16);
            this.Txt_Sort.TabIndex = 40;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = Color.Transparent;
            this.talsavelLbl1.Font = new Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = Color.Blue;
            this.talsavelLbl1.Location = new Point(39, 284);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new Size(44, 17);
            this.talsavelLbl1.TabIndex = 39;
            this.talsavelLbl1.Text = "排序：";
            // 
            // Txt_ResName
            // 
            this.Txt_ResName.BorderStyle = BorderStyle.None;
            this.Txt_ResName.EmptyTextTip = null;
            this.Txt_ResName.EmptyTextTipColor = Color.DarkGray;
            this.Txt_ResName.Enabled = false;
            this.Txt_ResName.Font = new Font("微软雅黑", 9F);
            this.Txt_ResName.Location = new Point(85, 257);
            this.Txt_ResName.Name = "Txt_ResName";
            this.Txt_ResName.Size = new Size(118, 16);
            this.Txt_ResName.TabIndex = 38;
            // 
            // Lbl_ResName
            // 
            this.Lbl_ResName.AutoSize = true;
            this.Lbl_ResName.BackColor = Color.Transparent;
            this.Lbl_ResName.Font = new Font("微软雅黑", 9F);
            this.Lbl_ResName.ForeColor = Color.Blue;
            this.Lbl_ResName.Location = new Point(15, 257);
            this.Lbl_ResName.Name = "Lbl_ResName";
            this.Lbl_ResName.Size = new Size(68, 17);
            this.Lbl_ResName.TabIndex = 37;
            this.Lbl_ResName.Text = "资源名称：";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Anchor = AnchorStyles.Top;
            this.Btn_Cancel.BackColor = Color.Transparent;
            this.Btn_Cancel.Cursor = Cursors.Hand;
            this.Btn_Cancel.DialogResult = DialogResult.None;
            this.Btn_Cancel.DownImage = null;
            this.Btn_Cancel.HoverImage = null;
            this.Btn_Cancel.Location = new Point(150, 343);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.NormalImage = TALSAVEL.Cater.Properties.Resources.btn_clear50;
            this.Btn_Cancel.Size = new Size(50, 20);
            this.Btn_Cancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_Cancel.TabIndex = 36;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.ToolTipText = null;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Anchor = AnchorStyles.Top;
            this.Btn_OK.BackColor = Color.Transparent;
            this.Btn_OK.Cursor = Cursors.Hand;
            this.Btn_OK.DialogResult = DialogResult.None;
            this.Btn_OK.DownImage = null;
            this.Btn_OK.HoverImage = null;
            this.Btn_OK.Location = new Point(84, 343);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.NormalImage = TALSAVEL.Cater.Properties.Resources.btn_add50;
            this.Btn_OK.Size = new Size(50, 20);
            this.Btn_OK.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_OK.TabIndex = 34;
            this.Btn_OK.TabStop = false;
            this.Btn_OK.Tag = "add";
            this.Btn_OK.ToolTipText = null;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // Btn_SelPic
            // 
            this.Btn_SelPic.Font = new Font("微软雅黑", 9F);
            this.Btn_SelPic.Location = new Point(13, 215);
            this.Btn_SelPic.Name = "Btn_SelPic";
            this.Btn_SelPic.Size = new Size(190, 27);
            this.Btn_SelPic.TabIndex = 1;
            this.Btn_SelPic.Text = "选择图片...";
            this.Btn_SelPic.UseVisualStyleBackColor = true;
            this.Btn_SelPic.Click += new EventHandler(this.Btn_SelPic_Click);
            // 
            // PBox_ShowImg
            // 
            this.PBox_ShowImg.Location = new Point(13, 15);
            this.PBox_ShowImg.Name = "PBox_ShowImg";
            this.PBox_ShowImg.Size = new Size(190, 195);
            this.PBox_ShowImg.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PBox_ShowImg.TabIndex = 0;
            this.PBox_ShowImg.TabStop = false;
            // 
            // OFD_Pic
            // 
            this.OFD_Pic.Filter = "图片文件(*.jpg,*.jpeg,*.png,*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
            this.OFD_Pic.RestoreDirectory = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = Color.Red;
            this.lblInfo.Location = new Point(8, 503);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(177, 20);
            this.lblInfo.TabIndex = 15;
            this.lblInfo.Text = "注：红色为此菜品已有图片";
            // 
            // UCFoodPictrue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.GBoxRight);
            this.Controls.Add(this.GBoxContent);
            this.Controls.Add(this.GBoxLeft);
            this.Name = "UCFoodPictrue";
            this.Size = new Size(862, 529);
            this.Load += new EventHandler(this.UCFoodPictrue_Load);
            this.GBoxLeft.ResumeLayout(false);
            this.GBoxLeft.PerformLayout();
            this.GBoxContent.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_FoodPic)).EndInit();
            this.GBoxRight.ResumeLayout(false);
            this.GBoxRight.PerformLayout();
            this.gbo_IsRevoked.ResumeLayout(false);
            this.gbo_IsRevoked.PerformLayout();
            ((ISupportInitialize)(this.Btn_Cancel)).EndInit();
            ((ISupportInitialize)(this.Btn_OK)).EndInit();
            ((ISupportInitialize)(this.PBox_ShowImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBox cbo_FoodKind;
        private ControlTALSAVEL.TalsavelLbl Lbl_FoodKind;
        private ControlTALSAVEL.TalsavelGBox GBoxLeft;
        /// <summary>
        /// Owner-drawn with a fixed item height, so lbo_Food_DrawItem paints every entry.
        /// </summary>
        private ListBox lbo_Food;
        private ControlTALSAVEL.TalsavelGBox GBoxContent;
        private ControlTALSAVEL.TalsavelGBox GBoxRight;
        private ControlTALSAVEL.TalsavelBtn Btn_SelPic;
        private PictureBox PBox_ShowImg;
        /// <summary>
        /// The dialog filter lists the same four extensions that Btn_SelPic_Click accepts.
        /// </summary>
        private OpenFileDialog OFD_Pic;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Cancel;
        /// <summary>
        /// Its Tag starts as "add" in the designer. Row clicks set it to "update" and ClearControls
        /// sets it back.
        /// </summary>
        private ControlTALSAVEL.TalsavelImgBtn Btn_OK;
        /// <summary>
        /// Disabled in the designer, so only code fills the name and the Tag holding the food
        /// number.
        /// </summary>
        private ControlTALSAVEL.TalsavelTxt Txt_ResName;
        private ControlTALSAVEL.TalsavelLbl Lbl_ResName;
        /// <summary>
        /// MaxLength 5 in the designer matches the five-character limit in ValidateControl.
        /// </summary>
        private ControlTALSAVEL.TalsavelTxt Txt_Sort;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelDgv dgv_FoodPic;
        private ControlTALSAVEL.TalsavelGBox gbo_IsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdo_IsRevoked_no;
        private ControlTALSAVEL.TalsavelRdo rdo_IsRevoked_yes;
        private ControlTALSAVEL.TalsavelLbl lbl_IsRevoked;
        /// <summary>
        /// Shown under the food list. It explains the red text drawn by lbo_Food_DrawItem.
        /// </summary>
        private ControlTALSAVEL.TalsavelLbl lblInfo;
        private DataGridViewImageColumn coldelete;
        private DataGridViewImageColumn colTop;
        /// <summary>
        /// The handlers look up cells by these names. Rescource_id, ID, ResUrl, ResFirstShow and
        /// IsRevoked are hidden but still read, so renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn Rescource_id;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ResName;
        private DataGridViewTextBoxColumn ResSize;
        private DataGridViewTextBoxColumn ResUrl;
        private DataGridViewTextBoxColumn ResFirstShow;
        private DataGridViewTextBoxColumn ResFirstShowTxt;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn IsRevoked;
        private DataGridViewTextBoxColumn IsRevokedTxt;
        private DataGridViewTextBoxColumn Sort;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl9;
        /// <summary>
        /// Its designer text is replaced in Load with the configured large size.
        /// </summary>
        private ControlTALSAVEL.TalsavelLbl lblPicSize;
        #endregion
    }
}
