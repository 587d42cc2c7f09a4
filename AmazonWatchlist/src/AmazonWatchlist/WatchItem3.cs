/*
 * Keeps the price history of one watched Amazon product: the current and previous price, the
 * lowest and highest price with their timestamps, a user limit and a comment. An instance is built
 * from a search result or reloaded from the XML that Add2Xml writes, and the category is matched
 * against Category objects stored in a db4o container. UpdateFromSearch moves the current price
 * into the previous price, takes the new one and widens the min/max range. The display properties
 * return empty strings for unset prices and dates. ImageIndex and ImageIndex2 compare the price
 * with the limit, min, max and previous price and return one of the colour constants.
 */
namespace AmazonWatchlist {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Xml;
	using System.Windows.Forms;

	using Db4objects.Db4o;

	public class WatchItem3 {
		/// <summary>
		/// Icon indexes returned by ImageIndex and ImageIndex2. The "2" variants come only from
		/// ImageIndex2. For yellow, yellowgreen and green they mean the price did not fall below
		/// PrevPrice; for red they mean it did not rise above it.
		/// </summary>
		public const int c_red = 2;
		public const int c_yellow = 3;
		public const int c_yellowgreen = 4;
		public const int c_green = 5;
		public const int c_red2 = 6;
		public const int c_yellow2 = 7;
		public const int c_yellowgreen2 = 8;
		public const int c_green2 = 9;


		public string Titel;
		public string ASIN;
		public Category ItemCategory;
		public float Review;
		public float PrevPrice;
		public DateTime PrevDate;
		public float CurrentPrice;
		public DateTime CurrentDate;

		public float MinPrice;
		public DateTime MinDate;

		public float MaxPrice;
		public DateTime MaxDate;

		public string Currency;

		public csSharedSources.AmazonWebService3.Amazon3.local Local;

		/// <summary>
		/// Zero or negative means no limit. Price2String then shows nothing, and both icon
		/// properties take their no-limit branch.
		/// </summary>
		public float myLimit;

		public string comment;

		/// <summary>
		/// Dates start at DateTime.MinValue, year 1, which DateTime2String shows as empty. Prices
		/// start at 0, which Price2String shows as empty.
		/// </summary>
		public WatchItem3() {
			Titel = "";
			ASIN = "";
			PrevDate = DateTime.MinValue;
			CurrentDate = DateTime.MinValue;
			MinDate = DateTime.MinValue;
			MaxDate = DateTime.MinValue;
			Currency = "";
			Local = csSharedSources.AmazonWebService3.Amazon3.local.us;
			comment = "";
		}

		public WatchItem3(csSharedSources.AmazonWebService3.AmazonItem3 aItem, Category cat, csSharedSources.AmazonWebService3.Amazon3.local loc) {
			Titel = aItem.Title;
			ASIN = aItem.ASIN;
			ItemCategory = cat;

			Review = (float)aItem.Rating;

			PrevDate = DateTime.MinValue;

			// Amount is read as a whole number in hundredths of the currency, so "1999" becomes
			// 19.99. An empty Amount leaves the price at 0, so Min and Max also start at 0. An
			// empty CurrencyCode leaves Currency unset, because this constructor does not
			// initialise it.
			if (aItem.Amount.Length > 0) CurrentPrice = Convert.ToSingle(aItem.Amount, CultureInfo.CurrentCulture) / 100F;
			if (aItem.CurrencyCode.Length > 0) Currency = aItem.CurrencyCode;
			CurrentDate = DateTime.Now;

			// Seeds the range with the first price so that UpdateFromSearch has something to
			// compare against.
			MinPrice = CurrentPrice;
			MinDate = CurrentDate;
			MaxPrice = CurrentPrice;
			MaxDate = CurrentDate;

			Local = loc;
			comment = "";
		}

