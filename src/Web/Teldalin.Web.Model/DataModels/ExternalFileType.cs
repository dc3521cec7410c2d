/*
 * External file types numbered 0 (Image) to 10 (HIP); Image is the default.
 */
namespace Teldalin.Web.Model.DataModels
{
    public enum ExternalFileType
    {
        Image,
        Map,
        Floorplan,
        Teldalin360,
        Ehouse,
        Ipix,
        Details,
        PDF,
        CustomLink,
        EPC,
        HIP
    }
}
