using System.Windows.Forms;

namespace EvviTra.Interface
{
    public partial class StockExplorer : Form
    {
        public StockExplorer()
        {
            InitializeComponent();
            // Every stored stock, ordered by code, with the group it belongs to.
            stockGrid.DataSource = EvviTra.StockItem.List();
        }
    }
}
