/*
 * Furnishing options numbered 0 (Furnished) to 4 (FurnishedUnFurnished); Furnished is the default.
 */
namespace Teldalin.Web.Model
{
    public enum RentalFurnished
    {
        Furnished,
        PartFurnished,
        UnFurnished,
        NotSpecified,
        FurnishedUnFurnished
    }
}
