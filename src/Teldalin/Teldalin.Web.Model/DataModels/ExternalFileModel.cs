using System.Xml.Serialization;

namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// Model for a file on an external location
    /// </summary>
    public class ExternalFileModel : InternalFileModel
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ExternalFileModel():base()
        {
            DestinationFile = "";
            SourceFile = "";
            RelativePath = "";
            Name = "";
        }

        public ExternalFileModel(ExternalFileModel model) : base(model)
        {
            if (model.DestinationFile != null)
                DestinationFile = string.Copy(model.DestinationFile);
            if (model.SourceFile != null)
                SourceFile = string.Copy(model.SourceFile);
            if (model.RelativePath != null)
                RelativePath = string.Copy(model.RelativePath);
            if (model.Name != null)
                Name = string.Copy(model.Name);
            if (model.TrustedPath != null)
                TrustedPath = string.Copy(model.TrustedPath);
        }

        /// <summary>
        /// Name of the file
        /// </summary>
        public string Name { get; set; }
        
        public string RelativePath { get; set; }
        
        public string SourceFile { get; set; }
        
        public string TrustedPath { get; set; }
        /// <summary>
        /// The destination file for the transfer
        /// </summary>
        public string DestinationFile { get; set; }


    }
}
