/*
 * Holds one category's English and German titles, product group, search index and visibility flag,
 * and moves it to and from XML. It can be built from values, or from an XML element whose child
 * elements carry those values. Add2Xml writes a Category element back out, using the same child
 * names the XML constructor reads, so output from one feeds the other. Titel_local chooses between
 * the two titles by the current thread's UI culture.
 */
using System;
using System.Xml;

namespace AmazonWatchlist
{
    public class Category
    {
        public string Titel_en;
        public string Titel_de;
        public string ProductGroup;
        public string SearchIndex;
        /// <summary>
        /// Stored in XML as "1" for true and "0" for false. It stays false when the parameterless
        /// or XML constructor is used and no value is given.
        /// </summary>
        public bool visible;

        /// <summary>
        /// Starts the strings as empty rather than null, so Add2Xml writes empty child elements.
        /// visible keeps its default of false.
        /// </summary>
        public Category()
        {
            Titel_en="";
            Titel_de="";
            ProductGroup="";
            SearchIndex="";
        }

        public Category(string aTitel_en, string aTitel_de, string aProductGroup, string aSearchIndex, bool aVisible)
        {
            Titel_en = aTitel_en;
            Titel_de = aTitel_de;
            ProductGroup = aProductGroup;
            SearchIndex = aSearchIndex;
            visible = aVisible;
        }

        /// <summary>
        /// Matches child element names case-insensitively with the invariant culture, and ignores
        /// unknown children. A string field with no matching child stays null. If a name appears
        /// twice, the later child wins.
        /// </summary>
        public Category(XmlNode catNode)
        {
            foreach (XmlNode nd in catNode.ChildNodes)
            {
                if (String.Compare(nd.Name, "Titel_en", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    Titel_en = nd.InnerText;
                }
                else
                {
                    if (String.Compare(nd.Name, "Titel_de", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        Titel_de = nd.InnerText;
                    }
                    else
                    {
                        if (String.Compare(nd.Name, "ProductGroup", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                        {
                            ProductGroup = nd.InnerText;
                        }
                        else
                        {
                            if (String.Compare(nd.Name, "SearchIndex", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                            {
                                SearchIndex = nd.InnerText;
                            }
                            else
                            {
                                if (String.Compare(nd.Name, "visible", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                                {
                                    // Only the exact text "1" counts as true, so "true", "yes" or
                                    // " 1" all give false.
                                    visible = nd.InnerText == "1";
                                }                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns Titel_de when the UI culture's parent tag is "de", so de-DE or de-AT give the
        /// German title and en-US gives the English one. The neutral culture "de" has the invariant
        /// culture as its parent, whose tag is empty, so it falls back to Titel_en.
        /// </summary>
        public string Titel_local
        {
            get
            {
                if ((System.Threading.Thread.CurrentThread.CurrentUICulture.Parent != null) && (System.Threading.Thread.CurrentThread.CurrentUICulture.Parent.IetfLanguageTag == "de"))
                {
                    return Titel_de;
                }
                else
                {
                    return Titel_en;
                }
            }
        }

        /// <summary>
        /// Builds a Category element with five children in a fixed order and appends it as the last
        /// child of parentNode. The nodes are created by xmlDoc, so parentNode must belong to that
        /// same document.
        /// </summary>
        public void Add2Xml(XmlDocument xmlDoc, XmlNode parentNode)
        {
            XmlNode nd;
            XmlNode nodeCategory = xmlDoc.CreateNode(XmlNodeType.Element, "Category", "");
            nd = xmlDoc.CreateNode(XmlNodeType.Element, "Titel_en", "");
            nd.InnerText = Titel_en;
            nodeCategory.AppendChild(nd);
            nd = xmlDoc.CreateNode(XmlNodeType.Element, "Titel_de", "");
            nd.InnerText = Titel_de;
            nodeCategory.AppendChild(nd);
            nd = xmlDoc.CreateNode(XmlNodeType.Element, "ProductGroup", "");
            nd.InnerText = ProductGroup;
            nodeCategory.AppendChild(nd);
            nd = xmlDoc.CreateNode(XmlNodeType.Element, "SearchIndex", "");
            nd.InnerText = SearchIndex;
            nodeCategory.AppendChild(nd);
            nd = xmlDoc.CreateNode(XmlNodeType.Element, "visible", "");
            // Writes "1" or "0" to match the check in the XML constructor.
            if (visible)
            { nd.InnerText = "1"; }
            else
            { nd.InnerText = "0"; }
            nodeCategory.AppendChild(nd);
            parentNode.AppendChild(nodeCategory);
        }

    }
}
