/*
 * Plain data holder for a video tour order on a property, with no behaviour; its XML payload is
 * kept as a raw string.
 */
using System;

namespace Teldalin.Web.Model.DataModels
{
    public class VideoTourOrder
    {
        public string XmlData { get; set; }
        public int Id { get; set; }
        public int PropId { get; set; }
        public DateTime Created { get; set; }
        /// <summary>
        /// OrderDate and Completed are nullable and can hold no value, while Created and Updated
        /// are plain DateTime and always carry one.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public DateTime Updated { get; set; }
        public bool Ordered { get; set; }
        public byte Narrator { get; set; }
        public DateTime? Completed { get; set; }
    }
}
