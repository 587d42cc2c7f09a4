/*
 * Holds the state of one column header in a grid control and draws it. Most setters store a value
 * only when it differs from the current one and then raise a matching internal event, so the
 * owning HeaderList and its control can react. Caption pixel widths are measured when captions are
 * set while an owner is present. Draw caches the fitted caption in fCaptionMinized until a setter
 * that changes the available space clears it. Sorting is kept as a signed number, whose sign
 * drives SortDirection and the arrow that Draw paints. Nested designer helpers list and preview
 * header image indexes by reaching the owner's HeaderImages list through the _Owner property.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Globalization;

namespace telteTix {
    /// <summary>
    /// A column header whose properties are shown in the designer. It is tied to one HeaderList
    /// through fOwner, and that list's own owner control supplies graphics, rows and internal
    /// images.
    /// </summary>
    [TypeConverter(typeof(HeaderItemConverter))]
    [DesignTimeVisible(true)]
    public class HeaderItem {

        /// <summary>
        /// Lowest allowed value for MinWidth and for any nonzero MaxWidth; the setters ignore
        /// smaller values.
        /// </summary>
        internal const int MinHeaderWidth = 4;

        /// <summary>
        /// Pixel widths of the two captions, measured in the caption setters with the owner's
        /// header font. They stay 0 while a caption is set without an owner. maxWidth and
        /// ResizeColumn read them.
        /// </summary>
        internal int fCaptionWidthShort;
        internal int fCaptionWidthLong;
        /// <summary>
        /// Set by Draw as the out result of helper.MinimizeStrings and passed on to
        /// helper.DrawStringAlign.
        /// </summary>
        protected bool fCaptionIsMinimized;
        /// <summary>
        /// Zero means no upper limit; see SetWidth_internal.
        /// </summary>
        internal int fMaxWidth;
        internal bool fDown;
        /// <summary>
        /// Position of this header in display order. It is taken from the owner's count on
        /// construction, moved by MoveLeft and MoveRight through the owner, and written as the "v"
        /// part of HeaderConfig.
        /// </summary>
        internal int fSort;
        internal bool fCheckboxes;
        internal int fColSort;  // column Sort. Negative for Descending
        /// <summary>
        /// Kept in step with the sign of fColSort by the ColSort setter; a zero fColSort means
        /// None.
        /// </summary>
        internal HeaderSort fColHeaderSort;
        internal int fLeft;
        internal int fVisibleIndex;
        protected HeaderAlignment fAlignment;
        protected HeaderDatatype fDatatype;
        /// <summary>
        /// Owning list. Its own fOwner is the control, reached for CreateGraphics,
        /// fFixedHeaderCount, fRows and fImagesInternal.
        /// </summary>
        internal HeaderList fOwner;
        internal bool fShowEmptyImages;
        protected object fTag;
        internal HeaderSimpleVisibility fHeaderSimpleVisibility;

        /// <summary>
        /// The sign of the new value picks fColHeaderSort, and the magnitude is stored as given.
        /// The fitted caption is cleared only when the column turns from unsorted to sorted or
        /// back, because HeaderTextWidth reserves 16 pixels for the arrow only while fColSort is
        /// nonzero. Flipping 2 to -2 keeps the same text space and the cached caption. No event is
        /// raised here; SortDirection fires SortEvent.
        /// </summary>
        internal int ColSort {
            get { return fColSort; }
            set {
                if (fColSort != value) {
                    int colSortOld = fColSort;
                    fColSort = value;
                    if (fColSort > 0) {
                        fColHeaderSort = HeaderSort.Ascending;
                        if (colSortOld == 0) {
                            fCaptionMinized = "";
                        }
                    } else if (fColSort < 0) {
                        fColHeaderSort = HeaderSort.Descending;
                        if (colSortOld == 0) {
                            fCaptionMinized = "";
                        }
                    } else {
                        fColHeaderSort = HeaderSort.None;
                        fCaptionMinized = "";
                    }
                }
            }
        }
        /// <summary>
        /// Internal change notifications. Each Fire method below raises its event with this header
        /// wrapped in a helper.ChangedHeaderEventArgs, and does nothing when no handler is
        /// attached.
        /// </summary>
        internal event EventHandler<helper.ChangedHeaderEventArgs> DownEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> UpEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> ResizeEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> RenameEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> SortEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> VisibleEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> AlignEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> HeadImgEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> ColImgEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> DatatypeEvent;
        internal event EventHandler<helper.ChangedHeaderEventArgs> SimpleVisibleEvent;

        /// <summary>
        /// Pressed state. A change to true raises DownEvent, a change to false raises UpEvent, and
        /// setting the current value raises nothing. Draw shows the header pushed only while
        /// AllowUserClick is also true.
        /// </summary>
        internal bool Down {
            get { return fDown; }
            set {
                if (fDown != value) {
                    fDown = value;
                    if (fDown) {
                        FireDownEvent();
                    }
                    else {
                        FireUpEvent();
                    }
                }
            }
        }

        string fName = "";
        [Browsable(true)]
        public string Name {
            get { return fName; }
            set {
                if (value != fName) {
                    fName = value;
                }
            }
        }

        protected string fCaptionShort = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Localizable(true)]
        [DefaultValue("")]
        [Description("Short caption of this Header, used if Long caption does not fit")]
        public string CaptionShort {
            get { return fCaptionShort; }
            set {
                // Clearing fCaptionMinized makes the next Draw fit the caption anew. The width is
                // measured only when an owner is set, so with no owner fCaptionWidthShort keeps
                // its earlier value. RenameEvent is raised either way.
                if (fCaptionShort != value) {
                    fCaptionShort = value;
                    fCaptionMinized = "";                    
                    if (fOwner != null) {
                        // Measures with a Graphics from the owner's control, which is disposed at
                        // the end of the block. MeasureString's float width is cut to an int, so
                        // 57.8 becomes 57.
                        using (Graphics g = fOwner.fOwner.CreateGraphics()) {
                            fCaptionWidthShort 
                                = (int) g.MeasureString(fCaptionShort
                                    , fOwner.HeaderFont).Width;
                        }
                    }
                    FireRenameEvent();
                }
            }
        }

        protected string fCaptionLong = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Localizable(true)]
        [DefaultValue("")]
        [Description("Long caption of this Header, used if only if there is enough space")]
        public string CaptionLong {
            get { return fCaptionLong; }
            set {
                // Same steps as CaptionShort, applied to the long caption and fCaptionWidthLong.
                if (fCaptionLong != value) {
                    fCaptionLong = value;
                    fCaptionMinized = "";                   
                    if (fOwner != null) {
                        using (Graphics g = fOwner.fOwner.CreateGraphics()) {
                            fCaptionWidthLong 
                                = (int) g.MeasureString(fCaptionLong
                                      , fOwner.HeaderFont).Width;
                        }
                    }
                    FireRenameEvent();
                }
            }
        }
        /// <summary>
        /// Caption text that Draw last fitted into the header. An empty string means it must be
        /// fitted again on the next Draw. Setters that change caption text, width, header image or
        /// sorted state reset it.
        /// </summary>
        protected string fCaptionMinized = "";
        protected int fWidth = 100;

        [Browsable(true)]
        [DefaultValue(100)]
        [Description("Width of this column")]
        public int Width {
            get { return fWidth; }
            set {
                if (fWidth != value) {
                    int widthOld = fWidth;
                    SetWidth_internal(value);
                    if (widthOld != fWidth) {
                        fCaptionMinized = "";
                        FireResizeEvent();
                    }
                }
            }
        }
        internal int fMinWidth = MinHeaderWidth;

        [Browsable(true)]
        [DefaultValue(typeof(HeaderAlignment), "Left")]
        [Description("Alignment of text (header and cells) in this column")]
        public HeaderAlignment TextAlign {
            get { return fAlignment; }
            set {
                if (fAlignment != value) {
                    fAlignment = value;
                    FireAlignEvent();
                }
            }
        }

        internal bool fVisible = true;

        /// <summary>
        /// Visibility changes only store the flag and raise VisibleEvent; the owner decides what a
        /// hidden column means for layout.
        /// </summary>
        [DefaultValue(true)]
        [Description("True if this column is visible, false if it is invisible to the user")]
        [Browsable(true)]
        public bool Visible {
            get  { return fVisible; }
            set {
                if (fVisible != value) {
                    fVisible = value;
                    FireVisibleEvent();
                }
            }
        }

        [DefaultValue(typeof(HeaderDatatype), "Text")]
        [Description("Datatype for the cells in this column, used for sorting")]
        [Browsable(true)]
        public HeaderDatatype Datatype {
            get { return fDatatype; }
            set {
                if (fDatatype != value) {
                    fDatatype = value;
                    FireDatatypeEvent();
                }
            }
        }


        /// <summary>
        /// For a column already sorted, Ascending or Descending only sets the sign and keeps the
        /// magnitude: fColSort 2 set to Descending becomes -2. For an unsorted column, the owner's
        /// AddHeaderSort_internal is asked to add it, passing true for ascending. None sets 0 and
        /// lets the owner rebuild its sort items. These branches call fOwner, so an owner is needed
        /// unless an already sorted column only changes direction. SortEvent is raised on every
        /// set, even when nothing changed.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(HeaderSort), "None")]
        [Description("Current sorting direction")]
        public HeaderSort SortDirection {
            get { return fColHeaderSort; }
            set {
                switch (value) {
                    case HeaderSort.Ascending:
                        if (fColSort != 0) {
                            ColSort = Math.Abs(fColSort);
                        }
                        else {
                            fOwner.AddHeaderSort_internal(this, true);
                        }
                        break;
                    case HeaderSort.Descending:
                        if (fColSort != 0) {
                            ColSort = -Math.Abs(fColSort);
                        }
                        else {
                            fOwner.AddHeaderSort_internal(this, false);
                        }
                        break;
                    default:
                        ColSort = 0;
                        fOwner.RemakeColSortItems();
                        break;
                }
                FireSortEvent();
            }
        }

        /// <summary>
        /// Toggling checkboxes raises ResizeEvent. While checkboxes are on, ResizeColumn adds
        /// fOwner.CheckBoxWidth to the cell-based width.
        /// </summary>
        [Description("true if all cells in this column should have checkboxes")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool Checkboxes {
            get { return fCheckboxes; }
            set {
                if (value != fCheckboxes) {
                    fCheckboxes = value;
                    FireResizeEvent();
                }
            }
        }

        /// <summary>
        /// The three AllowUser flags are stored without raising events. Draw reads fAllowUserClick
        /// to decide whether a pressed header looks pushed.
        /// </summary>
        internal bool fAllowUserClick = true;
        [Description("user can click Header and change Columnsort")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool AllowUserClick {
            get { return fAllowUserClick; }
            set {
                if (value != fAllowUserClick) {
                    fAllowUserClick = value;
                }
            }
        }


        internal bool fAllowUserDrag = true;
        [Description("user can rearange Headers using drag & drop")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool AllowUserDrag {
            get { return fAllowUserDrag; }
            set {
                if (value != fAllowUserDrag) {
                    fAllowUserDrag = value;
                }
            }
        }

        internal bool fAllowUserResize = true;
        [Description("user can resize Header")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool AllowUserResize {
            get { return fAllowUserResize; }
            set {
                if (value != fAllowUserResize) {
                    fAllowUserResize = value;
                }
            }
        }

        /// <summary>
        /// This setting applies to the column's cells, so it raises ColImgEvent rather than
        /// HeadImgEvent.
        /// </summary>
        [DefaultValue(false)]
        [Description("true if an imageindex of -1 should display an empty image (applies to all cells of this column)")]
        [Browsable(true)]
        public bool ShowEmptyImages {
            get { return fShowEmptyImages; }
            set {
                if (value != fShowEmptyImages) {
                    fShowEmptyImages = value;
                    FireColImgEvent();
                }
            }
        }

        /// <summary>
        /// A value of -1 means no header image. The designer lists values through
        /// HeaderImageIndexConverter and previews them through HeaderImageIndexEditor.
        /// </summary>
        [Editor(typeof(HeaderImageIndexEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [DefaultValue(-1)]
        [TypeConverter(typeof(HeaderImageIndexConverter))]
        [Description("Image to be shown in the header")]
        public int ImageIndex {
            get { return fImageIndex; }
            set {
                if (value != fImageIndex) {
                    fImageIndex = value;
                    // An image takes its width from the caption area, so the fitted caption is
                    // made anew.
                    fCaptionMinized = "";
                    FireHeadImgEvent();
                }
            }
        }

        /// <summary>
        /// Values below MinHeaderWidth are ignored. Raising the minimum above the current width
        /// goes through the Width setter, so the clamp and ResizeEvent apply: width 30 with
        /// MinWidth set to 50 gives width 50. If the minimum exceeds a nonzero MaxWidth, the clamp
        /// still caps the width at MaxWidth: min 60 and max 50 give 50.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(MinHeaderWidth)]
        [Description("minimum width of this column")]
        public int MinWidth {
            get { return fMinWidth; }
            set {
                if ((fMinWidth != value) && (value >= MinHeaderWidth)) {
                    fMinWidth = value;
                    if (fWidth < fMinWidth) {
                        Width = fMinWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts 0 (no limit) or a value of at least MinHeaderWidth; negatives and 1 to 3 are
        /// ignored. A new nonzero maximum pulls fMinWidth down to it directly, without an event,
        /// and shrinks a wider column through the Width setter. For example, max 40 with min 60 and
        /// width 100 gives min 40 and width 40.
        /// </summary>
        [Browsable(true)]
        [Description("maximum width of this column (or zero for unlimited)")]
        [DefaultValue(0)]
        public int MaxWidth {
            get { return fMaxWidth; }
            set {
                if (fMaxWidth != value) {
                    if ((value == 0) || (value >= MinHeaderWidth)) {
                        fMaxWidth = value;
                        if (fMaxWidth > 0) {
                            if (fMinWidth > fMaxWidth) {
                                fMinWidth = fMaxWidth;
                            }
                            if (fWidth > fMaxWidth) {
                                Width = fMaxWidth;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Property-grid converter for ImageIndex. It turns typed text into an index and offers a
        /// drop-down of the indexes in the owner's HeaderImages list.
        /// </summary>
        internal class HeaderImageIndexConverter : ImageIndexConverter {


            /// <summary>
            /// can convert from string
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
                // An empty string, "-1" or a string that is not an integer becomes -1, while "3"
                // becomes 3. Other negative numbers parse as typed, so "-5" gives -5. Non-string
                // input returns null instead of going to the base converter.
                if (value is string) {
                    string s = (string)value;
                    if ((s != "-1") && (s.Length > 0)) {
                        int i;
                        if (int.TryParse(s, out i)) {
                            return i;
                        }
                        else {
                            return -1;
                        }
                    }
                    else {
                        return -1;
                    }
                }
                else {
                    return null;
                }
            }

            /// <summary>
            /// can only return a string
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
               object value, Type destinationType) {
                // Non-negative ints are written with the invariant culture, every negative int is
                // shown as "-1", and anything that is not an int gives null whatever
                // destinationType is.
                if (value is int) {
                    if ((int)value >= 0) {
                        return ((int)value).ToString(CultureInfo.InvariantCulture);
                    }
                    else {
                        return "-1";
                    }
                }
                else {
                    return null;
                }
            }

            /// <summary>
            /// Finds the header's _Owner property by name through TypeDescriptor, then the owner's
            /// HeaderImages property, so it works on whatever instance the designer passes. With
            /// three images the list is 0, 1, 2 and then -1. With no _Owner property, no
            /// HeaderImages property or no image list, it is empty.
            /// </summary>
            public override TypeConverter.StandardValuesCollection
               GetStandardValues(ITypeDescriptorContext context) {
                List<int> indexList = new List<int>();
                if (context.Instance != null) {
                    ImageList imglist = null;
                    PropertyDescriptorCollection properties
                       = TypeDescriptor.GetProperties(context.Instance);
                    PropertyDescriptor property =
                        properties.Find("_Owner", false);
                    if (property != null) {
                        object owner = property.GetValue(context.Instance);
                        PropertyDescriptorCollection myprops
                            = TypeDescriptor.GetProperties(owner);
                        property = myprops.Find("HeaderImages", false);
                        if (property != null) {
                            imglist = (ImageList)property.GetValue(owner);
                        }
                    }
                    if (imglist != null) {
                        for (int i = 0; i < imglist.Images.Count; i++) {
                            indexList.Add(i);
                        }
                        indexList.Add(-1);
                    }
                }
                return new TypeConverter.StandardValuesCollection(indexList);
            }

            public override bool GetStandardValuesSupported(
               ITypeDescriptorContext context) {
                if (context.Instance != null) {
                    // this allows the property to be editable 
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Designer editor that paints a small preview of the chosen header image next to the
        /// ImageIndex value.
        /// </summary>
        internal class HeaderImageIndexEditor : UITypeEditor {
            public override bool  GetPaintValueSupported(ITypeDescriptorContext context) {
		        return true;
            }

            // paint the preview image
	        public override void PaintValue(PaintValueEventArgs  pe) {
                // Reaches the image list the same way as GetStandardValues. It draws the image
                // scaled into the preview bounds. A black cross from corner to corner, inset by
                // one pixel, is drawn instead when the index is negative, no list is found, or the
                // index is not below the image count (index 5 with 3 images).
                Image img = null;
                int imageIndex = (int)pe.Value;
                ImageList imglist = null;
                if ((pe.Context.Instance != null) && (imageIndex >= 0)) {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(pe.Context.Instance);
                    PropertyDescriptor property = properties.Find("_Owner", false);
                    if (property != null) {
                        object owner = property.GetValue(pe.Context.Instance);
                        PropertyDescriptorCollection myprops = TypeDescriptor.GetProperties(owner);
                        property = myprops.Find("HeaderImages", false);
                        if (property != null) {
                            imglist = (ImageList)property.GetValue(owner);
                        }
                    }
                    if ((imglist != null) && (imglist.Images.Count > imageIndex)) {
                        img = imglist.Images[imageIndex];
                    }
                }
                if ((imageIndex < 0) || (img == null)) {
                    pe.Graphics.DrawLine(System.Drawing.Pens.Black, pe.Bounds.X + 1, pe.Bounds.Y + 1, pe.Bounds.Right - 1, pe.Bounds.Bottom - 1);
                    pe.Graphics.DrawLine(System.Drawing.Pens.Black, pe.Bounds.Right - 1, pe.Bounds.Y + 1, pe.Bounds.X + 1, pe.Bounds.Bottom - 1);
                }
                else {
                    pe.Graphics.DrawImage(img, pe.Bounds);
                }
            }
        }

        [DefaultValue(typeof(object),"")]
        [Description("User data")]
        [Browsable(true)]
        public object Tag {
            get { return fTag; }
            set { fTag = value; }
        }

        /// <summary>
        /// Changing this stores the value and raises SimpleVisibleEvent.
        /// </summary>
        [Description("User data")]
        [DefaultValue(typeof(HeaderSimpleVisibility), "Yes")]
        [Browsable(true)]
        public HeaderSimpleVisibility ShowInSimpleHeaderMenu {
            get { return fHeaderSimpleVisibility; }
            set {
                if (value != fHeaderSimpleVisibility) {
                    fHeaderSimpleVisibility = value;
                    FireSimpleVisibleEvent();
                }
            }
        }

        [Browsable(false)]
        public int VisibleIndex { get { return fVisibleIndex; } }
    
        /// <summary>
        /// A value of -1 means no header image. HeaderTextWidth and Draw use the index only when
        /// the owner has fHeaderImages.
        /// </summary>
        internal int fImageIndex = -1;

        internal int fIndex = -1;
        /// <summary>
        /// Looked up in the owner on first read and cached. A result of -1 is looked up again on
        /// the next read. HeaderConfig and IsFixed depend on it, and it needs an owner.
        /// </summary>
        internal int Index {
            get {
                if (fIndex == -1) {
                    fIndex = fOwner.IndexOf(this);
                }
                return fIndex;
            }
        }

        /// <summary>
        /// Can be set only while no owner is set; later values are ignored. The designer helpers
        /// find this property by the name "_Owner", so renaming it breaks their lookup.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public HeaderList _Owner {
            get { return fOwner; }
            set {
                if (fOwner == null) {
                    fOwner = value;
                }
            }
        }


        /// <summary>
        /// Leaves fOwner null, so caption setters used before _Owner is assigned do not measure
        /// widths.
        /// </summary>
        public HeaderItem() {
        }

        /// <summary>
        /// fSort takes the owner's current count. With 3 headers already present, the new one gets
        /// position 3 and the captions "header 3" and "Headeritem 3", formatted in the current
        /// culture.
        /// </summary>
        public HeaderItem(string aName, HeaderList aOwner) {
            fName = aName;
            fOwner = aOwner;
            fSort = aOwner.Count;
            // Through the setters, so the caption widths that autosizing reads are measured.
            CaptionShort = "header " + fSort.ToString(CultureInfo.CurrentCulture);
            CaptionLong = "Headeritem " + fSort.ToString(CultureInfo.CurrentCulture);
            fMinWidth = MinHeaderWidth;
            fMaxWidth = 0;
            fAllowUserClick = true;
            fAllowUserDrag = true;
            fAllowUserResize = true;
        }

        public HeaderItem(string aName, HeaderList aOwner, string aCaptionShort
            , string aCaptionLong, int aWidth, HeaderAlignment aAlignment
            , HeaderDatatype aDatatype) {
            // assumes a new headeritem is added at the end of the collection
            fName = aName;
            fOwner = aOwner;
            fSort = aOwner.Count;
            CaptionShort = aCaptionShort;
            CaptionLong = aCaptionLong;
            // Width goes through its setter, so aWidth is clamped to at least MinHeaderWidth,
            // since fMinWidth and fMaxWidth still hold their initial 4 and 0. Alignment and
            // datatype are stored directly and raise no events.
            Width = aWidth;
            fAlignment = aAlignment;
            fDatatype = aDatatype;
            fMinWidth = MinHeaderWidth;
            fMaxWidth = 0;
            fAllowUserClick = true;
            fAllowUserDrag = true;
            fAllowUserResize = true;
        }


        /// <summary>
        /// Clamps into the range fMinWidth to fMaxWidth, or only from below when fMaxWidth is 0,
        /// without raising events. With min 20 and max 200, 10 gives 20 and 300 gives 200. Callers
        /// that need events go through Width.
        /// </summary>
        internal void SetWidth_internal(int value) {
            if (fMaxWidth > 0) {
                fWidth = Math.Min(fMaxWidth, Math.Max(fMinWidth, value));
            }
            else {
                fWidth = Math.Max(fMinWidth, value);
            }
        }

        #region Config
        /// <summary>
        /// Builds a semicolon-separated string with invariant-culture numbers: i for index, v for
        /// display position, x1 or x0 for visibility, s for the signed sort value only when sorted,
        /// and w for width last. Index 2, position 0, visible, fColSort -1 and width 80 give
        /// "i2;v0;x1;s-1;w80".
        /// </summary>
        internal string HeaderConfig {
            get {
                string s = "i" + Index.ToString(CultureInfo.InvariantCulture) + ";";
                s += "v" + fSort.ToString(CultureInfo.InvariantCulture) + ";";
                
                if (fVisible) {
                    s += "x1;";
                }
                else {
                    s += "x0;";
                }
                
                if (fColSort != 0) {
                    s += "s" + fColSort.ToString(CultureInfo.InvariantCulture) + ";";
                }
                s += "w" + fWidth.ToString(CultureInfo.InvariantCulture);
                return s;
            }
        }

        #endregion Config
        #region Paint

        /// <summary>
        /// Width left for caption text: the full width, less 16 pixels for the sort arrow when
        /// sorted, less the image width when a header image is shown. Width 100, sorted, with
        /// 16-pixel images gives 68.
        /// </summary>
        internal int HeaderTextWidth {
            get {
                int res = fWidth;
                if (fColSort != 0) {
                    res -= 16;
                }
                if ((fImageIndex >= 0) && (fOwner.fHeaderImages != null)) {
                    res -= fOwner.fHeaderImages.ImageSize.Width;
                }
                return res;
            }
        }

        /// <summary>
        /// Compares the collection position (Index), not VisibleIndex, with the control's
        /// fFixedHeaderCount. With a count of 2, the items at index 0 and 1 are fixed.
        /// </summary>
        internal bool IsFixed {
            get {
                return Index < fOwner.fOwner.fFixedHeaderCount;
            }
        }

        protected void FireRenameEvent() {
            if (RenameEvent != null) {
                RenameEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireResizeEvent() {
            if (ResizeEvent != null) {
                ResizeEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireAlignEvent() {
            if (AlignEvent != null) {
                AlignEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireHeadImgEvent() {
            if (HeadImgEvent != null) {
                HeadImgEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireColImgEvent() {
            if (ColImgEvent != null) {
                ColImgEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireDownEvent() {
            if (DownEvent != null) {
                DownEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireUpEvent() {
            if (UpEvent != null) {
                UpEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireSortEvent() {
            if (SortEvent != null) {
                SortEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireVisibleEvent() {
            if (VisibleEvent != null) {
                VisibleEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireDatatypeEvent() {
            if (DatatypeEvent != null) {
                DatatypeEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        protected void FireSimpleVisibleEvent() {
            if (SimpleVisibleEvent != null) {
                SimpleVisibleEvent(this, new helper.ChangedHeaderEventArgs(this));
            }
        }

        /// <summary>
        /// Paints only when owned. The button looks pushed only when pressed and clickable, and the
        /// current drag target gets an extra visual-style border.
        /// </summary>
        internal void Draw(Graphics g, int x, int y) {
            if (fOwner != null) {
                ButtonState bs = ButtonState.Normal;
                if (fDown && fAllowUserClick)
                    bs = ButtonState.Pushed;
                Rectangle r = new Rectangle(x, y, fWidth, fOwner.HeaderHeight);
                ControlPaint.DrawButton(g, r, bs);
                
                // draw mark when dragging is in progress
                if (fOwner.fHeaderItemDragTarget == this) {
                    ControlPaint.DrawVisualStyleBorder(g, r);
                }
                // default header size
                int colWidth = HeaderTextWidth;
                // The fitted caption is computed once and reused until a setter clears
                // fCaptionMinized. Four pixels of colWidth are kept back as a margin.
                if (fCaptionMinized.Length == 0) {
                    fCaptionMinized = helper.MinimizeStrings(g
                            , fCaptionShort
                            , fCaptionLong
                            , fOwner.HeaderFont
                            , colWidth - 4, out fCaptionIsMinimized);
                }
                // Centers the image vertically but keeps it at least 1 pixel from the top: a
                // header height of 20 and an image height of 16 give an offset of 2. x then moves
                // past the image, so the arrow and text start after it.
                if ((fImageIndex >= 0) && (fOwner.fHeaderImages != null)) {
                    int by = Math.Max(1, (fOwner.HeaderHeight - fOwner.fHeaderImages.ImageSize.Height) / 2);
                    g.DrawImage(fOwner.fHeaderImages.Images[fImageIndex], x, y + by);
                    x += fOwner.fHeaderImages.ImageSize.Width;
                }
                // x + colWidth - 1 lands in the 16 pixels HeaderTextWidth reserved on the right.
                // With start x0, width 100 and a 16-pixel image, x becomes x0+16 and colWidth 68,
                // so the arrow sits at x0+83, that is x0 + width - 17. Image 0 marks ascending and
                // image 1 descending.
                if (fColSort > 0) {
                    g.DrawImage(fOwner.fOwner.fImagesInternal.Images[0], x + colWidth - 1, y + fOwner.HeaderOffsetTop + 4);
                }
                else if (fColSort < 0) {
                    g.DrawImage(fOwner.fOwner.fImagesInternal.Images[1], x + colWidth - 1, y + fOwner.HeaderOffsetTop + 4);
                }
                // Text is drawn in black inside colWidth, starting from the possibly shifted x,
                // using the owner's header offsets.
                helper.DrawStringAlign(
                    g
                    , fCaptionMinized
                    , fOwner.HeaderFont
                    , x
                    , y
                    , colWidth
                    , fAlignment
                    , fCaptionIsMinimized
                    , Brushes.Black
                    , fOwner.HeaderOffsetLeft
                    , fOwner.HeaderOffsetTop
                    );
            }
        }
        #endregion Paint

        /// <summary>
        /// Picks a measured caption width. It returns the short width when asked for and nonzero,
        /// or when the long width is 0; otherwise it returns the long width. useShort with short 0
        /// and long 80 gives 80.
        /// </summary>
        internal int maxWidth(bool useShort) {
            if ((useShort && fCaptionWidthShort > 0) || (fCaptionWidthLong == 0)) {
                return fCaptionWidthShort;
            }
            else {
                return fCaptionWidthLong;
            }
        }

        /// <summary>
        /// True when this header sits last in the owner's VisibleItems; false without an owner.
        /// </summary>
        internal bool isLastVisible {
            get {
                return (fOwner != null) && (fOwner.VisibleItems.IndexOf(this) == fOwner.VisibleItems.Count - 1);
            }
        }

        #region Resize
        /// <summary>
        /// Asks the owner to move this header one step in display order and returns the owner's
        /// SetSort result; an owner is required.
        /// </summary>
        public bool MoveLeft() {
            return fOwner.SetSort(this, fSort - 1);
        }
        public bool MoveRight() {
            return fOwner.SetSort(this, fSort + 1);
        }

        /// <summary>
        /// Removes the header through its owner; does nothing when unowned.
        /// </summary>
        public void Delete() {
            if (fOwner != null) {
                fOwner.Remove(this);
            }
        }

        /// <summary>
        /// width1 is based on the caption: the header left offset plus the short or long caption
        /// width plus 3. width2 is based on the cells: the rows' item offset plus the widest cell
        /// of this column plus 1 for the grid line, plus the checkbox width when checkboxes are on.
        /// With offset 3 and a long caption of 60, width1 is 66; with item offset 2 and widest cell
        /// 90, width2 is 93, so ItemsHeaderLong picks 93. HeaderShort and HeaderLong differ only in
        /// which caption maxWidth measures. The Width setter still clamps the result.
        /// </summary>
        public void ResizeColumn(HeaderList.HeaderResizeMode aMode) {
            if (fOwner != null) {
                int width1 = fOwner.fHeaderOffsetLeft
                    + maxWidth(
                         aMode == HeaderList.HeaderResizeMode.HeaderShort
                         || aMode == HeaderList.HeaderResizeMode.ItemsHeaderShort)
                    + 2
                    + 1;
                int width2 =
                    + fOwner.fOwner.fRows.ItemOffsetLeft
                    + fOwner.fOwner.fRows.MaxWidth(fOwner.IndexOf(this), true)
                    + 1 //grid vertical line
                    ;
                if (fCheckboxes) {
                    width2 += fOwner.CheckBoxWidth;
                }
                switch (aMode) {
                    case HeaderList.HeaderResizeMode.HeaderShort:
                        Width = width1;
                        break;
                    case HeaderList.HeaderResizeMode.HeaderLong:
                        Width = width1;
                        break;
                    case HeaderList.HeaderResizeMode.ItemsOnly:
                        Width = width2;
                        break;
                    case HeaderList.HeaderResizeMode.ItemsHeaderShort:
                    case HeaderList.HeaderResizeMode.ItemsHeaderLong:
                        Width = Math.Max(width1, width2);
                        break;
                };
            }
        }
        #endregion Resize


        #region enumerations

        public enum HeaderDatatype { Text, Number, Date, Time, DateTime, ImageOnly}

        public enum HeaderAlignment { Left, Center, Right }


        /// <summary>
        /// Mirrors the sign of fColSort: None for 0, Ascending for positive, Descending for
        /// negative.
        /// </summary>
        public enum HeaderSort { None, Ascending, Descending }

        public enum HeaderSimpleVisibility { Yes, Disabled, No }
        #endregion enumerations



    }
}
