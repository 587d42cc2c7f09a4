/*
 * Represents one row of the list view: its cells, visibility and selection flags, a user tag and a
 * link to the owning RowList, whose own owner is the control. The Visible and Selected setters
 * raise internal events only when the value really changes, and a change in any cell is passed on
 * as a row redraw event. Draw paints the row background, the fixed columns, the scrolled columns
 * with clipping, the grid line and the focus box. Hit-test helpers turn control coordinates into
 * row and cell coordinates by adding up the header widths.
 */
using System;
using System.Collections.Generic;

namespace telteTix
{
	using System.ComponentModel;
	using System.Drawing;
	using static telteTix.helper;
	using System.Windows.Forms;
	using System.Drawing.Design;

	//
	// ROW ITEMS
	// ---------
	//
	/// <summary>
	/// Container for Rows in a TableList. Defines single row items.
	/// </summary>
	/// <seealso cref="telteTix.TreeListView"/>
	[TypeConverter(typeof(RowItemConverter))]
	public class RowItem : IComparable
	{
		#region FIELDS, EVENTS, PROPERTIES

		/// <exclude />
		internal RowList fOwner;

		/// <exclude />
		internal CellList fCells;
				
		/// <exclude />
		internal bool fVisible = true;

		/// <exclude />
		protected string fName;

		/// <exclude />
		internal bool fSelected;

		/// <exclude />
		protected object fTag;

		/// <exclude />
		internal int fIndex = -1;

		/// <exclude />
		internal event EventHandler<ChangedRowEventArgs> SelectedEvent;
		/// <exclude />
		internal event EventHandler<ChangedRowEventArgs> VisibleEvent;
		/// <exclude />
		internal event EventHandler<ChangedRowEventArgs> RedrawEvent;

		/// <summary>
		/// Name of a RowItem-Item
		/// </summary>
		/// <seealso cref="telteTix.RowList"/>
		[Browsable(true)]
		public string Name
		{
			get { return fName; }
			set
			{
				// Only stores the new name. Unlike Visible and Selected, it raises no event.
				if (value != fName)
				{
					fName = value;
				}
			}
		}

		/// <summary>
		/// true if row should be drawn, false if row is invisible to user
		/// </summary>
		[DefaultValue(true), Browsable(true), Description("true if row should be drawn, false if row is invisible to user")]
		public bool Visible
		{
			get { return fVisible; }
			set
			{
				if (fVisible != value)
				{
					fVisible = value;
					FireVisibleEvent();
				}
			}
		}

