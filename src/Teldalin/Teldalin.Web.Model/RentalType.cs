/*
 * Rental types; NotSpecified is 0 and therefore the default value.
 */
namespace Teldalin.Web.Model
{
    public enum RentalType
    {
        NotSpecified,
        LongTerm,
        ShortTerm,
        Student,
        Commercial
    }
}
