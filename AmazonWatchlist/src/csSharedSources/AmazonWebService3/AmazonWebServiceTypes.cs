// The message types of the product service that the interface AWSECommerceServicePortType, its client
// and Amazon3 name, in the style of the generated proxy beside this file. Only the members that the
// program reads or writes are here; a type that only an unused operation names is an empty class.
namespace csSharedSources.AmazonWebService3 {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemSearch {
        
        /// <summary>
        /// Written as a child element of the ItemSearch body element, and left out of the XML when
        /// null. The signing inspector separately puts a key id into a SOAP header, so this body
        /// field and that header are set independently.
        /// </summary>
        public string AWSAccessKeyId;
        
        /// <summary>
        /// A null tag is omitted rather than sent as an empty element.
        /// </summary>
        public string AssociateTag;
        
        /// <summary>
        /// XmlElement on an array writes each entry as its own Request element directly under
        /// ItemSearch, with no wrapper: two entries yield two sibling Request elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public ItemSearchRequest[] Request;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemSearchRequest {
        
        public Condition Condition;
        
        /// <summary>
        /// The search words are sent as element text; when null, the element is left out.
        /// </summary>
        public string Keywords;
        
        /// <summary>
        /// Each string becomes its own ResponseGroup element, so {"x", "y"} is sent as two elements
        /// in that order; a null array sends none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ResponseGroup")]
        public string[] ResponseGroup;
        
