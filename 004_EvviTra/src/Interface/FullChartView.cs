/*
 * Form holding one docked line chart, which callers fill through its public field.
 */
using System.Windows.Forms;

namespace EvviTra.Interface
{
    public partial class FullChartView : Form
    {
        public FullChartView()
        {
            InitializeComponent();
        }
    }
}
