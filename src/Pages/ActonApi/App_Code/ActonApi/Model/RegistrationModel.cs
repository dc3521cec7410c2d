/*
 * Flat data holder with public fields for a registration, pairing a user's email with client,
 * firm, branch and property details.
 */
namespace Teldalin.Web.Model
{
    public class RegistrationModel
    {
        public string Email;
        public int ClientID;
        public string ClientName;
        public string ClientAddress;
        public string ClientTown;
        public string ClientCounty;
        public string ClientPostcode;
        public string PropertyAddress;
        public string PropertyDisplayPrice;
        public string PropertyDisplayPriceText;
        public int PropertyPrice;
        public int FirmID;
        public short BranchID;
        public string SystemID;
        /// <summary>
        /// PropertyID and PropID are separate fields, and nothing here ties one to the other.
        /// </summary>
        public int PropertyID;
        public int PropID;
        public bool HTMLemails;

    }
}
