/*
 * Lets the user pick one exchange from a read-only grid that selects single rows, then passes it
 * to Exchanges.AddExchange and closes with OK only after that call returns.
 */
using System;
using System.Windows.Forms;

namespace EvviTra.Interface.Dialogs
{
    public partial class AddExchange : Form
    {
        public AddExchange()
        {
            InitializeComponent();
            // Only the exchanges of the resource that are not stored yet are offered.
            exchangeGrid.DataSource = Exchanges.AvailableList;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no active row nothing is added and the dialog stays open.
            if (exchangeGrid.ActiveRow == null)
            {
                UI.Notice("You must select an exchange");
                return;
            }

            Exchanges.AddExchange((Exchanges.ExchangeListItem)exchangeGrid.ActiveRow.ListObject);
            DialogResult = DialogResult.OK;
        }
    }
}
