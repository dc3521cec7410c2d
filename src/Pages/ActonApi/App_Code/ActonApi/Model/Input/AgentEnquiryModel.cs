/*
 * Extends the contact-info form model with company details and lead-source answers from an agent
 * enquiry form. Each property wraps a private field and carries a FormItem attribute naming the
 * posted field it maps to, while title, names, phones and fax come from ContactInfoModel. None of
 * these attributes sets MaxLength, so each keeps the attribute's default of 255, unlike the 50 and
 * 30 limits on the inherited fields.
 */
namespace Teldalin.Web.Model.Input
{
    /// <summary>
    /// Repeats the class-level FormInput marker that the base class also carries.
    /// </summary>
    [FormInput]
    public class AgentEnquiryModel : ContactInfoModel
    {
        string companyName;
        /// <summary>
        /// The attribute string is stored as FormItemName and is independent of the property name,
        /// so the two can be renamed separately.
        /// </summary>
        [FormItem("cname")]
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }
        string companyAddress;
        [FormItem("caddress")]
        public string CompanyAddress
        {
            get { return companyAddress; }
            set { companyAddress = value; }
        }
        string companyPostcode;
        [FormItem("cpostcode")]
        public string CompanyPostcode
        {
            get { return companyPostcode; }
            set { companyPostcode = value; }
        }
        string companyWebsite;
        [FormItem("cweb")]
        public string CompanyWebsite
        {
            get { return companyWebsite; }
            set { companyWebsite = value; }
        }
        string companyOffices;
        [FormItem("coffices")]
        public string CompanyOffices
        {
            get { return companyOffices; }
            set { companyOffices = value; }
        }
        string companySoftware;
        [FormItem("csoftware")]
        public string CompanySoftware
        {
            get { return companySoftware; }
            set { companySoftware = value; }
        }
        string emailAddress;
        /// <summary>
        /// ContactInfoModel has no email property, so this is the only email field for this form.
        /// </summary>
        [FormItem("email")]
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }
        /// <summary>
        /// This and the following source fields are separate strings, one per posted answer, rather
        /// than a single choice value.
        /// </summary>
        string internetSiteSource;
        [FormItem("internetsitesource")]
        public string InternetSiteSource
        {
            get { return internetSiteSource; }
            set { internetSiteSource = value; }
        }
        string agentReferralSource;
        [FormItem("agentreferralsource")]
        public string AgentReferralSource
        {
            get { return agentReferralSource; }
            set { agentReferralSource = value; }
        }
        string pressArticleSource;
        [FormItem("pressarticlesource")]
        public string PressArticleSource
        {
            get { return pressArticleSource; }
            set { pressArticleSource = value; }
        }
        string otherSource;
        [FormItem("othersource")]
        public string OtherSource
        {
            get { return otherSource; }
            set { otherSource = value; }
        }
        string fromPress;
        [FormItem("frompress")]
        public string FromPress
        {
            get { return fromPress; }
            set { fromPress = value; }
        }
        string pressOther;
        [FormItem("pressother")]
        public string PressOther
        {
            get { return pressOther; }
            set { pressOther = value; }
        }
        /// <summary>
        /// Stored as free text like the other source fields, with no check against a fixed set of
        /// values.
        /// </summary>
        string whereFrom;
        [FormItem("wherefrom")]
        public string WhereFrom
        {
            get { return whereFrom; }
            set { whereFrom = value; }
        }
    }
}
