// Stand-in for the Infragistics control suite (Infragistics.Win): appearances, fonts and value lists,
// kept as plain values that the stand-in grid and button read; nothing is drawn by these types.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Look of a grid element or a button, kept as values.
    /// </summary>
    public class Appearance
    {
        private object _image;
        private readonly FontData _fontData = new FontData();

        internal event EventHandler Changed;

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        public FontData FontData
        {
            get { return _fontData; }
        }

        public object Image
        {
            get { return _image; }
            set
            {
                _image = value;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Font settings of an appearance.
    /// </summary>
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public float SizeInPoints { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }
    }

    /// <summary>
    /// List of values shown as texts in a cell and offered when the cell is edited.
    /// </summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection _valueListItems = new ValueListItemsCollection();

        public ValueListItemsCollection ValueListItems
        {
            get { return _valueListItems; }
        }

        /// <summary>
        /// Text shown for a value: the item's DisplayText, else the value itself.
        /// </summary>
        internal string GetText(object value)
        {
            foreach (ValueListItem item in _valueListItems)
            {
                if (Equals(item.DataValue, value))
                {
                    return item.DisplayText;
                }
            }
            return value == null ? string.Empty : value.ToString();
        }
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
    }

    public class ValueListsCollection : List<ValueList>
    {
        public ValueList Add(string key)
        {
            ValueList valueList = new ValueList();
            Add(valueList);
            return valueList;
        }
    }

    public enum DefaultableBoolean
    {
        Default,
        False,
        True
    }

    public enum GradientAlignment
    {
        Element
    }

    public enum GradientStyle
    {
        Horizontal,
        Vertical
    }

    public enum HAlign
    {
        Center
    }

    public enum VAlign
    {
        Middle
    }

    public enum HeaderStyle
    {
        WindowsXPCommand,
        XPThemed
    }

    public enum TextTrimming
    {
        EllipsisCharacter
    }

    public enum UIElementBorderStyle
    {
        Dotted,
        Solid
    }

    [Flags]
    public enum SpecialKeys
    {
        Shift = 1,
        Ctrl = 2,
        Alt = 4
    }
}
