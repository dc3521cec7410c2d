/*
 * Price qualifiers with explicit values 0 to 12, each except From tagged with an EnumLabel string;
 * Default, the zero value, carries an empty label.
 */
namespace Teldalin.Web.Model
{
    public enum RMPriceQualifier
    {
        [EnumLabel("")]
        Default = 0,
        [EnumLabel("P.O.A.")]
        POA = 1,
        [EnumLabel("Guide Price")]
        GuidePrice = 2,
        [EnumLabel("Fixed Price")]
        FixedPrice = 3,
        [EnumLabel("Offers in Excess of")]
        OIEO = 4,
        [EnumLabel("Offers in Region of")]
        OIRO = 5,
        [EnumLabel("Sale by Tender")]
        SaleByTender = 6,
        /// <summary>
        /// From is the only member without an EnumLabel attribute, so any label lookup for it finds
        /// no text.
        /// </summary>
        From = 7,
        // PriceQualifier 8 no longer applicable
        [EnumLabel("Shared Ownership")]
        SharedOwnership = 9,
        [EnumLabel("Offers Over")]
        OffersOver = 10,
        [EnumLabel("Part But Part Rent")]
        PartBuy = 11,
        [EnumLabel("Shared Equity")]
        SharedEquity = 12
    }
}
