/*
 * Area units, with Unknown as member 0 and therefore the default value.
 */
namespace Teldalin.Web.Model
{
    public enum AreaUnit
    {
        Unknown,
        SquareFoot,
        SquareMetres,
        Acres,
        Hectares
    }
}
