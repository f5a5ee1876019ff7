// Stands in for the commercial WinForms control library's grid combo (UltraWinGrid.UltraCombo): a
// ComboBox over its DataSource list, whose Value is the ValueMember of the row its text names.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo() { DisplayLayout = new UltraGridLayout(null); }

        public UltraGridLayout DisplayLayout { get; private set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>A read-only combo shows its text but takes no choice.</summary>
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }

        /// <summary>Setting the text chooses the row it names, or none.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                int i = string.IsNullOrEmpty(value) ? -1 : FindStringExact(value);
                if (SelectedIndex != i) SelectedIndex = i;
                if (i < 0) base.Text = value;
            }
        }

        /// <summary>The ValueMember of the row whose text is shown; null when the text names no row.</summary>
        public object Value
        {
            get
            {
                int i = SelectedIndex >= 0 && GetItemText(Items[SelectedIndex]) == base.Text ? SelectedIndex : FindStringExact(base.Text);
                if (i < 0 || string.IsNullOrEmpty(base.Text)) return null;
                object item = Items[i];
                PropertyDescriptor p = string.IsNullOrEmpty(ValueMember) ? null : TypeDescriptor.GetProperties(item).Find(ValueMember, true);
                return p == null ? item : p.GetValue(item);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