        /// <summary>
        /// Null omits the element, as for Keywords.
        /// </summary>
        public string SearchIndex;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemSearchResponse {
        
        /// <summary>
        /// Filled from the reply; it is null when the reply carries no OperationRequest element, so
        /// a reader must test it before reaching Errors.
        /// </summary>
        public OperationRequest OperationRequest;
        
        /// <summary>
        /// The reply may hold several Items elements side by side; they land in this array in
        /// document order, and the field stays null, not empty, when none arrive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Items")]
        public Items[] Items;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemLookup {
        
        /// <summary>
        /// Same role as in ItemSearch: sent as a body element and left out when null.
        /// </summary>
        public string AWSAccessKeyId;
        
        /// <summary>
        /// Omitted from the request when null, as in ItemSearch.
        /// </summary>
        public string AssociateTag;
        
        /// <summary>
        /// Several lookups can go in one call; each entry is written as a sibling Request element
        /// without a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public ItemLookupRequest[] Request;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemLookupRequest {
        
        public Condition Condition;
        
        public ItemLookupRequestIdType IdType;
        
        /// <summary>
        /// Each id becomes its own ItemId element, so three ids give three sibling elements in
        /// array order; a null array sends no ItemId at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemId")]
        public string[] ItemId;
        
        /// <summary>
        /// Written the same way as ItemSearchRequest.ResponseGroup, one element per string in array
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ResponseGroup")]
        public string[] ResponseGroup;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemLookupResponse {
        
        /// <summary>
        /// Null when the lookup reply has no OperationRequest element, so readers check it before
        /// looking at its errors.
        /// </summary>
        public OperationRequest OperationRequest;
        
        /// <summary>
        /// Holds each Items element of the reply in order. It is null rather than an empty array
        /// when the reply has none, so code that walks Items[0].Item must guard both levels against
        /// null and zero length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Items")]
        public Items[] Items;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class OperationRequest {
        
        /// <summary>
        /// XmlArrayItem maps a wrapper element Errors whose children are Error elements, unlike the
        /// flat arrays elsewhere here. The field is null when Errors is absent. IsNullable=false
        /// means a null entry is omitted on writing rather than sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ErrorsError {
        
        /// <summary>
        /// The error code as text, read verbatim from the reply; null when the Error element lacks
        /// it.
        /// </summary>
        public string Code;
        
        /// <summary>
        /// Readable text paired with Code; null when absent.
        /// </summary>
        public string Message;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Items {
        
        /// <summary>
        /// Each Item element is collected in order with no wrapper; null when an Items element has
        /// no Item children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public Item[] Item;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Item {
        
        /// <summary>
        /// The item id is kept as text and is not parsed here.
        /// </summary>
        public string ASIN;
        
        /// <summary>
        /// Null when the reply carries no ItemAttributes element for this item.
        /// </summary>
        public ItemAttributes ItemAttributes;
        
        /// <summary>
        /// Null when the reply has no CustomerReviews element for the item, so a reader must check
        /// it before reading AverageRating.
        /// </summary>
        public CustomerReviews CustomerReviews;
        
        /// <summary>
        /// Null when no Offers element arrives. Offers, each Offer, its listings and their prices
        /// are nested one level apart, and every level can be null.
        /// </summary>
        public Offers Offers;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ItemAttributes {
        
        /// <summary>
        /// Null when the item has no ListPrice element, so a caller must test it before reading
        /// Amount or CurrencyCode.
        /// </summary>
        public Price ListPrice;
        
        /// <summary>
        /// The group name as plain text; null when absent.
        /// </summary>
        public string ProductGroup;
        
        /// <summary>
        /// The title exactly as the reply sends it; null when the element is absent.
        /// </summary>
        public string Title;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Price {
        
        /// <summary>
        /// Kept as the raw element text, not a number, so any parsing is left to the code that
        /// reads it. A missing Amount leaves null, and that parser must handle it.
        /// </summary>
        public string Amount;
        
        /// <summary>
        /// The currency code as plain text, not checked against any list.
        /// </summary>
        public string CurrencyCode;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Offers {
        
        /// <summary>
        /// Each Offer element is gathered in order without a wrapper; null when Offers has no Offer
        /// child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public Offer[] Offer;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Offer {
        
        /// <summary>
        /// Null when the Offer has no OfferAttributes element.
        /// </summary>
        public OfferAttributes OfferAttributes;
        
        /// <summary>
        /// Every OfferListing child of the Offer lands here in order, and the field is null when
        /// there is none. Taking the first listing's price therefore needs a null check and a
        /// length check before Price.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OfferListing")]
        public OfferListing[] OfferListing;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class OfferAttributes {
        
        /// <summary>
        /// The reply's condition is a string here, unlike the Condition type the request classes
        /// use, so comparing it means comparing text.
        /// </summary>
        public string Condition;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class OfferListing {
        
        /// <summary>
        /// Null when the listing has no Price element.
        /// </summary>
        public Price Price;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerReviews {
        
        /// <summary>
        /// A decimal rather than a string, so XmlSerializer parses the text with invariant rules:
        /// "4.5" gives 4.5 in any user culture. A missing element leaves 0, which cannot be told
        /// apart from a real zero. Text that is not a number makes deserialization fail.
        /// </summary>
        public decimal AverageRating;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Property {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class BrowseNode {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class TransactionItem {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Help {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class HelpResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class BrowseNodeLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class BrowseNodeLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ListSearch {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ListSearchResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ListLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class ListLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerContentSearch {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerContentSearchResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerContentLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerContentLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SimilarityLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SimilarityLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartGet {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartGetResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartAdd {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartAddResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartCreate {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartCreateResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartModify {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartModifyResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartClear {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartClearResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class TransactionLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class TransactionLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerListingSearch {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerListingSearchResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerListingLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerListingLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class TagLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class TagLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class VehicleSearch {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class VehicleSearchResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class VehiclePartSearch {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class VehiclePartSearchResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class VehiclePartLookup {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class VehiclePartLookupResponse {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class MultiOperation {
    }

    /// <summary>
    /// IsWrapped=false puts the member element straight into the SOAP body, with no extra element
    /// named after this class, so the body is a single Help element. The Help type has no fields,
    /// so that element is sent empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class HelpRequest1 {
        
        /// <summary>
        /// Order=0 places this part first in the body. The namespace given here names the body
        /// element and is the same string the Xml attributes give the Help type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public Help Help;
    }

    /// <summary>
    /// Reply counterpart of HelpRequest1: the body's single HelpResponse element is read into the
    /// member below.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class HelpResponse1 {
        
        /// <summary>
        /// HelpResponse has no fields, so the reply's children are not kept; XmlSerializer by
        /// default skips elements it has no member for.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public HelpResponse HelpResponse;
    }

    /// <summary>
    /// Carries the ItemSearch element as the whole request body, unwrapped; its AWSAccessKeyId,
    /// AssociateTag and Request entries become that element's children.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ItemSearchRequest1 {
        
        /// <summary>
        /// The element takes the member's name, ItemSearch, in the namespace given here; Order=0 is
        /// the only position, because the contract has one part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ItemSearch ItemSearch;
    }

    /// <summary>
    /// Unwraps the reply body: its single ItemSearchResponse element becomes the member below, from
    /// which callers reach OperationRequest and Items.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ItemSearchResponse1 {
        
        /// <summary>
        /// The body element is matched by this name and namespace, so both must agree with what the
        /// service sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ItemSearchResponse ItemSearchResponse;
    }

    /// <summary>
    /// Request body for a lookup: the ItemLookup element alone, unwrapped, with its Request entries
    /// nested inside.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ItemLookupRequest1 {
        
        /// <summary>
        /// Named ItemLookup in the namespace given here; it is the single body part, hence Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ItemLookup ItemLookup;
    }

    /// <summary>
    /// Reply to an ItemLookupRequest1; the body's ItemLookupResponse element is read into the
    /// member below.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ItemLookupResponse1 {
        
        /// <summary>
        /// Holds OperationRequest and Items as defined above, and a reader checks each of them for
        /// null before use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ItemLookupResponse ItemLookupResponse;
    }

    /// <summary>
    /// The contract type has no members, so this request body is one empty BrowseNodeLookup
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BrowseNodeLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public BrowseNodeLookup BrowseNodeLookup;
    }

    /// <summary>
    /// The reply's BrowseNodeLookupResponse element is read into a type with no members, so none of
    /// its content is kept.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BrowseNodeLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public BrowseNodeLookupResponse BrowseNodeLookupResponse;
    }

    /// <summary>
    /// Same unwrapped one-part shape; ListSearch has no fields, so the request element goes out
    /// empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ListSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ListSearch ListSearch;
    }

    /// <summary>
    /// Reply for ListSearch; its content is dropped because ListSearchResponse declares no members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ListSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ListSearchResponse ListSearchResponse;
    }

    /// <summary>
    /// ListLookup carries no fields, so this body is a bare ListLookup element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ListLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ListLookup ListLookup;
    }

    /// <summary>
    /// Reply to ListLookupRequest1, read into a type with no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ListLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public ListLookupResponse ListLookupResponse;
    }

    /// <summary>
    /// One body part, CustomerContentSearch, which has no fields and is sent empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CustomerContentSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CustomerContentSearch CustomerContentSearch;
    }

    /// <summary>
    /// Reply for that search; the body element is matched by name and namespace, and its children
    /// are not kept.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CustomerContentSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CustomerContentSearchResponse CustomerContentSearchResponse;
    }

    /// <summary>
    /// Sends an empty CustomerContentLookup element as the whole body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CustomerContentLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CustomerContentLookup CustomerContentLookup;
    }

    /// <summary>
    /// Its reply is read into CustomerContentLookupResponse, which keeps no data.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CustomerContentLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CustomerContentLookupResponse CustomerContentLookupResponse;
    }

    /// <summary>
    /// The body is one empty SimilarityLookup element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SimilarityLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SimilarityLookup SimilarityLookup;
    }

    /// <summary>
    /// The reply is read into SimilarityLookupResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SimilarityLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SimilarityLookupResponse SimilarityLookupResponse;
    }

    /// <summary>
    /// SellerLookup has no fields, so the request body is that single empty element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellerLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SellerLookup SellerLookup;
    }

    /// <summary>
    /// The reply body is read into SellerLookupResponse, which keeps nothing.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellerLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SellerLookupResponse SellerLookupResponse;
    }

    /// <summary>
    /// The cart contracts follow the same pattern: each request class carries one unwrapped body
    /// element whose type has no fields, so it is sent empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartGetRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartGet CartGet;
    }

    /// <summary>
    /// Reply to CartGetRequest1; CartGetResponse holds no members, so the reply content is dropped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartGetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartGetResponse CartGetResponse;
    }

    /// <summary>
    /// Unwrapped body with a single empty CartAdd element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartAddRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartAdd CartAdd;
    }

    /// <summary>
    /// Reads the CartAddResponse element, none of whose children map to a field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartAddResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartAddResponse CartAddResponse;
    }

    /// <summary>
    /// A single CartCreate element, sent with no children.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartCreateRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartCreate CartCreate;
    }

    /// <summary>
    /// CartCreateResponse keeps nothing from the reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartCreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartCreateResponse CartCreateResponse;
    }

    /// <summary>
    /// The body is an empty CartModify element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartModifyRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartModify CartModify;
    }

