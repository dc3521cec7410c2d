/*
 * Holds results and detail view counts for one date and source, with an optional nullable PropId.
 */
using System;
namespace Teldalin.Web.Model.DataModels
{
    public class Statistic
    {
        public int DetailViews { get; set; }
        public int ResultsViews { get; set; }
        public DateTime Date { get; set; }
        public int? PropId { get; set; }
        public String Source { get; set; }

        public Statistic()
        {
        }
    }
}
