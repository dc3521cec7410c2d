/*
 * Mutable struct of property, neighbour and client ids, a byte DBType, a change time and a deleted
 * flag; default has zeros and DateTime.MinValue.
 */
using System;
using System.Web;

namespace Teldalin.Web.Model
{
    public struct PropertyIDModel
    {
        public int PropID;
        public int PreviousPropID;
        public int NextPropID;
        public int ClientID;
        public byte DBType;
        public DateTime LastChanged;
        public bool Deleted;
    }
}
