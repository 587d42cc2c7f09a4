/*
 * Holds one cell of a row in a custom-drawn list control: its caption, two image indexes and a
 * check state, plus sort keys derived from the caption by the column's data type, and it lays out,
 * paints and hit-tests itself. Layout runs left to right: a check box slot of CheckBoxWidth + 4,
 * then a slot for each external image list that exists when the column shows empty images or the
 * index is non-negative, then the caption in the width that remains. CalcTextWidth,
 * RecalcCaptionWidth, GetHitAt and Draw each apply this same slot rule, so a change to one must be
 * mirrored in the others. Property setters re-minimize the caption through RemakeCaption and then
 * raise ChangeEvent, which the owning row subscribes to. The nested converter and editor classes
 * serve the property grid, reaching the image lists through the cell's _Owner property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace telteTix {
    /// <summary>
    /// Reaches the row through fOwner, the row's container through fOwner.fOwner (row height, font,
    /// brushes, check box offset) and the control through fOwner.fOwner.fOwner (graphics, focus,
    /// image lists); the column is fHeaderItem.
    /// </summary>
    [TypeConverter(typeof(CellItemConverter))]
    public class CellItem : IComparable {
        #region propreties designer
        [Browsable(true)]
        public string Name {
            get { return this.fName; }
            set {
                if (value != fName) {
                    this.fName = value;
                }
            }
        }

        [Browsable(true)]
        [DefaultValue("")]
        [Description("Text of this cell")]
        public string Text {
            get { return fCaption; }
            // Every step runs only when the value actually changes, so assigning the same text
            // raises no ChangeEvent and recomputes nothing.
            set {
                if (fCaption != value) {
                    fCaption = value;

                    // The caption is re-minimized only while the cell is attached to a row. The
                    // sort keys need only the column header, so a cell gets them before _Owner too.
                    if (fOwner != null) {
                        using (Graphics g = fOwner.fOwner.fOwner.CreateGraphics()) {
                            this.RemakeCaption(g);
                        }
                    }
                    // Without a header, or for a Text or ImageOnly column, fNumber and fDateTime
                    // keep their earlier values (0 and DateTime.MinValue at first), and CompareTo
                    // then sorts on those.
                    if (fHeaderItem != null) {
                        switch (fHeaderItem.Datatype) {
                            case HeaderItem.HeaderDatatype.Number:
                                fNumber = helper.String2Num(fCaption);
                                break;
                            case HeaderItem.HeaderDatatype.Date:
                                fDateTime = helper.String2Date(fCaption);
                                break;
                            case HeaderItem.HeaderDatatype.Time:
                                fDateTime = helper.String2Time(fCaption);
                                break;
                            case HeaderItem.HeaderDatatype.DateTime:
                                fDateTime = helper.String2DateTime(fCaption);
                                break;
                        }
                    }

                    // Raised last, so the row's handler sees the new caption and the sort keys
                    // already updated.
                    this.FireChangeEvent();
                }
            }
        }

        [Browsable(true)]
        [DefaultValue(-1)]
        [Description("Image of 1st image")]
        [Editor(typeof(Image1IndexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(Image1IndexConverter))]
        public int ImageIndex1 {
            get { return fImageIndex1; }
            set {
                if (fImageIndex1 != value) {
                    fImageIndex1 = value;
                    // The caption width and the text width include the image slots, so changing an
                    // index can add or remove a slot's width and the caption is made anew. This call
                    // walks the owner chain, so the cell must already belong to a row.
                    using (Graphics g = this.fOwner.fOwner.fOwner.CreateGraphics()) {
                        this.RemakeCaption(g);
                    }
                    this.FireChangeEvent();
                }
            }
        }

        [Browsable(true)]
        [DefaultValue(-1)]
        [Description("Index of 2nd image")]
        [Editor(typeof(Image2IndexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(Image2IndexConverter))]
        public int ImageIndex2 {
            get { return fImageIndex2; }
            set {
                if (fImageIndex2 != value) {
                    fImageIndex2 = value;
                    // Same re-layout as ImageIndex1, using the second image list's width.
                    using (Graphics g = this.fOwner.fOwner.fOwner.CreateGraphics()) {
                        this.RemakeCaption(g);
                    }
                    this.FireChangeEvent();
                }
            }
        }

        #region Editor+Converter 1
        // http://msdn.microsoft.com/en-us/library/system.windows.forms.imageindexconverter.getstandardvalues.aspx
        internal class Image1IndexConverter : ImageIndexConverter {
            /// <summary>
            /// Dropdown values are offered only when the grid has a selected object, because the
            /// image list is found through that object.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
                return (context.Instance != null);
            }

            /// <summary>
            /// Builds the dropdown from the image list the cell's row exposes as CellImages1: with
            /// 3 images the list is 0, 1, 2, -1. If no row or list is found, the list is empty.
            /// </summary>
            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
                List<int> aList = new List<int>();
                ImageList aControl = null;

                if (context.Instance != null) {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(context.Instance);
                    // Looks the property up by name through TypeDescriptor rather than a typed
                    // cast, so any selected object with an _Owner property works.
                    PropertyDescriptor selectedProp = props.Find("_Owner", true);
                    if (selectedProp != null) {
                        object owner = selectedProp.GetValue(context.Instance);
                        PropertyDescriptorCollection props2 = TypeDescriptor.GetProperties(owner);
                        PropertyDescriptor propDesc = props2.Find("CellImages1", true);
                        if (propDesc != null)
                            aControl = (ImageList)propDesc.GetValue(owner);

                    }

                    if (aControl != null) {
                        for (int i = 0; i < aControl.Images.Count; i++)
                            aList.Add(i); // add image index to list

                        // -1 is added after the real indexes so the user can clear the image.
                        aList.Add(-1); // add none-image index to list
                    }
                }

                return new TypeConverter.StandardValuesCollection(aList);
            }

            /// <summary>
            /// Unlike the base converter, anything that is not a string converts to null. Strings
            /// map as follows: "" and "-1" give -1, "5" gives 5, and unparsable text such as "abc"
            /// also gives -1 instead of throwing.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
                if (value is string) {
                    string aString = (string)value;
                    if (aString != "-1" && aString.Length > 0) {
                        int aValue = -1;
                        if (Int32.TryParse(aString, out aValue))
                            return aValue;

                        return -1;
                    } else {
                        return -1;
                    }
                }

                return null;
            }

            /// <summary>
            /// Ignores destinationType and culture: 3 becomes "3" in invariant form, any negative
            /// int becomes "-1", and a non-int value gives null.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
                if (value is int) {
                    if ((int)value >= 0)
                        return ((int)value).
                            ToString(System.Globalization.CultureInfo.InvariantCulture);

                    return "-1";
                }

                return null;
            }
        }

        /// <summary>
        /// Paints a small preview of the chosen image in the property grid next to the index value.
        /// </summary>
        internal class Image1IndexEditor : System.Drawing.Design.UITypeEditor {
            public override bool GetPaintValueSupported(ITypeDescriptorContext context) {
                return (true);
            }



            /// <summary>
            /// pe.Value is cast straight to int, so this expects the ImageIndex1 value. The image
            /// comes from the same _Owner then CellImages1 lookup as the converter.
            /// </summary>
            public override void PaintValue(System.Drawing.Design.PaintValueEventArgs pe) {
                Image anImage = null;
                int anImgIndex = (int)pe.Value;

                ImageList aControl = null;
                if (pe.Context.Instance != null && anImgIndex >= 0) {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(pe.Context.Instance);
                    PropertyDescriptor selectedProp = props.Find("_Owner", true);
                    if (selectedProp != null) {
                        object owner = selectedProp.GetValue(pe.Context.Instance);
                        PropertyDescriptorCollection props2 = TypeDescriptor.GetProperties(owner);
                        PropertyDescriptor propDesc = props2.Find("CellImages1", true);
                        if (propDesc != null)
                            aControl = (ImageList)propDesc.GetValue(owner);
                    }

                    // An index past the end of the list leaves anImage null, so a stale index
                    // paints the empty cross instead of throwing.
                    if (aControl != null && aControl.Images.Count > anImgIndex) {
                        anImage = aControl.Images[anImgIndex];
                    }
                }

                // The empty marker is an X drawn corner to corner, inset by one pixel inside the
                // preview box. A real image is stretched to the box.
                if (anImgIndex < 0 || anImage == null) { // Image-Index = -1
                    pe.Graphics.DrawLine(Pens.Black, new Point(pe.Bounds.X + 1, pe.Bounds.Y + 1), new Point(pe.Bounds.Right - 1, pe.Bounds.Bottom - 1));
                    pe.Graphics.DrawLine(Pens.Black, new Point(pe.Bounds.Right - 1, pe.Bounds.Y + 1), new Point(pe.Bounds.X + 1, pe.Bounds.Bottom - 1));
                } else {
                    pe.Graphics.DrawImage(anImage, pe.Bounds); // draw image 
                }
            }
        }
        #endregion
        #region Editor+Converter 2
        // http://msdn.microsoft.com/en-us/library/system.windows.forms.imageindexconverter.getstandardvalues.aspx
        internal class Image2IndexConverter : ImageIndexConverter {
            /// <summary>
            /// Same rule as the first converter: dropdown values only with a selected object.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
                return (context.Instance != null);
            }

            /// <summary>
            /// Mirrors the first converter's list building but reads the row's CellImages2 list.
            /// </summary>
            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
                List<int> aList = new List<int>();
                ImageList aControl = null;

                if (context.Instance != null) {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(context.Instance);
                    PropertyDescriptor selectedProp = props.Find("_Owner", true);
                    if (selectedProp != null) {
                        object owner = selectedProp.GetValue(context.Instance);
                        PropertyDescriptorCollection props2 = TypeDescriptor.GetProperties(owner);
                        PropertyDescriptor propDesc = props2.Find("CellImages2", true);
                        if (propDesc != null)
                            aControl = (ImageList)propDesc.GetValue(owner);

                    }

                    if (aControl != null) {
                        for (int i = 0; i < aControl.Images.Count; i++)
                            aList.Add(i); // add image index to list

                        aList.Add(-1); // add none-image index to list
                    }
                }

                return new TypeConverter.StandardValuesCollection(aList);
            }

            /// <summary>
            /// Same string mapping as the first converter: empty, "-1" and unparsable text all give
            /// -1.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
                if (value is string) {
                    string aString = (string)value;
                    if (aString != "-1" && aString.Length > 0) {
                        int aValue = -1;
                        if (Int32.TryParse(aString, out aValue))
                            return aValue;

                        return -1;
                    } else {
                        return -1;
                    }
                }

                return null;
            }

            /// <summary>
            /// Same output as the first converter: invariant digits for non-negative ints, "-1"
            /// otherwise, null for non-ints.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
                if (value is int) {
                    if ((int)value >= 0)
                        return ((int)value).
                            ToString(System.Globalization.CultureInfo.InvariantCulture);

                    return "-1";
                }

                return null;
            }
        }

        internal class Image2IndexEditor : System.Drawing.Design.UITypeEditor {
            public override bool GetPaintValueSupported(ITypeDescriptorContext context) {
                return (true);
            }



            /// <summary>
            /// Mirrors the first editor but looks up CellImages2 on the row.
            /// </summary>
            public override void PaintValue(System.Drawing.Design.PaintValueEventArgs pe) {
                Image anImage = null;
                int anImgIndex = (int)pe.Value;

                ImageList aControl = null;
                if (pe.Context.Instance != null && anImgIndex >= 0) {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(pe.Context.Instance);
                    PropertyDescriptor selectedProp = props.Find("_Owner", true);
                    if (selectedProp != null) {
                        object owner = selectedProp.GetValue(pe.Context.Instance);
                        PropertyDescriptorCollection props2 = TypeDescriptor.GetProperties(owner);
                        PropertyDescriptor propDesc = props2.Find("CellImages2", true);
                        if (propDesc != null)
                            aControl = (ImageList)propDesc.GetValue(owner);
                    }

                    if (aControl != null && aControl.Images.Count > anImgIndex) {
                        anImage = aControl.Images[anImgIndex];
                    }
                }

                if (anImgIndex < 0 || anImage == null) { // Image-Index = -1
                    pe.Graphics.DrawLine(Pens.Black, new Point(pe.Bounds.X + 1, pe.Bounds.Y + 1), new Point(pe.Bounds.Right - 1, pe.Bounds.Bottom - 1));
                    pe.Graphics.DrawLine(Pens.Black, new Point(pe.Bounds.Right - 1, pe.Bounds.Y + 1), new Point(pe.Bounds.X + 1, pe.Bounds.Bottom - 1));
                } else {
                    pe.Graphics.DrawImage(anImage, pe.Bounds); // draw image 
                }
            }
        }
        #endregion


        [DefaultValue(typeof(CheckState), "Unchecked")]
        [Browsable(true)]
        [Description("Checked state of this cell")]
        public CheckState Checked {
            get { return this.fChecked; }
            // Changing the check state leaves the caption layout as it is, because the check box
            // slot depends on the column, not on the state.
            set {
                if (value != fChecked) {
                    this.fChecked = value;
                    this.FireChangeEvent();
                }
            }
        }

        [Browsable(true)]
        [Description("Alignment of this column")]
        public HeaderItem.HeaderAlignment Alignment {
            // Read through to the column; throws if the cell has no header yet.
            get { return this.fHeaderItem.TextAlign; }
        }

        [Browsable(true)]
        [Description("Datatype of this column")]
        public HeaderItem.HeaderDatatype Datatype {
            // Also read through to the column, so it needs fHeaderItem set.
            get { return this.fHeaderItem.Datatype; }
        }
        #endregion

        #region designer support
        [Browsable(false)]
        public RowItem _Owner {
            get { return this.fOwner; }
            set {
                // The owner can be set only once; later assignments, including a move to another
                // row, are ignored.
                if (this.fOwner == null) {
                    this.fOwner = value;
                    // Clearing the event first drops any handler left from construction, so the
                    // row's handler is attached exactly once.
                    this.ChangeEvent = null; // Event Handler reset
                    this.ChangeEvent += fOwner.CellChangedEvent;
                }
            }

        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HeaderItem _CellHeader {
            set {
                // Write-once like _Owner: after the first header is set, later assignments are
                // ignored.
                if (fHeaderItem == null) {
                    fHeaderItem = value;
                }
            }
            get { return fHeaderItem; }
        }

        [Browsable(false)]
        public bool Selected {
            // A cell has no selection of its own; it reports its row's state and needs an owner.
            get { return fOwner.Selected; }
        }
        #endregion


        #region Declaration
        /// <summary>
        /// Result of GetHitAt, naming the part of the cell a point falls on.
        /// </summary>
        public enum CellHit { None, Checkbox, Image1, Image2, Text };

        // Name    
        protected string fName;

        // Text of this item
        protected string fCaption = "";
        /// <summary>
        /// Sort key for Date, Time and DateTime columns; stays at MinValue until Text is set while
        /// a header is present.
        /// </summary>
        protected DateTime fDateTime = DateTime.MinValue;

        /// <summary>
        /// Cache of the caption shortened to fit fTextWidth. Empty means Draw will build it on the
        /// next paint.
        /// </summary>
        protected string fCaptionMinized = "";

        // Image Index
        protected int fImageIndex1 = -1;
        /// <summary>
        /// -1 means no image; the image slot is still reserved if the column shows empty images.
        /// </summary>
        protected int fImageIndex2 = -1;


        // References
        internal RowItem fOwner;
        /// <summary>
        /// Written by the constructor or once through _CellHeader.
        /// </summary>
        internal HeaderItem fHeaderItem;

        // Caption-Size
        internal int fCaptionWidth;
        /// <summary>
        /// Sort key for Number columns, parsed from the caption by the Text setter.
        /// </summary>
        protected double fNumber; // for sorting

        // Caption-Is-Minimized
        protected bool fCaptionIsMinimized;

        // Checked-State
        protected CheckState fChecked;

        // Textwidth
        internal int fTextWidth;

        // Change-Event
        internal event EventHandler<helper.ChangedCellEventArgs> ChangeEvent;
        #endregion

        #region Public Methods
        /// <summary>
        /// Leaves owner and header null; the designer fills them through _Owner and _CellHeader,
        /// which are write-once.
        /// </summary>
        public CellItem() { }

        /// <summary>
        /// A null owner is allowed here; the event is then wired later through _Owner.
        /// </summary>
        public CellItem(string aName, RowItem aOwner, HeaderItem aHeader) {
            this.fName = aName;
            this.fOwner = aOwner;
            this.fHeaderItem = aHeader;

            if (this.fOwner != null) {
                this.ChangeEvent += fOwner.CellChangedEvent;
            }
        }

        /// <summary>
        /// Passes this cell in the event args so the row handler knows which cell changed.
        /// </summary>
        protected void FireChangeEvent() {
            if (this.ChangeEvent != null) {
                this.ChangeEvent(this, new helper.ChangedCellEventArgs(this));
            }
        }

        public int CompareTo(object obj) {
            // Comparing against anything that is not a CellItem yields 0, which stays 0 after the
            // descending flip.
            int aRes = 0;
            if (obj is CellItem) {
                CellItem aCell = (CellItem)obj;

                // The key is chosen by this cell's column, assuming the other cell belongs to the
                // same column. For Number, fNumber 2 against 10 gives -1, where a text compare of
                // "2" and "10" would give 1.
                switch (this.fHeaderItem.Datatype) {
                    case HeaderItem.HeaderDatatype.Number:
                        aRes = this.fNumber.CompareTo(aCell.fNumber);
                        break;
                    case HeaderItem.HeaderDatatype.ImageOnly:
                        // Image-only columns sort by the first image index, with the second
                        // breaking ties.
                        aRes = fImageIndex1.CompareTo(aCell.fImageIndex1);
                        if (aRes == 0)
                            aRes = fImageIndex2.CompareTo(aCell.fImageIndex2);
                        break;
                    case HeaderItem.HeaderDatatype.Date:
                    case HeaderItem.HeaderDatatype.Time:
                    case HeaderItem.HeaderDatatype.DateTime:
                        aRes = fDateTime.CompareTo(aCell.fDateTime);
                        break;
                    default:
                        // Text columns, and any data type not named above, compare captions by
                        // current culture, ignoring case.
                        aRes = String.Compare(fCaption, aCell.fCaption, StringComparison.CurrentCultureIgnoreCase);
                        break;
                }
            }

            // reverse-sort
            if (this.fHeaderItem.SortDirection == HeaderItem.HeaderSort.Descending)
                return -aRes;

            return aRes;
        }

        /// <summary>
        /// x and y are relative to the cell's top-left corner.
        /// </summary>
        public CellItem.CellHit GetHitAt(int x, int y) {
            // Points outside the column width or the row height are misses; the right and bottom
            // edges count as outside.
            if (x < 0 || y < 0 || x >= this.fHeaderItem.Width || y >= this.fOwner.fOwner.RowHeight)
                return CellHit.None;

            // Check
            if (this.fHeaderItem.Checkboxes && x < fHeaderItem.fOwner.CheckBoxWidth + 4 &&
                y >= fOwner.fOwner.fCheckBoxTopOffset && y <= fOwner.fOwner.fCheckBoxTopOffset + fHeaderItem.fOwner.CheckBoxHeight) {
                // Example: with CheckBoxWidth 13 the check box zone covers x 0 to 16, and only
                // between the check box's top offset and its bottom.
                return CellHit.Checkbox;
            }

            // Left edge of the next slot; it grows as slots are passed, matching Draw.
            int anOffset = 0;

            if (fHeaderItem.Checkboxes)
                anOffset += fHeaderItem.fOwner.CheckBoxWidth + 4;

            // Image1
            if (this.fOwner.fOwner.fOwner.fImagesExternal1 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex1 >= 0) {
                    // Centers the image vertically: row height 20 and image height 16 give 2. An
                    // image taller than the row is clamped to 0.
                    int anImgY = Math.Max(0, (this.fOwner.fOwner.RowHeight - this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Height) / 2);

                    if (x >= anOffset && x <= anOffset + this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Width &&
                        y >= anImgY && y <= anImgY + this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Height) {
                        return CellHit.Image1;
                    }

                    // Example: after a 13-pixel check box (offset 17) and 16-pixel images, image 1
                    // spans x 17 to 33 and image 2 starts at 33; the shared edge pixel tests as
                    // image 1.
                    anOffset += this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Width;
                }
            }

            // Image2
            if (this.fOwner.fOwner.fOwner.fImagesExternal2 != null) {
                // The width of image 2 is not added after this, since any point not yet matched
                // falls through to Text.
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex2 >= 0) {
                    int anImgY = Math.Max(0, (this.fOwner.fOwner.RowHeight - this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Height) / 2);

                    if (x >= anOffset && x <= anOffset + this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Width &&
                        y >= anImgY && y <= anImgY + this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Height) {
                        return CellHit.Image2;
                    }
                }
            }

            // Also reached for points inside a slot but outside the image's vertical band.
            return CellHit.Text;
        }
        #endregion

        #region internal Functions
        /// <summary>
        /// Computes the width left for the caption after the check box and image slots.
        /// </summary>
        internal int CalcTextWidth() {
            // Starts from the full column width and subtracts each reserved slot.
            this.fTextWidth = this.fHeaderItem.Width;

            if (this.fHeaderItem.fOwner != null) {
                if (this.fHeaderItem.fCheckboxes)
                    this.fTextWidth -= this.fHeaderItem.fOwner.CheckBoxWidth + 4;
            }

            if (this.fOwner.fOwner.fOwner.fImagesExternal1 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex1 >= 0) {
                    this.fTextWidth -= this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Width;
                }
            }

            if (this.fOwner.fOwner.fOwner.fImagesExternal2 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex2 >= 0) {
                    this.fTextWidth -= this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Width;
                }
            }

            // Example: width 100, check box 13 and one 16-pixel image gives 100 - 17 - 16 = 67.
            // The returned value is clamped at 0, but fTextWidth keeps the unclamped result, which
            // Draw uses.
            return Math.Max(0, this.fTextWidth);
        }

        /// <summary>
        /// x and y are the cell's top-left corner on the control's surface. The caption width comes
        /// from fTextWidth, so CalcTextWidth or RemakeCaption must have run first.
        /// </summary>
        internal void Draw(Graphics g, int x, int y) {
            int aWidth = this.fTextWidth;
            // The shortened caption is built lazily here; an empty caption leaves the cache empty,
            // so it is rebuilt on every paint.
            if (this.fCaptionMinized == null || this.fCaptionMinized.Length == 0)
                this.fCaptionMinized = helper.MinimizeString(g, this.fCaption, fOwner.fOwner.fRowFont, aWidth, out fCaptionIsMinimized);

            // color of row if is selected
            Brush aTextColor = this.fOwner.fOwner.fTextColorBrush;
            // Selected rows use one brush while the control has focus and another while it does
            // not; unselected rows use the normal text brush.
            if (fOwner.Selected) {
                if (this.fOwner.fOwner.fOwner.Focused)
                { aTextColor = this.fOwner.fOwner.fTextColorSelectBrush; } else { aTextColor = this.fOwner.fOwner.fTextColorHideSelectBrush; }
            }

            // Checkboxes
            if (this.fHeaderItem.Checkboxes) {
                switch (this.fChecked) {
                    case CheckState.Checked:
                        // The check box is drawn 2 pixels in from the cell's left edge at the
                        // container's vertical offset.
                        ControlPaint.DrawCheckBox(g,
                            x + 2, y + this.fOwner.fOwner.fCheckBoxTopOffset, this.fHeaderItem.fOwner.CheckBoxWidth, this.fHeaderItem.fOwner.CheckBoxHeight, ButtonState.Checked);
                        break;
                    case CheckState.Indeterminate:
                        ControlPaint.DrawMixedCheckBox(g,
                            x + 2, y + this.fOwner.fOwner.fCheckBoxTopOffset, this.fHeaderItem.fOwner.CheckBoxWidth, this.fHeaderItem.fOwner.CheckBoxHeight, ButtonState.Checked);
                        break;
                    default:
                        ControlPaint.DrawCheckBox(g,
                            x + 2, y + this.fOwner.fOwner.fCheckBoxTopOffset, this.fHeaderItem.fOwner.CheckBoxWidth, this.fHeaderItem.fOwner.CheckBoxHeight, ButtonState.Normal);
                        break;
                }

                // Advances past the check box plus 4 pixels, the same slot width GetHitAt and
                // CalcTextWidth use.
                x += this.fHeaderItem.fOwner.CheckBoxWidth + 4;
            }


            // Image1
            if (this.fOwner.fOwner.fOwner.fImagesExternal1 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex1 >= 0) {
                    // An index beyond the list's count draws nothing, but the slot is still
                    // skipped below, so the caption stays aligned.
                    if (this.fImageIndex1 >= 0 && this.fImageIndex1 < this.fOwner.fOwner.fOwner.fImagesExternal1.Images.Count) {
                        int anImgY = Math.Max(0, (this.fOwner.fOwner.RowHeight - this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Height) / 2);
                        g.DrawImage(this.fOwner.fOwner.fOwner.fImagesExternal1.Images[this.fImageIndex1],
                            x, y + anImgY);
                    }

                    // The slot width is added whether or not an image was drawn, keeping columns
                    // with empty images aligned.
                    x += this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Width;
                }
            }

            // Image2                
            if (this.fOwner.fOwner.fOwner.fImagesExternal2 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex2 >= 0) {
                    if (this.fImageIndex2 >= 0 && this.fImageIndex2 < this.fOwner.fOwner.fOwner.fImagesExternal2.Images.Count) {
                        int anImgY = Math.Max(0, (this.fOwner.fOwner.RowHeight - this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Height) / 2);
                        g.DrawImage(this.fOwner.fOwner.fOwner.fImagesExternal2.Images[this.fImageIndex2],
                            x, y + anImgY);
                    }

                    x += this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Width;
                }
            }

            // Caption
            helper.DrawStringAlign(g, fCaptionMinized, this.fOwner.fOwner.fRowFont,
                                            x,
                                            y,
                                            aWidth,
                                            this.fHeaderItem.TextAlign, fCaptionIsMinimized, aTextColor,
                                            this.fOwner.fOwner.ItemOffsetLeft,
                                            this.fOwner.fOwner.ItemOffsetTop);
        }

        // Remake Minimized Caption
        internal void RemakeCaption(Graphics g) {
            // Runs first because MinimizeString below reads the fTextWidth it sets.
            this.CalcTextWidth();
            // Replaces the cache used by Draw and sets the flag telling DrawStringAlign whether
            // the text was shortened.
            fCaptionMinized = helper.MinimizeString(g, fCaption, fOwner.fOwner.fRowFont, this.fTextWidth, out fCaptionIsMinimized);
            // Also refreshes the full unshortened width, which covers the same slots.
            this.RecalcCaptionWidth(g);
        }

        // Recalc Caption-Width
        internal void RecalcCaptionWidth(Graphics g) {
            // Measures the whole caption, truncated to int, and adds each reserved slot. Example:
            // a 50-pixel caption, a 13-pixel check box and one 16-pixel image give 50 + 17 + 16 =
            // 83.
            this.fCaptionWidth = (int)g.MeasureString(this.fCaption, this.fOwner.fOwner.fRowFont).Width;

            if (this.fHeaderItem.fOwner != null) {
                if (this.fHeaderItem.fCheckboxes)
                    this.fCaptionWidth += this.fHeaderItem.fOwner.CheckBoxWidth + 4;
            }

            if (this.fOwner.fOwner.fOwner.fImagesExternal1 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex1 >= 0) {
                    this.fCaptionWidth += this.fOwner.fOwner.fOwner.fImagesExternal1.ImageSize.Width;
                }
            }

            if (this.fOwner.fOwner.fOwner.fImagesExternal2 != null) {
                if (this.fHeaderItem.fShowEmptyImages || this.fImageIndex2 >= 0) {
                    this.fCaptionWidth += this.fOwner.fOwner.fOwner.fImagesExternal2.ImageSize.Width;
                }
            }
        }
        #endregion
    }
}
