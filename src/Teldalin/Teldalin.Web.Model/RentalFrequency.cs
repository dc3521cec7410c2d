/*
 * Rental frequencies 0 to 3, then PerPersonPerWeek explicitly 5, leaving 4 unassigned.
 */
namespace Teldalin.Web.Model
{
    public enum RentalFrequency
    {
        Weekly,
        Monthly,
        Quarterly,
        Annual,
        PerPersonPerWeek = 5
    }
}
