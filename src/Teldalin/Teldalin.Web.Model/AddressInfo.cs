/*
 * Holds a person's contact and postal details as strings mapped to lowercase XML element names,
 * plus a flag for email changes that both serializers skip. Values arrive through the property
 * pairs or the long constructor. GetAddress joins the postal parts into one line, and Clone
 * returns a field-by-field copy.
 */
using System;
using System.Text;
using System.Xml.Serialization;
namespace Teldalin.Web.Model
{
    [Serializable]
    public class AddressInfo : ICloneable
    {
        /// <summary>
        /// Marked NonSerialized here and XmlIgnore on its property, so binary and XML serialization
        /// both leave it out and it reads false after a round trip.
        /// </summary>
        [NonSerialized] private bool _emailChanged;
        /// <summary>
        /// Every string field starts as an empty string, so a default-constructed instance returns
        /// "" rather than null from these properties.
        /// </summary>
        private string _firstName = string.Empty;
        private string _lastName = string.Empty;
        private string _address1 = string.Empty;
        private string _street = string.Empty;
        private string _town = string.Empty;
        private string _county = string.Empty;
        private string _postcode = string.Empty;
        private string _locality = string.Empty;
        private string _country = string.Empty;
        private string _phone = string.Empty;
        private string _fax = string.Empty;
        private string _email = string.Empty;
        private string _mobile = string.Empty;
        private string _title = string.Empty;
        private string _whisperno = string.Empty;
        private string _emailadmin = string.Empty;
        private string _tpemailcont = string.Empty;
        private string _tpcontactname = string.Empty;

        public AddressInfo()
        {
        }

        /// <summary>
        /// Arguments are stored exactly as given, nulls included. Title and TPEmailContact have no
        /// parameter here and keep their empty defaults.
        /// </summary>
        public AddressInfo(string firstName, string lastName,
                           string address1, string street,
                           string town,
                           string county, string postcode,
                           string country, string phone,
                           string fax, string email, string locality,
                           string mobile, string whisperno, string emad, string tpcontactname)
        {
            _firstName = firstName;
            _lastName = lastName;
            _address1 = address1;
            _street = street;
            _town = town;
            _county = county;
            _postcode = postcode;
            _country = country;
            _phone = phone;
            _fax = fax;
            _email = email;
            _locality = locality;
            _mobile = mobile;
            _whisperno = whisperno;
            // The emad argument is stored in _emailadmin.
            _emailadmin = emad;            
            _tpcontactname = tpcontactname;
        }

        [XmlElement(ElementName = "firstname")]
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        [XmlElement(ElementName = "lastname")]
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        [XmlElement(ElementName = "address1")]
        public string Address1
        {
            get { return _address1; }
            set { _address1 = value; }
        }

        [XmlElement(ElementName = "street")]
        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        [XmlElement(ElementName = "town")]
        public string Town
        {
            get { return _town; }
            set { _town = value; }
        }

        [XmlElement(ElementName = "county")]
        public string County
        {
            get { return _county; }
            set { _county = value; }
        }

        [XmlElement(ElementName = "postcode")]
        public string Postcode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        [XmlElement(ElementName = "country")]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        [XmlElement(ElementName = "phone")]
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        [XmlElement(ElementName = "fax")]
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        [XmlElement(ElementName = "email")]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// Third party email contact
        /// </summary>
        [XmlElement(ElementName = "tpemailcontact")]
        public string TPEmailContact
        {
            get { return _tpemailcont; }
            set { _tpemailcont = value; }
        }
        /// <summary>
        /// Third party email contact name
        /// </summary>
        [XmlElement(ElementName = "tpcontactname")]
        public string TPContactName
        {
            get { return _tpcontactname; }
            set { _tpcontactname = value; }
        }
        [XmlElement(ElementName = "whisperno")]
        public string WhisperNo
        {
            get { return _whisperno; }
            set { _whisperno = value; }
        }

        [XmlElement(ElementName = "locality")]
        public string Locality
        {
            get { return _locality; }
            set { _locality = value; }
        }

        [XmlElement(ElementName = "mobile")]
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        [XmlElement(ElementName = "title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag out of XML output, matching the NonSerialized marker on its
        /// backing field.
        /// </summary>
        [XmlIgnore]
        public bool EmailChanged
        {
            get { return _emailChanged; }
            set { _emailChanged = value; }
        }

        /// <summary>
        /// An auto-property with no initializer, so it is null by default, unlike the empty-string
        /// fields above.
        /// </summary>
        [XmlElement(ElementName = "image")]
        public string Image { get; set; }

        /// <summary>
        /// Format the address by adding the given separator
        /// </summary>
        public string GetAddress(string separator)
        {
            // Seeds the builder with Address1. A null or empty Address1 gives an empty builder,
            // and the check below then skips its separator.
            var sb = new StringBuilder(Address1);

            if (!string.IsNullOrEmpty(Address1))
            {
                sb.Append(separator);
            }

            // Each middle part is written with a trailing separator only when it is non-empty, so
            // blank parts never produce doubled separators.
            if (!string.IsNullOrEmpty(Street))
            {
                sb.Append(Street);
                sb.Append(separator);
            }

            if (!string.IsNullOrEmpty(Town))
            {
                sb.Append(Town);
                sb.Append(separator);
            }

            if (!string.IsNullOrEmpty(County))
            {
                sb.Append(County);
                sb.Append(separator);
            }

            // Postcode closes the string with no separator after it. Locality and Country are
            // never included. Example: Address1 "1 Hill Rd", empty Street, Town "Leeds", empty
            // County, Postcode "LS1" and separator ", " give "1 Hill Rd, Leeds, LS1". With an
            // empty Postcode the same input gives "1 Hill Rd, Leeds, ".
            sb.Append(Postcode);

            return sb.ToString();
        }

        /// <summary>
        /// Clone a new version of this class
        /// </summary>
        /// <returns>A new address info instance consisting of it's current values</returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, EmailChanged included. All fields are strings or
            // a bool, and strings are immutable, so setting a property on the copy never changes
            // the original.
            return MemberwiseClone();
        }
    }
}
