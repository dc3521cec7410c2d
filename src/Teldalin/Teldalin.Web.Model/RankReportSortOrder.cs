/*
 * Rank report sort orders with explicit values 1 to 9; 0 matches no member.
 */
namespace Teldalin.Web.Model
{
    public enum RankReportSortOrder
    {
        Average = 1,
        Price = 2,
        Location = 3,
        Bedrooms = 4,
        Garden = 5,
        Parking = 6,
        Schools = 7,
        Interior = 8,
        Xfactor = 9
    }
}
