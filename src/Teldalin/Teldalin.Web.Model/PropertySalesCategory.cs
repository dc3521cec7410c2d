/*
 * Sales categories with explicit values 1 to 5, so 0 matches none; each member carries an
 * EnumLabel string.
 */
namespace Teldalin.Web.Model
{
    public enum PropertySalesCategory
    {
        [EnumLabel("Sales")]
        ResidentialSales = 1,

        [EnumLabel("Lettings")]
        ResidentialLettings = 2,

        [EnumLabel("New Homes")]
        ResidentialNewHomes = 3,

        /// <summary>
        /// Shares the label "Commercial" with Commercial (5), so the label alone does not identify
        /// the member.
        /// </summary>
        [EnumLabel("Commercial")]
        FrenchCommercial = 4,

        [EnumLabel("Commercial")]
        Commercial = 5
    }
}
