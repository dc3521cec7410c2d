/*
 * Two report enums, endreason and timeperiod, each numbered 0 to 3 and defaulting to its first
 * member.
 */
namespace Teldalin.Web.Model.Agents
{
    public enum endreason
    {
        call_answered,
        call_not_answered,
        call_engaged,
        all
    }

    public enum timeperiod
    {
        last_7_days,
        previous_7_days,
        last_28_days,
        year_to_date
    }
}
