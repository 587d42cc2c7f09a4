namespace csSharedSources.AmazonWebService3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", ConfigurationName="AmazonWebService3.AWSECommerceServicePortType")]
    public interface AWSECommerceServicePortType {
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/Help", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        HelpResponse1 Help(HelpRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ItemSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        ItemSearchResponse1 ItemSearch(ItemSearchRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ItemLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        ItemLookupResponse1 ItemLookup(ItemLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/BrowseNodeLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        BrowseNodeLookupResponse1 BrowseNodeLookup(BrowseNodeLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ListSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        ListSearchResponse1 ListSearch(ListSearchRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ListLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        ListLookupResponse1 ListLookup(ListLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CustomerContentSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CustomerContentSearchResponse1 CustomerContentSearch(CustomerContentSearchRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CustomerContentLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CustomerContentLookupResponse1 CustomerContentLookup(CustomerContentLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SimilarityLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        SimilarityLookupResponse1 SimilarityLookup(SimilarityLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        SellerLookupResponse1 SellerLookup(SellerLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartGet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CartGetResponse1 CartGet(CartGetRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartAdd", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CartAddResponse1 CartAdd(CartAddRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartCreate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CartCreateResponse1 CartCreate(CartCreateRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartModify", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CartModifyResponse1 CartModify(CartModifyRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartClear", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        CartClearResponse1 CartClear(CartClearRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/TransactionLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        TransactionLookupResponse1 TransactionLookup(TransactionLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerListingSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        SellerListingSearchResponse1 SellerListingSearch(SellerListingSearchRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerListingLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        SellerListingLookupResponse1 SellerListingLookup(SellerListingLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/TagLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        TagLookupResponse1 TagLookup(TagLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehicleSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        VehicleSearchResponse1 VehicleSearch(VehicleSearchRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehiclePartSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        VehiclePartSearchResponse1 VehiclePartSearch(VehiclePartSearchRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehiclePartLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        VehiclePartLookupResponse1 VehiclePartLookup(VehiclePartLookupRequest1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/MultiOperation", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.Property[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(csSharedSources.AmazonWebService3.TransactionItem[]))]
        MultiOperationResponse1 MultiOperation(MultiOperationRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum AudienceRating {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        PG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PG-13")]
        PG13,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NC-17")]
        NC17,
        
        /// <remarks/>
        NR,
        
        /// <remarks/>
        Unrated,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        FamilyViewing,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum CartModifyRequestItemAction {
        
        /// <remarks/>
        MoveToCart,
        
        /// <remarks/>
        SaveForLater,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum Condition {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Used,
        
        /// <remarks/>
        Collectible,
        
        /// <remarks/>
        Refurbished,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum DeliveryMethod {
        
        /// <remarks/>
        Ship,
        
        /// <remarks/>
        ISPU,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum HelpRequestHelpType {
        
        /// <remarks/>
        Operation,
        
        /// <remarks/>
        ResponseGroup,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ItemLookupRequestIdType {
        
        /// <remarks/>
        ASIN,
        
        /// <remarks/>
        UPC,
        
        /// <remarks/>
        SKU,
        
        /// <remarks/>
        EAN,
        
        /// <remarks/>
        ISBN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ItemSearchRequestAvailability {
        
        /// <remarks/>
        Available,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ListListType {
        
        /// <remarks/>
        WishList,
        
        /// <remarks/>
        WeddingRegistry,
        
        /// <remarks/>
        BabyRegistry,
        
        /// <remarks/>
        Listmania,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ListLookupRequestListType {
        
        /// <remarks/>
        WishList,
        
        /// <remarks/>
        Listmania,
        
        /// <remarks/>
        WeddingRegistry,
        
        /// <remarks/>
        BabyRegistry,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ListSearchRequestListType {
        
        /// <remarks/>
        WishList,
        
        /// <remarks/>
        WeddingRegistry,
        
        /// <remarks/>
        BabyRegistry,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum RelatedItemsRelationship {
        
        /// <remarks/>
        Parents,
        
        /// <remarks/>
        Children,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum SellerListingLookupRequestIdType {
        
        /// <remarks/>
        Exchange,
        
        /// <remarks/>
        Listing,
        
        /// <remarks/>
        ASIN,
        
        /// <remarks/>
        SKU,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum SellerListingSearchRequestOfferStatus {
        
        /// <remarks/>
        Open,
        
        /// <remarks/>
        Closed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum SimilarityLookupRequestSimilarityType {
        
        /// <remarks/>
        Intersection,
        
        /// <remarks/>
        Random,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum TagTagType {
        
        /// <remarks/>
        Item,
        
        /// <remarks/>
        ListmaniaList,
        
        /// <remarks/>
        Guide,
    }
}
