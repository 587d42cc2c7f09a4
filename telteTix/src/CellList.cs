/*
 * Keeps the cells of one row and supports editing and serializing them at design time.
 * InitCellsFromOwner adds one cell per header, reaching the header list from the owning row
 * through three owner links. The collection editor lets the base editor change the list, then
 * removes cells with no header and sorts the rest by header position using CompareByHeader.
 * CellItemConverter lets designer serialization rebuild a cell through its parameterless
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;        // CollectionEditor
using System.Drawing.Design;        // UITypeEditor
using System.Globalization;

namespace telteTix
{
    public class CellList : List<CellItem>
    {
        /// <summary>
        /// Owning row, set by the constructor and afterwards through _Owner only while it is still
        /// null.
        /// </summary>
        internal RowItem fOwner;

        public CellList(RowItem aOwner, bool initCells)
        {
            this.fOwner = aOwner;
            if (initCells)
                InitCellsFromOwner();
        }

        /// <summary>
        /// Clears the list and adds one cell per header in header order. Names have at least two
        /// digits, so the 1st cell is "c01", the 12th "c12" and the 100th "c100". With no owner it
        /// does nothing, and existing cells stay.
        /// </summary>
        public void InitCellsFromOwner()
        {
            if (fOwner != null)
            {
                this.Clear();
                int i = 1;
                foreach (HeaderItem item in fOwner.fOwner.fOwner.Headers)
                {
                    base.Add(
                        new CellItem("c" + i.ToString("D2", CultureInfo.InvariantCulture),
                            this.fOwner, item));
                    i += 1;
                }
            }
        }

        [Browsable(false)]
        public RowItem _Owner
        {
            get { return fOwner; }
            set { if (fOwner == null) fOwner = value; }
        }

        public CellItem Add()
        {
            CellItem item = new CellItem();
            base.Add(item);
            return item;
        }

        /// <summary>
        /// Cells without a header item are skipped, so fewer cells than given may be added.
        /// </summary>
        public void AddRange(CellItem[] aItems)
        {
            foreach (CellItem item in aItems)
            {
                if (item.fHeaderItem != null)
                    base.Add(item);
            }
        }

        /// <summary>
        /// Orders cells by their header's index in the first cell's header list: indexes 3 and 1
        /// give 2, so a goes after b. If a lacks a header or list the result is 1; otherwise, if b
        /// lacks one, it is -1.
        /// </summary>
        public static int CompareByHeader(CellItem a, CellItem b)
        {
            if (a.fHeaderItem != null && a.fHeaderItem.fOwner != null)
            {
                HeaderList hl = a.fHeaderItem.fOwner;
                if (b.fHeaderItem != null && b.fHeaderItem.fOwner != null)
                    return hl.IndexOf(a.fHeaderItem) - hl.IndexOf(b.fHeaderItem);
                return -1;
            }
            return 1;
        }
    }

    internal class CellCollectionEditor : CollectionEditor
    {
        public CellCollectionEditor(Type type)
          : base(type)
        {
        }

        public override object EditValue(ITypeDescriptorContext aContext, IServiceProvider aIsp, object aValue)
        {
            CellList cl = (telteTix.CellList)base.EditValue(aContext, aIsp, aValue);
            // Walks backwards so that a removal does not shift the indexes still to be visited.
            for (int i = cl.Count - 1; i >= 0; i--)
                if (cl[i].fHeaderItem == null)
                    cl.Remove(cl[i]);
            cl.Sort(CellList.CompareByHeader);
            return cl;
        }

        protected override object CreateInstance(Type aItemType)
        {
            return base.CreateInstance(aItemType);
        }

        /// <summary>
        /// Returning false stops the editor from removing cells that were in the list before
        /// editing.
        /// </summary>
        protected override bool CanRemoveInstance(object value)
        {
            return false;
        }
    }

    public class CellItemConverter : System.ComponentModel.TypeConverter
    {

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Describes a cell as a call to its parameterless constructor with no arguments.
        /// isComplete is false, which tells the serializer that the cell's properties still have to
        /// be written separately.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext aContext, System.Globalization.CultureInfo aCulture, object aValue, Type aDestinationType)
        {
            if (aDestinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor) && aValue is CellItem)
            {
                System.Reflection.ConstructorInfo cInfo = typeof(CellItem).GetConstructor(System.Type.EmptyTypes);
                if (cInfo != null)
                {
                    return new System.ComponentModel.Design.Serialization.InstanceDescriptor(cInfo, null, false);
                }
            }
            return base.ConvertTo(aContext, aCulture, aValue, aDestinationType);
        }

    }
}
