/*
 * Tests a tree list view control by driving its protected mouse and key handlers at pixel
 * positions on a shown form, and by painting it into bitmaps. A subclass exposes those handlers
 * and fixes the header and row heights that all coordinates rely on. NewForm builds headers from
 * short "caption:width[:N|D|C]" strings, AddRows fills cells from "|"-separated texts, and Col and
 * Names flatten row and header state into strings for assertions. The tests cover header
 * configuration, sorting, selection, keys, columns, menus, painting, scrolling, header dragging
 * and design-time support.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using telteTix;
using Xunit;

namespace telteTix.Tests
{
  /// <summary>The control as a form holds it, with its protected mouse and key handlers reachable.</summary>
  public class TestList : TreeListView
  {
    /// <summary>
    /// Header and row heights in pixels that every click and pixel coordinate below is built on.
    /// </summary>
    public const int HeaderH = 19, RowH = 17;
    /// <summary>
    /// Gives a y inside row i counted from the top visible row: rows start under the header and 8
    /// lies within the 17-pixel row, so RowY(1) = 19 + 17 + 8 = 44.
    /// </summary>
    public static int RowY(int i) { return HeaderH + i * RowH + 8; }
    public void Down(int x, int y, MouseButtons b = MouseButtons.Left) { OnMouseDown(new MouseEventArgs(b, 1, x, y, 0)); }
    public void MoveTo(int x, int y, MouseButtons b = MouseButtons.Left) { OnMouseMove(new MouseEventArgs(b, 0, x, y, 0)); }
    public void Up(int x, int y, MouseButtons b = MouseButtons.Left) { OnMouseUp(new MouseEventArgs(b, 1, x, y, 0)); }
    public void ClickAt(int x, int y, MouseButtons b = MouseButtons.Left) { Down(x, y, b); Up(x, y, b); }
    public void Key(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
    public void Release(Keys k) { OnKeyUp(new KeyEventArgs(k)); }
    public void WithKey(Keys modifier, Action a)
    {
      // Sends the key-down for Ctrl or Shift together with its modifier flag, runs the action
      // while it is held, then releases it, so the control learns the modifier from its own key
      // events.
      Keys key = modifier == Keys.Control ? Keys.ControlKey : Keys.ShiftKey;
      Key(key | modifier);
      a();
      Release(key);
    }
  }

  public class TreeListViewTests
  {
    /// <summary>A shown form with the list docked; headers made as frm_main.Designer.cs makes them ("caption:width[:N|D|C]").</summary>
    static Form NewForm(out TestList lv, int width, int height, params string[] headers)
    {
      Form f = new Form { ClientSize = new Size(width, height), ShowInTaskbar = false };
      lv = new TestList { Dock = DockStyle.Fill };
      HeaderItem[] items = new HeaderItem[headers.Length];
      for (int i = 0; i < headers.Length; i++)
      {
        // p[0] is both caption and name and p[1] the width; an optional third part picks number or
        // date sorting or a checkbox column, and any other third part is ignored.
        string[] p = headers[i].Split(':');
        HeaderItem h = new HeaderItem();
        h._Owner = lv.Headers;
        h.CaptionShort = p[0];
        h.Name = p[0];
        h.Width = int.Parse(p[1]);
        if (p.Length > 2 && p[2] == "N") h.Datatype = HeaderItem.HeaderDatatype.Number;
        if (p.Length > 2 && p[2] == "D") h.Datatype = HeaderItem.HeaderDatatype.Date;
        if (p.Length > 2 && p[2] == "C") h.Checkboxes = true;
        items[i] = h;
      }
      // Callers dispose the returned form with using, which also disposes the docked list.
      lv.Headers.AddRange(items);
      f.Controls.Add(lv);
      f.Show();
      return f;
    }

    static void AddRows(TreeListView lv, params string[] rows)
    {
      foreach (string r in rows)
      {
        // Cells are indexed straight after Add, one per given part; "a|" sets the second cell to
        // the empty string.
        RowItem row = lv.Rows.Add();
        string[] t = r.Split('|');
        for (int i = 0; i < t.Length; i++)
          row.Cells[i].Text = t[i];
      }
    }

    /// <summary>
    /// Joins one column's texts in row order, so a sort is asserted as one string such as "c,a,b".
    /// </summary>
    static string Col(TreeListView lv, int col) { return string.Join(",", lv.Rows.Select(r => r.Cells[col].Text)); }
    /// <summary>
    /// Names of the visible headers in display order, which reflects both hiding and moving.
    /// </summary>
    static string Names(TreeListView lv) { return string.Join(",", lv.Headers.VisibleItems.Select(h => h.Name)); }

    [Fact]
    public void HeaderConfig_RoundTrip_RestoresOrderVisibilityWidthAndSort()
    {
      TestList lv, lv2;
      using (NewForm(out lv, 400, 200, "A:100", "B:80:N", "C:60", "D:50"))
      using (NewForm(out lv2, 400, 200, "A:100", "B:80:N", "C:60", "D:50"))
      {
        lv.Headers[2].Visible = false;
        lv.Headers[1].Width = 120;
        // Two moves take D from last to second: A,B,C,D becomes A,B,D,C and then A,D,B,C.
        lv.Headers[3].MoveLeft();
        lv.Headers[3].MoveLeft();
        lv.Headers[1].SortDirection = HeaderItem.HeaderSort.Descending;
        // The string carries order, visibility, width and sort, and is applied to a second list
        // that has rows but no changes.
        string cfg = lv.HeaderConfig;

        AddRows(lv2, "x|5", "y|30", "z|12");
        lv2.HeaderConfig = cfg;
        // C is hidden, so the visible order is A,D,B, while Headers[i] still addresses the headers
        // by their original positions.
        Assert.Equal("A,D,B", Names(lv2));
        Assert.False(lv2.Headers[2].Visible);
        Assert.Equal(120, lv2.Headers[1].Width);
        Assert.Equal(HeaderItem.HeaderSort.Descending, lv2.Headers[1].SortDirection);
        // Applying the config also sorts the rows: B descending by number gives 30, 12, 5, i.e.
        // y,z,x.
        Assert.Equal("y,z,x", Col(lv2, 0));
        // Reading the config back gives the identical string.
        Assert.Equal(cfg, lv2.HeaderConfig);
      }
    }

    [Fact]
    public void HeaderClick_SortsByDatatype_ClickAgainReverses_CtrlClickAddsSortColumn()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "Name:100", "Price:80:N", "Date:100:D", "Grp:60"))
      {
        // Dates use the current culture's short pattern, so the test holds under any culture.
        string d1 = new DateTime(2021, 3, 1).ToShortDateString(), d2 = new DateTime(2020, 12, 31).ToShortDateString(),
          d3 = new DateTime(2021, 1, 15).ToShortDateString();
        AddRows(lv, "b|10|" + d1 + "|x", "a|9|" + d2 + "|y", "c|5|" + d3 + "|x");

        // y 8 lies in the 19-pixel header and x 140 in Price (100 to 180); numbers ascend 5, 9,
        // 10, giving c,a,b, where text order would give b,c,a.
        lv.ClickAt(140, 8);
        Assert.Equal("c,a,b", Col(lv, 0));
        lv.ClickAt(140, 8);
        Assert.Equal("b,a,c", Col(lv, 0));
        Assert.Equal(HeaderItem.HeaderSort.Descending, lv.Headers[1].SortDirection);

        // x 230 falls in Date (180 to 280); a plain click on another header sorts by it alone and
        // resets Price to None, and the dates ascend a,c,b.
        lv.ClickAt(230, 8);
        Assert.Equal("a,c,b", Col(lv, 0));
        Assert.Equal(HeaderItem.HeaderSort.None, lv.Headers[1].SortDirection);

        // x 310 is in Grp; b and c share x and keep their previous order c before b, so equal keys
        // stay in place.
        lv.ClickAt(310, 8);
        Assert.Equal("c,b,a", Col(lv, 0));
        // Ctrl-clicks add Price as a second key under Grp instead of replacing it: the first
        // ascends, the second descends, so within x the prices run 10 then 5, giving b,c.
        lv.WithKey(Keys.Control, () => lv.ClickAt(140, 8));
        lv.WithKey(Keys.Control, () => lv.ClickAt(140, 8));
        Assert.Equal("b,c,a", Col(lv, 0));
        Assert.Equal(HeaderItem.HeaderSort.Ascending, lv.Headers[3].SortDirection);
        Assert.Equal(HeaderItem.HeaderSort.Descending, lv.Headers[1].SortDirection);

        // Row 0 is now b; ReSort reapplies both keys, and b with 1 moves after c with 5.
        lv.Rows[0].Cells[1].Text = "1";
        lv.ReSort();
        Assert.Equal("c,b,a", Col(lv, 0));
      }
    }

    [Fact]
    public void MouseSelection_CtrlShift_ContextMenu_DoubleClickOnRowsOnly()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "A:100", "B:100"))
      {
        lv.Multiselect = true;
        AddRows(lv, "0", "1", "2", "3", "4");
        Func<string> sel = () => string.Join(",", lv.Rows.SelectedItemList.Select(r => r.Cells[0].Text));

        // A plain click on row 1 selects it alone; Ctrl-click then adds row 3.
        lv.ClickAt(50, TestList.RowY(1));
        lv.WithKey(Keys.Control, () => lv.ClickAt(50, TestList.RowY(3)));
        Assert.Equal("1,3", sel());
        // Shift extends from row 1, the row of the last plain click, through row 4, not from the
        // Ctrl-clicked row 3.
        lv.WithKey(Keys.Shift, () => lv.ClickAt(50, TestList.RowY(4)));
        Assert.Equal("1,2,3,4", sel());
        // Ctrl-click toggles a selected row off, here through column B at x 150.
        lv.WithKey(Keys.Control, () => lv.ClickAt(150, TestList.RowY(2)));
        Assert.Equal("1,3,4", sel());
        lv.ClickAt(50, TestList.RowY(0));
        Assert.Equal("0", sel());

        bool opened = false;
        lv.RowContextMenu = new ContextMenuStrip();
        lv.RowContextMenu.Items.Add("x");
        lv.RowContextMenu.Opening += (s, e) => opened = true;
        // A right click on an unselected row selects it alone and opens the row context menu.
        lv.ClickAt(150, TestList.RowY(4), MouseButtons.Right);
        Assert.True(opened);
        Assert.Equal("4", sel());
        lv.RowContextMenu.Close();

        int doubles = 0;
        lv.DoubleClick += (s, e) => doubles++;
        // Two clicks on the header raise no DoubleClick, while two on the same row raise it once.
        lv.ClickAt(50, 8);
        lv.ClickAt(50, 8);
        Assert.Equal(0, doubles);
        lv.ClickAt(60, TestList.RowY(2));
        lv.ClickAt(60, TestList.RowY(2));
        Assert.Equal(1, doubles);
        Assert.Equal("2", sel());

        lv.Rows.Clear();
        AddRows(lv, "0", "1", "2", "3", "4");
        // After Clear no earlier row is left to extend from, so Shift-click selects just row 3.
        lv.WithKey(Keys.Shift, () => lv.ClickAt(50, TestList.RowY(3)));
        Assert.Equal("3", sel());
        lv.Multiselect = false;
        lv.Rows.SelectNone();
        Assert.Null(lv.Rows.SelectedItem);
      }
    }

    [Fact]
    public void Keyboard_ArrowsPagesHomeEnd_MoveSelectionIntoView_CtrlASelectsAll()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "A:100"))
      {
        lv.Multiselect = true;
        AddRows(lv, Enumerable.Range(0, 30).Select(i => i.ToString()).ToArray());
        Func<string> sel = () => string.Join(",", lv.Rows.SelectedItemList.Select(r => r.Cells[0].Text));

        // With nothing selected, the first Down selects row 0 rather than row 1.
        lv.Key(Keys.Down);
        Assert.Equal("0", sel());
        lv.Key(Keys.Down);
        Assert.Equal("1", sel());
        // End selects the last row and scrolls it into view, which moves TopIndex off 0.
        lv.Key(Keys.End);
        Assert.Equal("29", sel());
        Assert.True(lv.Rows[29].IsVisible);
        Assert.True(lv.Rows.TopIndex > 0);
        lv.Key(Keys.Home);
        Assert.Equal("0", sel());
        Assert.Equal(0, lv.Rows.TopIndex);
        // PageDown from row 0 moves by MaxFullVisibleRows, the number of whole rows that fit, and
        // keeps the new row visible.
        lv.Key(Keys.PageDown);
        Assert.Equal(lv.Rows.MaxFullVisibleRows.ToString(), sel());
        Assert.True(lv.Rows.SelectedItemList[0].IsVisible);
        lv.Key(Keys.Up);
        Assert.Equal((lv.Rows.MaxFullVisibleRows - 1).ToString(), sel());
        lv.Key(Keys.A | Keys.Control);
        Assert.Equal(30, lv.Rows.SelectedItemList.Count);

        // Hidden rows are skipped: Home then Up stays on row 1, the first visible row, and End
        // then Down stays on 28.
        lv.Rows[0].Visible = false;
        lv.Rows[29].Visible = false;
        lv.Key(Keys.Home);
        lv.Key(Keys.Up);
        Assert.Equal("1", sel());
        lv.Key(Keys.End);
        lv.Key(Keys.Down);
        Assert.Equal("28", sel());
        // Removing the hidden row 0 leaves 29 rows, 28 of them visible since row 29 is hidden.
        lv.Rows.Remove(lv.Rows[0]);
        Assert.Equal(28, lv.Rows.VisibleCount);
        lv.Rows.Clear();
        Assert.Equal(0, lv.Rows.TopIndex);
      }
    }

    [Fact]
    public void AddingAndRemovingColumns_KeepsEveryRowsCellsAlignedWithHeaders()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "A:100", "B:100", "C:100"))
      {
        AddRows(lv, "a0|b0|c0", "a1|b1|c1");
        // Each row must have one cell per header, and cell i must point at header i.
        Action aligned = () =>
        {
          foreach (RowItem r in lv.Rows)
          {
            Assert.Equal(lv.Headers.Count, r.Cells.Count);
            for (int i = 0; i < r.Cells.Count; i++)
              Assert.Same(lv.Headers[i], r.Cells[i]._CellHeader);
          }
        };
        HeaderItem d = new HeaderItem();
        d._Owner = lv.Headers;
        d.CaptionShort = "D";
        // Adding a header gives every existing row a new last cell, so row 1 has a cell at index
        // 3.
        lv.Headers.Add(d);
        aligned();
        lv.Rows[1].Cells[3].Text = "d1";

        // Removing B drops each row's second cell, and the later cells shift down with their
        // headers.
        lv.Headers.Remove(lv.Headers[1]);
        aligned();
        Assert.Equal("a1,c1,d1", string.Join(",", lv.Rows[1].Cells.Select(c => c.Text)));
        // A new row's parts map to A, C and D, the headers now present.
        AddRows(lv, "a2|c2|d2");
        aligned();
        // Painting here only has to complete with the changed column layout.
        using (Bitmap bmp = new Bitmap(400, 200))
          lv.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 200));
      }
    }

    [Fact]
    public void HeaderMenuSimple_RightClickOnHeaders_HidesAColumn()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "A:80", "B:80", "C:80", "D:80"))
      {
        // Disabled lists a header greyed in the simple header menu, and No leaves it out; the
        // private menu field is read by reflection.
        lv.HeaderMenuSimple = true;
        lv.Headers[2].ShowInSimpleHeaderMenu = HeaderItem.HeaderSimpleVisibility.Disabled;
        lv.Headers[3].ShowInSimpleHeaderMenu = HeaderItem.HeaderSimpleVisibility.No;
        FieldInfo fi = typeof(TreeListView).GetField("fHeaderMenu", BindingFlags.NonPublic | BindingFlags.Instance);

        // A right click on a row does not build the header menu.
        lv.ClickAt(40, TestList.RowY(0), MouseButtons.Right);
        Assert.Null(fi.GetValue(lv));
        // A right click on the header builds it with one checked item per listed header: C greyed,
        // D absent.
        lv.ClickAt(40, 8, MouseButtons.Right);
        ContextMenuStrip menu = (ContextMenuStrip)fi.GetValue(lv);
        ToolStripMenuItem[] items = menu.Items.Cast<ToolStripMenuItem>().ToArray();
        Assert.Equal("A,B,C", string.Join(",", items.Select(i => i.Text)));
        Assert.True(items.All(i => i.Checked));
        Assert.False(items[2].Enabled);

        // Clicking B's item hides B; after reopening, the test expects the menu object read
        // earlier to show B unchecked.
        items[1].PerformClick();
        menu.Close();
        Assert.False(lv.Headers[1].Visible);
        Assert.Equal("A,C,D", Names(lv));
        lv.ClickAt(40, 8, MouseButtons.Right);
        Assert.False(((ToolStripMenuItem)menu.Items[1]).Checked);
        menu.Close();
      }
    }

    [Fact]
    public void Paint_RowsWithCellImagesCheckboxesGridLinesAndEvenOddColours()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "Chk:60:C", "Name:100", "Num:60:N"))
      using (ImageList images = new ImageList())
      using (Bitmap bmp = new Bitmap(400, 200))
      {
        // A solid red image lets a drawn cell image be found by pixel colour.
        Bitmap red = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(red))
          g.Clear(Color.Red);
        images.Images.Add(red);
        lv.RowImages = images;
        lv.ShowGridLinesHorizontal = true;
        lv.ShowGridLinesVertical = true;
        lv.Rows.GridLineColor = Color.Lime;
        AddRows(lv, "|one|1", "|two|2", "|three|3");
        lv.Rows[0].Cells[0].Checked = CheckState.Checked;
        lv.Rows[0].Cells[1].ImageIndex1 = 0;
        // Index 5 lies past the list's single image, and row 1 still has to paint.
        lv.Rows[1].Cells[1].ImageIndex1 = 5;
        lv.Rows[2].Selected = true;
        lv.Headers[2].SortDirection = HeaderItem.HeaderSort.Ascending;

        // Columns span 0-60, 60-160 and 160-220, so vertical grid lines fall at x 59 and 159, and
        // the line under row 0 at y 19 + 17 - 1 = 35.
        lv.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 200));
        Func<Color, Color, bool> same = (a, b) => a.ToArgb() == b.ToArgb();
        Assert.True(same(Color.Lime, bmp.GetPixel(59, TestList.RowY(1))));
        Assert.True(same(Color.Lime, bmp.GetPixel(159, TestList.RowY(2))));
        Assert.True(same(Color.Lime, bmp.GetPixel(300, TestList.HeaderH + TestList.RowH - 1)));
        // The red image shows at the start of Name's cell in row 0 only; at x 300, past the
        // columns, row 0 is White, row 1 WhiteSmoke and the selected row 2 neither.
        Assert.True(same(Color.Red, bmp.GetPixel(68, TestList.RowY(0))));
        Assert.False(same(Color.Red, bmp.GetPixel(68, TestList.RowY(1))));
        Assert.True(same(Color.White, bmp.GetPixel(300, TestList.RowY(0))));
        Assert.True(same(Color.WhiteSmoke, bmp.GetPixel(300, TestList.RowY(1))));
        Assert.False(same(Color.White, bmp.GetPixel(300, TestList.RowY(2))));
        // Compares the checkbox area (x 2-17, y 2-14 of each row) of checked row 0 and unchecked
        // row 1; a pixel inside the unchecked box differs from WhiteSmoke, so the box itself is
        // drawn.
        int top0 = TestList.HeaderH, top1 = top0 + TestList.RowH;
        bool boxDiffers = false;
        for (int x = 2; x < 18; x++)
          for (int y = 2; y < 15; y++)
            boxDiffers |= !same(bmp.GetPixel(x, top0 + y), bmp.GetPixel(x, top1 + y));
        Assert.True(boxDiffers);
        Assert.False(same(bmp.GetPixel(8, top1 + 8), Color.WhiteSmoke));
      }
    }

    [Fact]
    public void Paint_HeaderImageSetAfterTheFirstPaint_FitsTheCaptionAsWhenSetBefore()
    {
      TestList late, early;
      using (NewForm(out late, 200, 100, "Caption:60", "B:60"))
      using (NewForm(out early, 200, 100, "Caption:60", "B:60"))
      using (ImageList images = new ImageList())
      using (Bitmap a = new Bitmap(200, 100))
      using (Bitmap b = new Bitmap(200, 100))
      {
        images.Images.Add(new Bitmap(16, 16));
        late.Headers.HeaderImages = images;
        early.Headers.HeaderImages = images;
        // late is painted once before any header has an image, then both lists get image 0; the
        // header strips over both columns (x 0 to 120) must then match pixel for pixel.
        late.DrawToBitmap(a, new Rectangle(0, 0, 200, 100));
        late.Headers[0].ImageIndex = 0;
        early.Headers[0].ImageIndex = 0;
        late.DrawToBitmap(a, new Rectangle(0, 0, 200, 100));
        early.DrawToBitmap(b, new Rectangle(0, 0, 200, 100));
        for (int x = 0; x < 120; x++)
          for (int y = 0; y < TestList.HeaderH; y++)
            Assert.Equal(b.GetPixel(x, y).ToArgb(), a.GetPixel(x, y).ToArgb());
      }
    }

    [Fact]
    public void Scrolling_FixedColumnStaysPut_ClickHitsTheScrolledCellsCheckbox()
    {
      TestList lv;
      using (NewForm(out lv, 300, 200, "Fix:100:C", "C1:100:C", "C2:100:C", "C3:100:C"))
      {
        // One fixed column; four 100-pixel columns in 300 pixels and 30 rows need both scroll
        // bars.
        lv.FixedHeaderCount = 1;
        AddRows(lv, Enumerable.Range(0, 30).Select(i => "||").ToArray());
        HScrollBar hs = lv.Controls.OfType<HScrollBar>().Single();
        VScrollBar vs = lv.Controls.OfType<VScrollBar>().Single();
        Assert.True(hs.Visible && vs.Visible);

        // Setting a scroll bar scrolls the list directly: vertical 5 makes row 5 the top row.
        vs.Value = 5;
        Assert.Equal(5, lv.Rows.TopIndex);
        hs.Value = 100;
        // With 100 scrolled, x 108 is 8 pixels past the fixed column, i.e. content x 208, the
        // checkbox of C2 (200 to 300), on the top row, row 5.
        lv.ClickAt(108, TestList.RowY(0));
        Assert.Equal(CheckState.Checked, lv.Rows[5].Cells[2].Checked);
        Assert.Equal(CheckState.Unchecked, lv.Rows[5].Cells[1].Checked);
        Assert.True(lv.Rows[5].Selected);
        // x 8 stays in the fixed column whatever the horizontal scroll, and the second row on
        // screen is row 6.
        lv.ClickAt(8, TestList.RowY(1));
        Assert.Equal(CheckState.Checked, lv.Rows[6].Cells[0].Checked);
      }
    }

    [Fact]
    public void HeaderMouse_DragSplitterResizes_DoubleClickAutoSizes_DragHeaderReorders()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "A:100", "B:100", "C:100"))
      {
        AddRows(lv, "x|y|z");
        int doubles = 0;
        lv.DoubleClick += (s, e) => doubles++;
        // Dragging from x 100, the border of A and B, to 130 widens A to 130.
        lv.Down(100, 8);
        lv.MoveTo(130, 8);
        lv.Up(130, 8);
        Assert.Equal(130, lv.Headers[0].Width);

        // B now spans 130 to 230; a double click on its right border auto-sizes it to its text and
        // raises no DoubleClick.
        lv.ClickAt(230, 8);
        lv.ClickAt(230, 8);
        Assert.True(lv.Headers[1].Width < 100);
        Assert.Equal(0, doubles);

        // c is 50 pixels inside C; dragging it to x 50, inside A, moves C to the front, and the
        // cell at x 50 then belongs to C.
        int c = 130 + lv.Headers[1].Width + 50;
        lv.Down(c, 8);
        lv.MoveTo(60, 8);
        lv.MoveTo(50, 8);
        lv.Up(50, 8);
        Assert.Equal("C,A,B", Names(lv));
        Assert.Equal("z", lv.Rows[0].GetCellAt(50).Text);

        // A header made by the name constructor and one given the same long caption by setter must
        // auto-size to the same width.
        HeaderItem byName = new HeaderItem("D", lv.Headers);
        HeaderItem bySetter = new HeaderItem();
        bySetter._Owner = lv.Headers;
        bySetter.CaptionLong = byName.CaptionLong;
        lv.Headers.AddRange(new[] { byName, bySetter });
        byName.ResizeColumn(HeaderList.HeaderResizeMode.HeaderLong);
        bySetter.ResizeColumn(HeaderList.HeaderResizeMode.HeaderLong);
        Assert.Equal(bySetter.Width, byName.Width);
      }
    }

    [Fact]
    public void DesignTime_HeadersAndRowsUseTheirCollectionEditors_ItemsSerializeByConstructor()
    {
      TestList lv;
      using (NewForm(out lv, 400, 200, "A:100", "N:60:N"))
      {
        AddRows(lv, "a|");
        // The designer finds editors and converters through TypeDescriptor; each converter must
        // describe its item by a constructor with no arguments.
        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(lv);
        Assert.Equal("HeaderCollectionEditor", props["Headers"].GetEditor(typeof(UITypeEditor)).GetType().Name);
        Assert.Equal("RowCollectionEditor", props["Rows"].GetEditor(typeof(UITypeEditor)).GetType().Name);
        foreach (object item in new object[] { lv.Headers[0], lv.Rows[0], lv.Rows[0].Cells[0] })
        {
          TypeConverter tc = TypeDescriptor.GetConverter(item);
          Assert.True(tc.CanConvertTo(typeof(InstanceDescriptor)), item.GetType().Name);
          Assert.Empty(((InstanceDescriptor)tc.ConvertTo(item, typeof(InstanceDescriptor))).Arguments);
        }

        // Rows built as the designer would: cells linked to their headers and row, the row to the
        // list, then added.
        foreach (string n in new[] { "10", "9", "100" })
        {
          RowItem row = new RowItem();
          CellItem a = new CellItem(), num = new CellItem();
          a._CellHeader = lv.Headers[0];
          num._CellHeader = lv.Headers[1];
          num.Text = n;
          a._Owner = row;
          num._Owner = row;
          row.Cells.AddRange(new[] { a, num });
          row._Owner = lv.Rows;
          lv.Rows.Add(row);
        }
        // The number column sorts 9 before 10 and 100 and the empty cell from AddRows first, where
        // text order would put 10 before 9.
        lv.Headers[1].SortDirection = HeaderItem.HeaderSort.Ascending;
        Assert.Equal(",9,10,100", Col(lv, 1));
      }
    }
  }
}
