/*
 * Commercial transaction kinds stored in a byte; No is 0 and so the default.
 */
namespace Teldalin.Web.Model
{
    public enum CommercialTransaction : byte
    {
        No,
        Sale,
        Rental
    }
}