		/// <summary>
		/// Matches child element names case-insensitively and ignores unknown elements. A field
		/// whose element is missing keeps its type default; for strings that is null, since the
		/// string defaults are not set here. Numbers and dates are parsed in the invariant culture
		/// to match Add2Xml, and malformed text throws out of the Convert calls.
		/// </summary>
		public WatchItem3(XmlNode wiNode, IObjectContainer pDataBase) {
			foreach (XmlNode subNode in wiNode.ChildNodes) {
				if (string.Compare(subNode.Name, "Titel", true, CultureInfo.InvariantCulture) == 0) {
					Titel = subNode.InnerText;
				}
				else if (string.Compare(subNode.Name, "ASIN", true, CultureInfo.InvariantCulture) == 0) {
					ASIN = subNode.InnerText;
				}
				else if (string.Compare(subNode.Name, "ItemCategory", true, CultureInfo.InvariantCulture) == 0) {
					// Looks up the stored category by its English title and takes the first match.
					// With no match ItemCategory stays null. Add2Xml writes an empty element when
					// ItemCategory is null, and that empty text is then used as the search title.
					IList<Category> cats = pDataBase.Query<Category>(delegate(Category cat) { return cat.Titel_en == subNode.InnerText; });
					if (cats.Count > 0) ItemCategory = cats[0];
				}
				else if (string.Compare(subNode.Name, "Review", true, CultureInfo.InvariantCulture) == 0) {
					Review = Convert.ToSingle(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "PrevPrice", true, CultureInfo.InvariantCulture) == 0) {
					PrevPrice = Convert.ToSingle(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "PrevDate", true, CultureInfo.InvariantCulture) == 0) {
					PrevDate = Convert.ToDateTime(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "CurrentPrice", true, CultureInfo.InvariantCulture) == 0) {
					CurrentPrice = Convert.ToSingle(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "CurrentDate", true, CultureInfo.InvariantCulture) == 0) {
					CurrentDate = Convert.ToDateTime(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "MinPrice", true, CultureInfo.InvariantCulture) == 0) {
					MinPrice = Convert.ToSingle(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "MinDate", true, CultureInfo.InvariantCulture) == 0) {
					MinDate = Convert.ToDateTime(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "MaxPrice", true, CultureInfo.InvariantCulture) == 0) {
					MaxPrice = Convert.ToSingle(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "MaxDate", true, CultureInfo.InvariantCulture) == 0) {
					MaxDate = Convert.ToDateTime(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "Currency", true, CultureInfo.InvariantCulture) == 0) {
					Currency = subNode.InnerText;
				}
				else if (string.Compare(subNode.Name, "Local", true, CultureInfo.InvariantCulture) == 0) {
					// Local is stored as the enum's integer value and read back through Int16.
					Local = (csSharedSources.AmazonWebService3.Amazon3.local)Convert.ToInt16(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "myLimit", true, CultureInfo.InvariantCulture) == 0) {
					myLimit = Convert.ToSingle(subNode.InnerText, CultureInfo.InvariantCulture);
				}
				else if (string.Compare(subNode.Name, "comment", true, CultureInfo.InvariantCulture) == 0) {
					comment = subNode.InnerText;
				}
			}
		}

		/// <summary>
		/// The previous values must be captured before CurrentPrice is overwritten. Otherwise
		/// PrevPrice would equal the new price and the final comparison would never report a
		/// change. An empty Amount sets the price to 0. The method returns true when the min or max
		/// moved or the price differs from the previous one. Changes to the title or review alone
		/// return false.
		/// </summary>
		public bool UpdateFromSearch(csSharedSources.AmazonWebService3.AmazonItem3 aItem) {
			bool changed = false;

			Titel = aItem.Title;
			Review = (float)aItem.Rating;

			PrevPrice = CurrentPrice;
			PrevDate = CurrentDate;
			if (aItem.Amount.Length > 0) {
				CurrentPrice = Convert.ToSingle(aItem.Amount, CultureInfo.CurrentCulture) / 100F;
			}
			else CurrentPrice = 0;

			if (aItem.CurrencyCode.Length > 0) Currency = aItem.CurrencyCode;
			CurrentDate = DateTime.Now;

			// A zero price is kept out of the range so that an unavailable item never becomes the
			// minimum. A MinPrice or MaxPrice of 0 counts as not set yet. Example: Min 20, Max 25,
			// new price 18 gives Min 18 with a new MinDate and a result of true.
			if (CurrentPrice > 0) {
				if (MinPrice > CurrentPrice || MinPrice == 0) {
					MinPrice = CurrentPrice;
					MinDate = CurrentDate;
					changed = true;
				}
				if (MaxPrice < CurrentPrice || MaxPrice == 0) {
					MaxPrice = CurrentPrice;
					MaxDate = CurrentDate;
					changed = true;
				}
			}

			if (CurrentPrice != PrevPrice) changed = true;

			return changed;
		}

