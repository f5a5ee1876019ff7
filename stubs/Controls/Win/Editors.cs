// Stands in for the commercial WinForms control library: labels, buttons, group boxes, editors,
// masked edit and progress bar, built on the Windows Forms controls Mono has.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Shows an appearance's colours (and, on a label, its alignment and image) on a control.</summary>
    internal static class AppearanceView
    {
        internal static Appearance Attach(Control c, Appearance value)
        {
            EventHandler h = delegate { Show(c, value); };
            if (value != null) { value.Changed += h; Show(c, value); }
            return value;
        }

        static void Show(Control c, Appearance a)
        {
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            Label l = c as Label;
            if (l == null) return;
            if (a.Image is Image) l.Image = (Image)a.Image;
            string h = a.TextHAlignAsString ?? "Left", v = a.TextVAlignAsString ?? "Top";
            int col = h == "Right" ? 2 : h == "Center" ? 1 : 0, row = v == "Bottom" ? 2 : v == "Middle" ? 1 : 0;
            l.TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        Appearance appearance;
        public Appearance Appearance { get { return appearance; } set { appearance = AppearanceView.Attach(this, value); } }
    }

    public class UltraButton : Button { }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation { NextSection, NextControl }
    public enum EditAsType { UseSpecifiedMask, String }

    public class UltraMaskedEdit : MaskedTextBox
    {
        /// <summary>
        /// EditAs is only stored here and changes nothing about how the mask edits, whereas the
        /// library uses it to choose the type of value being edited.
        /// </summary>
        public EditAsType EditAs { get; set; }
        public string InputMask { get { return Mask; } set { Mask = value; } }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar { }
}

namespace Infragistics.Win.UltraWinEditors
{
    using Infragistics.Win.UltraWinMaskedEdit;

    public enum NumericType { Integer, Double, Decimal }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Number box: Value is boxed as the NumericType and always kept within MinValue..MaxValue.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        NumericType numericType;
        string maskInput;

        public UltraNumericEditor()
        {
            base.Maximum = int.MaxValue;
            base.Minimum = int.MinValue;
            base.Value = 0;
        }

        public NumericType NumericType { get { return numericType; } set { numericType = value; SetDecimals(); } }
        public string MaskInput { get { return maskInput; } set { maskInput = value; SetDecimals(); } }
        /// <summary>
        /// TabNavigation is only stored, so Tab always leaves the control here, whereas the
        /// library's NextSection setting first steps through the mask's sections.
        /// </summary>
        public MaskedEditTabNavigation TabNavigation { get; set; }

        public new object Value
        {
            get { return Box(base.Value); }
            set { base.Value = Math.Min(Math.Max(ToDecimal(value), base.Minimum), base.Maximum); }
        }

        public object MinValue
        {
            get { return Box(base.Minimum); }
            set
            {
                decimal v = ToDecimal(value);
                if (base.Maximum < v) base.Maximum = v;
                base.Minimum = v;
                if (base.Value < v) base.Value = v;
            }
        }

        public object MaxValue
        {
            get { return Box(base.Maximum); }
            set
            {
                decimal v = ToDecimal(value);
                if (base.Minimum > v) base.Minimum = v;
                base.Maximum = v;
                if (base.Value > v) base.Value = v;
            }
        }

        public void SelectAll() { Select(0, Text.Length); }

        // Mono drops the first keystroke after an unchanged programmatic text (its "changing text"
        // flag stays set), so a one-key entry never counted as typed and Value kept the old number.
        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            if (ContainsFocus) UserEdit = true;
        }

        object Box(decimal v)
        {
            if (numericType == NumericType.Integer) return (int)Math.Round(v);
            if (numericType == NumericType.Double) return (double)v;
            return v;
        }

        static decimal ToDecimal(object value)
        {
            return value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
        }

        void SetDecimals()
        {
            // Only the digits after the point in a mask such as {double:-9.2} are read, to set the
            // decimal places (2 when nothing matches). The sign and integer-digit limits that the
            // library's mask enforces are ignored, so any number within MinValue..MaxValue is
            // accepted.
            Match m = Regex.Match(maskInput ?? "", @"\.(\d+)\}");
            DecimalPlaces = numericType == NumericType.Integer ? 0 : m.Success ? int.Parse(m.Groups[1].Value) : 2;
        }
    }

    public class UltraCurrencyEditor : UltraNumericEditor
    {
        public UltraCurrencyEditor() { NumericType = NumericType.Decimal; ThousandsSeparator = true; }
        /// <summary>
        /// FormatString is only stored, so the shown text uses NumericUpDown's own formatting with
        /// thousands separators rather than the format string, as the library would.
        /// </summary>
        public string FormatString { get; set; }
        public new decimal Value { get { return (decimal)base.Value; } set { base.Value = value; } }
        public new decimal MinValue { get { return (decimal)base.MinValue; } set { base.MinValue = value; } }
        public new decimal MaxValue { get { return (decimal)base.MaxValue; } set { base.MaxValue = value; } }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        Appearance appearance;
        public new Appearance Appearance { get { return appearance; } set { appearance = AppearanceView.Attach(this, value); } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public event EventHandler CheckedValueChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CheckedValueChanged != null) CheckedValueChanged(this, e);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        string maskInput;
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        /// <summary>
        /// Nullable is only stored. Setting Value to null or DBNull keeps the previous date here,
        /// whereas the library, with Nullable set, shows an empty editor and returns null.
        /// </summary>
        public bool Nullable { get; set; }

        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                Format = DateTimePickerFormat.Custom;
                CustomFormat = (value ?? "").Replace("{LOC}", "").Replace("mm/dd/yyyy", "MM/dd/yyyy");
                ShowUpDown = !CustomFormat.Contains("d");
            }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        public new object Value
        {
            get { return base.Value; }
            set { if (value != null && !(value is DBNull)) DateTime = Convert.ToDateTime(value); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Drop-down list filled from its Items or from DataSource/DisplayMember/ValueMember;
    /// Value is the chosen item's DataValue (the ValueMember field).</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        object dataSource;
        string displayMember, valueMember;
        IBindingList boundList;
        ValueListSortStyle sortStyle;
        bool readOnly;

        public UltraComboEditor() { items.Changed += delegate { Fill(); }; }

        public new ValueListItemsCollection Items { get { return items; } }
        public new object DataSource { get { return dataSource; } set { dataSource = value; Fill(); } }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value; Fill(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value; Fill(); } }
        public ValueListSortStyle SortStyle { get { return sortStyle; } set { sortStyle = value; Fill(); } }
        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        /// <summary>
        /// LimitToList and SyncWithCurrencyManager are only stored, so typed text outside the list
        /// is accepted and no currency manager position is followed, unlike the library.
        /// </summary>
        public bool LimitToList { get; set; }
        public bool SyncWithCurrencyManager { get; set; }
        /// <summary>
        /// ReadOnly here disables the whole control, so it greys out and cannot take focus, whereas
        /// the library's read-only editor stays enabled but refuses changes.
        /// </summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; base.Enabled = !value; } }
        public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } }
        public event EventHandler SelectionChanged;

        public object Value
        {
            get { ValueListItem item = SelectedItem; return item == null ? null : item.DataValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < base.Items.Count && index < 0; i++)
                    if (Same(((ValueListItem)base.Items[i]).DataValue, value)) index = i;
                SelectedIndex = index;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        static bool Same(object a, object b)
        {
            if (a == null || b == null) return a == b;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            return a.Equals(b);
        }

        void Fill()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            boundList = null;
            List<ValueListItem> list = new List<ValueListItem>();
            if (dataSource == null)
                list.AddRange(items);
            else
            {
                IList source = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IList;
                boundList = source as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                PropertyDescriptorCollection props = source is ITypedList ? ((ITypedList)source).GetItemProperties(null) : null;
                foreach (object row in (IEnumerable)source ?? new object[0])
                {
                    if (props == null) props = TypeDescriptor.GetProperties(row);
                    list.Add(new ValueListItem(Field(props, row, valueMember), Convert.ToString(Field(props, row, displayMember))));
                }
            }
            if (sortStyle != ValueListSortStyle.None)
                list.Sort((x, y) => string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture));
            BeginUpdate();
            base.Items.Clear();
            base.Items.AddRange(list.ToArray());
            EndUpdate();
        }

        static object Field(PropertyDescriptorCollection props, object row, string member)
        {
            PropertyDescriptor p = string.IsNullOrEmpty(member) ? null : props.Find(member, true);
            return p == null ? row : p.GetValue(row);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            object value = Value;
            Fill();
            if (value != null) Value = value;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
