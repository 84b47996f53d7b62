// Stand-in for the Infragistics control suite (Infragistics.Win.UltraWinGrid): rows, child bands, cells and the
// selection of the stand-in grid. Each row holds one object of the bound list; its cells read and write that
// object's properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.UltraWinGrid
{
    #region Rows

    /// <summary>
    /// Rows of one band under one parent row (or the root rows). Reloading keeps the row of an object that is
    /// still listed, so its expansion and selection stay.
    /// </summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        private readonly List<UltraGridRow> _rows = new List<UltraGridRow>();

        internal RowsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        public int Count
        {
            get { return _rows.Count; }
        }

        public void Refresh(RefreshRow action)
        {
            Refresh(action, false);
        }

        public void Refresh(RefreshRow action, bool recurseDescendants)
        {
            if (action == RefreshRow.ReloadData)
            {
                _grid.ReloadRows();
                return;
            }
            if (action == RefreshRow.FireInitializeRow)
            {
                foreach (UltraGridRow row in _rows.ToList())
                {
                    _grid.FireInitializeRow(row);
                    if (recurseDescendants)
                    {
                        foreach (UltraGridChildBand childBand in row.ChildBands)
                        {
                            childBand.Rows.Refresh(action, true);
                        }
                    }
                }
            }
            _grid.InvalidateView();
        }

        /// <summary>
        /// Loads the rows of these list objects; every loaded row gets fresh appearances and is added to
        /// initializedRows, for its InitializeRow event.
        /// </summary>
        internal void Load(UltraGridBand band, IEnumerable listObjects, List<UltraGridRow> initializedRows)
        {
            Dictionary<object, UltraGridRow> oldRows = new Dictionary<object, UltraGridRow>(ReferenceComparer.Instance);
            foreach (UltraGridRow row in _rows)
            {
                oldRows[row.ListObject] = row;
            }
            _rows.Clear();
            foreach (object listObject in listObjects ?? new object[0])
            {
                UltraGridRow row;
                if (listObject == null)
                {
                    continue;
                }
                if (!oldRows.TryGetValue(listObject, out row) || row.Band != band)
                {
                    row = new UltraGridRow(_grid, band, listObject);
                }
                row.Reset();
                initializedRows.Add(row);
                _rows.Add(row);
                row.LoadChildren(initializedRows);
            }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return _rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    /// <summary>
    /// Row of the grid: one object of the bound list, with the rows of its child lists.
    /// </summary>
    public class UltraGridRow
    {
        private readonly UltraGrid _grid;
        private readonly CellsCollection _cells;
        private readonly ChildBandsCollection _childBands = new ChildBandsCollection();
        private Appearance _appearance;
        private bool _expanded;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object listObject)
        {
            _grid = grid;
            Band = band;
            ListObject = listObject;
            _cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public object ListObject { get; private set; }

        internal UltraGrid Grid
        {
            get { return _grid; }
        }

        /// <summary>
        /// Fixed at true in this stub, which builds no group-by rows; in the library a group-by row
        /// reports false here.
        /// </summary>
        public bool IsDataRow
        {
            get { return true; }
        }

        public CellsCollection Cells
        {
            get { return _cells; }
        }

        public ChildBandsCollection ChildBands
        {
            get { return _childBands; }
        }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                _grid.InvalidateView();
            }
        }

        public bool IsExpanded
        {
            get { return _expanded; }
        }

        internal bool HasChildRows
        {
            get { return _childBands.Any(c => c.Rows.Count > 0); }
        }

        internal Appearance AppearanceIfSet
        {
            get { return _appearance; }
        }

        /// <summary>
        /// Drops the appearances, activations and unbound values set by InitializeRow handlers.
        /// </summary>
        internal void Reset()
        {
            _appearance = null;
            _cells.Items.Clear();
        }

        /// <summary>
        /// Loads the rows of each child band from the child list property of the list object.
        /// </summary>
        internal void LoadChildren(List<UltraGridRow> initializedRows)
        {
            List<UltraGridBand> bands = _grid.DisplayLayout.Bands.Items.Where(b => b.ParentBand == Band).ToList();
            _childBands.Items.RemoveAll(c => !bands.Contains(c.Band));
            foreach (UltraGridBand band in bands)
            {
                UltraGridChildBand childBand = _childBands.Items.FirstOrDefault(c => c.Band == band);
                if (childBand == null)
                {
                    childBand = new UltraGridChildBand(band, new RowsCollection(_grid));
                    _childBands.Items.Add(childBand);
                }
                childBand.Rows.Load(band, band.ListProperty.GetValue(ListObject) as IEnumerable, initializedRows);
            }
        }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        internal readonly List<UltraGridChildBand> Items = new List<UltraGridChildBand>();

        public UltraGridChildBand this[string key]
        {
            get
            {
                UltraGridChildBand childBand = Items.FirstOrDefault(c => c.Band.Key == key);
                if (childBand == null)
                {
                    throw new ArgumentException("Bande fille inconnue : " + key);
                }
                return childBand;
            }
        }

        public IEnumerator<UltraGridChildBand> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridBand band, RowsCollection rows)
        {
            Band = band;
            Rows = rows;
        }

        public UltraGridBand Band { get; private set; }
        public RowsCollection Rows { get; private set; }
    }

    #endregion

    #region Selection

    public class Selected
    {
        private readonly SelectedRowsCollection _rows = new SelectedRowsCollection();

        public SelectedRowsCollection Rows
        {
            get { return _rows; }
        }
    }

    /// <summary>
    /// Selected rows, in display order.
    /// </summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> Items = new List<UltraGridRow>();

        public int Count
        {
            get { return Items.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return Items[index]; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    #region Cells

    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        internal readonly Dictionary<string, UltraGridCell> Items = new Dictionary<string, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            _row = row;
        }

        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridCell cell;
                if (!Items.TryGetValue(key, out cell))
                {
                    cell = new UltraGridCell(_row, _row.Band.Columns[key]);
                    Items.Add(key, cell);
                }
                return cell;
            }
        }

        public bool Exists(string key)
        {
            return _row.Band.Columns.Exists(key);
        }
    }

    /// <summary>
    /// Cell of a row: the value of the column's property on the row's object, or a value kept by the cell
    /// for an unbound column.
    /// </summary>
    public class UltraGridCell
    {
        private Appearance _appearance;
        private object _unboundValue;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public Activation Activation { get; set; }
        public ValueList ValueList { get; set; }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
        }

        internal Appearance AppearanceIfSet
        {
            get { return _appearance; }
        }

        public object Value
        {
            get { return Column.Property == null ? _unboundValue : Column.Property.GetValue(Row.ListObject); }
            set
            {
                if (Column.Property == null)
                {
                    _unboundValue = value;
                }
                else
                {
                    Type type = Nullable.GetUnderlyingType(Column.Property.PropertyType) ?? Column.Property.PropertyType;
                    if (value != null && !type.IsInstanceOfType(value))
                    {
                        value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                    }
                    Column.Property.SetValue(Row.ListObject, value);
                }
                Row.Grid.InvalidateView();
            }
        }

        internal Type ValueType
        {
            get { return Column.Property == null ? typeof(string) : Column.Property.PropertyType; }
        }

        /// <summary>
        /// Value list of the cell, else of its column.
        /// </summary>
        internal ValueList EffectiveValueList
        {
            get { return ValueList ?? Column.ValueList; }
        }

        internal bool IsEditable
        {
            get
            {
                return Activation == Activation.AllowEdit && Column.CellActivation == Activation.AllowEdit
                    && (Column.Property == null || !Column.Property.IsReadOnly)
                    && Row.Band.CellClickAction != CellClickAction.RowSelect && Column.CellClickAction != CellClickAction.RowSelect;
            }
        }

        /// <summary>
        /// Text shown for the value: the value list text, the column format, a date without a zero time.
        /// </summary>
        internal string Text
        {
            get
            {
                object value = Value;
                if (EffectiveValueList != null)
                {
                    return EffectiveValueList.GetText(value);
                }
                if (value == null)
                {
                    return string.Empty;
                }
                // A yes/no value is shown here as text and is switched by a click in the grid's
                // View_CellBeginEdit; the library's grid shows a check box for a bool column by
                // default.
                if (value is bool)
                {
                    return (bool)value ? "Oui" : "Non";
                }
                if (!string.IsNullOrEmpty(Column.Format) && value is IFormattable)
                {
                    return ((IFormattable)value).ToString(Column.Format, CultureInfo.CurrentCulture);
                }
                if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero)
                {
                    return ((DateTime)value).ToShortDateString();
                }
                return value.ToString();
            }
        }
    }

    #endregion
}
