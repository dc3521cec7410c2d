using System;

namespace Teldalin.Web.Model.DataModels
{
    public class BlmExportModel
    {
        /// <summary>
        /// Branch ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name of the branch
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Hourly export frequency
        /// </summary>
        public int Interval { get; set; }

        /// <summary>
        /// Next set export time
        /// </summary>
        public DateTime NextExport { get; set; }
    }
}
