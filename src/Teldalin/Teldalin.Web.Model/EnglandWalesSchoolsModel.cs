/*
 * Defines the shared school record and its England and Wales form, which adds type, gender, age
 * range, admissions policy, absence rates and result percentages. SchoolsModel stores the address,
 * telephone, pupil count and KS2 value from its constructor. EnglandWalesSchoolsModel passes those
 * same values up while keeping the rest in its own fields. Every property is a pass-through to its
 * field except Gender, which is reformatted on each read with the first letter upper case and the
 * rest lower case. Nothing validates or trims input, so values are kept exactly as passed.
 */
using System;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Base model for a school
    /// </summary>
    [Serializable]
    public class SchoolsModel
    {
        /// <summary>
        /// Backing fields for the properties below, set only by the constructor or the setters.
        /// </summary>
        private string _schoolName;
        private string _address1;
        private string _address2;
        private string _address3;
        private string _town;
        private string _county;
        private string _postcode;
        private string _telephone;
        private int _totalPupils;
        /// <summary>
        /// Held as an int rather than a bool, so any integer passed in is kept as is, not just 0 or
        /// 1.
        /// </summary>
        private int _isKS2;
        /// <summary>
        /// Constructor for a school
        /// </summary>
        public SchoolsModel(string schoolName, string address1, string address2,
                            string address3, string town, string county, string postcode, string telephone, int totalPupils, int isKS2)
        {
            // Arguments are copied straight into the fields with no null or range checks, so null
            // strings stay null.
            _schoolName = schoolName;
            _address1 = address1;
            _address2 = address2;
            _address3 = address3;
            _town = town;
            _county = county;
            _postcode = postcode;
            _telephone = telephone;
            _totalPupils = totalPupils;
            _isKS2 = isKS2;
        }


        /// <summary>
        /// Capitalize the first character of the supplied string.
        /// </summary>
        private string CapitalizeFirstCharacter(string value)
        {
            // Reads Length directly, so a null value throws NullReferenceException while an empty
            // string is returned unchanged. For bOYS the result is Boys. ToUpper and ToLower use
            // the current culture.
            if (value.Length > 0)
            {
                var firstChar = value.Substring(0, 1).ToUpper();
                var restOfText = value.Substring(1).ToLower();
                value = firstChar + restOfText;
            }
            return value;
        }

        /// <summary>
        /// Name of the School.
        /// </summary>
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        /// <summary>
        /// Is a Key Stage 2
        /// </summary>
        public int IsKS2
        {
            get { return _isKS2; }
            set { _isKS2 = value; }
        }

        /// <summary>
        /// Address Line 1
        /// </summary>
        public string Address1
        {
            get { return _address1; }
            set { _address1 = value; }
        }

        /// <summary>
        /// Address Line 2
        /// </summary>
        public string Address2
        {
            get { return _address2; }
            set { _address2 = value; }
        }

        /// <summary>
        /// Address Line 3
        /// </summary>
        public string Address3
        {
            get { return _address3; }
            set { _address3 = value; }
        }

        /// <summary>
        /// Town
        /// </summary>
        public string Town
        {
            get { return _town; }
            set { _town = value; }
        }

        /// <summary>
        /// County
        /// </summary>
        public string County
        {
            get { return _county; }
            set { _county = value; }
        }

        /// <summary>
        /// PostCode
        /// </summary>
        public string PostCode
        {
            get
            {
                return _postcode;
            }
            set { _postcode = value; }
        }

        /// <summary>
        /// Telephone Number
        /// </summary>
        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        /// <summary>
        /// Total Number of Pupils
        /// </summary>
        public int TotalPupils
        {
            get { return _totalPupils; }
            set { _totalPupils = value; }
        }
    }

    /// <summary>
    /// Model for a England and Wales School
    /// </summary>
    public class EnglandWalesSchoolsModel : SchoolsModel
    {
        /// <summary>
        /// Backing fields for the England and Wales properties. All are filled by the constructor,
        /// and none is derived from another.
        /// </summary>
        private string _specialising;
        private string _schoolType;
        private string _gender;
        private string _ageRange;
        private int _perPupAchLev4InEng;
        private int _perPupAchLev4InMath;
        private int _perPupAchLev4InScience;
        private string _adminPolicy;
        private int _perAuthorisedAbsence;
        private int _perUnauthorisedAbsence;
        private int _perPupAch5A_CGCSEEquivIncEngMath;
        private int _perPupAch5A_CGCSEEquiv;
        private int _perPupAch5A_CGCSEEquivIncFuncEngMath;
        private int _perPupAch5A_GGCSEEquiv;
        private int _perPupAch5A_GGCSEEquivIncFuncEngMath;
        private int _lea;
        private int _estab;


        /// <summary>
        /// Constructor for England and Wales Schools
        /// </summary>
        /// <param name="lea">The lea.</param>
        /// <param name="estab">The estab.</param>
        public EnglandWalesSchoolsModel(string schoolName, string address1, string address2,
                                        string address3, string town, string county, string postcode, string telephone, string specialising,
                                        string schoolType,
                                        string gender, string ageRange, int totalPupils, int perPupAchLev4InEng, int perPupAchLev4InMath, int perPupAchLev4InScience, string adminPolicy, int perAuthorisedAbsence, int perUnauthorisedAbsence, int perPupAch5A_CGCSEEquivIncEngMath, int perPupAch5A_CGCSEEquiv, int perPupAch5A_CGCSEEquivIncFuncEngMath, int perPupAch5A_GGCSEEquiv, int perPupAch5A_GGCSEEquivIncFuncEngMath, int isKS2, int lea, int estab) 
                                        : base(schoolName, address1, address2, address3, town, county, postcode, telephone, totalPupils, isKS2)
        {
            // The parameter order differs from the base: totalPupils follows ageRange, isKS2 comes
            // after the result percentages, and lea and estab come last, so the base call picks
            // them out of sequence. With many adjacent int parameters and no checks, a swapped
            // argument compiles and is stored silently.
            _specialising = specialising;
            _schoolType = schoolType;
            _gender = gender;
            _ageRange = ageRange;
            _perPupAchLev4InEng = perPupAchLev4InEng;
            _perPupAchLev4InMath = perPupAchLev4InMath;
            _perPupAchLev4InScience = perPupAchLev4InScience;
            _adminPolicy = adminPolicy;
            _perAuthorisedAbsence = perAuthorisedAbsence;
            _perUnauthorisedAbsence = perUnauthorisedAbsence;
            _perPupAch5A_CGCSEEquivIncEngMath = perPupAch5A_CGCSEEquivIncEngMath;
            _perPupAch5A_CGCSEEquiv = perPupAch5A_CGCSEEquiv;
            _perPupAch5A_CGCSEEquivIncFuncEngMath = perPupAch5A_CGCSEEquivIncFuncEngMath;
            _perPupAch5A_GGCSEEquiv = perPupAch5A_GGCSEEquiv;
            _perPupAch5A_GGCSEEquivIncFuncEngMath = perPupAch5A_GGCSEEquivIncFuncEngMath;
            _lea = lea;
            _estab = estab;
        }

        /// <summary>
        /// Capitalize the first character of the supplied string.
        /// </summary>
        private static string CapitalizeFirstCharacter(string value)
        {
            // A separate copy is needed because the base class's version is private and cannot be
            // called from here. IsNullOrEmpty makes null and empty return unchanged, so a null
            // gender reads back as null, while mIXED becomes Mixed.
            if (!string.IsNullOrEmpty(value))
            {
                var firstChar = value.Substring(0, 1).ToUpper();
                var restOfText = value.Substring(1).ToLower();
                value = firstChar + restOfText;
            }
            return value;
        }

        /// <summary>
        /// LEA and ESTAB return the constructor's last two arguments, lea then estab, unchanged.
        /// </summary>
        public int LEA
        {
            get { return _lea; }
            set { _lea = value; }
        }

        public int ESTAB
        {
            get { return _estab; }
            set { _estab = value; }
        }

        public string Specialising
        {
            get { return _specialising; }
            set { _specialising = value; }
        }

        public string SchoolType
        {
            get { return _schoolType; }
            set { _schoolType = value; }
        }

        public string Gender
        {
            // Formats on every read and leaves the stored value untouched, so setting MALE and
            // reading it gives Male, and the raw casing is never exposed.
            get { return CapitalizeFirstCharacter(_gender); }
            set { _gender = value; }
        }

        public string AgeRange
        {
            get { return _ageRange; }
            set { _ageRange = value; }
        }

        /// <summary>
        /// The percentage properties hold whole numbers only, so any fraction must be rounded
        /// before construction. Values outside 0 to 100 are not rejected.
        /// </summary>
        public int PercentageOfPupilsAchievingLevel4OrAboveInEnglish
        {
            get { return _perPupAchLev4InEng; }
            set { _perPupAchLev4InEng = value; }
        }

        public int PercentageOfPupilsAchievingLevel4OrAboveInMaths
        {
            get { return _perPupAchLev4InMath; }
            set { _perPupAchLev4InMath = value; }
        }

        public int PercentageOfPupilsAchievingLevel4OrAboveInScience
        {
            get { return _perPupAchLev4InScience; }
            set { _perPupAchLev4InScience = value; }
        }

        /// <summary>
        /// Free text, unlike the numeric fields around it, and stored without formatting.
        /// </summary>
        public string AdminPolicy
        {
            get { return _adminPolicy; }
            set { _adminPolicy = value; }
        }

        /// <summary>
        /// Authorised and unauthorised absence are held separately and are never combined or
        /// checked against each other here.
        /// </summary>
        public int PercentageOfSessionsMissedThroughAuthorisedAbsence
        {
            get { return _perAuthorisedAbsence; }
            set { _perAuthorisedAbsence = value; }
        }

        public int PercentageOfSessionsMissedThroughUnauthorisedAbsence
        {
            get { return _perUnauthorisedAbsence; }
            set { _perUnauthorisedAbsence = value; }
        }

        /// <summary>
        /// The five 5A_ figures are independent fields, and nothing relates the included-subject
        /// variants to their broader totals.
        /// </summary>
        public int PercentagePupilsAchieving5A_CGCSEEquivalentIncludingEngAndMaths
        {
            get { return _perPupAch5A_CGCSEEquivIncEngMath; }
            set { _perPupAch5A_CGCSEEquivIncEngMath = value; }
        }

        public int PercentagePupilsAchieving5A_CGCSEEquivalent
        {
            get { return _perPupAch5A_CGCSEEquiv; }
            set { _perPupAch5A_CGCSEEquiv = value; }
        }

        public int PercentagePupilsAchieving5A_CGCSEEquivalentIncludingFunctionalEngAndMaths
        {
            get { return _perPupAch5A_CGCSEEquivIncFuncEngMath; }
            set { _perPupAch5A_CGCSEEquivIncFuncEngMath = value; }
        }

        public int PercentagePupilsAchieving5A_GGCSEEquivalent
        {
            get { return _perPupAch5A_GGCSEEquiv; }
            set { _perPupAch5A_GGCSEEquiv = value; }
        }

        public int PercentagePupilsAchieving5A_GGCSEEquivalentIncludingFunctionalEngAndMaths
        {
            get { return _perPupAch5A_GGCSEEquivIncFuncEngMath; }
            set { _perPupAch5A_GGCSEEquivIncFuncEngMath = value; }
        }

    }
}