		/// <summary>
		/// true if row is currently selected
		/// </summary>
		[DefaultValue(false), Description("true if row is currently selected"), Browsable(true)]
		public bool Selected
		{
			get { return fSelected; }
			set
			{
				if (fSelected != value)
				{
					fSelected = value;
					FireSelectedEvent();
				}
			}
		}
		/// <summary>
		/// the cells of the row
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(CellCollectionEditor), typeof(UITypeEditor)), Description("List of Cell-Items"), Category("Cells")]
		public CellList Cells
		{
			get { return fCells; }
		}

		/// <summary>
		/// holds user defined data
		/// </summary>
		[Browsable(true), Description("User data"), DefaultValue(typeof(object), "")]
		public object Tag
		{
			get { return fTag; }
			set
			{
				fTag = value;
			}
		}

		#endregion

		#region CTORS
		
		/// <exclude />
		public RowItem()
		{
			fCells = new CellList(this, false);
		}
		/// <exclude />
		public RowItem(RowList aOwner)
		{
			fOwner = aOwner;
			fCells = new CellList(this, true);
		}

		#endregion

		/// <exclude />
		[Browsable(false)]
		public RowList _Owner
		{
			get { return fOwner; }
			set
			{
				// Only takes effect while no owner is set. Once a row has an owner, later
				// assignments are ignored.
				if (fOwner == null)
				{
					fOwner = value;
				}
			}
		}

		#region MEMBERS

		/// <exclude />
		public void InitCells()
		{
			if (fCells != null)
			{
				fCells.InitCellsFromOwner();
			}
		}

		/// <exclude />
		internal void RemoveColumn(int index)
		{
			fCells.RemoveAt(index);
		}

		/// <exclude />
		internal void AddColumn(HeaderItem hItem)
		{
			// The new cell's name comes from the current cell count, so a row with 3 cells adds
			// "CellItem3".
			fCells.Add(new CellItem("CellItem" + fCells.Count.ToString(System.Globalization.CultureInfo.InvariantCulture), this, hItem));
		}
		

		/// <exclude />
		protected void FireSelectedEvent()
		{
			if (SelectedEvent != null)
			{
				SelectedEvent(this, new ChangedRowEventArgs(this));
			}
		}
		/// <exclude />
		protected void FireVisibleEvent()
		{
			if (VisibleEvent != null)
			{
				VisibleEvent(this, new ChangedRowEventArgs(this));
			}
		}

		/// <exclude />
		protected void FireRedrawEvent()
		{
			if (RedrawEvent != null)
			{
				RedrawEvent(this, new ChangedRowEventArgs(this));
			}
		}
		/// <exclude />
		internal void CellChangedEvent(object source, ChangedCellEventArgs e)
		{
			// Any cell change is passed on as a row redraw event.
			FireRedrawEvent();
		}

		/// <exclude />
		internal void Draw(Graphics g, int x, int y, int width, int height, int xOffset, int fixedCol, bool even, bool mainFocus, List<HeaderItem> VisibleHeaderList, int leftOffset)
		{
			if (fOwner != null)
			{
				Brush lMasterBrush;

				// Selected rows use the select brush when mainFocus is true and the hide-select
				// brush otherwise. Unselected rows alternate between the even and odd brushes.
				if (fSelected)
				{
					if (mainFocus)
					{
						lMasterBrush = this.fOwner.fBackColorSelectBrush;
					}
					else
					{
						lMasterBrush = this.fOwner.fBackColorHideSelectBrush;
					}
				}
				else if (even)
					lMasterBrush = this.fOwner.fBackColorEvenBrush;
				else
					lMasterBrush = this.fOwner.fBackColorOddBrush;

				Rectangle lMasterRect = new Rectangle(x, y, width, height);
				g.SetClip(lMasterRect);
				g.FillRectangle(lMasterBrush, lMasterRect);

				int lOrigX = x;

				int i;
				HeaderItem lHeader;
				// Fixed columns are drawn at fLeft + leftOffset, ignoring xOffset, so they do not
				// scroll. x ends at the right edge of the last fixed cell drawn and marks where
				// scrolled cells may start.
				for (i = 0; i < fixedCol; i++)
				{
					lHeader = VisibleHeaderList[i];

					foreach (CellItem lCell in fCells)
					{
						if (lCell._CellHeader == lHeader)
						{
							g.SetClip(new Rectangle(leftOffset + lHeader.fLeft, y, lHeader.Width, height));
							lCell.Draw(g, lHeader.fLeft + leftOffset, y);
							x = lHeader.fLeft + lHeader.Width;
							break;
						}
					}
				}

				int lWidth, lX;
				for (i = fixedCol; i < VisibleHeaderList.Count; i++)
				{
					lHeader = VisibleHeaderList[i];

					foreach (CellItem lCell in fCells)
					{
						if (lCell._CellHeader == lHeader)
						{
							lWidth = lHeader.Width;

							// Trims a scrolled cell that starts under the fixed area. For example,
							// with x=100, fLeft=150 and xOffset=80, the screen left is 70, so lX
							// becomes 100 and the width shrinks by 30.
							if (x > lHeader.fLeft - xOffset)
							{
								lX = x;
								lWidth -= x - (lHeader.fLeft - xOffset);
							}
							else
								lX = lHeader.fLeft - xOffset;

							// Trims the right side at the row's right edge, lOrigX + width. If the
							// result is zero or less, the cell is skipped, but the outer loop still
							// goes on to later headers.
							if (lX + lWidth > lOrigX + width)
							{
								lWidth -= lX + lWidth - (lOrigX + width);
							}
							if (lWidth <= 0)
								break;

							g.SetClip(new Rectangle(lX, y, lWidth, height));
							// The cell is drawn at its unclipped origin, so its content stays
							// aligned with the header while the clip hides the trimmed part.
							lCell.Draw(g, lHeader.fLeft - xOffset + leftOffset, y);
							break;
						}
					}
				}

				// Resets the clip to the whole row so the grid line and focus box are not cut to
				// the last cell.
				Rectangle lClip = new Rectangle(lOrigX, y, width, height);
				g.SetClip(lClip);

				if (this.fOwner.fShowGridLinesH)
					g.DrawLine(fOwner.fGridLineColorPen, lOrigX, y + this.fOwner.RowHeight - 1, lOrigX + width - 1, y + fOwner.RowHeight - 1);
				// The focus box appears only on the owner's focused row while the control itself
				// has focus. A selected row gets a white border first.
				if (this.fOwner.fFocusedItem == this && this.fOwner.fOwner.Focused)
				{
					if (fSelected)
						g.DrawRectangle(Pens.White, lOrigX, y, width-1, height-1);
					ControlPaint.DrawFocusRectangle(g, lClip);
				}
			}
		}

		#region sorting

		/// <exclude />
		public int CompareTo(object obj)
		{
			if (obj is RowItem)
			{
				RowItem lCompare = (RowItem)obj;
				// Compares the rows' cells in the order of the header sort list. The first
				// non-zero result decides, so rows equal on every sort column, or any non-RowItem
				// object, give 0.
				foreach (ColumnSort lSortColumn in fOwner.fOwner.Headers.fColSortList)
				{
					int lResult = fCells[lSortColumn.ColIndex].CompareTo(lCompare.fCells[lSortColumn.ColIndex]);
					if (lResult != 0)
						return lResult;
				}
			}
			return 0;
		}
		#endregion
		/// <exclude />
		public CellItem GetCellAt(int x)
		{
			return GetCellAt(x, fOwner.fOwner.GetVisibleHeaderList);
		}
		/// <exclude />
		public CellItem GetCellAt(int x, List<HeaderItem> aVisibleHeaderList)
		{
			// Adds up visible header widths until x fits. For example, with widths 50 and 80, x=50
			// hits the first cell, x=51 the second, and x=131 returns null.
			int lSum = 0;

			foreach (HeaderItem lHeader in aVisibleHeaderList)
			{
				lSum += lHeader.Width;

				if (x <= lSum)
				{
					return GetCellByHeader(lHeader);
				}
			}
			return null;
		}

		/// <exclude />
		public CellItem GetCellByHeader(HeaderItem hItem)
		{
			// Matches by header reference and returns null when no cell uses that header.
			foreach (CellItem lItem in fCells)
			{
				if (hItem == lItem._CellHeader)
					return lItem;
			}
			return null;
		}

		/// <summary>
		/// Delete the RowItem from the RowList
		/// </summary>
		/// <seealso cref="telteTix.RowList"/>
		public void Delete()
		{
			fOwner.Remove(this);
		}

		/// <summary>
		/// Ensure that the RowItem is visible by scrolling if necessary
		/// </summary>
		/// <seealso cref="telteTix.RowList"/>
		public void MakeVisible()
		{
			List<RowItem> lVis = fOwner.VisibleItemList;

			// Acts only when the row is off screen or is the partly shown last row. Otherwise
			// TopIndex is left unchanged.
			if (!lVis.Contains(this) || (fOwner.fLastRowPartlyVisible && lVis[lVis.Count - 1] == this))
			{
				int lRow = this.Index;

				// With no visible rows nothing is scrolled. A row at or above the visible range
				// becomes the new TopIndex directly.
				if (lVis.Count > 0)
				{
					if (fOwner.fLastRowPartlyVisible && lVis.Count > 1)
					{
						if (lRow > lVis[lVis.Count - 2].Index)
						{
							// For example, with 10 visible rows (the last one partly shown), the
							// second-to-last at index 18 and a target of 25, TopIndex becomes 25 -
							// 8 = 17.
							lRow -= lVis.Count - 2;
						}
					}
					else if (lRow > lVis[lVis.Count - 1].Index)
					{
						// For example, with 10 fully shown rows and a target of 25 below them,
						// TopIndex becomes 25 - 7 = 18.
						lRow -= lVis.Count - 3;
					}
					fOwner.TopIndex = lRow;
				}
			}
		}

		/// <exclude />
		internal void ConvertControlToRow(int x, int y, out int rowX, out int rowY)
		{

			// Removes the control's left and top offsets first.
			rowX = x - fOwner.fOwner.fLeftOffset;
			rowY = y - fOwner.fOwner.fTopItemOffset;

			int lFixedCol = fOwner.fOwner.fFixedHeaderCount;

			if (!fOwner.fOwner.HasFixedColumnVisible())
				lFixedCol = 0;

			// The scroll position is added only when x lies past the fixed columns, because the
			// fixed columns do not scroll.
			if (lFixedCol <= 0 || x - fOwner.fOwner.fLeftOffset > fOwner.fOwner.fFixedWidth)
				rowX = rowX + fOwner.fOwner.fHScrollBar.Value;

			// Subtracts one RowHeight for each visible row above this one. If this row is not in
			// the visible list, it subtracts for every visible row.
			foreach (RowItem lItem in fOwner.VisibleItemList)
			{
				if (lItem == this)
					break;

				rowY -= fOwner.RowHeight;

			}
		}

		/// <exclude />
		internal int ConvertRowToCell(int x)
		{
			return ConvertRowToCell(x, fOwner.fOwner.GetVisibleHeaderList);
		}

		/// <exclude />
		internal static int ConvertRowToCell(int x, List<HeaderItem> aVisibleHeaderList)
		{
			// Returns x relative to the left edge of the cell containing it. For example, with
			// widths 50 and 80, x=70 gives 20. Past all headers, it gives x minus the total width.
			int lX = x;

			int lSum = 0;
			foreach (HeaderItem lItem in aVisibleHeaderList)
			{
				lSum += lItem.Width;
				if (x <= lSum)
					return lX;
				lX -= lItem.Width;
			}

			return lX;
		}

		#endregion

		/// <summary>
		/// true if RowItem is in view - partially or fully visible and enabled
		/// </summary>
		[Browsable(false)]
		public bool IsVisible
		{
			get
			{
				if (fVisible && fOwner != null)
				{
					// Requires both the Visible flag and presence in the owner's current visible
					// list, so a row scrolled out of view reports false.
					return fOwner.VisibleItemList.Contains(this);
				}
				return false;
			}
		}

		/// <summary>
		/// returns the raw index of a row
		/// </summary>
		[Browsable(false)]
		public int Index
		{
			get
			{
				// A value of -1 means not yet known. The first read stores the owner's IndexOf
				// result, and later reads return it until fIndex is set back to -1.
				if (fIndex == -1)
				{
					fIndex = fOwner.IndexOf(this);
				}
				return fIndex;
			}
		}
		/// <summary>
		/// Imagelist for CellIMage 1, if ImageListLink1 is assigned
		/// </summary>
		[Browsable(false)]
		public ImageList CellImages1
		{
			// Reaches through the owning list to the control's first external image list.
			get { return fOwner.fOwner.fImagesExternal1; }
		}
		/// <summary>
		/// Imagelist for CellIMage 2, if ImageListLink2 is assigned
		/// </summary>
		[Browsable(false)]
		public ImageList CellImages2
		{
			get { return fOwner.fOwner.fImagesExternal2; }
		}

	}

}
