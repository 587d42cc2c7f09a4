using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Drawing.Design;
using static telteTix.helper;

namespace telteTix
{
  /// <summary>
  /// De lijst met headers.
  /// </summary>
  public class HeaderList : List<HeaderItem>
  {
    /// <summary>
    /// De verschillende resize-mogelijkheden bij het dubbelklikken van een header-splitter.
    /// </summary>
    public enum HeaderResizeMode
    {
      /// <summary>
      /// Pas alleen de breedte van de desbetreffende kolom aan
      /// </summary>
      ItemsOnly,
      /// <summary>
      /// Pas de breedte van de desbetreffende kolom aan, maar niet kleiner dan de korte header
      /// </summary>
      ItemsHeaderShort,
      /// <summary>
      /// Pas de breedte van de desbetreffende kolom aan, maar niet kleiner dan de lange header
      /// </summary>
      ItemsHeaderLong,
      /// <summary>
      /// Pas de header aan, op basis van de korte header.
      /// </summary>
      HeaderShort,
      /// <summary>
      /// Pas de header aan, op basis van de lange header.
      /// </summary>
      HeaderLong
    }

    /// <summary>
    /// De besturing waarvan deze lijst de headers beheerd.
    /// </summary>
    internal TreeListView fOwner;
    /// <summary>
    /// Lettertype dat gebruikt wordt in de headers.
    /// </summary>
    protected Font fHeaderFont;
    /// <summary>
    /// De grootte van een checkbox.
    /// </summary>
    protected Size fCheckBoxSize;
    /// <summary>
    /// Hoogte van de headers.
    /// </summary>
    protected int fHeaderHeight = 19;
    /// <summary>
    /// Horizontale afstand van de eerste header tot de linkerkant van de besturing.
    /// </summary>
    internal int fHeaderOffsetLeft = 2;
    /// <summary>
    /// Vertikale afstand van de header tot de bovenkant van de besturing.
    /// </summary>
    protected int fHeaderOffsetTop = 2;
    /// <summary>
    /// De header die op dit moment ingedrukt is.
    /// </summary>
    protected HeaderItem fHeaderItemPressed;
    /// <summary>
    /// De header die verslept wordt.
    /// </summary>
    protected HeaderItem fHeaderItemDrag;
    /// <summary>
    /// De header waarvan de kleur aangepast worden, omdat er een header is verslept naar die positie.
    /// </summary>
    internal HeaderItem fHeaderItemDragTarget;
    /// <summary>
    /// De header met een andere breedte, door de gebruiker.
    /// </summary>
    internal HeaderItem fHeaderItemResize;
    /// <summary>
    /// De methode waarop een kolom gedubbelklikt wordt.
    /// </summary>
    protected HeaderList.HeaderResizeMode fHeaderDoubleClickResizeMode = HeaderList.HeaderResizeMode.ItemsHeaderShort;
    /// <summary>
    /// De nieuwe breedte van de header die aangepast wordt.
    /// </summary>
    internal int fHeaderResizeWidth = -1;
    /// <summary>
    /// Lijst met headers die getoond worden.
    /// </summary>
    protected List<HeaderItem> fVisibleItems;
    /// <summary>
    /// Lijst met headers die sorteren (header.fColSort &lt;&gt; 0).
    /// </summary>
    protected List<HeaderItem> fColSortItems;
    /// <summary>
    /// Lijst met kolomnummers (inclusief omgedraaid), in de volgorde waarin moet worden gesorteerd.
    /// Wordt aangemaakt door RemakeColSortList. Positieve kolomnummers wijzen op sorteren van klein naar groot.
    /// </summary>
    internal List<helper.ColumnSort> fColSortList;

    /// <summary>
    /// De imagelist met de afbeeldingen voor de headers.
    /// </summary>
    internal ImageList fHeaderImages = null;

    /// <summary>
    /// Er is een event zojuist geactiveerd...
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> DownEvent;
    /// <summary>
    /// Er is loslagen op de header.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> UpEvent;
    /// <summary>
    /// De header is aangepast in grootte.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> ResizeEvent;
    /// <summary>
    /// De grootte van de header wordt nu aangepast.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> ResizingEvent;
    /// <summary>
    /// De naam van de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> RenameEvent;
    /// <summary>
    /// De sorteervolgorde van de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> SortEvent;
    /// <summary>
    /// De kolomsorteervolgorde van de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> ColSortEvent;
    /// <summary>
    /// De zichtbaarheid van de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> VisibleEvent;
    /// <summary>
    /// De uitlijning van de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> AlignEvent;
    /// <summary>
    /// Index in de imagelist van de afbeelding in de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> HeadImgEvent;
    /// <summary>
    /// Indexen in de imagelist van condities-afbeelding in de header is gewijzigd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> ColImgEvent;
    /// <summary>
    /// Aan de kolom is een nieuw datatype toegekend.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> DatatypeEvent;
    /// <summary>
    /// De lijst met kolommen is veranderd.
    /// </summary>
    internal event EventHandler<ChangedHeaderListEventArgs> VisibleListEvent;
    /// <summary>
    /// De kolom is verwijderd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> DeleteEvent;
    /// <summary>
    /// De kolom is toegevoegd.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> AddEvent;
    /// <summary>
    /// De kolom moet getekend worden.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> RedrawHeaderEvent;
    /// <summary>
    /// Alle kolommen moeten getekend worden.
    /// </summary>
    internal event EventHandler<ChangedHeaderListEventArgs> RedrawAllEvent;
    /// <summary>
    /// Alle kolommenheaders (alleen headers) moeten getekend worden.
    /// </summary>
    internal event EventHandler<ChangedHeaderListEventArgs> RedrawHeadersEvent;
    /// <summary>
    /// De hoogte van de header is veranderd.
    /// </summary>
    internal event EventHandler<ChangedHeaderListEventArgs> HeaderHeightEvent;
    /// <summary>
    /// De zichtbaarheid van de header is gewijzigd door de gebruiker.
    /// </summary>
    internal event EventHandler<ChangedHeaderEventArgs> SimpleVisibleEvent;

