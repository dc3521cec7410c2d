namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// Used by report service to output statistics for rightmove to gather which properties are
    /// intelligent realtime displays are associated with
    /// </summary>
    public class RightmoveRtdModel
    {
        public string AgentRef;
        public int RightmoveId;
        public int PropId;
        public int ClientId;
        public string Address;
        public string RightmoveUrl;
        public string Updated;
    }
}
