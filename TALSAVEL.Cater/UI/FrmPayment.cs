/*
 * Borderless dialog that shows four payment amounts supplied by the caller and returns OK or
 * Cancel. The caller must set paymentOk before showing it, because the labels are filled only on
 * Load; if it stays null the designer texts remain.
 */
using TALSAVEL.Cater.BaseClass;
using System;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmPayment : Form
    {
        public UCOrderClose uoc = null;
        /// <summary>
        /// Needs at least five entries: indexes 0 to 3 are the amounts for the four labels in
        /// display order, shown with two decimals, and index 4 is a flag.
        /// </summary>
        public double[] paymentOk = null;

        public FrmPayment()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
            ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }
        private void FrmPayment_Load(object sender, EventArgs e)
        {
            if (this.paymentOk != null)
            {
                this.Lbl_predict.Text = "预收:" + this.paymentOk[0].ToString("0.00");
                this.Lbl_must.Text = "应收:" + this.paymentOk[1].ToString("0.00");
                this.Lbl_seekZero.Text = "找零:" + this.paymentOk[2].ToString("0.00");
                this.Lbl_reality.Text = "实收:" + this.paymentOk[3].ToString("0.00");
                // A flag of 1 confirms at once by setting DialogResult to OK during Load, as if OK
                // had been clicked.
                if (this.paymentOk[4] == 1)
                {
                    IBtn_OK_Click(null, null);
                }
            }
        }
        private void IBtn_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void IBtn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