    /// <summary>
    /// De gemeten breedte van alle headers.
    /// </summary>
    public int HeaderWidth
    {
      get
      {
        if (fVisibleItems.Count > 0)
        {
          HeaderItem h = fVisibleItems[fVisibleItems.Count - 1];
          // Uses the cached fLeft of the last visible column, so it is only right after
          // RemakeHeaderLeft has run. Widths 50, 80, 30 give 160.
          return h.fLeft + h.Width;
        }
        else
          return 0;
      }
    }
    /// <summary>
    /// De breedte van de <i>checkbox</i>. Op basis van de gemeten grootte bij het maken van de besturing.
    /// </summary>
    public int CheckBoxWidth
    {
      get { return fCheckBoxSize.Width; }
    }
    /// <summary>
    /// De hoogte van de <i>checkbox</i>. Op basis van de gemeten grootte bij het maken van de besturing.
    /// </summary>
    public int CheckBoxHeight
    {
      get { return fCheckBoxSize.Height; }
    }
    /// <summary>
    /// De lijst met items die ook getoond worden.
    /// </summary>
    public List<HeaderItem> VisibleItems
    {
      get { return fVisibleItems; }
    }
    /// <summary>
    /// De lijst met items die ook kunnen worden gesorteerd.
    /// </summary>
    public List<HeaderItem> ColSortItems
    {
      get { return fColSortItems; }
    }

    /// <summary>
    /// De resize-mogelijkheid bij het dubbelklikken van een splitter van een header.
    /// </summary>
    public HeaderList.HeaderResizeMode HeaderDoubleClickResizeMode
    {
      get { return fHeaderDoubleClickResizeMode; }
      set
      {
        if (value != fHeaderDoubleClickResizeMode)
        {
          fHeaderDoubleClickResizeMode = value;
        }
      }
    }

    /// <summary>
    /// Hoogte van de headers.
    /// </summary>
    public int HeaderHeight
    {
      get { return fHeaderHeight; }
      set
      {
        if (fHeaderHeight != value)
        {
          fHeaderHeight = value;
          // The text offset depends on the height, so it is recalculated before listeners are
          // told.
          RecalcOffsetTop();
          FireHeaderHeightEvent();
        }
      }
    }
    /// <summary>
    /// Horizontale afstand van de eerste header tot de linkerkant van de besturing.
    /// </summary>
    public int HeaderOffsetLeft
    {
      get { return fHeaderOffsetLeft; }
      set
      {
        // The offset is never below 2.
        int v = Math.Max(2, value);
        if (fHeaderOffsetLeft != v)
        {
          fHeaderOffsetLeft = v;
          FireRedrawAllEvent();
        }
      }
    }
    /// <summary>
    /// Vertikale afstand van de header tot de bovenkant van de besturing.
    /// </summary>
    public int HeaderOffsetTop
    {
      get { return fHeaderOffsetTop; }
      set
      {
        int v = Math.Max(2, value);
        if (fHeaderOffsetTop != v)
        {
          fHeaderOffsetTop = v;
          FireRedrawHeadersEvent();
          FireRedrawAllEvent();
        }
      }
    }
    /// <summary>
    /// Lettertype dat gebruikt wordt in de headers.
    /// </summary>
    public Font HeaderFont
    {
      get { return fHeaderFont; }
      set
      {
        if (fHeaderFont != value)
        {
          fHeaderFont = value;
          // A new font changes the text height, so the offset is recalculated before the redraw.
          RecalcOffsetTop();
          FireRedrawHeadersEvent();
        }
      }
    }

    /// <summary>
    /// Een aanduiding of bijvoorbeeld de muis een kolom-object "beheerd".
    /// Dit is het geval als de muis is ingedrukt op een kolom (kan slepen), er wordt gesleept
    /// of de kolom wordt verbreed/verkleind.
    /// </summary>
    public Boolean HasMouseObject
    {
      get { return (fHeaderItemPressed != null) || (fHeaderItemResize != null) || (fHeaderItemDrag != null); }
    }

    /// <summary>
    /// De imagelist met de afbeeldingen voor de headers.
    /// </summary>
    public ImageList HeaderImages
    {
      get { return fHeaderImages; }
      set
      {
        if (fHeaderImages != value)
        {
          fHeaderImages = value;
          FireRedrawHeadersEvent();
        }
      }
    }
    /// <summary>
    /// Aanduiding dat er op één kolom gesorteerd wordt.
    /// </summary>
    public Boolean SingleSort
    {
      get { return fColSortItems.Count == 1; }
    }
    /// <summary>
    /// Maakt een nieuwe lijst met headers, die gekoppeld wordt met <i>owner</i>.
    /// </summary>
    /// <param name="aOwner">De besturing die de headers gebruikt. Deze worden getekend en de acties op de headers worden afgehandeld.</param>
    public HeaderList(TreeListView aOwner)
    {
      fOwner = aOwner;
      fVisibleItems = new List<HeaderItem>();
      fColSortItems = new List<HeaderItem>();
      fColSortList = new List<helper.ColumnSort>();
      RecalcOffsetTop();
      // Measured once here; a later change in display settings does not update the checkbox size.
      using (Graphics g = aOwner.CreateGraphics())
        fCheckBoxSize = CheckBoxRenderer.GetGlyphSize(g, CheckBoxState.CheckedNormal);

    }

