using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class Working : Form
    {
        public Working(string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        /// <summary>
        /// Shows what is being worked on now; the dialog is repainted at once because the work
        /// runs on the UI thread.
        /// </summary>
        public void SetStatus(string status)
        {
            this.lblStatus.Text = status;
            this.Refresh();
        }
    }
}
