// Stands in for the commercial WinForms control library: its root namespace types (appearances,
// value lists and the enums the forms set), plus AppStyling and Layout, written from their callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, Dotted, Solid, Rounded1Etched }
    public enum GradientStyle { Default, Vertical, Horizontal, Elliptical }
    public enum GradientAlignment { Default, Element }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum TextTrimming { Default, EllipsisCharacter }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum ValueListSortStyle { None, Ascending }
    public enum EmbeddableElementDisplayStyle { Default }
    public enum ButtonDisplayStyle { Always }

    /// <summary>Colours and text settings of an element; Changed tells the owner to repaint.</summary>
    public class Appearance
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        internal event EventHandler Changed;
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        /// <summary>
        /// BackColor2, BorderColor, the gradient settings and TextTrimming raise no Changed and are
        /// never drawn here (nor is Image on anything but a label), whereas the library paints
        /// them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public object Image { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>
        /// Reset sets the colours to Empty, but AppearanceView.Show skips empty colours, so the
        /// control keeps its last colours instead of going back to its defaults as in the library.
        /// </summary>
        public void Reset()
        {
            backColor = foreColor = Color.Empty;
            BackColor2 = BorderColor = Color.Empty;
            BackGradientStyle = GradientStyle.Default;
            BackGradientAlignment = GradientAlignment.Default;
            Image = null; TextHAlignAsString = TextVAlignAsString = null;
            TextTrimming = TextTrimming.Default;
            OnChanged();
        }

        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() { return DisplayText ?? Convert.ToString(DataValue); }
    }

    /// <summary>Items of a value list; Changed fires on every change so a shown list can refill.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
        public void AddRange(ValueListItem[] items) { foreach (ValueListItem i in items) Add(i); }
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class ValueList
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        public ValueList() { }
        public ValueList(int contextID) { }
        public ValueListItemsCollection ValueListItems { get { return items; } }
        /// <summary>
        /// SortStyle on a ValueList is only stored, so its items keep the order they were added in,
        /// unlike the library, which sorts them.
        /// </summary>
        public ValueListSortStyle SortStyle { get; set; }
    }
}

namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowSpanSizing { Default, None }
    public enum GridBagLayoutAllowMoving { Default, None }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Loads an application style library: the stand-in styles nothing, and a missing file is no error.</summary>
    public static class StyleManager
    {
        public static void Load(string fileName) { }
    }
}
