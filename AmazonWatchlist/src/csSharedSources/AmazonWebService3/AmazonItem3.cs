namespace csSharedSources.AmazonWebService3
{
	// This class represents an item from the web service.
	public class AmazonItem3
	{
        public string Title;
        public string ASIN;
        public string Amount;
        public string CurrencyCode;
        public decimal Rating;
        /// <summary>
        /// ProductGroup
        /// </summary>
        public string ProductGroup;

        /// <summary>
        /// Ctor
        /// </summary>
		public AmazonItem3()
		{
            // Strings start empty instead of null, and Rating starts at -1 until a value is set.
            Title = "";
            ASIN = "";
            Amount = "";
            CurrencyCode = "";
            Rating = -1;
            ProductGroup = "";
		}
	}
}
