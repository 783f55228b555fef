/*
 * Provides one shared instance of a user control that fills its parent, created on first use; its
 * designer layout holds a hidden panel with an image button and two labels.
 */
using System.Windows.Forms;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmDefault : ControlTALSAVEL.TalsavelUC
    {
        private static FrmDefault instance;

        private FrmDefault()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        public static FrmDefault Instance
        {
            get
            {
                // The control is built on the first read, and later reads return that same object.
                if (instance == null) {
                    instance = new FrmDefault();
                }
                return instance;
            }
            set
            {
                // Setting this to null makes the next read build a new control.
                instance = value;
            }
        }
    }
}
