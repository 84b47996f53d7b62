// Stand-in for the Infragistics control suite (Infragistics.Win.UltraWinGrid): the grid's event arguments,
// delegates, key action mappings and enumerations, with only the members Virement 100 uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    #region Events

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    /// <summary>
    /// This stub leaves these arguments empty, while Infragistics' arguments carry the Type of what
    /// was selected.
    /// </summary>
    public class AfterSelectChangeEventArgs : EventArgs
    {
    }

    public class AfterColPosChangedEventArgs : EventArgs
    {
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>
    /// Raised before an edited value is written: Cell.Value still holds the old value.
    /// </summary>
    public class BeforeCellUpdateEventArgs : CellEventArgs
    {
        /// <summary>
        /// This stub drops newValue, so handlers see no NewValue and cannot cancel, unlike
        /// Infragistics, whose arguments expose NewValue and a Cancel flag.
        /// </summary>
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) : base(cell)
        {
        }
    }

    #endregion

    #region Key action mappings

    /// <summary>
    /// Key that triggers a grid action (next or previous cell) when the special keys match.
    /// </summary>
    public class GridKeyActionMapping
    {
        public GridKeyActionMapping(Keys keyCode, UltraGridAction actionCode, UltraGridState stateDisallowed, UltraGridState stateRequired, SpecialKeys specialKeysDisallowed, SpecialKeys specialKeysRequired)
        {
            KeyCode = keyCode;
            ActionCode = actionCode;
            StateDisallowed = stateDisallowed;
            StateRequired = stateRequired;
            SpecialKeysDisallowed = specialKeysDisallowed;
            SpecialKeysRequired = specialKeysRequired;
        }

        public Keys KeyCode { get; private set; }
        public UltraGridAction ActionCode { get; private set; }
        public UltraGridState StateDisallowed { get; private set; }
        public UltraGridState StateRequired { get; private set; }
        public SpecialKeys SpecialKeysDisallowed { get; private set; }
        public SpecialKeys SpecialKeysRequired { get; private set; }

        internal bool Matches(Keys keyData)
        {
            SpecialKeys pressed = ((keyData & Keys.Shift) != 0 ? SpecialKeys.Shift : 0)
                | ((keyData & Keys.Control) != 0 ? SpecialKeys.Ctrl : 0)
                | ((keyData & Keys.Alt) != 0 ? SpecialKeys.Alt : 0);
            // Only the key and the special keys are tested here. The state arguments are stored
            // but ignored, whereas Infragistics also checks them against the grid's current state.
            return (keyData & Keys.KeyCode) == KeyCode && (pressed & SpecialKeysRequired) == SpecialKeysRequired && (pressed & SpecialKeysDisallowed) == 0;
        }
    }

    /// <summary>
    /// The grid's key mappings, Tab and Shift+Tab at the start. It is enumerated over a copy, so a
    /// mapping can be added while the collection is walked.
    /// </summary>
    public class GridKeyActionMappings : IEnumerable<GridKeyActionMapping>
    {
        /// <summary>
        /// This stub starts with only Tab and Shift+Tab. Infragistics fills this collection with
        /// many default mappings, such as the arrow keys.
        /// </summary>
        private readonly List<GridKeyActionMapping> _mappings = new List<GridKeyActionMapping>
        {
            new GridKeyActionMapping(Keys.Tab, UltraGridAction.NextCell, 0, UltraGridState.Cell, SpecialKeys.Shift, 0),
            new GridKeyActionMapping(Keys.Tab, UltraGridAction.PrevCell, 0, UltraGridState.Cell, 0, SpecialKeys.Shift)
        };

        public void Add(GridKeyActionMapping mapping)
        {
            _mappings.Add(mapping);
        }

        public IEnumerator<GridKeyActionMapping> GetEnumerator()
        {
            return ((IEnumerable<GridKeyActionMapping>)_mappings.ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public enum UltraGridAction
    {
        NextCell,
        PrevCell
    }

    [Flags]
    public enum UltraGridState
    {
        Cell = 1
    }

    #endregion

    #region Enumerations

    public enum Activation
    {
        AllowEdit,
        NoEdit
    }

    public enum AllowColSizing
    {
        Free
    }

    public enum AllowMultiCellOperation
    {
        Copy
    }

    public enum CellClickAction
    {
        Default,
        Edit,
        EditAndSelectText,
        RowSelect
    }

    public enum ColumnStyle
    {
        DropDownList
    }

    public enum FilterUIType
    {
        FilterRow
    }

    public enum HeaderClickAction
    {
        SortMulti
    }

    public enum RefreshRow
    {
        FireInitializeRow,
        ReloadData,
        RefreshDisplayLayout
    }

    public enum ScrollBounds
    {
        ScrollToFill
    }

    public enum ScrollStyle
    {
        Immediate
    }

    public enum SelectType
    {
        Default,
        Single
    }

    public enum ShowExpansionIndicator
    {
        CheckOnExpand
    }

    public enum SortIndicator
    {
        Ascending
    }

    public enum SummaryDisplayAreas
    {
        Bottom
    }

    public enum SummaryPosition
    {
        UseSummaryPositionColumn
    }

    public enum SummaryType
    {
        Sum
    }

    public enum ViewStyleBand
    {
        OutlookGroupBy
    }

    #endregion
}