		public string myLimitString {
			get {
				return Price2String(myLimit, Currency);
			}
		}

		/// <summary>
		/// Non-positive prices give an empty string. Otherwise the price is written with two
		/// decimals in the current culture, followed by the currency: 19.99 and "EUR" give "19.99
		/// EUR" under en-US.
		/// </summary>
		private static string Price2String(float price, string currency) {
			if (price > 0F) {
				return price.ToString("N2", CultureInfo.CurrentCulture) + " " + currency;
			}
			else return "";
		}

		public string PrevPriceString {
			get {
				return Price2String(PrevPrice, Currency);
			}
		}
		public string CurrentPriceString {
			get {
				return Price2String(CurrentPrice, Currency);
			}
		}
		public string MinPriceString {
			get {
				return Price2String(MinPrice, Currency);
			}
		}
		public string MaxPriceString {
			get {
				return Price2String(MaxPrice, Currency);
			}
		}

		/// <summary>
		/// The year check hides the DateTime.MinValue placeholders, which have year 1. It also
		/// hides any real date in or before 2000.
		/// </summary>
		private static string DateTime2String(DateTime dat) {
			if (dat.Year > 2000) {
				return dat.ToShortDateString() + " " + dat.ToShortTimeString();
			}
			else return "";
		}

		public string CurrentDateString {
			get {
				return DateTime2String(CurrentDate);
			}
		}
		public string PrevDateString {
			get {
				return DateTime2String(PrevDate);
			}
		}
		public string MinDateString {
			get {
				return DateTime2String(MinDate);
			}
		}
		public string MaxDateString {
			get {
				return DateTime2String(MaxDate);
			}
		}

		/// <summary>
		/// Any local value other than de, uk or us also shows as "US".
		/// </summary>
		public string LocalString {
			get {
				switch (Local) {
					case csSharedSources.AmazonWebService3.Amazon3.local.de: return "DE";
					case csSharedSources.AmazonWebService3.Amazon3.local.uk: return "UK";
					case csSharedSources.AmazonWebService3.Amazon3.local.us: return "US";
				}
				return "US";
			}
		}

		/// <summary>
		/// The user limit decides first. Within the limit the result is green at or below MinPrice
		/// and yellowgreen above it. Over the limit it is yellow at the minimum and red otherwise.
		/// Example: limit 20, MinPrice 15: a price of 18 gives yellowgreen and 15 gives green. With
		/// no limit the result is yellow when the price equals both min and max, as after a single
		/// reading, green at a new low and red otherwise. A zero price is always red.
		/// </summary>
		public int ImageIndex {
			get {
				if (CurrentPrice > 0) {
					if (myLimit > 0) {
						if (CurrentPrice <= myLimit) {
							if (CurrentPrice > MinPrice) {
								return c_yellowgreen;
							}
							else {
								return c_green;
							}
						}
						else {
							if (CurrentPrice == MinPrice) {
								return c_yellow;
							}
							else {
								return c_red;
							}
						}
					}
					else {
						if (CurrentPrice == MinPrice) {
							if (CurrentPrice == MaxPrice) {
								return c_yellow;
							}
							else {
								return c_green;
							}
						}
						else {
							return c_red;
						}
					}
				}
				else {
					return c_red;
				}
			}
		}

