using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Teldalin.Web.Model.Tests
{
    internal static class XmlOf
    {
        // Serialises a model as the site does, with XmlSerializer, and reads the result back.
        public static XElement Serialize(object model)
        {
            var text = new StringWriter();
            // Uses the runtime type so the serializer sees the concrete model's members; a null
            // model throws here.
            new XmlSerializer(model.GetType()).Serialize(text, model);
            return XElement.Parse(text.ToString());
        }
    }
}
