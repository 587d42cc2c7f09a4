using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Windows.Forms;

namespace telteTix {
	class RowCollectionEditor : CollectionEditor{
		public RowCollectionEditor(Type type) : base(type) {
		}
		public override object EditValue(ITypeDescriptorContext aContext, IServiceProvider
aIsp, object aValue) {
			TreeListView lv = (TreeListView)aContext.Instance;
			// The base call runs the editor dialog; the refresh comes after it so rows added or
			// removed there show.
			object o = base.EditValue(aContext, aIsp, aValue);
			//--- after Add or Remove do a TreeListView refresh
			lv.Refresh();
			return o;
		}
		protected override object CreateInstance(Type aItemType) {
			if (aItemType == typeof(RowItem)) {
				// set default name
				string lItemName = "RowItem";
				TreeListView lv = (TreeListView)Context.Instance;
				if (lv.Rows != null) {
					// check for duplicate names
					int c = 0;
					bool lTaken;
					// Numbering starts at 1 and stops at the first free name, compared ignoring
					// case: with RowItem1 and rowitem2 present, the new row gets RowItem3.
					do {
						lTaken = false;
						c++;
						lItemName = "RowItem" + c.ToString(CultureInfo.InvariantCulture);
						// find duplicate name
						foreach (RowItem ri in lv.Rows) {
							if (String.Compare(ri.Name, lItemName, StringComparison.OrdinalIgnoreCase) == 0) {
								// A match means the name is taken, so the loop tries the next
								// number.
								lTaken = true;
								break;
							}
						}
					} while (lTaken);
				}
				// create new row
				RowItem row = (RowItem)base.CreateInstance(aItemType);
				//--- init row
				// set owner collection
				row.fOwner = lv.Rows;
				// create default cell collection
				row.InitCells();
				// count visible rows
				lv.Rows.fVisibleCount++;
				// Fire adding event
				lv.Rows.FireAddEvent(row);
				return row;
			}
			// execute other default methods
			// Types other than RowItem get none of the owner, cell or count setup.
			return base.CreateInstance(aItemType);
		}
	}
}
