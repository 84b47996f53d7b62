// Stand-in for the Infragistics control suite (Infragistics.Win.UltraWinGrid): the grid layout, its bands and
// columns. Captions, positions, widths, hidden flags, activations, formats and value lists are used by the
// stand-in grid; overrides, appearances and summaries are kept as values only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    #region Layout

    /// <summary>
    /// Display layout of a grid: the bands built from the data source, and the settings kept for them.
    /// </summary>
    public class UltraGridLayout
    {
        private readonly BandsSerializer _bandsSerializer = new BandsSerializer();
        private readonly BandsCollection _bands = new BandsCollection();
        private readonly GroupByBox _groupByBox = new GroupByBox();
        private readonly UltraGridOverride _override = new UltraGridOverride();
        private readonly ValueListsCollection _valueLists = new ValueListsCollection();

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            MaxBandDepth = 100;
        }

        internal UltraGrid Grid { get; private set; }

        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>
        /// Number of band levels, the root band included, that the next DataBind builds.
        /// </summary>
        public int MaxBandDepth { get; set; }

        /// <summary>
        /// Bands set up in the designer; a band built from the data takes the settings of the one with its key
        /// and parent band.
        /// </summary>
        public BandsSerializer BandsSerializer
        {
            get { return _bandsSerializer; }
        }

        public BandsCollection Bands
        {
            get { return _bands; }
        }

        public GroupByBox GroupByBox
        {
            get { return _groupByBox; }
        }

        public UltraGridOverride Override
        {
            get { return _override; }
        }

        public ValueListsCollection ValueLists
        {
            get { return _valueLists; }
        }
    }

    public class BandsSerializer
    {
        internal readonly List<UltraGridBand> Bands = new List<UltraGridBand>();

        public void Add(UltraGridBand band)
        {
            Bands.Add(band);
        }

        public void AddRange(UltraGridBand[] bands)
        {
            Bands.AddRange(bands);
        }
    }

    public class BandsCollection
    {
        internal readonly List<UltraGridBand> Items = new List<UltraGridBand>();

        public int Count
        {
            get { return Items.Count; }
        }

        public UltraGridBand this[int index]
        {
            get { return Items[index]; }
        }

        /// <summary>
        /// First band with this key.
        /// </summary>
        public UltraGridBand this[string key]
        {
            get
            {
                UltraGridBand band = Items.FirstOrDefault(b => b.Key == key);
                if (band == null)
                {
                    throw new ArgumentException("Bande inconnue : " + key);
                }
                return band;
            }
        }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    /// <summary>
    /// Settings of a layout or a band. The grid reads CellClickAction (RowSelect makes cells read-only)
    /// and SelectTypeRow (Single allows one selected row); the rest is kept.
    /// </summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance SummaryFooterCaptionAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
    }

    #endregion

    #region Bands

    /// <summary>
    /// Level of rows: the root list (parent index -1) or a child list property of the parent band's items.
    /// </summary>
    public class UltraGridBand
    {
        private readonly ColumnsCollection _columns;
        private readonly BandHeader _header = new BandHeader();
        private readonly SummarySettingsCollection _summaries = new SummarySettingsCollection();
        private UltraGridOverride _override;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            _columns = new ColumnsCollection(this);
        }

        public string Key { get; private set; }
        public int Index { get; internal set; }
        public string SummaryFooterCaption { get; set; }
        public int ColHeaderLines { get; set; }

        internal int ParentIndex { get; private set; }
        internal UltraGridBand ParentBand { get; set; }
        internal UltraGridLayout Layout { get; set; }

        /// <summary>
        /// Property of the parent band's items that holds this band's list.
        /// </summary>
        internal PropertyDescriptor ListProperty { get; set; }

        public ColumnsCollection Columns
        {
            get { return _columns; }
        }

        public BandHeader Header
        {
            get { return _header; }
        }

        public SummarySettingsCollection Summaries
        {
            get { return _summaries; }
        }

        public UltraGridOverride Override
        {
            get { return _override ?? (_override = new UltraGridOverride()); }
            set { _override = value; }
        }

        internal int Depth
        {
            get { return ParentBand == null ? 1 : ParentBand.Depth + 1; }
        }

        /// <summary>
        /// Shown columns in display order: not hidden, not a child list, by VisiblePosition.
        /// </summary>
        internal List<UltraGridColumn> VisibleColumns
        {
            get { return _columns.Items.Where(c => !c.Hidden && !c.IsChaptered).OrderBy(c => c.Header.VisiblePosition).ToList(); }
        }

        /// <summary>
        /// Click action of the band, else of the layout.
        /// </summary>
        internal CellClickAction CellClickAction
        {
            get
            {
                if (_override != null && _override.CellClickAction != CellClickAction.Default)
                {
                    return _override.CellClickAction;
                }
                return Layout == null ? CellClickAction.Default : Layout.Override.CellClickAction;
            }
        }

        internal void Changed()
        {
            if (Layout != null)
            {
                Layout.Grid.InvalidateView();
            }
        }
    }

    public class BandHeader
    {
        public Appearance Appearance { get; set; }
    }

    #endregion

    #region Columns

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand _band;
        internal readonly List<UltraGridColumn> Items = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            _band = band;
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Items.FirstOrDefault(c => c.Key == key);
                if (column == null)
                {
                    throw new ArgumentException("Colonne inconnue : " + key);
                }
                return column;
            }
        }

        public object[] All
        {
            get { return Items.ToArray(); }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                Insert(column);
            }
        }

        /// <summary>
        /// Adds an unbound column at the end of the display order.
        /// </summary>
        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.VisiblePosition = Items.Count == 0 ? 0 : Items.Max(c => c.Header.VisiblePosition) + 1;
            Insert(column);
            return column;
        }

        public UltraGridColumn Add(string key, string caption)
        {
            UltraGridColumn column = Add(key);
            column.Header.Caption = caption;
            return column;
        }

        public bool Exists(string key)
        {
            return Items.Any(c => c.Key == key);
        }

        private void Insert(UltraGridColumn column)
        {
            column.Band = _band;
            Items.Add(column);
            _band.Changed();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Column of a band, bound to the item property of its key, or unbound when the items have none.
    /// </summary>
    public class UltraGridColumn
    {
        private readonly ColumnHeader _header;
        private bool _hidden;
        private int _width = 100;

        public UltraGridColumn(string key)
        {
            Key = key;
            _header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int visiblePosition, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            _hidden = hidden;
        }

        public string Key { get; private set; }
        public Activation CellActivation { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public string Format { get; set; }
        public string MaskInput { get; set; }
        public int MaxLength { get; set; }
        public int MaxWidth { get; set; }
        public ColumnStyle Style { get; set; }
        public object Tag { get; set; }
        public ValueList ValueList { get; set; }

        internal UltraGridBand Band { get; set; }
        internal PropertyDescriptor Property { get; set; }

        /// <summary>
        /// The column holds a child list, shown as a child band and not as a cell.
        /// </summary>
        internal bool IsChaptered { get; set; }

        public ColumnHeader Header
        {
            get { return _header; }
        }

        public bool Hidden
        {
            get { return _hidden; }
            set
            {
                _hidden = value;
                Changed();
            }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                Changed();
            }
        }

        internal void Changed()
        {
            if (Band != null)
            {
                Band.Changed();
            }
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private Appearance _appearance;
        private string _caption;
        private int _visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            _column = column;
        }

        public object Tag { get; set; }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        /// <summary>
        /// Caption shown in the header; the column key when none is set.
        /// </summary>
        public string Caption
        {
            get { return _caption ?? _column.Key; }
            set
            {
                _caption = value;
                _column.Changed();
            }
        }

        public int VisiblePosition
        {
            get { return _visiblePosition; }
            set
            {
                _visiblePosition = value;
                _column.Changed();
            }
        }
    }

    #endregion

    #region Summaries

    /// <summary>
    /// Summary of a column, kept as set.
    /// </summary>
    public class SummarySettings
    {
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumn, int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumn, int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand)
        {
        }

        public Appearance Appearance { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
    }

    public class SummarySettingsCollection : List<SummarySettings>
    {
    }

    #endregion
}
