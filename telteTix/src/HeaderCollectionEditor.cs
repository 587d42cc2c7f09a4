/*
 * Serves as the designer's collection editor for a TreeListView's Headers list. After the base
 * editor finishes, it re-prepares the header list for design and repaints the view. For each new
 * HeaderItem it picks the first free name of the form "HeaderItemN" and a sort position one past
 * the highest existing one. It then links the item to the owning list, rebuilds that list's
 * visible items and raises its add event.
 */
using System;

namespace telteTix
{
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.ComponentModel;

	//
	// TreeList HeaderCollection Editor Class
	// ---------------------------------------
	//
	/// <exclude />
	internal class HeaderCollectionEditor : CollectionEditor
	{
		public HeaderCollectionEditor(Type type) : base(type)
		{
		}
		public override object EditValue(ITypeDescriptorContext aContext, IServiceProvider aIsp, object aValue)
		{
			TreeListView lView = (TreeListView)aContext.Instance;
			
			// The base editor runs the edit. PrepareForDesign and Refresh then run afterwards, so
			// the view shows the edited headers.
			object lNewValue = base.EditValue(aContext, aIsp, aValue);

			lView.Headers.PrepareForDesign();
			lView.Refresh();
			return lNewValue;
		}

		protected override object CreateInstance(Type aItemType)
		{
			if (aItemType == typeof(telteTix.HeaderItem))
			{
				string lName = "HeaderItem";
				// Starts at -1, so with no existing headers the first new item gets fSort 0.
				int lMaxSort = -1;
				// determine name
				HeaderList lOwner = ((TreeListView)this.Context.Instance).Headers;

				if (lOwner != null)
				{
					foreach (HeaderItem lItem in lOwner)
					{
						lMaxSort = Math.Max(lMaxSort, lItem.fSort);
					}

					// Counts up from 1 until no header name matches. For example, with HeaderItem1
					// and HeaderItem2 present, it tries 1, then 2, and settles on HeaderItem3.
					int lIndex = 1;
					for (; ; )
					{
						lName = "HeaderItem" + lIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);

						bool lFound = false;
						foreach (HeaderItem lItem in lOwner)
						{
							// The comparison ignores case, so "headeritem1" also counts as taken.
							if (string.Compare(lItem.Name, lName, StringComparison.OrdinalIgnoreCase) == 0)
							{
								lFound = true;
								break;
							}
						}

						if (lFound)
							lIndex++;
						else
							break;
					}
				}

				HeaderItem lNewItem = (HeaderItem)base.CreateInstance(aItemType);
				lNewItem.Name = lName;
				lNewItem.fSort = lMaxSort + 1;
				lNewItem.fOwner = lOwner;

				if (lOwner != null)
					lOwner.RemakeVisibleItems();

				lOwner.FireAddItemEvent(lNewItem);
				return lNewItem;
			}
			else
			{
				return base.CreateInstance(aItemType);
			}
		}

	}
}
