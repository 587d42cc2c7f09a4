using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace telteTix
{
  /// <summary>
  /// Lijst-besturing met kolomkoppen (<see cref="Headers"/>) en rijen (<see cref="Rows"/>).
  /// De kopregel staat bovenaan, daaronder de rijen; vaste kolommen schuiven niet horizontaal mee.
  /// </summary>
  public class TreeListView : UserControl
  {
    internal HeaderList fHeaders;
    /// <summary>
    /// De rijen; ook gelezen door HeaderItem.ResizeColumn.
    /// </summary>
    internal RowList fRows;
    /// <summary>
    /// Y-positie waar de eerste rij begint, tevens de onderkant van de kopregel.
    /// </summary>
    internal int fTopItemOffset;
    /// <summary>
    /// X-positie waar kolom 0 begint. Blijft 0: RowItem.Draw rekent met een linkermarge niet overal mee.
    /// </summary>
    internal int fLeftOffset = 0;
    /// <summary>
    /// Breedte van de zichtbare vaste kolommen.
    /// </summary>
    internal int fFixedWidth;
    internal int fFixedHeaderCount;
    internal bool fControlDown, fShiftDown;
    internal HScrollBar fHScrollBar = new HScrollBar();
    private VScrollBar fVScrollBar = new VScrollBar();
    /// <summary>
    /// [0] = pijl oplopend, [1] = pijl aflopend (lege plaatshouders).
    /// </summary>
    internal ImageList fImagesInternal = new ImageList();
    internal ImageList fImagesExternal1, fImagesExternal2 = null;

    private int fUpdateCount;
    private bool fSyncing;
    private bool fHeaderMenuSimple;
    private ContextMenuStrip fRowContextMenu;
    private ContextMenuStrip fHeaderMenu;
    private MouseClick fLastClick;

    /// <summary>
    /// Maakt de besturing met een lege kolom- en rijlijst.
    /// </summary>
    public TreeListView()
    {
      SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
        | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
      fImagesInternal.Images.Add(new Bitmap(16, 16));
      fImagesInternal.Images.Add(new Bitmap(16, 16));
      fHScrollBar.Visible = false;
      fVScrollBar.Visible = false;
      fHScrollBar.ValueChanged += delegate(object s, EventArgs e) { if (!fSyncing) Invalidate(); };
      fVScrollBar.ValueChanged += delegate(object s, EventArgs e) { if (!fSyncing) fRows.TopIndex = fVScrollBar.Value; };
      Controls.Add(fHScrollBar);
      Controls.Add(fVScrollBar);

      // HeaderList measures with CreateGraphics, so it is made here, after base().
      fHeaders = new HeaderList(this);
      fHeaders.HeaderFont = Font;
      fRows = new RowList(this, fHeaders);
      fRows.RowFont = Font;
      // Rows.Add takes its redraw subscription from this event, so it is wired before any row exists.
      fRows.RedrawRowEvent += Redraw;
      fRows.AddEvent += Relayout;
      fRows.DeleteEvent += Relayout;
      fRows.VisibleEvent += Relayout;
      fRows.AfterSelectedEvent += Redraw;
      fRows.GetFocusedEvent += Redraw;
      fRows.LostFocusedEvent += Redraw;
      fRows.RedrawListEvent += Redraw;
      fRows.ScrollEvent += RowsScrolled;

      // Cell i of every row belongs to header i.
      fHeaders.AddEvent += fRows.ColumnAddedHandler;
      fHeaders.AddEvent += Relayout;
      fHeaders.DeleteEvent += fRows.ColumnDeletedHandler;
      fHeaders.VisibleEvent += Relayout;
      fHeaders.VisibleListEvent += Relayout;
      fHeaders.HeaderHeightEvent += Relayout;
      fHeaders.ResizeEvent += HeaderResized;
      fHeaders.ColImgEvent += HeaderResized;
      fHeaders.RedrawAllEvent += HeadersRedrawAll;
      fHeaders.UpEvent += HeaderClicked;
      fHeaders.SortEvent += HeaderSortChanged;
      fHeaders.ColSortEvent += HeaderReSort;
      fHeaders.DatatypeEvent += HeaderReSort;
      fHeaders.DownEvent += Redraw;
      fHeaders.ResizingEvent += Redraw;
      fHeaders.RenameEvent += Redraw;
      fHeaders.AlignEvent += Redraw;
      fHeaders.HeadImgEvent += Redraw;
      fHeaders.RedrawHeaderEvent += Redraw;
      fHeaders.RedrawHeadersEvent += Redraw;
      UpdateLayout();
    }

    #region properties
    /// <summary>
    /// De kolommen.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(HeaderCollectionEditor), typeof(UITypeEditor))]
    public HeaderList Headers { get { return fHeaders; } }

    /// <summary>
    /// De rijen.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(RowCollectionEditor), typeof(UITypeEditor))]
    public RowList Rows { get { return fRows; } }

    /// <summary>
    /// De zichtbare kolommen in weergavevolgorde.
    /// </summary>
    internal List<HeaderItem> GetVisibleHeaderList { get { return fHeaders.VisibleItems; } }

    /// <summary>
    /// De kolomindeling (volgorde, zichtbaarheid, sortering, breedte) als tekst.
    /// </summary>
    public string HeaderConfig
    {
      get { return fHeaders.HeaderConfig; }
      set { fHeaders.HeaderConfig = value; }
    }

    /// <summary>
    /// Het aantal eerste kolommen (lijstvolgorde) dat niet horizontaal schuift en niet versleept kan worden.
    /// </summary>
    [DefaultValue(0)]
    public int FixedHeaderCount
    {
      get { return fFixedHeaderCount; }
      set
      {
        if (fFixedHeaderCount != value)
        {
          fFixedHeaderCount = value;
          Relayout(this, EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// true: rechtsklikken op de kopregel toont een menu waarmee kolommen getoond of verborgen worden.
    /// </summary>
    [DefaultValue(false)]
    public bool HeaderMenuSimple
    {
      get { return fHeaderMenuSimple; }
      set { fHeaderMenuSimple = value; }
    }

    [DefaultValue(false)]
    public bool Multiselect
    {
      get { return fRows.Multiselect; }
      set { fRows.Multiselect = value; }
    }

    /// <summary>
    /// Het menu dat bij rechtsklikken op de rijen getoond wordt.
    /// </summary>
    [DefaultValue(null)]
    public ContextMenuStrip RowContextMenu
    {
      get { return fRowContextMenu; }
      set { fRowContextMenu = value; }
    }

    public Font RowFont
    {
      get { return fRows.RowFont; }
      set
      {
        fRows.RowFont = value;
        RemakeCaptions();
      }
    }

    /// <summary>
    /// De afbeeldingen voor ImageIndex1 van de cellen.
    /// </summary>
    [DefaultValue(null)]
    public ImageList RowImages
    {
      get { return fImagesExternal1; }
      set
      {
        fImagesExternal1 = value;
        RemakeCaptions();
        Redraw(this, EventArgs.Empty);
      }
    }

    [DefaultValue(false)]
    public bool ShowGridLinesHorizontal
    {
      get { return fRows.ShowGridLinesH; }
      set { fRows.ShowGridLinesH = value; }
    }

    [DefaultValue(false)]
    public bool ShowGridLinesVertical
    {
      get { return fRows.ShowGridLinesV; }
      set { fRows.ShowGridLinesV = value; }
    }
    #endregion properties

    #region update, sort, layout
    /// <summary>
    /// Stelt hertekenen en herberekenen uit tot de bijbehorende EndUpdate; mag genest worden.
    /// </summary>
    public void BeginUpdate()
    {
      fUpdateCount++;
    }

    public void EndUpdate()
    {
      if ((fUpdateCount > 0) && (--fUpdateCount == 0))
        Relayout(this, EventArgs.Empty);
    }

    /// <summary>
    /// Sorteert de rijen opnieuw volgens de sorteerkolommen. Gelijke rijen houden hun volgorde.
    /// </summary>
    public void ReSort()
    {
      if (fHeaders.fColSortList.Count > 0)
      {
        for (int i = 0; i < fRows.Count; i++)
          fRows[i].fIndex = i;
        fRows.Sort(delegate(RowItem r1, RowItem r2)
        {
          int res = r1.CompareTo(r2);
          return res != 0 ? res : r1.fIndex - r2.fIndex;
        });
        fRows.ResetIndex();
      }
      Redraw(this, EventArgs.Empty);
    }

    /// <summary>
    /// true als een van de eerste FixedHeaderCount kolommen zichtbaar is.
    /// </summary>
    internal bool HasFixedColumnVisible()
    {
      for (int i = 0; i < fFixedHeaderCount && i < fHeaders.Count; i++)
        if (fHeaders[i].Visible)
          return true;
      return false;
    }

    /// <summary>
    /// Het aantal vaste kolommen vooraan in de zichtbare lijst.
    /// </summary>
    private int FixedColumns()
    {
      int n = 0;
      while ((n < GetVisibleHeaderList.Count) && GetVisibleHeaderList[n].IsFixed)
        n++;
      return n;
    }

    /// <summary>
    /// Rekent de kopregel, het rijengebied en de schuifbalken opnieuw uit.
    /// </summary>
    private void UpdateLayout()
    {
      fTopItemOffset = fHeaders.HeaderHeight;
      List<HeaderItem> vis = GetVisibleHeaderList;
      int fixedCol = FixedColumns();
      int width = 0;
      fFixedWidth = 0;
      for (int i = 0; i < vis.Count; i++)
      {
        if (i < fixedCol)
          fFixedWidth += vis[i].Width;
        width += vis[i].Width;
      }
      int rh = fRows.RowHeight;
      int sv = SystemInformation.VerticalScrollBarWidth, sh = SystemInformation.HorizontalScrollBarHeight;
      bool hs = false, vs = false;
      // Each bar takes room from the other direction, so this is decided twice.
      for (int pass = 0; pass < 2; pass++)
      {
        hs = fLeftOffset + width > ClientSize.Width - (vs ? sv : 0);
        vs = fRows.VisibleCount * rh > ClientSize.Height - fTopItemOffset - (hs ? sh : 0);
      }
      int areaW = Math.Max(0, ClientSize.Width - (vs ? sv : 0));
      int areaH = Math.Max(0, ClientSize.Height - fTopItemOffset - (hs ? sh : 0));
      fRows.fLastRowPartlyVisible = (areaH % rh) != 0;
      fRows.MaxVisibleRows = Math.Max(1, (areaH + rh - 1) / rh);
      // Clear() and row removal raise no clamp of their own.
      fRows.TopIndex = fRows.TopIndex;

      fSyncing = true;
      fVScrollBar.Visible = vs;
      if (vs)
      {
        fVScrollBar.SetBounds(areaW, 0, sv, ClientSize.Height - (hs ? sh : 0));
        fVScrollBar.Maximum = Math.Max(0, fRows.VisibleCount - 1);
        fVScrollBar.LargeChange = Math.Max(1, fRows.MaxFullVisibleRows);
        fVScrollBar.Value = Math.Min(fRows.TopIndex, fVScrollBar.Maximum);
      }
      fHScrollBar.Visible = hs;
      if (hs)
      {
        fHScrollBar.SetBounds(0, ClientSize.Height - sh, areaW, sh);
        fHScrollBar.Maximum = Math.Max(0, width - fFixedWidth - 1);
        fHScrollBar.LargeChange = Math.Max(1, areaW - fLeftOffset - fFixedWidth);
        fHScrollBar.SmallChange = 16;
        fHScrollBar.Value = Math.Max(0, Math.Min(fHScrollBar.Value, fHScrollBar.Maximum - fHScrollBar.LargeChange + 1));
      }
      else
        fHScrollBar.Value = 0;
      fSyncing = false;
    }

    /// <summary>
    /// Bouwt de ingekorte teksten van alle cellen opnieuw op (na een andere breedte, lettertype of afbeeldingen).
    /// </summary>
    private void RemakeCaptions()
    {
      using (Graphics g = CreateGraphics())
      {
        for (int i = 0; i < fHeaders.Count; i++)
          fRows.ResizeColumn(g, i);
      }
    }

    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      if (fRows != null)
        Relayout(this, e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        fRows.Dispose();
        fImagesInternal.Dispose();
        if (fHeaderMenu != null)
          fHeaderMenu.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion update, sort, layout

    #region event handlers
    private void Redraw(object sender, EventArgs e)
    {
      if (fUpdateCount == 0)
        Invalidate();
    }

    private void Relayout(object sender, EventArgs e)
    {
      if (fUpdateCount == 0)
      {
        UpdateLayout();
        Invalidate();
      }
    }

    private void RowsScrolled(object sender, EventArgs e)
    {
      if (fVScrollBar.Visible)
      {
        fSyncing = true;
        fVScrollBar.Value = Math.Min(fRows.TopIndex, fVScrollBar.Maximum);
        fSyncing = false;
      }
      Redraw(sender, e);
    }

    private void HeaderResized(object sender, helper.ChangedHeaderEventArgs e)
    {
      if (e.headerItem != null)
      {
        using (Graphics g = CreateGraphics())
          fRows.ResizeColumn(g, fHeaders.IndexOf(e.headerItem));
      }
      Relayout(sender, e);
    }

    private void HeadersRedrawAll(object sender, EventArgs e)
    {
      // HeaderConfig sets widths without a ResizeEvent.
      RemakeCaptions();
      Relayout(sender, e);
    }

    /// <summary>
    /// Klik op een kolomkop: alleen op die kolom sorteren (nogmaals: omgekeerd);
    /// met Ctrl wordt de kolom een extra sorteerkolom (of omgedraaid als hij al sorteert).
    /// </summary>
    private void HeaderClicked(object sender, helper.ChangedHeaderEventArgs e)
    {
      HeaderItem h = e.headerItem;
      if (!h.fAllowUserClick)
        return;
      if (fControlDown && (h.fColSort != 0))
      {
        h.ColSort = -h.fColSort;
        fHeaders.RemakeColSortList();
      }
      else if (fControlDown)
        fHeaders.AddHeaderSort_internal(h, true);
      else
      {
        h.ColSort = (h.fColSort > 0) ? -1 : 1;
        fHeaders.ClearHeaderSort_internal(h);
      }
      ReSort();
    }

    private void HeaderSortChanged(object sender, helper.ChangedHeaderEventArgs e)
    {
      // Both meanings of SortEvent (display order, sort direction) are covered here;
      // MoveLeft/MoveRight and SortDirection = None leave these lists stale.
      fHeaders.RemakeVisibleItems();
      fHeaders.RemakeColSortItems();
      fHeaders.RemakeColSortList();
      ReSort();
      Relayout(sender, e);
    }

    private void HeaderReSort(object sender, EventArgs e)
    {
      ReSort();
    }
    #endregion event handlers

    #region paint
    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics g = e.Graphics;
      List<HeaderItem> vis = GetVisibleHeaderList;
      int fixedCol = FixedColumns();
      int xOffset = fHScrollBar.Value;
      int areaW = ClientSize.Width - (fVScrollBar.Visible ? fVScrollBar.Width : 0);
      int areaBottom = ClientSize.Height - (fHScrollBar.Visible ? fHScrollBar.Height : 0);
      int hy = fTopItemOffset - fHeaders.HeaderHeight;

      // Header band: the empty part, the scrolled headers (clipped right of the fixed ones), then the fixed ones.
      g.FillRectangle(SystemBrushes.Control, 0, hy, areaW, fHeaders.HeaderHeight);
      g.SetClip(new Rectangle(fLeftOffset + fFixedWidth, hy, Math.Max(0, areaW - fLeftOffset - fFixedWidth), fHeaders.HeaderHeight));
      for (int i = fixedCol; i < vis.Count; i++)
        vis[i].Draw(g, fLeftOffset + vis[i].fLeft - xOffset, hy);
      g.ResetClip();
      for (int i = 0; i < fixedCol; i++)
        vis[i].Draw(g, fLeftOffset + vis[i].fLeft, hy);

      // Rows; even/odd counts from the first visible row, so colours stay put while scrolling.
      int y = fTopItemOffset;
      int n = fRows.TopIndex;
      foreach (RowItem row in fRows.VisibleItemList)
      {
        row.Draw(g, fLeftOffset, y, areaW - fLeftOffset, fRows.RowHeight, xOffset, fixedCol, (n % 2) == 0, Focused, vis, fLeftOffset);
        y += fRows.RowHeight;
        n++;
      }
      g.ResetClip();
      if (y < areaBottom)
        g.FillRectangle(fRows.fBackColorNoRowsBrush, 0, y, areaW, areaBottom - y);

      // Vertical grid lines on the last pixel of each column, down to the last row.
      if (fRows.fShowGridLinesV && (y > fTopItemOffset))
      {
        for (int i = 0; i < vis.Count; i++)
        {
          int x = fLeftOffset + vis[i].fLeft + vis[i].Width - 1 - (i < fixedCol ? 0 : xOffset);
          if ((i < fixedCol) || (x >= fLeftOffset + fFixedWidth))
            g.DrawLine(fRows.fGridLineColorPen, x, fTopItemOffset, x, y - 1);
        }
      }

      // Tracking line while a column is resized.
      HeaderItem hr = fHeaders.fHeaderItemResize;
      if ((hr != null) && (fHeaders.fHeaderResizeWidth >= 0))
      {
        int x = fLeftOffset + hr.fLeft + fHeaders.fHeaderResizeWidth - (hr.IsFixed ? 0 : xOffset);
        g.DrawLine(fRows.fTextColorPen, x, hy, x, areaBottom);
      }
      base.OnPaint(e);
    }
    #endregion paint

    #region mouse and keyboard
    /// <summary>
    /// Zet een x-positie van de besturing om naar een positie vanaf kolom 0 (zoals de kolommen tellen).
    /// </summary>
    private int ContentX(int x)
    {
      x -= fLeftOffset;
      return x > fFixedWidth ? x + fHScrollBar.Value : x;
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      Focus();
      fControlDown |= (ModifierKeys & Keys.Control) != 0;
      fShiftDown |= (ModifierKeys & Keys.Shift) != 0;
      bool isDouble = false;
      if (e.Button == MouseButtons.Left)
      {
        MouseClick click = new MouseClick();
        click.GetFromMouseEvent(e);
        isDouble = (fLastClick != null) && click.IsDoubleClick(fLastClick);
        fLastClick = isDouble ? null : click;
      }
      int cx = ContentX(e.X);

      if (e.Y < fTopItemOffset)
      {
        // Header band.
        if (e.Button == MouseButtons.Right)
        {
          if (fHeaderMenuSimple)
            ShowHeaderMenu(e.Location);
        }
        else if (isDouble && (fHeaders.GetHeaderSplitAt(cx) != null))
          fHeaders.DoubleClick(this, cx, e.Button);
        else
          fHeaders.MouseDown(this, cx, e.Button, false);
        Invalidate();
        return;
      }

      // Row area: a splitter still resizes (a double-click on it auto-sizes).
      if (isDouble && (fHeaders.GetHeaderSplitAt(cx) != null))
      {
        fHeaders.DoubleClick(this, cx, e.Button);
        return;
      }
      if (e.Button == MouseButtons.Left)
        fHeaders.MouseDown(this, cx, e.Button, true);
      if (fHeaders.HasMouseObject)
        return;

      RowItem row = fRows.GetItemAt(e.X, e.Y);
      if (e.Button == MouseButtons.Right)
      {
        // The menu acts on the selection, so a click on an unselected row selects it first.
        if ((row != null) && fRows.fRightClickSelects && !row.Selected)
          fRows.SelectedItem = row;
        if (fRowContextMenu != null)
          fRowContextMenu.Show(this, e.Location);
      }
      else if ((row != null) || !(fRows.Multiselect && fShiftDown))
      {
        fRows.MouseDown(this, e.X, e.Y, e.Button);
        if (isDouble && (row != null))
          base.OnDoubleClick(EventArgs.Empty);
      }
    }

    /// <summary>
    /// DoubleClick wordt alleen door OnMouseDown gemeld, voor een dubbelklik op een rij.
    /// </summary>
    protected override void OnDoubleClick(EventArgs e)
    {
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      if (fHeaders.MouseOver(this, ContentX(e.X), e.Y, e.Button))
        Invalidate();
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      if (fHeaders.HasMouseObject && fHeaders.MouseUp(this, ContentX(e.X), e.Button))
        Invalidate();
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      base.OnMouseWheel(e);
      fRows.TopIndex -= e.Delta / 40;
    }

    /// <summary>
    /// Het kolommenmenu: een vinkje per zichtbare kolom, volgens ShowInSimpleHeaderMenu.
    /// </summary>
    private void ShowHeaderMenu(Point p)
    {
      if (fHeaderMenu == null)
        fHeaderMenu = new ContextMenuStrip();
      fHeaderMenu.Items.Clear();
      foreach (HeaderItem h in fHeaders)
      {
        if (h.ShowInSimpleHeaderMenu == HeaderItem.HeaderSimpleVisibility.No)
          continue;
        ToolStripMenuItem mi = new ToolStripMenuItem(h.CaptionLong.Length > 0 ? h.CaptionLong : h.CaptionShort);
        mi.Checked = h.Visible;
        mi.Enabled = h.ShowInSimpleHeaderMenu == HeaderItem.HeaderSimpleVisibility.Yes;
        mi.Tag = h;
        mi.Click += delegate(object s, EventArgs e) { HeaderItem hi = (HeaderItem)((ToolStripItem)s).Tag; hi.Visible = !hi.Visible; };
        fHeaderMenu.Items.Add(mi);
      }
      fHeaderMenu.Show(this, p);
    }

    protected override bool IsInputKey(Keys keyData)
    {
      switch (keyData & Keys.KeyCode)
      {
        case Keys.Up:
        case Keys.Down:
        case Keys.PageUp:
        case Keys.PageDown:
        case Keys.Home:
        case Keys.End:
          return true;
      }
      return base.IsInputKey(keyData);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
      fControlDown = e.Control;
      fShiftDown = e.Shift;
      RowItem focused = fRows.FocusedItem;
      // After Rows.Clear() the focused row may no longer be in the list.
      if ((focused != null) && !fRows.Contains(focused))
        focused = null;
      RowItem first = fRows.Find(delegate(RowItem r) { return r.Visible; });
      RowItem next = null;
      switch (e.KeyCode)
      {
        case Keys.Up: next = focused == null ? first : fRows.GetPrevVisible(focused); break;
        case Keys.Down: next = focused == null ? first : fRows.GetNextVisible(focused); break;
        case Keys.PageUp: next = focused == null ? first : fRows.GetPrevPageVisible(focused); break;
        case Keys.PageDown: next = focused == null ? first : fRows.GetNextPageVisible(focused); break;
        case Keys.Home: next = first; break;
        case Keys.End: next = fRows.FindLast(delegate(RowItem r) { return r.Visible; }); break;
        case Keys.A:
          if (e.Control && fRows.Multiselect)
          {
            fRows.SelectAll();
            e.Handled = true;
          }
          break;
      }
      if ((next != null) && next.Visible)
      {
        // Ctrl moves only the focus (multiselect); otherwise the focused row becomes the selection.
        if (fControlDown)
          fRows.FocusedItem = next;
        else
          fRows.SelectedItem = next;
        next.MakeVisible();
        e.Handled = true;
      }
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);
      fControlDown = e.Control;
      fShiftDown = e.Shift;
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      Invalidate();
    }

    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
      fControlDown = false;
      fShiftDown = false;
      Invalidate();
    }
    #endregion mouse and keyboard
  }
}
