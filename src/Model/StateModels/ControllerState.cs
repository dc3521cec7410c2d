/*
 * Holds small pieces of page and controller state. It defines a field attribute carrying a
 * JavaScript name string, and a set of per-marker-type visibility flags with value equality and
 * copying. It also records the last controller, the last results page and the registration status,
 * which can be seeded from another instance.
 */
using System;
using System.Reflection.Emit;
using System.Collections.Generic;

using System.Linq.Expressions;

namespace Teldalin.Web.Model.StateModels
{
    /// <summary>
    /// May be placed only on fields. It just stores the name string passed in, which the setter can
    /// replace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MapMarkerJavascriptNameAttribute : Attribute
    {
        private string javascriptName;

        public MapMarkerJavascriptNameAttribute(string jsName)
        {
            javascriptName = jsName;
        }

        public string JavascriptName
        {
            get { return javascriptName; }
            set { javascriptName = value; }
        }
    }

    /// <summary>
    /// Keeps one visibility flag for each MapMarkerType value. The constructor sets every defined
    /// value to false, so the indexer finds a key for any defined member.
    /// </summary>
    public class MapMarkerOptions : ICloneable
    {
        private readonly Dictionary<MapMarkerType, bool> markerVisible;
        public MapMarkerOptions()
        {
            markerVisible = new Dictionary<MapMarkerType, bool>();

            foreach (MapMarkerType markerType in Enum.GetValues(typeof(MapMarkerType)))
            {
                markerVisible[markerType] = false;
            }
        }

        public bool this[MapMarkerType markerType]
        {
            get { return markerVisible[markerType]; }
            set { markerVisible[markerType] = value; }
        }

        /// <summary>
        /// Two instances are equal when every marker type has the same flag. Null or a different
        /// runtime type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            MapMarkerOptions other = (MapMarkerOptions)obj;
            foreach (MapMarkerType markerType in Enum.GetValues(typeof(MapMarkerType)))
            {
                if (this.markerVisible[markerType] != other[markerType])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies each flag into a new instance, so changing the clone does not affect this one.
        /// </summary>
        public object Clone()
        {
            MapMarkerOptions newOptions = new MapMarkerOptions();
            foreach (MapMarkerType markerType in Enum.GetValues(typeof(MapMarkerType)))
            {
                newOptions[markerType] = markerVisible[markerType];
            }

            return newOptions;
        }



        public bool Equals(MapMarkerOptions obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals((object)obj);
        }

        /// <summary>
        /// Treats the flags as bits in the order Enum.GetValues returns the types: flags true,
        /// false, true give ((0*2+1)*2+0)*2+1 = 5. Equal option sets therefore get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            if (markerVisible == null)
            {
                return 0;
            }

            int hash = 0;
            foreach (MapMarkerType markerType in Enum.GetValues(typeof(MapMarkerType)))
            {
                hash = hash * 2 + (markerVisible[markerType] ? 1 : 0);
            }

            return hash;
        }
    }


    /// <summary>
    /// a class to hold persistant information about controller state.
    /// </summary>
    public class ControllerState
    {
        /// <summary>
        /// Copies LastPage, LastResultsPage and UserStatus from another state. Passing null leaves
        /// all three at their defaults.
        /// </summary>
        public ControllerState(ControllerState newFlow)
        {
            if (newFlow != null)
            {
                this.LastPage = newFlow.LastPage;
                this.LastResultsPage = newFlow.LastResultsPage;
                this.UserStatus = newFlow.UserStatus;
            }
        }



        private string lastResultsPage = null;


        public Controller LastPage
        {
            get; set;
        }

        public string LastResultsPage
        {
            get { return lastResultsPage; }
            set
            {
                lastResultsPage = value;
            }
        }

        public RegistrationUserStatus UserStatus
        {
            get; set;
        }


    }
}
