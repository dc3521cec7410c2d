/*
 * Map marker types valued 1, 2, 4 and 8, each tagged with a MapMarkerJavascriptName string; 0
 * matches no member.
 */
namespace Teldalin.Web.Model.StateModels
{
    public enum MapMarkerType
    {
        /// <summary>
        /// Each value is a distinct bit, so values can be combined with |; for example,
        /// Station|Hospital is 9.
        /// </summary>
        [MapMarkerJavascriptName("stations")]
        Station =1,
        [MapMarkerJavascriptName("p-schools")]
        PrimarySchool = 2,
        [MapMarkerJavascriptName("s-schools")]
        SecondarySchool = 4,
        [MapMarkerJavascriptName("hospitals")]
        Hospital = 8
    }
}
