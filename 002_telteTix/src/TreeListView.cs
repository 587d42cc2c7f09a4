using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
namespace telteTix {
  public class TreeListView : UserControl {
    internal HeaderList fHeaders;
    internal RowList fRows;
    internal int fTopItemOffset;
    internal int fLeftOffset;
    internal int fFixedWidth;
    internal int fFixedHeaderCount;
    internal bool fControlDown, fShiftDown;
    internal HScrollBar fHScrollBar = new HScrollBar();
    internal ImageList fImagesInternal = new ImageList();
    internal ImageList fImagesExternal1, fImagesExternal2;
    public TreeListView() {
      fHeaders = new HeaderList(this);
      fHeaders.HeaderFont = Font;
      fRows = new RowList(this, fHeaders);
      fRows.RowFont = Font;
      fRows.RedrawRowEvent += delegate(object s, helper.ChangedRowEventArgs e) { };
      fHeaders.AddEvent += fRows.ColumnAddedHandler;
      fHeaders.DeleteEvent += fRows.ColumnDeletedHandler;
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(HeaderCollectionEditor), typeof(UITypeEditor))]
    public HeaderList Headers { get { return fHeaders; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(RowCollectionEditor), typeof(UITypeEditor))]
    public RowList Rows { get { return fRows; } }
    internal List<HeaderItem> GetVisibleHeaderList { get { return fHeaders.VisibleItems; } }
    internal bool HasFixedColumnVisible() { for (int i = 0; i < fFixedHeaderCount && i < fHeaders.Count; i++) if (fHeaders[i].Visible) return true; return false; }
    public void BeginUpdate() {}
    public void EndUpdate() {}
    public void ReSort() {}
    public string HeaderConfig { get { return fHeaders.HeaderConfig; } set { fHeaders.HeaderConfig = value; } }
    public int FixedHeaderCount { get { return fFixedHeaderCount; } set { fFixedHeaderCount = value; } }
    public bool HeaderMenuSimple { get; set; }
    public bool Multiselect { get { return fRows.Multiselect; } set { fRows.Multiselect = value; } }
    public ContextMenuStrip RowContextMenu { get; set; }
    public Font RowFont { get { return fRows.RowFont; } set { fRows.RowFont = value; } }
    public ImageList RowImages { get { return fImagesExternal1; } set { fImagesExternal1 = value; } }
    public bool ShowGridLinesHorizontal { get { return fRows.ShowGridLinesH; } set { fRows.ShowGridLinesH = value; } }
    public bool ShowGridLinesVertical { get { return fRows.ShowGridLinesV; } set { fRows.ShowGridLinesV = value; } }
  }
}