		/// <summary>
		/// Uses the same decision tree as ImageIndex and adds the direction relative to PrevPrice.
		/// Non-red results use the plain constant only when the price fell and the "2" variant when
		/// it stayed the same or rose. Red results use c_red only when the price rose. A zero price
		/// with a non-negative PrevPrice therefore gives c_red2.
		/// </summary>
		public int ImageIndex2 {
			get {
				if (CurrentPrice > 0) {
					if (myLimit > 0) {
						if (CurrentPrice <= myLimit) {
							if (CurrentPrice > MinPrice) {

								if (CurrentPrice < PrevPrice) {
									return c_yellowgreen;
								}
								else {
									return c_yellowgreen2;
								}
							}
							else {
								if (CurrentPrice < PrevPrice) {
									return c_green;
								}
								else {
									return c_green2;
								}
							}

						}
						else {
							if (CurrentPrice == MinPrice) {
								if (CurrentPrice < PrevPrice) {
									return c_yellow;
								}
								else {
									return c_yellow2;
								}
							}
							else {
								if (CurrentPrice > PrevPrice) {
									return c_red;
								}
								else {
									return c_red2;
								}
							}
						}
					}
					else {
						if (CurrentPrice == MinPrice) {
							if (CurrentPrice == MaxPrice) {
								if (CurrentPrice < PrevPrice) {
									return c_yellow;
								}
								else {
									return c_yellow2;
								}
							}
							else {
								if (CurrentPrice < PrevPrice) {
									return c_green;
								}
								else {
									return c_green2;
								}
							}
						}
						else {
							if (CurrentPrice > PrevPrice) {
								return c_red;
							}
							else {
								return c_red2;
							}
						}
					}
				}
				else {
					if (CurrentPrice > PrevPrice) {
						return c_red;
					}
					else {
						return c_red2;
					}
				}
			}
		}

		/// <summary>
		/// Writes one WatchItem element whose child names are exactly those the XML constructor
		/// matches. Numbers and dates use the invariant culture so the file reads back under any
		/// locale, and DateTime's invariant format drops fractions of a second. The comment element
		/// is written only when it is not blank, so a reloaded item without one has a null comment.
		/// </summary>
		public void Add2Xml(XmlDocument xmlDoc, XmlNode parentNode) {
			XmlNode nWatchItem = xmlDoc.CreateNode(XmlNodeType.Element, "WatchItem", "");
			XmlNode nKey = xmlDoc.CreateNode(XmlNodeType.Element, "Titel", "");
			nKey.InnerText = Titel;
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "ASIN", "");
			nKey.InnerText = ASIN;
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "ItemCategory", "");
			if (ItemCategory != null) nKey.InnerText = ItemCategory.Titel_en;
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "Review", "");
			nKey.InnerText = Review.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "PrevPrice", "");
			nKey.InnerText = PrevPrice.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "PrevDate", "");
			nKey.InnerText = PrevDate.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "CurrentPrice", "");
			nKey.InnerText = CurrentPrice.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "CurrentDate", "");
			nKey.InnerText = CurrentDate.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "MinPrice", "");
			nKey.InnerText = MinPrice.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "MinDate", "");
			nKey.InnerText = MinDate.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "MaxPrice", "");
			nKey.InnerText = MaxPrice.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "MaxDate", "");
			nKey.InnerText = MaxDate.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "Currency", "");
			nKey.InnerText = Currency;
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "Local", "");
			nKey.InnerText = ((int)Local).ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			nKey = xmlDoc.CreateNode(XmlNodeType.Element, "myLimit", "");
			nKey.InnerText = myLimit.ToString(CultureInfo.InvariantCulture);
			nWatchItem.AppendChild(nKey);

			if ((comment != null) && (comment.Trim().Length > 0)) {
				nKey = xmlDoc.CreateNode(XmlNodeType.Element, "comment", "");
				nKey.InnerText = comment;
				nWatchItem.AppendChild(nKey);
			}

			// Appends the finished element under the caller's node only after all of its children
			// are built.
			parentNode.AppendChild(nWatchItem);
		}
	}
}