    /// <summary>
    /// Zoekt het kolomobject op, dat bij het x-punt hoort.
    /// </summary>
    /// <param name="x">De postie naar kolomobject mag worden gezocht.</param>
    /// <returns>null als er geen kolomobject gevonden is of het kolomobject op die positie.</returns>
    protected HeaderItem GetHeaderAt(int x)
    {
      // Walks the visible columns from 0, without fHeaderOffsetLeft. A boundary x belongs to the
      // left column, since both ends are inclusive.
      int w = 0;
      foreach (HeaderItem h in VisibleItems)
      {
        if ((x >= w) && (x <= w + h.Width))
          return h;
        else
          w = w + h.Width;
      }
      return null;
    }

    /// <summary>
    /// Zoekt het kolomobject op, dat bij de x en y hoort. Y wordt alleen gebruikt om na te kijken of de positie binnen
    /// de headerhoogte ligt.
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    protected HeaderItem GetHeaderAt(int x, int y)
    {
      // The header band is the fHeaderHeight pixels just above the owner's fTopItemOffset; a y
      // outside it gives null.
      if ((y < fOwner.fTopItemOffset) && (y >= fOwner.fTopItemOffset - fHeaderHeight))
        return GetHeaderAt(x);
      else
        return null;
    }

    /// <summary>
    /// Geeft het kolomobject waarvan de splitter bij het x-punt hoort.
    /// </summary>
    /// <param name="x"></param>
    /// <returns>null als niet een kolomobject gevonden wordt of het kolomobject bij de splitter op het x-punt.</returns>
    internal HeaderItem GetHeaderSplitAt(int x)
    {
      int w = 0;
      foreach (HeaderItem h in VisibleItems)
      {
        // The splitter zone is 4 pixels either side of a column's right edge. Columns that may not
        // be resized are passed over, so a resizable neighbour may still match.
        if ((x >= w + h.Width - 4) && (x <= w + h.Width + 4) && (h.fAllowUserResize))
          return h;
        else
          w = w + h.Width;
      }
      return null;
    }

    /// <summary>
    /// Maakt de lijst met te tonen koloms opnieuw.
    /// </summary>
    internal void RemakeVisibleItems()
    {
      fVisibleItems.Clear();
      foreach (HeaderItem h in this)
      {
        if (h.Visible)
          fVisibleItems.Add(h);
      }
      // Visible columns are shown in fSort order, not in list order. Subtraction as comparer is
      // fine while fSort values stay small.
      fVisibleItems.Sort(delegate(HeaderItem h1, HeaderItem h2) { return h1.fSort - h2.fSort; });
      // fVisibleIndex must match the position in the sorted list; it is reassigned on every
      // rebuild.
      for (Int32 i = 0; i < fVisibleItems.Count; i++)
      {
        fVisibleItems[i].fVisibleIndex = i;
      }
      FireVisibleListEvent();
      // Left positions depend on the new order, so they are recomputed after sorting.
      RemakeHeaderLeft();
    }

    /// <summary>
    /// Maakt de lijst met de koloms die ook sorteren, opnieuw.
    /// </summary>
    internal void RemakeColSortItems()
    {
      fColSortItems.Clear();
      foreach (HeaderItem h in this)
      {
        if (h.fColSort != 0)
          fColSortItems.Add(h);
      }
      fColSortItems.Sort(delegate(HeaderItem h1, HeaderItem h2) { return Math.Abs(h1.fColSort) - Math.Abs(h2.fColSort); });
    }

    /// <summary>
    /// Zoekt posities van de koloms opnieuw op.
    /// </summary>
    internal void RemakeHeaderLeft()
    {
      // Positions run from 0 and do not include fHeaderOffsetLeft. Example: widths 50, 80, 30 give
      // lefts 0, 50, 130.
      int pos = 0;
      foreach (HeaderItem item in fVisibleItems)
      {
        item.fLeft = pos;
        pos = pos + item.Width;
      }
    }

    /// <summary>
    /// Maakt een nieuwe lijst met kolomnummers met directies.
    /// </summary>
    internal void RemakeColSortList()
    {
      fColSortList.Clear();
      ColumnSort cs;
      foreach (HeaderItem h in ColSortItems)
      {
        if (h.fColSort != 0)
        {
          // The column number is its index in this list, not its visible position.
          cs = new ColumnSort(IndexOf(h), (h.fColSort > 0));
          fColSortList.Add(cs);
        }
      }
    }

