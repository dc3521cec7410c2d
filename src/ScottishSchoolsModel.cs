/*
 * Extends the shared school record with contact details and a set of whole-number result figures.
 * The constructor hands the address, telephone, pupil count and KS2 value to the base constructor
 * and stores the rest itself. Every property here is a plain read/write pass-through to its own
 * field with no checks.
 */
namespace Teldalin.Web.Model.DataModels
{
    /// <summary>
    /// Model for a Scottish School
    /// </summary>
    public class ScotlandSchoolsModel : SchoolsModel
    {
        /// <summary>
        /// Backing fields for the properties below. The constructor fills email and website
        /// directly and the result fields through their properties.
        /// </summary>
        private string _email;
        private string _website;
        private int _S45Level3OrBetter;
        private int _S45Level4OrBetter;
        private int _S45Level5OrBetter;
        private int _S51Level6OrBetter;
        private int _S53Level6OrBetter;
        private int _S55Level6OrBetter;
        private int _S63Level6OrBetter;
        private int _S65Level6OrBetter;
        private int _S61Level7;
        private int _centre;

        /// <summary>
        /// Constructor for Scottish Schools
        /// </summary>
        public ScotlandSchoolsModel(string schoolName, string address1, string address2,
                                    string address3, string town, string county, string postcode, string telephone, int totalPupils, int isKS2, string email, string website, int S45Level3OrBetter, int S45Level4OrBetter, int S45Level5OrBetter, int S51Level6OrBetter, int S53Level6OrBetter, int S55Level6OrBetter, int S63Level6OrBetter, int S65Level6OrBetter, int S61Level7, int centre)
            : base(schoolName, address1, address2, address3, town, county, postcode, telephone, totalPupils, isKS2)
        {
            _email = email;
            _website = website;
            // The parameters share the property names, so this. is needed to target the property.
            // Without it, each line would assign the parameter to itself and leave the field at 0.
            this.S45Level3OrBetter = S45Level3OrBetter;
            this.S45Level4OrBetter = S45Level4OrBetter;
            this.S45Level5OrBetter = S45Level5OrBetter;
            this.S51Level6OrBetter = S51Level6OrBetter;
            this.S53Level6OrBetter = S53Level6OrBetter;
            this.S55Level6OrBetter = S55Level6OrBetter;
            this.S63Level6OrBetter = S63Level6OrBetter;
            this.S65Level6OrBetter = S65Level6OrBetter;
            this.S61Level7 = S61Level7;
            // No this. is needed here because the parameter is lowercase centre, which is distinct
            // from the Centre property.
            Centre = centre;
        }

        /// <summary>
        /// Email address
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// Website URL
        /// </summary>
        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        /// <summary>
        /// Stored exactly as given, with no range check. The constructor sets each of these from
        /// the parameter of the same name, so callers must keep the long run of int arguments in
        /// order.
        /// </summary>
        public int S45Level3OrBetter
        {
            get { return _S45Level3OrBetter; }
            set { _S45Level3OrBetter = value; }
        }

        public int S45Level4OrBetter
        {
            get { return _S45Level4OrBetter; }
            set { _S45Level4OrBetter = value; }
        }

        public int S45Level5OrBetter
        {
            get { return _S45Level5OrBetter; }
            set { _S45Level5OrBetter = value; }
        }

        public int S51Level6OrBetter
        {
            get { return _S51Level6OrBetter; }
            set { _S51Level6OrBetter = value; }
        }

        public int S53Level6OrBetter
        {
            get { return _S53Level6OrBetter; }
            set { _S53Level6OrBetter = value; }
        }

        public int S55Level6OrBetter
        {
            get { return _S55Level6OrBetter; }
            set { _S55Level6OrBetter = value; }
        }

        public int S63Level6OrBetter
        {
            get { return _S63Level6OrBetter; }
            set { _S63Level6OrBetter = value; }
        }

        public int S65Level6OrBetter
        {
            get { return _S65Level6OrBetter; }
            set { _S65Level6OrBetter = value; }
        }

        public int S61Level7
        {
            get { return _S61Level7; }
            set { _S61Level7 = value; }
        }

        public int Centre
        {
            get { return _centre; }
            set { _centre = value; }
        }
    }
}
