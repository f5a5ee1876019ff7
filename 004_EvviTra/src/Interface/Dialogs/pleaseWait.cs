/*
 * Wait dialog without a control box; callers can rewrite its public status label.
 */
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class pleaseWait : Form
    {
        public pleaseWait()
        {
            InitializeComponent();
        }
    }
}
