namespace Teldalin.Web.Model
{
    public class DBTypeModel
    {
        public DBTypeModel(byte dbtype, string title, int region, PropertySalesCategory searchtype, string currency, bool postcodes)
        {
            this.ISOCurrency = currency;
            this.DBType = dbtype;
            this.Region = region;
            this.SalesCategory = searchtype;
            this.Title = title;
            this.UKPostcodes = postcodes;
        }
        public DBTypeModel()
        {
        }
        /// <summary>
        /// DBType used to identify the Teldalin database the property is associated to
        /// </summary>
        public byte DBType {get;set;}

        /// <summary>
        /// Title from the Teldalin Database entry
        /// </summary>
        public string Title { get; set; }


        /// <summary>
        ///  Region of the database i.e. Canada 
        /// </summary>
        public int Region { get; set; }

        /// <summary>
        /// Sales Category
        /// </summary>
        public PropertySalesCategory SalesCategory { get; set; }

        /// <summary>
        /// Iso Currency code for db types
        /// </summary>
        public string ISOCurrency { get; set; }

        /// <summary>
        /// db type is for a uk database
        /// </summary>
        public bool UKPostcodes { get; set; }

        /// <summary>
        /// Was this database marked as "overseas"?
        /// </summary>
        public bool Overseas { get; set; }

        /// <summary>
        /// Was this database marked as "list only"?
        /// </summary>
        public bool OverseasListonly { get; set; }

        /// <summary>
        /// Number of properties showing in this dbtype
        /// </summary>
        public int PropertyCount { get; set; }

        /// <summary>
        /// Indicated that the search parameters have been configured for the particular DBtype.
        /// </summary>
        public bool SearchParametersConfigured { get; set; }

        /// <summary>
        /// Return the country name as a string.
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Return the country name as an adjective. E.g. "French" instead of "France".
        /// This is used on the trade register pages.
        /// </summary>
        public string CountryAdjective { get; set; }
      
        /// <summary>
        /// Tells you the Dbtype, iso currency, country and title
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("DBTypeModel: {0}, dbtype: {1}, country: {2}, currency: {3}", Title, DBType,  Country, ISOCurrency);
        }
    }
}
