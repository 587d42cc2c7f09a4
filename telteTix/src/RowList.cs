/*
 * Keeps the rows of a TreeListView together with what is needed to draw, scroll and select them:
 * the row colours as ready-made brushes and pens, the scroll window (top index, rows that fit,
 * visible-row count) and the selection and focus state. Rows are wired up in Add, which subscribes
 * to each row's visible, selected and redraw events. The handlers update the visible count and the
 * selection, then raise this list's own events for subscribers. Setters and the mouse, search and
 * paging helpers change state and fire RedrawListEvent, ScrollEvent, AfterSelectedEvent or the
 * focus events rather than painting anything. In single-select mode fSelectedItem is the
 * selection; in multiselect mode the row flags are the selection, fSelectedItem is the shift-click
 * anchor and fFocusedItem is the focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace telteTix
{
    /// <summary>
    /// Clear, Add, AddRange and Remove hide the List&lt;RowItem&gt; methods with new rather than
    /// override them, so code holding this object as a List&lt;RowItem&gt; reaches the base methods
    /// and skips the event wiring, visible count and state reset done here.
    /// </summary>
    public class RowList : List<RowItem>, IDisposable
    {
        /// <summary>
        /// Supplies graphics, update batching, modifier-key state, header width and the top item
        /// offset, so most members need it set first; _Owner assigns it only while it is null.
        /// </summary>
        internal TreeListView fOwner;
        protected HeaderList fHeader;
        /// <summary>
        /// Kept at 1 or more by RowHeight because GetItemAt divides by it.
        /// </summary>
        protected int fRowHeight = 17;
        internal Font fRowFont;
        /// <summary>
        /// Each colour has a matching brush or pen below, built in the constructor and rebuilt by
        /// the colour's setter, so the two never disagree.
        /// </summary>
        protected Color fBackColorEven = Color.White;
        protected Color fBackColorOdd = Color.WhiteSmoke;
        protected Color fBackColorSelect = SystemColors.Highlight;
        protected Color fBackColorHideSelect = SystemColors.ButtonFace;
        protected Color fBackColorNoRows = SystemColors.Window;
        protected Color fTextColor = SystemColors.WindowText;
        protected Color fTextColorSelect = SystemColors.HighlightText;
        protected Color fTextColorHideSelect = SystemColors.ButtonShadow;
        protected Color fGridLineColor = SystemColors.ButtonFace;

        protected bool fMultiselect;
        /// <summary>
        /// In single-select mode the one selected row; in multiselect mode the anchor that
        /// shift-click ranges start from. It may name a hidden row, which is why the getters check
        /// Visible.
        /// </summary>
        protected RowItem fSelectedItem;        
        /// <summary>
        /// Focus row in multiselect mode; single-select getters report fSelectedItem instead.
        /// Within this class only NewFocusedItem and Clear assign it.
        /// </summary>
        internal RowItem fFocusedItem;

        internal Brush fBackColorEvenBrush;
        internal Brush fBackColorOddBrush;

        internal Brush fBackColorSelectBrush;
        internal Brush fBackColorHideSelectBrush;
        internal Brush fBackColorNoRowsBrush;

        internal Brush fTextColorBrush;
        internal Brush fTextColorSelectBrush;
        internal Brush fTextColorHideSelectBrush;

        internal Pen fGridLineColorPen;
        internal Pen fTextColorPen;

        internal bool fShowGridLinesH;
        internal bool fShowGridLinesV;

        /// <summary>
        /// Vertical offset that centres a checkbox in a row; RecalcCheckBoxTopOffset recomputes it
        /// when the row height changes.
        /// </summary>
        internal int fCheckBoxTopOffset;
        protected int fTopOffset = 2;
        protected int fLeftOffset;

        /// <summary>
        /// Number of visible rows scrolled past at the top; hidden rows are not counted.
        /// </summary>
        protected int fTopIndex;
        /// <summary>
        /// Rows that fit in the view, a partly shown last row included; see MaxFullVisibleRows.
        /// </summary>
        protected int fNumRowsVisible;
        /// <summary>
        /// Running count of visible rows, adjusted within this class by Add, Remove,
        /// RowVisibleHandler and Clear instead of being recounted.
        /// </summary>
        internal int fVisibleCount;
        internal bool fLastRowPartlyVisible;

        internal bool fRightClickSelects = true;

        internal event EventHandler<helper.ChangedRowEventArgs> AddEvent;
        internal event EventHandler<helper.ChangedRowEventArgs> DeleteEvent;
        internal event EventHandler<helper.ChangedRowsEventArgs> AfterSelectedEvent;
        internal event EventHandler<helper.ChangedRowEventArgs> GetFocusedEvent;
        internal event EventHandler<helper.ChangedRowEventArgs> LostFocusedEvent;
        internal event EventHandler<helper.ChangedRowEventArgs> VisibleEvent;
        internal event EventHandler<helper.ChangedRowEventArgs> RedrawRowEvent;
        internal event EventHandler<helper.ChangedRowListEventArgs> RedrawListEvent;
        internal event EventHandler<helper.ChangedRowListEventArgs> ScrollEvent;

        public Font RowFont
        {
            get { return fRowFont; }
            set
            {
                // Setting the same font again does nothing. A Graphics is taken from the owner, so
                // it must be set, and the using block disposes it right after the helper call.
                if (fRowFont != value)
                {
                    fRowFont = value;
                    using (Graphics g = fOwner.CreateGraphics())
                    {
                        helper.CalcTxtWidthDots(g, fRowFont);
                    }
                    FireRedrawListEvent();
                }
            }
        }


        public int RowHeight
        {
            get { return fRowHeight; }
            set
            {
                // Heights below 1 become 1. The checkbox offset follows the new height, but no
                // redraw is raised here.
                fRowHeight = Math.Max(1, value);
                RecalcCheckBoxTopOffset();
            }
        }

        /// <summary>
        /// Turning multiselect off keeps the first selected row in list order as the single
        /// selection and clears the rest; the anchor goes when no row is selected. Turning it on
        /// keeps every flag as it is.
        /// </summary>
        public bool Multiselect
        {
            get { return fMultiselect; }
            set
            {
                if (fMultiselect != value)
                {
                    fMultiselect = value;
                    if (!fMultiselect)
                    {
                        fSelectedItem = null;
                        bool first = true;
                        foreach (RowItem rowItem in this)
                        {
                            if (rowItem.Selected)
                            {
                                if (first)
                                {
                                    first = false;
                                    fSelectedItem = rowItem;
                                }
                                else
                                {
                                    rowItem.Selected = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        public RowItem SelectedItem
        {
            get 
            {
                // Always null in multiselect mode, where SelectedItemList gives the selection, and
                // also null while the selected row is hidden.
                if (!fMultiselect)
                {
                    if ((fSelectedItem != null) && fSelectedItem.Visible)
                    {
                        return fSelectedItem;
                    }
                }
                return null; 
            }

            set
            {
                // In single-select mode setting the current row again does nothing; in multiselect
                // mode every call goes on, so a Ctrl set of the same row toggles it. Hidden rows
                // are ignored.
                if ((value != fSelectedItem) || fMultiselect)
                {
                    if ((value == null) || value.Visible)
                    {
                        bool fireAfterSelected = false;
                        if (value == null)
                        {
                            if (fMultiselect)
                            {
                                // Null clears every flag in multiselect mode, or only the one
                                // selected row otherwise.
                                fireAfterSelected = DeselectAll(false);
                            }
                            else
                            {
                                fireAfterSelected = DeselectSelected(false);
                            }
                        }
                        else
                        {
                            if (!fMultiselect)
                            {
                                if (fSelectedItem != null)
                                {
                                    fireAfterSelected = DeselectSelected(false);
                                }
                                fSelectedItem = value;
                                value.Selected = true;
                            }
                            else if (fOwner.fControlDown)
                            {
                                // With Ctrl held the flag flips and the anchor stays, so a later
                                // shift-click still ranges from the old anchor; no event is raised
                                // from this path.
                                value.Selected = !value.Selected;
                            }
                            else
                            {
                                // A plain set in multiselect mode replaces the whole selection
                                // with this row and makes it the new anchor.
                                DeselectAll(false);
                                fSelectedItem = value;
                                value.Selected = true;
                                fireAfterSelected = true;
                            }

                            // Focus follows every non-null set, even a Ctrl toggle that deselects
                            // the row.
                            NewFocusedItem(value);
                        }

                        if (fireAfterSelected)
                        {
                            // SelectedItemList is built after the change, so handlers see the new
                            // selection.
                            FireAfterSelectedEvent(new helper.ChangedRowsEventArgs(SelectedItemList));
                        }
                    }
                }
            }
        }

        public RowItem FocusedItem
        {
            get
            {
                if (!fMultiselect)
                {
                    if ((fSelectedItem != null) && fSelectedItem.Visible)
                    {
                        return fSelectedItem;
                    }
                }
                else
                {
                    if ((fFocusedItem != null) && fFocusedItem.Visible)
                    {
                        return fFocusedItem;
                    }
                }

                return null;
            }

            set
            {
                // A null value throws here, since Visible is read unchecked; hidden rows are
                // ignored. In single-select mode focusing a row selects it; in multiselect mode
                // only focus moves.
                if (value.Visible)
                {
                    if (!fMultiselect)
                    {
                        SelectedItem = value;
                    }
                    else
                    {
                        if (fFocusedItem != value)
                        {
                            NewFocusedItem(value);
                        }
                    }
                }
            }
        }

        private void NewFocusedItem(RowItem value)
        {
            // The field changes before either event, so LostFocused handlers already see the new
            // focus. Lost fires before GetFocused, both fire even when the row is the same one,
            // and a null value raises only the lost event.
            RowItem saveItem = fFocusedItem;
            fFocusedItem = value;

            if (saveItem != null)
            {
                FireLostFocusedEvent(new helper.ChangedRowEventArgs(saveItem));
            }

            if (fFocusedItem != null)
            {
                FireGetFocusedEvent(new helper.ChangedRowEventArgs(fFocusedItem));
            }
        }

        public List<RowItem> SelectedItemList
        {
            get
            {
                // A new list is built on every read. Rows come in list order; hidden rows are left
                // out even when their flag is set.
                List<RowItem> result = new List<RowItem>();

                if (fMultiselect)
                {
                    foreach (RowItem rowItem in this)
                    {
                        if (rowItem.Visible && rowItem.Selected)
                        {
                            result.Add(rowItem);
                        }
                    }
                }
                else if ((fSelectedItem != null) && fSelectedItem.Visible)
                {
                    result.Add(fSelectedItem);
                }

                return result;
            }
        }

        public List<RowItem> VisibleItemList
        {
            get
            {
                List<RowItem> result = new List<RowItem>();
                // With fTopIndex 3 and fNumRowsVisible 5 this returns visible rows 4 to 8, fewer
                // near the end; hidden rows are neither counted nor returned.
                int skipped = 0;
                foreach (RowItem rowItem in this)
                {
                    if (rowItem.Visible)
                    {
                        if (skipped < fTopIndex)
                        {
                            skipped++;
                            continue;
                        }

                        result.Add(rowItem);

                        // The check runs only after an add, so with fNumRowsVisible at 0 it never
                        // matches and every visible row after the skipped ones is returned.
                        if (result.Count == fNumRowsVisible)
                        {
                            break;
                        }
                    }
                }
                return result;
            }
        }

        public Color BackColorEven
        {
            get { return fBackColorEven; }
            set
            {
                // Setting the same colour again raises no redraw. The old brush is freed before it
                // is replaced, the pattern every colour setter follows.
                if (fBackColorEven != value)
                {
                    fBackColorEven = value;
                    fBackColorEvenBrush.Dispose();
                    fBackColorEvenBrush = new SolidBrush(fBackColorEven);
                    FireRedrawListEvent();
                }
            }
        }

        public Color BackColorOdd
        {
            get { return fBackColorOdd; }
            set
            {
                if (fBackColorOdd != value)
                {
                    fBackColorOdd = value;
                    fBackColorOddBrush.Dispose();
                    fBackColorOddBrush = new SolidBrush(fBackColorOdd);
                    FireRedrawListEvent();
                }
            }
        }

        public Color BackColorSelect
        {
            get { return fBackColorSelect; }
            set
            {
                if (fBackColorSelect != value)
                {
                    fBackColorSelect = value;
                    fBackColorSelectBrush.Dispose();
                    fBackColorSelectBrush = new SolidBrush(fBackColorSelect);
                    FireRedrawListEvent();
                }
            }
        }

        public Color BackColorHideSelect
        {
            get { return fBackColorHideSelect; }
            set
            {
                if (fBackColorHideSelect != value)
                {
                    fBackColorHideSelect = value;
                    fBackColorHideSelectBrush.Dispose();
                    fBackColorHideSelectBrush = new SolidBrush(fBackColorHideSelect);
                    FireRedrawListEvent();
                }
            }
        }

        public Color BackColorNoRows
        {
            get { return fBackColorNoRows; }
            set
            {
                if (fBackColorNoRows != value)
                {
                    fBackColorNoRows = value;
                    fBackColorNoRowsBrush.Dispose();
                    fBackColorNoRowsBrush = new SolidBrush(fBackColorNoRows);
                    FireRedrawListEvent();
                }
            }
        }

        public Color TextColor
        {
            get { return fTextColor; }
            set
            {
                if (fTextColor != value)
                {
                    fTextColor = value;
                    fTextColorBrush.Dispose();
                    fTextColorBrush = new SolidBrush(fTextColor);
                    // The text colour feeds both a brush and a pen, so both are rebuilt.
                    fTextColorPen.Dispose();
                    fTextColorPen = new Pen(fTextColor);
                    FireRedrawListEvent();
                }
            }
        }

        public Color TextColorSelect
        {
            get { return fTextColorSelect; }
            set
            {
                if (fTextColorSelect != value)
                {
                    fTextColorSelect = value;
                    fTextColorSelectBrush.Dispose();
                    fTextColorSelectBrush = new SolidBrush(fTextColorSelect);
                    FireRedrawListEvent();
                }
            }
        }

        public Color TextColorHideSelect
        {
            get { return fTextColorHideSelect; }
            set
            {
                if (fTextColorHideSelect != value)
                {
                    fTextColorHideSelect = value;
                    fTextColorHideSelectBrush.Dispose();
                    fTextColorHideSelectBrush = new SolidBrush(fTextColorHideSelect);
                    FireRedrawListEvent();
                }
            }
        }

        public Color GridLineColor
        {
            get { return fGridLineColor; }
            set
            {
                if (fGridLineColor != value)
                {
                    fGridLineColor = value;
                    fGridLineColorPen.Dispose();
                    fGridLineColorPen = new Pen(fGridLineColor);
                    FireRedrawListEvent();
                }
            }
        }

        public bool ShowGridLinesH
        {
            get { return fShowGridLinesH; }
            set
            {
                if (fShowGridLinesH != value)
                {
                    fShowGridLinesH = value;
                    FireRedrawListEvent();
                }
            }
        }

        public bool ShowGridLinesV
        {
            get { return fShowGridLinesV; }
            set
            {
                if (fShowGridLinesV != value)
                {
                    fShowGridLinesV = value;
                    FireRedrawListEvent();
                }
            }
        }

        public int TopIndex
        {
            get { return fTopIndex; }
            set
            {
                // Clamped to 0 through the last top index that still fills the view with full
                // rows. With 50 visible rows, 20 fitting and the last partly shown,
                // MaxFullVisibleRows is 19 and the limit 31: 40 becomes 31, -5 becomes 0. If every
                // visible row fits, the result is 0.
                int result = Math.Min(Math.Max(value, 0), Math.Max(0, fVisibleCount - MaxFullVisibleRows));
                if (result != fTopIndex)
                {
                    fTopIndex = result;
                    // ScrollEvent fires only when the clamped value differs from the old one.
                    FireScrollEvent();
                }
            }
        }

        public int MaxVisibleRows
        {
            get { return fNumRowsVisible; }
            set
            {
                // Stored unclamped, and TopIndex is not re-clamped against the new size.
                if (fNumRowsVisible != value)
                {
                    fNumRowsVisible = value;
                    FireScrollEvent();
                }
            }
        }

        public int MaxFullVisibleRows
        {
            get
            {
                // A partly shown last row is not a full row, so paging and the TopIndex limit use
                // one fewer: 20 fitting rows with the last cut off give 19.
                if (fLastRowPartlyVisible)
                {
                    return fNumRowsVisible - 1;
                }

                return fNumRowsVisible;
            }
        }

        public int VisibleCount
        {
            get { return fVisibleCount; }
        }

        public int ItemOffsetLeft
        {
            get { return fLeftOffset; }
            set
            {
                if (fLeftOffset != value)
                {
                    fLeftOffset = value;
                    FireRedrawListEvent();
                }
            }
        }

        public int ItemOffsetTop
        {
            get { return fTopOffset; }
            set
            {
                if (fTopOffset != value)
                {
                    fTopOffset = value;
                    FireRedrawListEvent();
                }
            }
        }

        public bool RightClickSelects
        {
            get { return fRightClickSelects; }
            set
            {
                if (value != fRightClickSelects)
                {
                    fRightClickSelects = value;
                }
            }
        }

        public RowList(TreeListView aOwner, HeaderList aHeader)
        {
            fOwner = aOwner;
            fHeader = aHeader;
            // Every brush and pen is made up front from the default colours because the colour
            // setters and Dispose call Dispose on the existing object with no null check.
            fBackColorEvenBrush = new SolidBrush(fBackColorEven);
            fBackColorOddBrush = new SolidBrush(fBackColorOdd);
            fBackColorSelectBrush = new SolidBrush(fBackColorSelect);
            fBackColorHideSelectBrush = new SolidBrush(fBackColorHideSelect);
            fBackColorNoRowsBrush = new SolidBrush(fBackColorNoRows);
            fTextColorBrush = new SolidBrush(fTextColor);
            fTextColorPen = new Pen(fTextColor);
            fTextColorSelectBrush = new SolidBrush(fTextColorSelect);
            fTextColorHideSelectBrush = new SolidBrush(fTextColorHideSelect);
            fGridLineColorPen = new Pen(fGridLineColor);
            // Runs after fHeader is assigned, since the offset reads the header's checkbox height.
            RecalcCheckBoxTopOffset();
        }

        internal void FireAddEvent(RowItem newItem)
        {
            // With no subscriber the event field is null, and invoking it would throw; each Fire
            // method checks the same way.
            if (AddEvent != null)
            {
                AddEvent(this, new helper.ChangedRowEventArgs(newItem));
            }
        }

        protected void FireRedrawListEvent()
        {
            if (RedrawListEvent != null)
            {
                RedrawListEvent(this, new helper.ChangedRowListEventArgs(this));
            }
        }

        protected void FireRedrawRowEvent(helper.ChangedRowEventArgs e)
        {
            if (RedrawRowEvent != null)
            {
                RedrawRowEvent(this, e);
            }
        }

        protected void FireScrollEvent()
        {
            if (ScrollEvent != null)
            {
                ScrollEvent(this, new helper.ChangedRowListEventArgs(this));
            }
        }

        protected void FireAfterSelectedEvent(helper.ChangedRowsEventArgs e)
        {
            if (AfterSelectedEvent != null)
            {
                AfterSelectedEvent(this, e);
            }
        }

        protected void FireGetFocusedEvent(helper.ChangedRowEventArgs e)
        {
            if (GetFocusedEvent != null)
            {
                GetFocusedEvent(this, e);
            }
        }

        protected void FireLostFocusedEvent(helper.ChangedRowEventArgs e)
        {
            if (LostFocusedEvent != null)
            {
                LostFocusedEvent(this, e);
            }
        }

        protected void FireVisibleEvent(helper.ChangedRowEventArgs e)
        {
            if (VisibleEvent != null)
            {
                VisibleEvent(this, e);
            }
        }

        internal void ColumnDeletedHandler(object source,
                                           helper.ChangedHeaderEventArgs e)
        {
            foreach (RowItem rowItem in this)
            {
                // The cell index is the column's position in fHeader, looked up again for each
                // row, so it depends on the header still listing the column when this runs.
                rowItem.RemoveColumn(fHeader.IndexOf(e.headerItem));
            }
        }

        internal void ColumnAddedHandler(object source,
                                         helper.ChangedHeaderEventArgs e)
        {
            foreach (RowItem rowItem in this)
            {
                // Hidden rows get the new column as well.
                rowItem.AddColumn(e.headerItem);
            }
        }

        internal void RowSelectedHandler(object source,
                                         helper.ChangedRowEventArgs e)
        {
            // Runs after a row's flag changed. In single-select mode it keeps fSelectedItem on the
            // one selected row: the previous row is cleared through its Selected property and the
            // new one's field is set directly. In multiselect mode the flags are the selection, so
            // only the event is raised.
            if (e.rowItem.Selected)
            {
                if (!fMultiselect)
                {
                    if ((fSelectedItem != null) && (fSelectedItem != e.rowItem))
                    {
                        fSelectedItem.Selected = false;
                    }
                    fSelectedItem = e.rowItem;
                    fSelectedItem.fSelected = true;
                }
            }
            else
            {
                if (!fMultiselect)
                {
                    // Deselecting a row that is not the current selection leaves fSelectedItem
                    // alone.
                    if (fSelectedItem == e.rowItem)
                    {
                        fSelectedItem = null;
                    }
                }
            }

            // Raised on every change, in both modes, with the selection as it now stands.
            FireAfterSelectedEvent(new helper.ChangedRowsEventArgs(SelectedItemList));
        }

        internal void RowVisibleHandler(object source,
                                        helper.ChangedRowEventArgs e)
        {
            if (e.rowItem.Visible)
            {
                // The count moves by one per event and is never recounted, so it relies on each
                // event reporting a real change of visibility.
                fVisibleCount++;
            }
            else
            {
                fVisibleCount--;
            }

            FireVisibleEvent(e);
        }

        internal void RowRedrawHandler(object source,
                                       helper.ChangedRowEventArgs e)
        {
            FireRedrawRowEvent(e);
        }

        internal void ResizeColumn(Graphics g, int colIndex)
        {
            foreach (RowItem rowItem in this)
            {
                // Rebuilds the caption of this column in every row, hidden ones too, using the
                // caller's Graphics.
                rowItem.Cells[colIndex].RemakeCaption(g);
            }
        }

        internal int MaxWidth(int colIndex, bool visibleOnly)
        {
            // Returns the widest stored caption width, or 0 for an empty list; nothing is measured
            // here. With visibleOnly false hidden rows count too.
            int result = 0;
            foreach (RowItem rowItem in this)
            {
                if (!visibleOnly || rowItem.Visible)
                {
                    result = Math.Max(result, rowItem.Cells[colIndex].fCaptionWidth);
                }
            }

            return result;
        }

        internal bool DeselectSelected(bool fireEvent)
        {
            // Clears only fSelectedItem's flag by writing the field and drops the reference; in
            // multiselect mode other flags stay. Returns true when there was a row, whether or not
            // the event fired.
            if (fSelectedItem != null)
            {
                fSelectedItem.fSelected = false;
                fSelectedItem = null;
                if (fireEvent)
                {
                    FireAfterSelectedEvent(new helper.ChangedRowsEventArgs(SelectedItemList));
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Every row is cleared, including hidden ones, inside BeginUpdate/EndUpdate so the owner
        /// repaints once. In multiselect mode fSelectedItem, the anchor, is left as it is; callers
        /// that need a new anchor set it afterwards. In single-select mode it is the selection and
        /// is cleared too. The result is true only if some row changed.
        /// </summary>
        internal bool DeselectAll(bool fireEvent)
        {
            bool cleared = false;
            fOwner.BeginUpdate();
            foreach (RowItem rowItem in this)
            {
                // The field is written instead of the Selected property, so per-row property logic
                // is skipped and the one event below reports the change.
                if (rowItem.fSelected)
                {
                    rowItem.fSelected = false;
                    cleared = true;
                }
            }
            fOwner.EndUpdate();
            if (!fMultiselect)
            {
                fSelectedItem = null;
            }

            if (cleared)
            {
                if (fireEvent)
                {
                    FireAfterSelectedEvent(new helper.ChangedRowsEventArgs(SelectedItemList));
                }
            }

            return cleared;
        }

        internal void MouseDown(Control ctrl, int x, int y, MouseButtons buttons)
        {
            // x and y are control coordinates. A null row, such as a click below the last row,
            // still runs the selection code below and clears the selection.
            RowItem rowItem = GetItemAt(x, y);
            if (rowItem != null)
            {
                int mxrow, myrow;
                rowItem.ConvertControlToRow(x, y,
                                            out mxrow, out myrow);
                List<HeaderItem> columns = fOwner.GetVisibleHeaderList;
                // The cell is found among the visible header columns only.
                CellItem cellItem = rowItem.GetCellAt(mxrow, columns);
                if (cellItem != null)
                {
                    CellItem.CellHit hitResult = cellItem.GetHitAt(RowItem.ConvertRowToCell(mxrow, columns), myrow);
                    // A checkbox click flips between Checked and Unchecked, so Indeterminate
                    // becomes Checked; the click still changes the selection below.
                    if (hitResult == CellItem.CellHit.Checkbox)
                    {
                        if (cellItem.Checked == CheckState.Checked)
                        {
                            cellItem.Checked = CheckState.Unchecked;
                        }
                        else
                        {
                            cellItem.Checked = CheckState.Checked;
                        }
                    }
                }
            }

            bool fireAfterSelected = false;

            if (fMultiselect && fOwner.fShiftDown)
            {
                // Shift-click on a row with an anchor selects every row whose list position lies
                // between the anchor and the clicked row, both ends included and hidden rows
                // counted. All other rows are deselected. The anchor stays put and only focus
                // moves, so the next shift-click still measures from the same row.
                if ((fSelectedItem != null) && (rowItem != null))
                {
                    // nrow is each row's list position as the loop walks. With the anchor at 2 and
                    // a click at 5, rows 2 to 5 end selected and every other row cleared; the next
                    // branch mirrors this for a click above the anchor.
                    int nrow = 0;
                    if (rowItem.Index > fSelectedItem.Index)
                    {
                        fOwner.BeginUpdate();
                        foreach (RowItem ri in this)
                        {
                            if (nrow < fSelectedItem.Index ||
                                nrow > rowItem.Index)
                            {
                                if (ri.Selected)
                                {
                                    ri.Selected = false;
                                    fireAfterSelected = true;
                                }
                            }
                            else
                            {
                                if (!ri.Selected)
                                {
                                    ri.Selected = true;
                                    fireAfterSelected = true;
                                }
                            }
                            nrow++;
                        }
                        fOwner.EndUpdate();
                        NewFocusedItem(rowItem);
                    }
                    else if (rowItem.Index < fSelectedItem.Index)
                    {
                        fOwner.BeginUpdate();
                        foreach (RowItem ri in this)
                        {
                            if (nrow < rowItem.Index ||
                                nrow > fSelectedItem.Index)
                            {
                                if (ri.Selected)
                                {
                                    ri.Selected = false;
                                    fireAfterSelected = true;
                                }
                            }
                            else
                            {
                                if (!ri.Selected)
                                {
                                    ri.Selected = true;
                                    fireAfterSelected = true;
                                }
                            }
                            nrow++;
                        }
                        fOwner.EndUpdate();
                        NewFocusedItem(rowItem);
                    }
                    else
                    {
                        // Shift-clicking the anchor itself reduces the selection to that row.
                        DeselectAll(false);
                        SelectedItem = rowItem;
                        fireAfterSelected = true;
                    }
                }
                else
                {
                    // With no anchor, or a click on empty space, this acts as a plain click: the
                    // row becomes the only selection and the anchor, or null clears all.
                    SelectedItem = rowItem;
                    fireAfterSelected = true;
                }
            }
            else if (fMultiselect && fOwner.fControlDown)
            {
                // The SelectedItem setter sees fControlDown and toggles the row's flag.
                SelectedItem = rowItem;
                fireAfterSelected = true;
            }
            else
            {
                // Clearing fSelectedItem first means clicking the already selected row selects it
                // again instead of hitting the setter's same-row shortcut; in multiselect mode the
                // setter then replaces the whole selection.
                DeselectSelected(false);
                SelectedItem = rowItem;
                fireAfterSelected = true;
            }

            if (fireAfterSelected)
            {
                FireAfterSelectedEvent(new helper.ChangedRowsEventArgs(SelectedItemList));
            }
        }

        internal void RecalcCheckBoxTopOffset()
        {
            // A row height of 17 and a checkbox height of 13 give (17 - 13) / 2 = 2; a checkbox
            // taller than the row gives 0.
            fCheckBoxTopOffset = Math.Max(0, (fRowHeight - fHeader.CheckBoxHeight) / 2);
        }

        internal void ResetIndex()
        {
            ResetIndex(0);
        }

        internal void ResetIndex(int startIndex)
        {
            // Writes -1 into fIndex from startIndex to the end; earlier rows keep theirs, and a
            // startIndex at or past Count does nothing.
            for (int n = startIndex; n < Count; n++)
            {
                this[n].fIndex = -1;
            }
        }

        internal bool FocusNextRow(int column, string startingWith)
        {
            // Type-ahead search: starts after the focused row, or at row 0 with no focus, and
            // stops at the end without wrapping. Hidden rows are searched too.
            int index = -1;
            if (fFocusedItem != null)
            {
                index = fFocusedItem.Index;
            }

            for (int n = index + 1; n < Count; n++)
            {
                // Case-insensitive prefix match: "ab" matches "Abc" but not "a", and an empty
                // startingWith matches the first row tried.
                if (string.Compare(startingWith, 0, this[n].Cells[column].Text, 0, startingWith.Length, true) == 0)
                {
                    FocusedItem = this[n];
                    FocusedItem.MakeVisible();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The visible count, the selection, the focus and the top index are reset together with
        /// the rows, or they would still name rows that are gone.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            fVisibleCount = 0;
            fSelectedItem = null;
            fFocusedItem = null;
            // Set through the property, so ScrollEvent fires if the view was scrolled.
            TopIndex = 0;
        }

        public RowItem Add()
        {
            // The row is bound to this list and wired to the three handlers before it is appended,
            // so its events reach this list from the start.
            RowItem result = new RowItem(this);
            result.VisibleEvent += new EventHandler<helper.ChangedRowEventArgs>(this.RowVisibleHandler);
            result.SelectedEvent += new EventHandler<helper.ChangedRowEventArgs>(this.RowSelectedHandler);
            result.RedrawEvent += new EventHandler<helper.ChangedRowEventArgs>(this.RowRedrawHandler);

            base.Add(result);

            FireAddEvent(result);
            // The count rises after AddEvent fires, so AddEvent handlers still see the old
            // VisibleCount.
            fVisibleCount++;

            return result;
        }

        public new void Add(RowItem aItem)
        {
            // Adding the same item twice subscribes its handlers twice and counts it twice.
            aItem.VisibleEvent += new EventHandler<helper.ChangedRowEventArgs>(this.RowVisibleHandler);
            aItem.SelectedEvent += new EventHandler<helper.ChangedRowEventArgs>(this.RowSelectedHandler);
            aItem.RedrawEvent += new EventHandler<helper.ChangedRowEventArgs>(this.RowRedrawHandler);

            base.Add(aItem);
            aItem.fIndex = -1;
            ResetIndex(aItem.Index + 1);

            FireAddEvent(aItem);
            fVisibleCount++;
        }

        public new void AddRange(RowItem[] aItems)
        {
            foreach (RowItem rowItem in aItems)
            {
                // Each item goes through this class's Add so it is wired and counted.
                this.Add(rowItem);
            }
        }

        public new void Remove(RowItem aItem)
        {
            if (DeleteEvent != null)
            {
                // ResetIndex runs only when DeleteEvent has subscribers, and it reads aItem.Index
                // while the row is still in the list, where the handlers also see it.
                ResetIndex(aItem.Index + 1);
                DeleteEvent(this, new helper.ChangedRowEventArgs(aItem));
            }
            // A hidden row leaves fVisibleCount unchanged.
            if (aItem.Visible)
            {
                fVisibleCount--;
            }
            base.Remove(aItem);
        }

        public RowItem GetItemAt(int y)
        {
            // With fTopItemOffset 20 and a row height of 17, y = 60 gives (60 - 20) / 17 = 2, the
            // third row on screen; past the last drawn row the result is null.
            int irow = (y - fOwner.fTopItemOffset) / fRowHeight;
            List<RowItem> rowItems = VisibleItemList;

            if (rowItems.Count > irow)
            {
                return rowItems[irow];
            }
            else
            {
                return null;
            }
        }

        public RowItem GetItemAt(int x, int y)
        {
            // A point right of the total header width hits no row, whatever its y.
            if (x <= fOwner.Headers.HeaderWidth)
            {
                return GetItemAt(y);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Browsable(false) keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public TreeListView _Owner
        {
            get { return fOwner; }
            set
            {
                if (fOwner == null)
                {
                    fOwner = value;
                }
            }
        }

        public void Dispose()
        {
            // Frees the brushes and pens and tells the garbage collector no finalizer call is
            // needed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                fBackColorEvenBrush.Dispose();
                fBackColorEvenBrush = null;
                fBackColorOddBrush.Dispose();
                fBackColorOddBrush = null;
                fBackColorSelectBrush.Dispose();
                fBackColorSelectBrush = null;
                fBackColorHideSelectBrush.Dispose();
                fBackColorHideSelectBrush = null;
                fBackColorNoRowsBrush.Dispose();
                fBackColorNoRowsBrush = null;
                fTextColorBrush.Dispose();
                fTextColorBrush = null;
                fTextColorPen.Dispose();
                fTextColorPen = null;
                fTextColorSelectBrush.Dispose();
                fTextColorSelectBrush = null;
                fTextColorHideSelectBrush.Dispose();
                fTextColorHideSelectBrush = null;
                fGridLineColorPen.Dispose();
                fGridLineColorPen = null;
            }
        }

        /// <summary>
        /// This skips hidden rows going back. On the first row, or when every row before it is
        /// hidden, it returns that row.
        /// </summary>
        public RowItem GetPrevVisible(RowItem rItem)
        {
            // A row not in the list gives IndexOf -1, so the row itself comes back.
            int index = IndexOf(rItem);
            if (index > 0)
            {
                do
                {
                    index--;
                }
                while ((index >= 0) && !this[index].Visible);
            }
            return (index >= 0) ? this[index] : rItem;
        }

        public RowItem GetNextVisible(RowItem rItem)
        {
            // On the last row, or when every later row is hidden, the row itself comes back; a row
            // not in the list starts at index 0 and yields the first visible row.
            int index = IndexOf(rItem);
            if (index < (Count - 1))
            {
                do
                {
                    index++;
                }
                while ((index < Count) && !this[index].Visible);
            }
            return (index < Count) ? this[index] : rItem;
        }

        public RowItem GetPrevPageVisible(RowItem rItem)
        {
            int index = IndexOf(rItem);
            if (index > 0)
            {
                // Walks back until this many visible rows are passed and the stop is visible, or
                // row 0 is reached. With 10 full rows and none hidden, row 25 gives row 15 and row
                // 4 gives row 0, returned even if hidden; at 0 or less it still reaches the
                // nearest earlier visible row.
                int n = MaxFullVisibleRows;
                do
                {
                    index--;
                    if (this[index].Visible) n--;
                }
                while ((index > 0) && (!this[index].Visible || (n > 0)));
            }
            return this[index];
        }

        public RowItem GetNextPageVisible(RowItem rItem)
        {
            int index = IndexOf(rItem);
            if (index < (Count - 1))
            {
                // Forward mirror of GetPrevPageVisible that stops on the last row even if hidden:
                // from row 0 with 10 full rows and none hidden it returns row 10.
                int n = MaxFullVisibleRows;
                do
                {
                    index++;
                    if (this[index].Visible) n--;
                }
                while ((index < (Count - 1)) && (!this[index].Visible || (n > 0)));
            }
            return this[index];
        }

        public bool SelectAll()
        {
            bool changed = false;
            foreach (RowItem rowItem in this)
            {
                // Only visible rows change and the anchor and focus stay. Fields are written
                // rather than the Selected property, so one event covers the whole change, and
                // nothing fires when every visible row was already selected.
                if (rowItem.fVisible && !rowItem.fSelected)
                {
                    rowItem.fSelected = true;
                    changed = true;
                }
            }

            if (changed)
            {
                FireAfterSelectedEvent(new helper.ChangedRowsEventArgs(SelectedItemList));
            }

            return changed;
        }

        public bool SelectNone()
        {
            // Unlike SelectAll this also clears hidden rows, since DeselectAll walks every row.
            return DeselectAll(true);
        }
    }
}
