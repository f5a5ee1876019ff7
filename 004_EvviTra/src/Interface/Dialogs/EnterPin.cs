using System;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    /// <summary>
    /// Asks for the PIN Twitter shows once the user has approved the application (Alerts).
    /// </summary>
    public partial class EnterPin : Form
    {
        /// <summary>
        /// Filled only by the Ok button; after Cancel it stays null.
        /// </summary>
        public string Pin { get; private set; }

        public EnterPin()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Pin = this.txtPin.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
