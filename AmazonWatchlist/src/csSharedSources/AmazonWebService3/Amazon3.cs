/*
 * Wraps the store's SOAP item service for three regional stores: it builds product page links,
 * opens them in the default browser, and looks up or searches items. Both searches get a client
 * from GetWebReference, send each request through Call, which clears the SynchronizationContext
 * for the duration of the call, and hand the returned Items arrays to ExtractAmazonItems. That
 * method turns each item into an AmazonItem3 with title, ASIN, product group, one price and a
 * rating. The ASIN lookup sends at most ten IDs per request and reuses one client and one
 * ItemLookup envelope across batches. An error reported inside a response becomes an exception
 * carrying the first error's message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using csSharedSources.AmazonWebService3;

namespace csSharedSources.AmazonWebService3
{
    public static class Amazon3
    {
        #region const
        public const String AccessKeyId = "YOUR_ACCESS_KEY_ID";
        public const String AssociateTag = "YOUR_ASSOCIATE_TAG";
        public const String SecretKey = "YOUR_SECRET_KEY";
        public const String LinkDE1 = "http://www.amazon.de/gp/product/";
        public const String LinkDE2 = "?tag=YOUR_ASSOCIATE_TAG_DE";
        public const String LinkUS1 = "http://www.amazon.com/gp/product/";
        public const String LinkUS2 = "?tag=YOUR_ASSOCIATE_TAG_US";
        public const String LinkUK1 = "http://www.amazon.co.uk/gp/product/";
        public const String LinkUK2 = "?tag=YOUR_ASSOCIATE_TAG_UK";
        #endregion
        #region enums
        /// <summary>
        /// Store selector; GetUrl and GetWebReference switch on it, and Local2String maps it to
        /// upper-case codes.
        /// </summary>
        public enum local { uk, us, de };
        #endregion
        #region methods
        public static string Local2String(local Local)
        {
            switch (Local)
            {
                case local.de: return "DE";
                case local.uk: return "UK";
                // The default branch catches us and also any integer cast to local outside the
                // three members, so those map to US too.
                default: return "US";
            }

        }

        public static string GetUrl(string ASIN,local Local)
        {
            // For a value outside the three members no case matches and Link stays empty, which is
            // what makes OpenWebsite return false.
            String Link = "";
            switch (Local)
            {
                // The ASIN is concatenated as given between the product path and the tag query,
                // with no escaping.
                case local.de: Link = LinkDE1 + ASIN + LinkDE2; break;
                case local.uk: Link = LinkUK1 + ASIN + LinkUK2; break;
                case local.us: Link = LinkUS1 + ASIN + LinkUS2; break;
            }
            return Link;
        }

        public static bool OpenWebsite(string ASIN,local Local)
        {
            String Link = GetUrl(ASIN,Local);
            if (Link.Length > 0)
            {
                // Process.Start hands the URL to the system's default handler; if that throws, the
                // exception propagates and no false is returned.
                System.Diagnostics.Process.Start(Link);
                return true;
            }
            return false;
        }

   
        /// <summary>
        /// Builds a client for the chosen store's SOAP endpoint. When the environment variable
        /// AMAZONWATCHLIST_SERVICE_URL is set, its address replaces the fixed one, with {0} standing
        /// for the store (de, uk, us), e.g. http://127.0.0.1:8089/{0}/onca/soap. An http:// address
        /// gets no security; otherwise Transport security means the endpoint must be HTTPS. The
        /// endpoint behavior added here signs each request with the access key and secret.
        /// </summary>
        private static AWSECommerceServicePortTypeClient GetWebReference(local Local)
        {

            String Link = "";
            BasicHttpBinding binding;
            switch (Local)
            {
                case local.de: Link = @"https://webservices.amazon.de/onca/soap?Service=AWSECommerceService"; break;
                case local.uk: Link = @"https://webservices.amazon.co.uk/onca/soap?Service=AWSECommerceService"; break;
                case local.us: Link = @"https://webservices.amazon.com/onca/soap?Service=AWSECommerceService"; break;
                default: Link = @"https://webservices.amazon.com/onca/soap?Service=AWSECommerceService"; break;
            }
 
            String serviceUrl = Environment.GetEnvironmentVariable("AMAZONWATCHLIST_SERVICE_URL");
            // The enum is formatted by its member name, so {0} becomes de, uk or us; a pattern
            // that uses another index such as {1} makes String.Format throw FormatException.
            if (!String.IsNullOrEmpty(serviceUrl)) Link = String.Format(serviceUrl, Local);
            binding = new BasicHttpBinding(Link.StartsWith("http://") ? BasicHttpSecurityMode.None : BasicHttpSecurityMode.Transport);
            // Both limits are raised to int.MaxValue so large Medium, Offers and Reviews replies
            // are not rejected by WCF's much smaller default quotas.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
 
            AWSECommerceServicePortTypeClient client = new AWSECommerceServicePortTypeClient(binding, new EndpointAddress(Link));
            client.ChannelFactory.Endpoint.Behaviors.Add(new AmazonSigningEndpointBehavior(Amazon3.AccessKeyId, Amazon3.SecretKey));
            return client;
        }
        /// <summary>
        /// Runs a service call without the caller's SynchronizationContext. Under Mono the client,
        /// called from a window's thread, otherwise can wait for its own reply until the timeout.
        /// </summary>
        private static T Call<T>(Func<T> call)
        {
            // The context is stored per thread, so only the calling thread is affected, and it may
            // already be null.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                // Restored in finally, so the caller's context comes back even when the service
                // call throws.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
        #region searches



        public static List<AmazonItem3> Search(local Local,string[] ASIN)
        {
            List<AmazonItem3> MyList= new List<AmazonItem3>();
            AWSECommerceServicePortTypeClient client = GetWebReference(Local);
            ItemLookup Lookup = new ItemLookup();
            Lookup.AssociateTag = Amazon3.AssociateTag;
            Lookup.AWSAccessKeyId = Amazon3.AccessKeyId;
            // Worked example for 23 ASINs: j=0 and j=1 take 10 each, j=2 takes 23-20=3, and the
            // loop stops at j=3 because 30 is not below 23. An empty array sends no request and
            // returns an empty list.
            for (int j = 0; j * 10 < ASIN.Length; j++)
            {
                int Cnt=Math.Min(10,ASIN.Length-j*10);
                String[] Now = new String[Cnt];
                for (int i = 0; i < Cnt; i++)
                {
                    Now[i] = ASIN[j * 10 + i];
                }
                ItemLookupRequest Request = new ItemLookupRequest();
                Request.IdType = ItemLookupRequestIdType.ASIN;
                Request.ItemId =Now ;
                Request.ResponseGroup = new string[] { "ItemAttributes" };
                Request.Condition = Condition.New;
                // This assignment replaces the previous one, so the request carries the Medium,
                // Offers and Reviews groups.
                Request.ResponseGroup = new string[] { "Medium", "Offers","Reviews" };
                // Only Request is swapped on each pass, so every call sends just the current batch
                // while keeping the shared tag and key.
                Lookup.Request = new ItemLookupRequest[] { Request };
                ItemLookupResponse Response = Call(() => client.ItemLookup(Lookup));

                if (Response == null)
                {
                    throw new Exception("no response");
                }
                Items[] Items = Response.Items;

                // Checked before extraction; an exception in a later batch discards the items
                // already gathered, since MyList is then never returned.
                if (Response.OperationRequest.Errors != null)
                {
                    throw new Exception(Response.OperationRequest.Errors[0].Message);
                }

                ExtractAmazonItems(Items, MyList);
            }
            return MyList;
        }

        /// <summary>
        /// Sends a single ItemSearch request for Keywords within SearchIndex and returns the items
        /// of that one response; no batching is done.
        /// </summary>
        public static List<AmazonItem3> Search(local Local,String SearchIndex, String Keywords)
        {
            List<AmazonItem3> MyList = new List<AmazonItem3>();
            AWSECommerceServicePortTypeClient client = GetWebReference(Local);
            ItemSearch ItemSearch = new ItemSearch();
            ItemSearch.AssociateTag = Amazon3.AssociateTag;
            ItemSearch.AWSAccessKeyId = Amazon3.AccessKeyId;
            ItemSearchRequest Request = new ItemSearchRequest();
            Request.ResponseGroup = new string[] { "ItemAttributes" };
            Request.SearchIndex = SearchIndex;
            Request.Keywords = Keywords;
            Request.Condition = Condition.New;
            Request.ResponseGroup = new string[] {  "Medium", "Offers" ,"Reviews"};
            ItemSearch.Request = new ItemSearchRequest[] { Request };
           try
           {
               ItemSearchResponse Response = Call(() => client.ItemSearch(ItemSearch));
               if (Response == null)
               {
                   throw new Exception("no response");
               }
               Items[] Items = Response.Items;
               if (Response.OperationRequest.Errors != null)
               {
                   throw new Exception(Response.OperationRequest.Errors[0].Message);
               }

               ExtractAmazonItems(Items, MyList);
           }
           catch (Exception e)
           {
               // Rethrows whatever the call or the checks raised, so callers see the same
               // exceptions as from the ASIN lookup.
               throw e;
           }
           return MyList;
        }
        #endregion
        #region extraction

        /// <summary>
        /// Appends to myList without clearing it, which lets the lookup accumulate results over
        /// several batches.
        /// </summary>
        private static void ExtractAmazonItems(Items[] itemsArray, List<AmazonItem3> myList)
        {
            int j;
            AmazonItem3 Now;
            float Cheap;
            int k;
            foreach (Items Items in itemsArray)
            {
                if (Items.Item != null)
                {

                    // The bounds calls walk the whole array; for a normal zero-based array this is
                    // 0 to Length-1.
                    for (j = Items.Item.GetLowerBound(0); j <= Items.Item.GetUpperBound(0); j++)
                    {
                        Now = new AmazonItem3();
                        // ItemAttributes is read without a null check, so an item lacking it
                        // throws NullReferenceException.
                        Now.Title = Items.Item[j].ItemAttributes.Title;
                        Now.ASIN = Items.Item[j].ASIN;
                        Now.CurrencyCode = "";
                        Now.Amount = "";
                        Now.ProductGroup = Items.Item[j].ItemAttributes.ProductGroup;
                        // Cheap of 0 means no price has been seen yet; both Amount and
                        // CurrencyCode start empty for the same case.
                        Cheap=0;;
                        if (Items.Item[j].ItemAttributes.ListPrice!=null)
                        {
                            Now.CurrencyCode = Items.Item[j].ItemAttributes.ListPrice.CurrencyCode;
                            Now.Amount = Items.Item[j].ItemAttributes.ListPrice.Amount;
                            // The string amount is parsed so it can be compared numerically with
                            // offer prices below.
                            Cheap = Convert.ToSingle(Now.Amount);
                        }
                        if (Items.Item[j].Offers != null)
                        {
                            if (Items.Item[j].Offers.Offer != null)
                            {
                                for (k = Items.Item[j].Offers.Offer.GetLowerBound(0); k <= Items.Item[j].Offers.Offer.GetUpperBound(0); k++)
                                {
                                    // Only offers whose condition text is exactly New are
                                    // considered.
                                    if (Items.Item[j].Offers.Offer[k].OfferAttributes.Condition == "New")
                                    {
                                        if (Items.Item[j].Offers.Offer[k].OfferListing != null)
                                        {
                                            // The first listing's price wins when no list price
                                            // was found or when it is lower. Example: list price
                                            // 1999 and offer 1799 give Amount 1799 with the
                                            // offer's currency; an offer of 2199 keeps the list
                                            // price.
                                            if (Cheap==0||(Cheap > Convert.ToSingle(Items.Item[j].Offers.Offer[k].OfferListing[0].Price.Amount)))
                                            {
                                                Now.CurrencyCode = Items.Item[j].Offers.Offer[k].OfferListing[0].Price.CurrencyCode;
                                                Now.Amount = Items.Item[j].Offers.Offer[k].OfferListing[0].Price.Amount;
                                                Cheap = Convert.ToSingle(Items.Item[j].Offers.Offer[k].OfferListing[0].Price.Amount);

                                            }
                                            // The break stops at the first New offer that has a
                                            // listing, so later offers are never compared even if
                                            // cheaper.
                                            break;
                                        }
                                    }
                                }
                            }
                        }


                        if (Items.Item[j].CustomerReviews != null)
                        {
                            Now.Rating = Items.Item[j].CustomerReviews.AverageRating;
                        }
                        else
                        {
                            // A rating of -1 marks an item with no review data, keeping it
                            // distinct from a real average.
                            Now.Rating = new decimal(-1);
                        }

                        myList.Add(Now);
                    }
                }
                
            }
        }
        #endregion
        #endregion
    }
}
