// Stand-in for the Infragistics control suite (Infragistics.Win.UltraWinGrid.UltraGrid): a plain Windows Forms
// control showing its bound list in a DataGridView. Root rows come first; under an expanded row (click its +)
// a header line with the child band's captions and the child rows follow. Several rows can be selected (Ctrl,
// Shift); an editable cell is edited with F2, by typing or by clicking it again; a cell with a value list offers
// its items in a menu, a yes/no cell is switched. Root columns are moved by dragging a header onto another one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control, ISupportInitialize
    {
        #region Fields

        private readonly GridView _view;
        private readonly UltraGridLayout _layout;
        private readonly RowsCollection _rows;
        private readonly Selected _selected = new Selected();
        private readonly GridKeyActionMappings _keyActionMappings = new GridKeyActionMappings();
        private readonly List<Line> _lines = new List<Line>();
        private object _dataSource;
        private UltraGridRow _activeRow;
        private Point _choicePosition;
        private int _choiceTime;
        private Font _boldFont;
        private bool _initializing;
        private bool _rebuilding;
        private bool _viewPending;
        private int _movedColumn = -1;

        #endregion

        #region Constructor

        public UltraGrid()
        {
            _layout = new UltraGridLayout(this);
            _rows = new RowsCollection(this);
            _view = new GridView(this);
            _view.Dock = DockStyle.Fill;
            _view.AllowUserToAddRows = false;
            _view.AllowUserToDeleteRows = false;
            _view.AllowUserToResizeRows = false;
            _view.RowHeadersVisible = false;
            _view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            _view.BackgroundColor = SystemColors.Window;
            _view.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, Frozen = true, SortMode = DataGridViewColumnSortMode.NotSortable });
            _view.SelectionChanged += View_SelectionChanged;
            _view.CellMouseDown += View_CellMouseDown;
            _view.CellDoubleClick += View_CellDoubleClick;
            _view.CellBeginEdit += View_CellBeginEdit;
            _view.CellEndEdit += View_CellEndEdit;
            _view.ColumnWidthChanged += View_ColumnWidthChanged;
            _view.MouseDown += View_MouseDown;
            _view.MouseUp += View_MouseUp;
            Controls.Add(_view);
        }

        #endregion

        #region Events

        public event InitializeRowEventHandler InitializeRow;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler AfterCellUpdate;
        public event AfterColPosChangedEventHandler AfterColPosChanged;

        #endregion

        #region Properties

        /// <summary>
        /// List shown by the grid, usually a BindingSource; its ListChanged reloads the rows.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList bindingList = _dataSource as IBindingList;
                if (bindingList != null)
                {
                    bindingList.ListChanged -= DataSource_ListChanged;
                }
                _dataSource = value;
                bindingList = _dataSource as IBindingList;
                if (bindingList != null)
                {
                    bindingList.ListChanged += DataSource_ListChanged;
                }
                if (!_initializing)
                {
                    DataBind();
                }
            }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return _layout; }
        }

        public RowsCollection Rows
        {
            get { return _rows; }
        }

        public Selected Selected
        {
            get { return _selected; }
        }

        public GridKeyActionMappings KeyActionMappings
        {
            get { return _keyActionMappings; }
        }

        public UltraGridRow ActiveRow
        {
            get { return _activeRow; }
            set
            {
                _activeRow = value;
                Later(ShowActiveRow);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the bands from the data source (keeping the bands already built and the designer's ones),
        /// raises InitializeLayout and loads the rows.
        /// </summary>
        public void DataBind()
        {
            Type rootType = GetItemType(_dataSource is BindingSource ? ((BindingSource)_dataSource).DataSource : _dataSource);
            if (rootType == null)
            {
                return;
            }
            List<UltraGridBand> pool = _layout.Bands.Items.Concat(_layout.BandsSerializer.Bands).Distinct().ToList();
            _layout.Bands.Items.Clear();
            UltraGridBand designerRoot = pool.FirstOrDefault(b => b.ParentIndex == -1);
            AddBand(pool, designerRoot == null ? rootType.Name : designerRoot.Key, null, rootType, null);
            if (InitializeLayout != null)
            {
                InitializeLayout(this, new InitializeLayoutEventArgs(_layout));
            }
            ReloadRows();
        }

        public override void Refresh()
        {
            InvalidateView();
            base.Refresh();
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            if (_dataSource != null)
            {
                DataBind();
            }
        }

        internal void ReloadRows()
        {
            if (_layout.Bands.Count == 0)
            {
                return;
            }
            List<UltraGridRow> initializedRows = new List<UltraGridRow>();
            _rows.Load(_layout.Bands[0], ListBindingHelper.GetList(_dataSource) as IEnumerable, initializedRows);
            if (_selected.Rows.Items.RemoveAll(r => !initializedRows.Contains(r)) > 0)
            {
                FireAfterSelectChange();
            }
            if (_activeRow != null && !initializedRows.Contains(_activeRow))
            {
                _activeRow = null;
            }
            foreach (UltraGridRow row in initializedRows)
            {
                FireInitializeRow(row);
            }
            InvalidateView();
        }

        private void FireAfterSelectChange()
        {
            if (AfterSelectChange != null)
            {
                AfterSelectChange(this, new AfterSelectChangeEventArgs());
            }
        }

        internal void FireInitializeRow(UltraGridRow row)
        {
            if (InitializeRow != null)
            {
                InitializeRow(this, new InitializeRowEventArgs(row));
            }
        }

        /// <summary>
        /// Asks for the view to be rebuilt once the current event is over.
        /// </summary>
        internal void InvalidateView()
        {
            if (_viewPending)
            {
                return;
            }
            _viewPending = true;
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(RebuildView));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_viewPending)
            {
                BeginInvoke(new MethodInvoker(RebuildView));
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            _boldFont = null;
            base.OnFontChanged(e);
        }

        private void Later(MethodInvoker action)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private void AddBand(List<UltraGridBand> pool, string key, UltraGridBand parent, Type itemType, PropertyDescriptor listProperty)
        {
            int parentIndex = parent == null ? -1 : parent.Index;
            UltraGridBand band = pool.FirstOrDefault(b => b.Key == key && b.ParentIndex == parentIndex) ?? new UltraGridBand(key, parentIndex);
            pool.Remove(band);
            band.Index = _layout.Bands.Count;
            band.ParentBand = parent;
            band.ListProperty = listProperty;
            band.Layout = _layout;
            _layout.Bands.Items.Add(band);
            List<PropertyDescriptor> childLists = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(itemType))
            {
                UltraGridColumn column = band.Columns.Exists(property.Name) ? band.Columns[property.Name] : band.Columns.Add(property.Name);
                column.Property = property;
                column.IsChaptered = property.PropertyType != typeof(string) && !property.PropertyType.IsArray
                    && typeof(IList).IsAssignableFrom(property.PropertyType) && GetItemType(property.PropertyType) != null;
                if (column.IsChaptered)
                {
                    childLists.Add(property);
                }
            }
            if (band.Depth < _layout.MaxBandDepth)
            {
                foreach (PropertyDescriptor property in childLists)
                {
                    AddBand(pool, property.Name, band, GetItemType(property.PropertyType), property);
                }
            }
        }

        /// <summary>
        /// Item type of a list, a list type or a Type given as data source.
        /// </summary>
        private static Type GetItemType(object list)
        {
            if (list == null)
            {
                return null;
            }
            Type listType = list as Type ?? list.GetType();
            Type enumerable = listType.IsGenericType && listType.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? listType
                : listType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable != null)
            {
                return enumerable.GetGenericArguments()[0];
            }
            return list is Type ? listType : null;
        }

        #endregion

        #region View

        /// <summary>
        /// One line of the view: a row, or the header of a child band.
        /// </summary>
        private class Line
        {
            public UltraGridRow Row;
            public UltraGridBand HeaderBand;
            public int Depth;
            public List<UltraGridColumn> Columns;
        }

        private class GridView : DataGridView
        {
            private readonly UltraGrid _grid;

            public GridView(UltraGrid grid)
            {
                _grid = grid;
            }

            /// <summary>
            /// A right click opens the context menu and keeps the selection.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Button != MouseButtons.Right)
                {
                    base.OnMouseDown(e);
                }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                return ProcessMappedKey(keyData) || base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return ProcessMappedKey(e.KeyData) || base.ProcessDataGridViewKey(e);
            }

            /// <summary>
            /// A key mapped to the next or previous cell (other than Tab itself) moves like Tab.
            /// </summary>
            private bool ProcessMappedKey(Keys keyData)
            {
                // Any mapped action other than NextCell moves back one cell here, and a mapping of
                // Tab itself is ignored; the library's grid performs whichever action the mapping
                // names.
                GridKeyActionMapping mapping = _grid.KeyActionMappings.FirstOrDefault(m => m.KeyCode != Keys.Tab && m.Matches(keyData));
                if (mapping == null)
                {
                    return false;
                }
                EndEdit();
                return ProcessTabKey(mapping.ActionCode == UltraGridAction.NextCell ? Keys.Tab : Keys.Shift | Keys.Tab);
            }
        }

        private void RebuildView()
        {
            _viewPending = false;
            if (IsDisposed)
            {
                return;
            }
            if (_view.IsCurrentCellInEditMode)
            {
                _view.EndEdit();
            }
            _rebuilding = true;
            try
            {
                int firstLine = _view.FirstDisplayedScrollingRowIndex;
                int currentColumn = _view.CurrentCell == null ? 0 : _view.CurrentCell.ColumnIndex;
                _lines.Clear();
                Dictionary<UltraGridBand, List<UltraGridColumn>> columns = new Dictionary<UltraGridBand, List<UltraGridColumn>>();
                foreach (UltraGridRow row in _rows)
                {
                    AddLines(row, 0, columns);
                }
                List<UltraGridColumn> rootColumns = _layout.Bands.Count == 0 ? new List<UltraGridColumn>() : _layout.Bands[0].VisibleColumns;
                int cellCount = columns.Values.Select(c => c.Count).Concat(new[] { rootColumns.Count }).Max();
                while (_view.Columns.Count > cellCount + 1)
                {
                    _view.Columns.RemoveAt(_view.Columns.Count - 1);
                }
                while (_view.Columns.Count < cellCount + 1)
                {
                    _view.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
                }
                _view.Columns[0].Width = 20 + 12 * (_lines.Count == 0 ? 0 : _lines.Max(l => l.Depth));
                for (int i = 0; i < cellCount; i++)
                {
                    DataGridViewColumn viewColumn = _view.Columns[i + 1];
                    viewColumn.HeaderText = i < rootColumns.Count ? rootColumns[i].Header.Caption : string.Empty;
                    viewColumn.Width = Math.Max(20, columns.Values.Concat(new[] { rootColumns }).Where(c => i < c.Count).Max(c => c[i].Width));
                }
                // Every value other than Single lets several rows be selected here, None included;
                // in the library, None allows no row to be selected.
                _view.MultiSelect = _layout.Override.SelectTypeRow != SelectType.Single;
                _view.Rows.Clear();
                if (_lines.Count > 0)
                {
                    _view.Rows.Add(_lines.Count);
                }
                for (int i = 0; i < _lines.Count; i++)
                {
                    FillLine(_view.Rows[i], _lines[i]);
                }
                int activeLine = _lines.FindIndex(l => l.Row != null && l.Row == _activeRow);
                if (activeLine >= 0)
                {
                    _view.CurrentCell = _view[currentColumn < _view.Columns.Count ? currentColumn : 0, activeLine];
                }
                _view.ClearSelection();
                for (int i = 0; i < _lines.Count; i++)
                {
                    _view.Rows[i].Selected = _lines[i].Row != null && _selected.Rows.Items.Contains(_lines[i].Row);
                }
                if (firstLine > 0 && firstLine < _lines.Count)
                {
                    _view.FirstDisplayedScrollingRowIndex = firstLine;
                }
            }
            finally
            {
                _rebuilding = false;
            }
        }

        private void AddLines(UltraGridRow row, int depth, Dictionary<UltraGridBand, List<UltraGridColumn>> columns)
        {
            _lines.Add(new Line { Row = row, Depth = depth, Columns = GetColumns(row.Band, columns) });
            if (!row.Expanded)
            {
                return;
            }
            foreach (UltraGridChildBand childBand in row.ChildBands.Where(c => c.Rows.Count > 0))
            {
                _lines.Add(new Line { HeaderBand = childBand.Band, Depth = depth + 1, Columns = GetColumns(childBand.Band, columns) });
                foreach (UltraGridRow childRow in childBand.Rows)
                {
                    AddLines(childRow, depth + 1, columns);
                }
            }
        }

        private static List<UltraGridColumn> GetColumns(UltraGridBand band, Dictionary<UltraGridBand, List<UltraGridColumn>> columns)
        {
            List<UltraGridColumn> bandColumns;
            if (!columns.TryGetValue(band, out bandColumns))
            {
                bandColumns = band.VisibleColumns;
                columns.Add(band, bandColumns);
            }
            return bandColumns;
        }

        private void FillLine(DataGridViewRow viewRow, Line line)
        {
            string indent = new string(' ', 3 * line.Depth);
            if (line.HeaderBand != null)
            {
                viewRow.ReadOnly = true;
                viewRow.DefaultCellStyle.BackColor = SystemColors.Control;
                viewRow.DefaultCellStyle.Font = BoldFont;
                viewRow.Cells[0].Value = indent;
                for (int i = 0; i < line.Columns.Count; i++)
                {
                    viewRow.Cells[i + 1].Value = line.Columns[i].Header.Caption;
                }
                return;
            }
            viewRow.Cells[0].Value = indent + (line.Row.HasChildRows ? (line.Row.Expanded ? "-" : "+") : string.Empty);
            Apply(viewRow.DefaultCellStyle, line.Row.AppearanceIfSet);
            for (int i = 0; i < line.Columns.Count; i++)
            {
                UltraGridCell cell = line.Row.Cells[line.Columns[i].Key];
                DataGridViewCell viewCell = viewRow.Cells[i + 1];
                viewCell.Value = cell.Text;
                viewCell.ReadOnly = !cell.IsEditable;
                Apply(viewCell.Style, cell.Column.CellAppearance);
                Apply(viewCell.Style, cell.AppearanceIfSet);
            }
            for (int i = line.Columns.Count + 1; i < viewRow.Cells.Count; i++)
            {
                viewRow.Cells[i].ReadOnly = true;
            }
        }

        private void Apply(DataGridViewCellStyle style, Appearance appearance)
        {
            if (appearance == null)
            {
                return;
            }
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = appearance.BackColor;
            }
            if (!appearance.ForeColor.IsEmpty)
            {
                style.ForeColor = appearance.ForeColor;
            }
            if (appearance.FontData.Bold != DefaultableBoolean.Default)
            {
                style.Font = appearance.FontData.Bold == DefaultableBoolean.True ? BoldFont : Font;
            }
            if (appearance.TextHAlignAsString == "Right")
            {
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private Font BoldFont
        {
            get { return _boldFont ?? (_boldFont = new Font(Font, FontStyle.Bold)); }
        }

        private UltraGridCell CellAt(int lineIndex, int viewColumnIndex)
        {
            if (lineIndex < 0 || lineIndex >= _lines.Count || _lines[lineIndex].Row == null || viewColumnIndex < 1 || viewColumnIndex > _lines[lineIndex].Columns.Count)
            {
                return null;
            }
            return _lines[lineIndex].Row.Cells[_lines[lineIndex].Columns[viewColumnIndex - 1].Key];
        }

        private void ShowActiveRow()
        {
            int line = _lines.FindIndex(l => l.Row != null && l.Row == _activeRow);
            if (line >= 0 && (_view.CurrentCell == null || _view.CurrentCell.RowIndex != line))
            {
                _view.CurrentCell = _view[0, line];
            }
        }

        #endregion

        #region View events

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (_rebuilding)
            {
                return;
            }
            _selected.Rows.Items.Clear();
            _selected.Rows.Items.AddRange(_view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i)
                .Where(i => i < _lines.Count && _lines[i].Row != null).Select(i => _lines[i].Row));
            if (_view.CurrentCell != null && _view.CurrentCell.RowIndex < _lines.Count && _lines[_view.CurrentCell.RowIndex].Row != null)
            {
                _activeRow = _lines[_view.CurrentCell.RowIndex].Row;
            }
            FireAfterSelectChange();
        }

        private void View_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.ColumnIndex == 0 && e.RowIndex >= 0 && e.RowIndex < _lines.Count && _lines[e.RowIndex].Row != null)
            {
                UltraGridRow row = _lines[e.RowIndex].Row;
                Later(delegate { row.Expanded = !row.Expanded; });
            }
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < _lines.Count && _lines[e.RowIndex].Row != null && e.ColumnIndex != 0 && DoubleClickRow != null)
            {
                UltraGridRow row = _lines[e.RowIndex].Row;
                Later(delegate { DoubleClickRow(this, new DoubleClickRowEventArgs(row)); });
            }
        }

        /// <summary>
        /// Text cells are edited in place; a value list or yes/no cell is changed by a menu or a switch.
        /// </summary>
        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || !cell.IsEditable)
            {
                e.Cancel = true;
                return;
            }
            bool isChoice = (Nullable.GetUnderlyingType(cell.ValueType) ?? cell.ValueType) == typeof(bool);
            if (cell.EffectiveValueList == null && !isChoice)
            {
                return;
            }
            e.Cancel = true;
            // One click can start several edits: the choice is offered once per click.
            Point position = new Point(e.ColumnIndex, e.RowIndex);
            if (position == _choicePosition && Environment.TickCount - _choiceTime < SystemInformation.DoubleClickTime)
            {
                return;
            }
            _choicePosition = position;
            _choiceTime = Environment.TickCount;
            if (cell.EffectiveValueList == null)
            {
                Later(delegate { UpdateCell(cell, !true.Equals(cell.Value)); });
                return;
            }
            Rectangle bounds = _view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ValueListItem item in cell.EffectiveValueList.ValueListItems)
            {
                object value = item.DataValue;
                menu.Items.Add(item.DisplayText, null, delegate { UpdateCell(cell, value); });
            }
            menu.Closed += delegate { Later(menu.Dispose); };
            Later(delegate { menu.Show(_view, new Point(bounds.Left, bounds.Bottom)); });
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            string text = Convert.ToString(_view[e.ColumnIndex, e.RowIndex].Value);
            if (_rebuilding || cell == null || text == cell.Text)
            {
                return;
            }
            object value;
            if (!TryParse(text, cell.ValueType, out value))
            {
                _view[e.ColumnIndex, e.RowIndex].Value = cell.Text;
                return;
            }
            Later(delegate { UpdateCell(cell, value); });
        }

        /// <summary>
        /// Writes a value given by the user, between BeforeCellUpdate and AfterCellUpdate.
        /// </summary>
        private void UpdateCell(UltraGridCell cell, object value)
        {
            // The value is written whatever a handler does with these arguments; in the library, a
            // handler that sets Cancel on BeforeCellUpdate keeps the cell's old value.
            if (BeforeCellUpdate != null)
            {
                BeforeCellUpdate(this, new BeforeCellUpdateEventArgs(cell, value));
            }
            try
            {
                cell.Value = value;
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, (exception.InnerException ?? exception).Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                InvalidateView();
                return;
            }
            if (AfterCellUpdate != null)
            {
                AfterCellUpdate(this, new CellEventArgs(cell));
            }
            FireInitializeRow(cell.Row);
        }

        private static bool TryParse(string text, Type valueType, out object value)
        {
            Type type = Nullable.GetUnderlyingType(valueType) ?? valueType;
            value = null;
            if (text.Trim().Length == 0)
            {
                return !type.IsValueType || type != valueType;
            }
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
            {
                decimal number;
                if (!decimal.TryParse(new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray()), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                {
                    return false;
                }
                value = Convert.ChangeType(number, type);
                return true;
            }
            try
            {
                value = TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (_rebuilding || _layout.Bands.Count == 0 || e.Column.Index == 0)
            {
                return;
            }
            List<UltraGridColumn> rootColumns = _layout.Bands[0].VisibleColumns;
            if (e.Column.Index <= rootColumns.Count)
            {
                rootColumns[e.Column.Index - 1].Width = e.Column.Width;
            }
        }

        private void View_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = _view.HitTest(e.X, e.Y);
            Rectangle bounds = hit.ColumnIndex < 0 ? Rectangle.Empty : _view.GetColumnDisplayRectangle(hit.ColumnIndex, false);
            // A press near a header border resizes the column and moves nothing.
            _movedColumn = e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.ColumnHeader
                && e.X > bounds.Left + 5 && e.X < bounds.Right - 5 ? hit.ColumnIndex : -1;
        }

        /// <summary>
        /// A header dragged onto another one moves its root band column there. A right click opens the grid's
        /// context menu with the grid as its source control.
        /// </summary>
        private void View_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, PointToClient(_view.PointToScreen(e.Location)));
            }
            DataGridView.HitTestInfo hit = _view.HitTest(e.X, e.Y);
            List<UltraGridColumn> rootColumns = _layout.Bands.Count == 0 ? new List<UltraGridColumn>() : _layout.Bands[0].VisibleColumns;
            if (e.Button != MouseButtons.Left || _movedColumn < 1 || _movedColumn > rootColumns.Count || hit.Type != DataGridViewHitTestType.ColumnHeader
                || hit.ColumnIndex < 1 || hit.ColumnIndex > rootColumns.Count || hit.ColumnIndex == _movedColumn)
            {
                return;
            }
            List<int> positions = rootColumns.Select(c => c.Header.VisiblePosition).OrderBy(p => p).ToList();
            UltraGridColumn column = rootColumns[_movedColumn - 1];
            rootColumns.Remove(column);
            rootColumns.Insert(hit.ColumnIndex - 1, column);
            for (int i = 0; i < rootColumns.Count; i++)
            {
                rootColumns[i].Header.VisiblePosition = positions[i];
            }
            if (AfterColPosChanged != null)
            {
                AfterColPosChanged(this, new AfterColPosChangedEventArgs());
            }
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!_initializing)
            {
                ReloadRows();
            }
        }

        #endregion
    }
}