    /// <summary>
    /// The reply is read into CartModifyResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartModifyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartModifyResponse CartModifyResponse;
    }

    /// <summary>
    /// The body is an empty CartClear element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartClearRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartClear CartClear;
    }

    /// <summary>
    /// The reply is read into CartClearResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CartClearResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public CartClearResponse CartClearResponse;
    }

    /// <summary>
    /// The body is one empty TransactionLookup element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransactionLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public TransactionLookup TransactionLookup;
    }

    /// <summary>
    /// The reply is read into TransactionLookupResponse, which has no fields to fill.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransactionLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public TransactionLookupResponse TransactionLookupResponse;
    }

    /// <summary>
    /// The body is one empty SellerListingSearch element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellerListingSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SellerListingSearch SellerListingSearch;
    }

    /// <summary>
    /// The reply is read into SellerListingSearchResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellerListingSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SellerListingSearchResponse SellerListingSearchResponse;
    }

    /// <summary>
    /// The body is one empty SellerListingLookup element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellerListingLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SellerListingLookup SellerListingLookup;
    }

    /// <summary>
    /// The reply is read into SellerListingLookupResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellerListingLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public SellerListingLookupResponse SellerListingLookupResponse;
    }

    /// <summary>
    /// The body is one empty TagLookup element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TagLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public TagLookup TagLookup;
    }

    /// <summary>
    /// The reply is read into TagLookupResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TagLookupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public TagLookupResponse TagLookupResponse;
    }

    /// <summary>
    /// The body is one empty VehicleSearch element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VehicleSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public VehicleSearch VehicleSearch;
    }

    /// <summary>
    /// The reply is read into VehicleSearchResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VehicleSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public VehicleSearchResponse VehicleSearchResponse;
    }

    /// <summary>
    /// The body is one empty VehiclePartSearch element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VehiclePartSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public VehiclePartSearch VehiclePartSearch;
    }

    /// <summary>
    /// The reply is read into VehiclePartSearchResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VehiclePartSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public VehiclePartSearchResponse VehiclePartSearchResponse;
    }

    /// <summary>
    /// The body is one empty VehiclePartLookup element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VehiclePartLookupRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public VehiclePartLookup VehiclePartLookup;
    }

    /// <summary>
    /// The reply is read into VehiclePartLookupResponse, which has no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VehiclePartLookupResponse1 {
        
        /// <summary>
        /// As in every contract class here, this single Order=0 part is the whole body, because
        /// each class has exactly one member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public VehiclePartLookupResponse VehiclePartLookupResponse;
    }
}
