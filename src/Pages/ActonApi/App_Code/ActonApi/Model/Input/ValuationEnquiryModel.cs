/*
 * Holds the vendor's name, contact details and address from a valuation enquiry form, one string
 * per posted field named in its FormItem attribute. It does not derive from ContactInfoModel, so
 * it has none of the title, name or phone fields and no MaxLength overrides. Every field therefore
 * takes the 255 default.
 */
namespace Teldalin.Web.Model.Input
{
    [FormInput]
    public class ValuationEnquiryModel
    {
        string vendorsName;
        [FormItem("vname")]
        public string VendorsName
        {
            get { return vendorsName; }
            set { vendorsName = value; }
        }
        string vendorsEmail;
        [FormItem("vemail")]
        public string VendorsEmail
        {
            get { return vendorsEmail; }
            set { vendorsEmail = value; }
        }
        string vendorsTelephoneNo;
        [FormItem("vtelephone")]
        public string VendorsTelephoneNo
        {
            get { return vendorsTelephoneNo; }
            set { vendorsTelephoneNo = value; }
        }
        /// <summary>
        /// The house number is a string like every other field here, so the model does no numeric
        /// parsing.
        /// </summary>
        string vendorsHouseNo;
        [FormItem("vhouseno")]
        public string VendorsHouseNo
        {
            get { return vendorsHouseNo; }
            set { vendorsHouseNo = value; }
        }
        string vendorsStreet;
        [FormItem("vstreet")]
        public string VendorsStreet
        {
            get { return vendorsStreet; }
            set { vendorsStreet = value; }
        }
        string vendorsTown;
        [FormItem("vtown")]
        public string VendorsTown
        {
            get { return vendorsTown; }
            set { vendorsTown = value; }
        }
        string vendorsCounty;
        [FormItem("vcounty")]
        public string VendorsCounty
        {
            get { return vendorsCounty; }
            set { vendorsCounty = value; }
        }
        string vendorsPostcode;
        [FormItem("vpostcode")]
        public string VendorsPostcode
        {
            get { return vendorsPostcode; }
            set { vendorsPostcode = value; }
        }
    }
}