    /// <summary>
    /// Vraagt de kolomconfiguratie op en kan ook worden ingesteld.
    /// </summary>
    internal String HeaderConfig
    {
      // Each column adds its own HeaderConfig in list order, separated by '|'. The setter reads
      // the same format back.
      get
      {
        String s = "";
        foreach (HeaderItem h in this)
        {
          if (s.Length > 0)
            s = s + "|";
          s = s + h.HeaderConfig;
        }
        return s;
      }
      set
      {
        Boolean isChanged = false;
        // The format is columns joined by '|', each column a ';'-joined list of fields made of a
        // letter and an integer, such as "i3;v2;x1;s-1;w80".
        string[] hs = value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        Int32 i, srt, cs, width;
        Boolean vis;
        foreach (String s in hs)
        {
          i = -1;
          srt = -1;
          cs = 0;
          width = 0;
          vis = false;
          foreach (String s2 in s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
          {
            Int32 n = -1;
            // Fields whose value after the first character is not an integer are skipped. An empty
            // field never gets here because of RemoveEmptyEntries.
            if (Int32.TryParse(s2.Substring(1), out n))
            {
              switch (s2[0])
              {
                // Fields 't' and 'u' are accepted but have no effect here.
                case 't':
                  break;
                case 'u':
                  break;
                case 'i':
                  i = n;
                  break;
                case 'v':
                  srt = n;
                  break;
                case 'x':
                  // Only the value 1 makes the column visible; a missing 'x' field hides it.
                  vis = (n == 1);
                  break;
                case 's':
                  cs = n;
                  break;
                case 'w':
                  width = n;
                  break;
              }
            }
          }
          // A column without an 'i' field, or with an index outside this list, is ignored. The
          // other fields then have no effect.
          if ((i > -1) && (i < this.Count))
          {
            HeaderItem headerItem = this[i];
            headerItem.fSort = srt;
            headerItem.fVisible = vis;
            headerItem.ColSort = cs;
            // A width of zero or less, or a missing 'w', keeps the current width.
            if (width > 0) headerItem.SetWidth_internal(width);
            isChanged = true;
          }
        }
        // Rebuilding and events happen only when at least one column was applied, so an empty or
        // unusable string leaves everything as it is.
        if (isChanged)
        {
          // Order matters: the sort list is built from ColSortItems, and the visible list and
          // positions must be rebuilt before the owner re-sorts and redraws.
          RemakeColSortItems();
          RemakeColSortList();
          RemakeVisibleItems();
          fOwner.ReSort();
          FireSimpleVisibleEvent(new ChangedHeaderEventArgs(null));
          FireRedrawAllEvent();
        }
      }
    }

    /// <summary>
    /// Vuurt het event <see cref="AddEvent"/> af.
    /// </summary>
    internal void FireAddItemEvent(HeaderItem newItem)
    {
      if (AddEvent != null)
        AddEvent(this, new ChangedHeaderEventArgs(newItem));
    }

    /// <summary>
    /// Vuurt het event <see cref="DeleteEvent"/> af.
    /// </summary>
    protected void FireDeleteItemEvent(HeaderItem aItem)
    {
      if (DeleteEvent != null)
        DeleteEvent(this, new ChangedHeaderEventArgs(aItem));
    }

    /// <summary>
    /// Vuurt het event <see cref="DownEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireDownEvent(ChangedHeaderEventArgs e)
    {
      if (DownEvent != null)
        DownEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="UpEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireUpEvent(ChangedHeaderEventArgs e)
    {
      if (UpEvent != null)
        UpEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="ResizingEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireResizingEvent(ChangedHeaderEventArgs e)
    {
      if (ResizingEvent != null)
        ResizingEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="ResizeEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireResizeEvent(ChangedHeaderEventArgs e)
    {
      if (ResizeEvent != null)
        ResizeEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="RenameEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireRenameEvent(ChangedHeaderEventArgs e)
    {
      if (RenameEvent != null)
        RenameEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="SortEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireSortEvent(ChangedHeaderEventArgs e)
    {
      if (SortEvent != null)
        SortEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="ColSortEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireColSortEvent(ChangedHeaderEventArgs e)
    {
      if (ColSortEvent != null)
        ColSortEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="VisibleEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireVisibleEvent(ChangedHeaderEventArgs e)
    {
      if (VisibleEvent != null)
        VisibleEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="AlignEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireAlignEvent(ChangedHeaderEventArgs e)
    {
      if (AlignEvent != null)
        AlignEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="HeadImgEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireHeadImgEvent(ChangedHeaderEventArgs e)
    {
      if (HeadImgEvent != null)
        HeadImgEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="ColImgEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireColImgEvent(ChangedHeaderEventArgs e)
    {
      if (ColImgEvent != null)
        ColImgEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="DatatypeEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireDatatypeEvent(ChangedHeaderEventArgs e)
    {
      if (DatatypeEvent != null)
        DatatypeEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="RedrawHeaderEvent"/> af.
    /// </summary>
    /// <param name="e"></param>
    protected void FireRedrawHeaderEvent(ChangedHeaderEventArgs e)
    {
      if (RedrawHeaderEvent != null)
        RedrawHeaderEvent(this, e);
    }

    /// <summary>
    /// Vuurt het event <see cref="RedrawAllEvent"/> af.
    /// </summary>
    protected void FireRedrawAllEvent()
    {
      if (RedrawAllEvent != null)
        RedrawAllEvent(this, new ChangedHeaderListEventArgs(this));
    }
    /// <summary>
    /// Vuurt het event <see cref="RedrawHeadersEvent"/> af.
    /// </summary>
    protected void FireRedrawHeadersEvent()
    {
      if (RedrawHeadersEvent != null)
        RedrawHeadersEvent(this, new ChangedHeaderListEventArgs(this));
    }

    /// <summary>
    /// Vuurt het event <see cref="HeaderHeightEvent"/> af.
    /// </summary>
    protected void FireHeaderHeightEvent()
    {
      if (HeaderHeightEvent != null)
        HeaderHeightEvent(this, new ChangedHeaderListEventArgs(this));
    }

    /// <summary>
    /// Vuurt het event <see cref="VisibleListEvent"/> af.
    /// </summary>
    protected void FireVisibleListEvent()
    {
      if (VisibleListEvent != null)
        VisibleListEvent(this, new ChangedHeaderListEventArgs(this));
    }
    /// <summary>
    /// Vuurt het event <see cref="SimpleVisibleEvent"/> af.
    /// </summary>
    protected void FireSimpleVisibleEvent(ChangedHeaderEventArgs e)
    {
      if (SimpleVisibleEvent != null)
        SimpleVisibleEvent(this, e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnDownHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireDownEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnUpHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireUpEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnResizeHandler(Object source, ChangedHeaderEventArgs e)
    {
      RemakeHeaderLeft();
      FireResizeEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnRenameHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireRenameEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnSortHandler(Object source, ChangedHeaderEventArgs e)
    {
      RemakeVisibleItems();
      FireSortEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnColSortHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireColSortEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnVisibleHandler(Object source, ChangedHeaderEventArgs e)
    {
      RemakeVisibleItems();
      FireVisibleEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnAlignHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireAlignEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnHeadImgHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireHeadImgEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnColImgHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireColImgEvent(e);
    }

    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="source">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnDatatypeHandler(Object source, ChangedHeaderEventArgs e)
    {
      FireDatatypeEvent(e);
    }
    /// <summary>
    /// Houd bij dat het event heeft plaatsgevonden en kaats het event door naar het bovenliggende object.
    /// </summary>
    /// <param name="sender">Het kolomobject dat het event heeft veroorzaakt.</param>
    /// <param name="e">De bijbehorende argumenten.</param>
    internal void ColumnSimpleVisibleEvent(object sender, ChangedHeaderEventArgs e)
    {
      FireSimpleVisibleEvent(e);
    }

    /// <summary>
    /// Zet de cursor van de besturing op VSplit als deze op een kolomsplitter staat,
    /// anders op de normale cursor.
    /// </summary>
    /// <param name="ctrl">De besturing.</param>
    /// <param name="x">De X-positie van de cursor.</param>
    internal void SetHeaderSplit(Control ctrl, int x)
    {
      HeaderItem h = GetHeaderSplitAt(x);
      if ((h != null) && (h.fAllowUserResize))
      {
        ctrl.Cursor = Cursors.VSplit;
      }
      else
        ctrl.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Start een kolom-actie als de muis op een kolom staat, waar iets mee kan gebeuren.
    /// </summary>
    /// <param name="ctrl">De besturing.</param>
    /// <param name="x">De X-positie van de muis.</param>
    /// <param name="btns">De ingedrukte muisknoppen.</param>
    /// <param name="onlySplit">true als alleen een kolomsplitter moet worden afgehandeld.</param>
    /// <returns>true als een kolom is ingedrukt, anders false.</returns>
    internal Boolean MouseDown(Control ctrl, int x, MouseButtons btns, Boolean onlySplit)
    {
      // A splitter has priority over the column under it, so a press near an edge always starts
      // resizing.
      HeaderItem hs = GetHeaderSplitAt(x);
      if ((hs != null) && (hs.fAllowUserResize))
      {
        fHeaderItemResize = hs;
        fHeaderResizeWidth = hs.Width;
        FireResizingEvent(new ChangedHeaderEventArgs(fHeaderItemResize));
        // Returns false for a resize, because true only means that a column was pressed.
        return false;
      }
      else if (!onlySplit)
      {
        HeaderItem h = GetHeaderAt(x);
        // Only the left button presses a column, and only if it may be clicked or dragged.
        if ((h != null) && (h.fAllowUserClick || h.fAllowUserDrag) && (btns == MouseButtons.Left))
        {
          fHeaderItemPressed = h;
          fHeaderItemPressed.Down = true;
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Kijkt tijdens de muis beweegt of dit gevolgen heeft voor de kolom-acties.
    /// Actions are taken depending on the pressed mouse buttons.
    /// </summary>
    /// <param name="ctrl">De besturing.</param>
    /// <param name="x">De X-positie van de muis.</param>
    /// <param name="y">De Y-positie van de muis.</param>
    /// <param name="btns">De ingedrukte mouse knoppen.</param>
    /// <returns>true als het ondersteunende object moet worden vernieuwd, anders false.</returns>
    internal Boolean MouseOver(Control ctrl, int x, int y, MouseButtons btns)
    {
      if (btns == MouseButtons.None)
      {
        // No button pressed, no actions.
        SetHeaderSplit(ctrl, x);
        return false;
      }

      if (btns == MouseButtons.Left)
      {
        // While resizing, the new width is kept in fHeaderResizeWidth and clamped to fMinWidth
        // and, when set above 0, to fMaxWidth. Example: fLeft 100, x 130, min 40 gives 40.
        if (fHeaderItemResize != null)
        {
          // There is a column resized.
          ctrl.Cursor = Cursors.VSplit;
          if (fHeaderItemResize.fMaxWidth > 0)
            fHeaderResizeWidth = Math.Min(fHeaderItemResize.fMaxWidth, Math.Max(fHeaderItemResize.fMinWidth, x - fHeaderItemResize.fLeft));
          else
            fHeaderResizeWidth = Math.Max(fHeaderItemResize.fMinWidth, x - fHeaderItemResize.fLeft);
          FireResizingEvent(new ChangedHeaderEventArgs(fHeaderItemResize));
          return true;
        }
        if (fHeaderItemPressed != null)
        {
          // Leaving the pressed column, or the header band, turns the press into a drag if the
          // column allows it and is not fixed. Otherwise the press is cancelled.
          HeaderItem h = GetHeaderAt(x, y);
          if (h != fHeaderItemPressed)
          {
            if (fHeaderItemPressed.fAllowUserDrag && !fHeaderItemPressed.IsFixed)
            {
              fHeaderItemDrag = fHeaderItemPressed;
              fHeaderItemDragTarget = null;
              // fDown is set directly here to avoid the Down property, so the redraw is fired by
              // hand.
              fHeaderItemPressed.fDown = false;
              FireRedrawHeaderEvent(new ChangedHeaderEventArgs(fHeaderItemPressed));
              fHeaderItemPressed = null;
              ctrl.Cursor = Cursors.UpArrow;
              return true;
            }
            else
            {
              fHeaderItemPressed.fDown = false;
              FireRedrawHeaderEvent(new ChangedHeaderEventArgs(fHeaderItemPressed));
              fHeaderItemPressed = null;
              return true;
            }
          }
        }
        if (fHeaderItemDrag != null)
        {
          // Only x is used during a drag, so the target stays when the mouse moves out of the
          // header band.
          HeaderItem h = GetHeaderAt(x);
          if (h != fHeaderItemDrag)
          {
            // The drag target and redraw are updated only when the column under the mouse changes,
            // to avoid a redraw on every move.
            if (fHeaderItemDragTarget != h)
            {
              // A fixed column, or empty space, cannot take the drop; the cursor shows that.
              if ((h == null) || h.IsFixed)
              {
                fHeaderItemDragTarget = null;
                ctrl.Cursor = Cursors.No;
              }
              else
              {
                fHeaderItemDragTarget = h;
                ctrl.Cursor = Cursors.UpArrow;
              }
              FireRedrawHeadersEvent();
            }
          }
          else
          {
            if (fHeaderItemDragTarget != null)
            {
              fHeaderItemDragTarget = null;
              ctrl.Cursor = Cursors.UpArrow;
              FireRedrawHeadersEvent();
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Controleert en verzorgt de gevolgen als de muis wordt loslaten.
    /// </summary>
    /// <param name="ctrl">De besturing.</param>
    /// <param name="x">De X-positie van de muis.</param>
    /// <param name="btns">De losgelaten muisknoppen.</param>
    /// <returns>true als het ondersteunende object moet worden vernieuwd, anders false.</returns>
    internal Boolean MouseUp(Control ctrl, int x, MouseButtons btns)
    {
      ctrl.Cursor = Cursors.Default;
      Boolean isChanged = false;
      if (fHeaderItemResize != null)
      {
        if (btns == MouseButtons.Left)
        {
          // Setting Width to a new value applies the resize. When the width is unchanged,
          // ResizeEvent is fired here instead.
          if (fHeaderItemResize.Width != fHeaderResizeWidth)
            fHeaderItemResize.Width = fHeaderResizeWidth;
          else
          {
            fHeaderResizeWidth = -1;
            FireResizeEvent(new ChangedHeaderEventArgs(fHeaderItemResize));
          }
        }
        else
        {
          // Any other button cancels the resize and reports a resize with no column.
          fHeaderItemResize = null;
          fHeaderResizeWidth = -1;
          FireResizeEvent(new ChangedHeaderEventArgs(null));
        }
        isChanged = true;
      }
      else if (fHeaderItemPressed != null)
      {
        if (btns == MouseButtons.Left)
        {
          HeaderItem h = GetHeaderAt(x);
          // Releasing over the same column goes through the Down property; releasing elsewhere
          // only clears fDown.
          if (h == fHeaderItemPressed)
            fHeaderItemPressed.Down = false;
          else
            fHeaderItemPressed.fDown = false;
          FireRedrawHeaderEvent(new ChangedHeaderEventArgs(fHeaderItemPressed));
          isChanged = true;
        }
      }
      else if (fHeaderItemDrag != null)
      {
        if (btns == MouseButtons.Left)
        {
          HeaderItem h = GetHeaderAt(x);
          // Dropping takes the target's fSort, and SetSort shifts the others. A drop on itself,
          // empty space or a fixed column changes nothing.
          if ((h != null) && (h != fHeaderItemDrag) && !h.IsFixed)
          {
            SetSort(fHeaderItemDrag, h.fSort);
            RemakeVisibleItems();
          }
          isChanged = true;
        }
      }
      // All mouse state is cleared whatever the branch, so HasMouseObject is false after every
      // release.
      fHeaderItemPressed = null;
      fHeaderItemDrag = null;
      fHeaderItemDragTarget = null;
      fHeaderItemResize = null;
      fHeaderResizeWidth = -1;
      return isChanged;
    }

    /// <summary>
    /// Controleert en verzorgt de gevolgen als dubbel wordt geklikt.
    /// </summary>
    /// <param name="ctrl">De besturing.</param>
    /// <param name="x">De X-positie van de muis.</param>
    /// <param name="btns">De ingedrukte muisknoppen.</param>
    internal void DoubleClick(Control ctrl, int x, MouseButtons btns)
    {
      HeaderItem h = GetHeaderSplitAt(x);
      if (h != null)
      {
        h.ResizeColumn(fHeaderDoubleClickResizeMode);
      }
      // A double click ends any press, drag or resize that its first click started.
      fHeaderItemPressed = null;
      fHeaderItemResize = null;
      fHeaderItemDrag = null;
      fHeaderItemDragTarget = null;
      fHeaderResizeWidth = -1;
    }

    /// <summary>
    /// Berekent de grootte van header voor het tekenen van de tekst.
    /// </summary>
    protected void RecalcOffsetTop()
    {
      // Does nothing until both owner and font are set, so the constructor call leaves the offset
      // at 2 when no font is set.
      if ((fOwner != null) & (HeaderFont != null))
      {
        SizeF sz = new SizeF();

        using (Graphics g = fOwner.CreateGraphics())
          sz = g.MeasureString("Mgj09", HeaderFont);
        // Centres the text: (fHeaderHeight minus text height) halved. Example: height 19 with text
        // 13 gives 3. This bypasses the HeaderOffsetTop setter and its minimum of 2, so the result
        // may be below 2 or negative.
        fHeaderOffsetTop = (fHeaderHeight - (int)(sz.Height + 0.5)) / 2;
      }
    }

    /// <summary>
    /// Verwijdert de sortering van alle kolommen.
    /// </summary>
    /// <returns>De eerste kolom of null als er geen kolommen zijn.</returns>
    internal HeaderItem ClearHeaderSort_internal()
    {
      // Returns the first column in list order, or null when the list is empty.
      HeaderItem hdr = null;
      foreach (HeaderItem h in this)
      {
        if (hdr == null)
          hdr = h;
        h.ColSort = 0;
      }
      fColSortItems.Clear();
      fColSortList.Clear();
      return hdr;
    }

    /// <summary>
    /// Stelt de sorteerorde van de kolommen in, zodat alleen de <paramref name="sortHeader">gegeven kolom</paramref> wordt gesorteerd.
    /// </summary>
    /// <param name="sortHeader">De te sorteren kolom.</param>
    internal HeaderItem ClearHeaderSort_internal(HeaderItem sortHeader)
    {
      HeaderItem hdr = null;
      foreach (HeaderItem h in this)
      {
        if (hdr == null)
          hdr = h;
        // The given column keeps its own fColSort, sign included; its direction is read from it
        // below.
        if (h != sortHeader)
          h.ColSort = 0;
      }
      fColSortItems.Clear();
      fColSortItems.Add(sortHeader);
      fColSortList.Clear();
      // The list then only holds this column. It assumes sortHeader is in this list and has a
      // non-zero fColSort.
      fColSortList.Add(new ColumnSort(IndexOf(sortHeader), (sortHeader.fColSort > 0)));
      return hdr;
    }

    /// <summary>
    /// Deze procedure past de kolomorden van de HeaderItems aan, zodat het aangegeven kolom sorteren als kolom wordt gezet.
    /// </summary>
    /// <param name="aHeader">De te sorteren kolom.</param>
    /// <param name="aAscending">true als het item sorteert van laag naar hoog, false als het omgekeerd sorteert.</param>
    internal void AddHeaderSort_internal(HeaderItem aHeader, Boolean aAscending)
    {
      // A column that already sorts keeps its rank and direction; adding it again does nothing.
      if (aHeader.fColSort != 0)
        return;
      // Finds the first free sort rank. fColSortItems is ordered by Math.Abs(fColSort), so ranks
      // 1,2,4 give 3 and ranks 1,2,3 give 4.
      Int32 i = 1;
      foreach (HeaderItem h in fColSortItems)
      {
        if (Math.Abs(h.fColSort) == i)
          i++;
      }
      // The sign of fColSort holds the direction: positive sorts ascending, negative descending.
      if (!aAscending)
        i = -i;
      aHeader.ColSort = i;
      // Both rebuilds are needed in this order: RemakeColSortList reads ColSortItems, so the item
      // list must be current first.
      RemakeColSortItems();
      RemakeColSortList();
    }

    /// <summary>
    /// Verandert de volgorde van een van de kolommen.
    /// </summary>
    /// <param name="headerItem">De kolom waarvoor de volgorde veranderd moet worden.</param>
    /// <param name="newSort">De nieuwe positie van de kolom.</param>
    /// <returns>true als andere kolommen zijn verschoven, anders false.</returns>
    internal Boolean SetSort(HeaderItem headerItem, int newSort)
    {
      // True when the column moves right. Then the columns in (old, new] each move one place left;
      // otherwise the columns in [new, old) each move one place right.
      bool hoger = newSort > headerItem.fSort;
      bool isChanged = false;
      foreach (HeaderItem h in this)
      {
        // Zoek koloms op, die verder naar rechts worden te staan.
        if (h != headerItem)
        {
          if (hoger)
          {
            // Nieuwe kolomvolgorde ligt hoger in de radertjes-volgorde.
            if ((h.fSort <= newSort) && (h.fSort > headerItem.fSort))
            {
              h.fSort--;
              isChanged = true;
            }
          }
          else
          {
            // Nieuwe kolomvolgorde ligt lager in de radertjes-volgorde.
            if ((h.fSort < headerItem.fSort) && (h.fSort >= newSort))
            {
              h.fSort++;
              isChanged = true;
            }
          }
        }
      }
      // The moved column gets newSort only after the others have shifted, so the loop compares
      // against its old position.
      headerItem.fSort = newSort;
      if (isChanged)
        FireSortEvent(new ChangedHeaderEventArgs(headerItem));
      return isChanged;
    }

    /// <summary>
    /// Resets the Indexes of all HeaderItems.
    /// </summary>
    internal void ResetIndex()
    {
      ResetIndex(0);
    }

    /// <summary>
    /// Resets the Indexes of the HeaderItems, starting at startIndex, to -1.
    /// </summary>
    /// <param name="startIndex">Index at which to start resetting</param>
    internal void ResetIndex(int startIndex)
    {
      for (int i = startIndex; i < this.Count; i++)
        this[i].fIndex = -1;
    }

    /// <summary>
    /// De besturing die de kolommen beheerd.
    /// </summary>
    /// <value>De huidige besturing of null als niets is toegekend.</value>
    [Browsable(false),]
    public TreeListView _Owner
    {
      get { return fOwner; }
      set
      {
        // The owner can only be set once; later assignments are ignored.
        if (fOwner == null)
          fOwner = value;
      }
    }

    /// <summary>
    /// Voegt een HeaderItem aan deze lijst toe.
    /// </summary>
    /// <param name="aItem">Het toe te voegen HeaderItem.</param>
    public new void Add(HeaderItem aItem)
    {
      // A column already in the list is not added again and keeps its fSort.
      if (!Contains(aItem))
      {
        aItem.fOwner = this;
        AddEvents(aItem);
        // A new column goes to the end of the display order.
        aItem.fSort = Count;
        base.Add(aItem);
        // Index values from this column on are set to -1 so they are found again.
        aItem.fIndex = -1;
        ResetIndex(aItem.Index + 1);
        RemakeVisibleItems();
        FireAddItemEvent(aItem);
      }
    }
    /// <summary>
    /// Voegt alle opties toe die met het item verwerkt moeten worden.
    /// </summary>
    /// <param name="aItem">Het toe te voegen item.</param>
    private void AddEvents(HeaderItem aItem)
    {
      aItem.DownEvent += ColumnDownHandler;
      aItem.UpEvent += ColumnUpHandler;
      aItem.ResizeEvent += ColumnResizeHandler;
      aItem.RenameEvent += ColumnRenameHandler;
      aItem.SortEvent += ColumnSortHandler;
      aItem.VisibleEvent += ColumnVisibleHandler;
      aItem.AlignEvent += ColumnAlignHandler;
      aItem.HeadImgEvent += ColumnHeadImgHandler;
      aItem.ColImgEvent += ColumnColImgHandler;
      aItem.DatatypeEvent += ColumnDatatypeHandler;
      aItem.SimpleVisibleEvent += ColumnSimpleVisibleEvent;
    }

    /// <summary>
    /// Voegt een HeaderItem aan deze lijst toe.
    /// </summary>
    /// <param name="aName">Naam van de kolom.</param>
    /// <param name="aCaptionShort">De korte kop die wordt getoond voor de kolom.</param>
    /// <param name="aCaptionLong">De lange kop die wordt getoond. Als HeaderResizeMode.HeaderLong is ingesteld.</param>
    /// <param name="aWidth">De eerst ingestelde kolombreedte.</param>
    /// <param name="aAlignment">De horizontale uitlijning van de kolom.</param>
    /// <param name="aDatatype">Het type data in de kolom.</param>
    public HeaderItem Add(string aName, string aCaptionShort, string aCaptionLong, int aWidth, HeaderItem.HeaderAlignment aAlignment, HeaderItem.HeaderDatatype aDatatype)
    {
      // This overload does not set fSort or check for duplicates, unlike Add(HeaderItem).
      HeaderItem newItem = new HeaderItem(aName, this, aCaptionShort, aCaptionLong, aWidth, aAlignment, aDatatype);
      base.Add(newItem);
      AddEvents(newItem);
      RemakeVisibleItems();
      newItem.fIndex = -1;
      ResetIndex(newItem.Index + 1);
      FireAddItemEvent(newItem);
      return newItem;
    }

    /// <summary>
    /// Voegt een reeks HeaderItems aan deze lijst toe.
    /// </summary>
    /// <param name="aItems">De toe te voegen HeaderItems.</param>
    public new void AddRange(HeaderItem[] aItems)
    {
      foreach (HeaderItem hi in aItems)
        Add(hi);
    }

    /// <summary>
    /// Verwijdert het HeaderItem uit deze lijst.
    /// </summary>
    /// <param name="aItem">Het te verwijderen HeaderItem </param>
    public new void Remove(HeaderItem aItem)
    {
      FireDeleteItemEvent(aItem);
      // Indexes after the removed column shift, so they are reset. The event fires before removal,
      // while the column is still in the list.
      ResetIndex(aItem.Index + 1);
      base.Remove(aItem);
      RemakeVisibleItems();
    }

    /// <summary>
    /// Neemt de sortering van de kolommen weg.
    /// </summary>
    public void ClearHeaderSort()
    {
      HeaderItem h = ClearHeaderSort_internal();
      FireColSortEvent(new ChangedHeaderEventArgs(h));
    }

    /// <summary>
    /// Zet de sortering voor het hier gegeven HeaderItem.
    /// </summary>
    /// <param name="aHeader">De aan te passen kolom</param>
    /// <param name="aAscending">true als sorteert van laag naar hoog, anders false.</param>
    public void AddHeaderSort(HeaderItem aHeader, Boolean aAscending)
    {
      AddHeaderSort_internal(aHeader, aAscending);
      FireColSortEvent(new ChangedHeaderEventArgs(aHeader));
    }

    /// <summary>
    /// Past de breedte van alle kolommen aan.
    /// </summary>
    /// <param name="aMode">De methode waarop de breedte wordt aangepast.</param>
    public void ResizeColumns(HeaderResizeMode aMode)
    {
      foreach (HeaderItem h in this)
      {
        h.ResizeColumn(aMode);
      }
    }

    /// <summary>
    /// Neemt de ontwerpgegevens op, die niet door Visual Studio worden opgeslagen.
    /// </summary>
    internal void PrepareForDesign()
    {
      // Renumbers fSort from 0 in list order, so the display order follows the list.
      int i = 0; 
      foreach (HeaderItem li in this)
        li.fSort = i++;
      RemakeVisibleItems();
    }
  }
}
