/*
 * Agent search types: CustomAreas is 0, GeoLocations 1 and FixedRegions explicitly 3, leaving 2
 * unassigned.
 */
using System;

namespace Teldalin.Web.Model
{
    [Serializable]
    public enum AgentSearchType
    {
        CustomAreas,
        GeoLocations,        
        FixedRegions = 3
    }
}
