/*
 * Holds a serializable label, value and column item for drop-down lists, plus a helper that sorts
 * an integer property-type code into commercial or not. The item is filled once through its
 * constructor and then exposed through getter-only properties. The helper converts the code to
 * RMType and matches it against a fixed set of commercial, industrial, hospitality and development
 * types.
 */
using System;
using System.Web;
using System.Web.Caching;



namespace Teldalin.Web.Model
{
    /// <summary>
    /// Marked serializable so the runtime serializers accept it; all of its state sits in the four
    /// private fields.
    /// </summary>
    [Serializable]
    public class DropDownItemModel : IDropDownModel
    {
        /// <summary>
        /// Arguments are stored as given, with no null or empty checks, so a null label or value
        /// shows up later through the properties.
        /// </summary>
        public DropDownItemModel(string label, string dataValue, string column)
        {
            //table and column for alias = alias_id alias_area
            _datacolumn = column;
            _label = label;
            _value = dataValue;
        }

        private string _datacolumn;
        private string _label;
        private string _value;
        private int _count;



        public string Label
        {
            get { return _label; }
        }

        public string DataColumn
        {
            get { return _datacolumn; }
        }

        public string DataValue
        {
            get { return _value; }
        }

        public int Count
        {
            get { return _count; }
        }

    }

    public class Enums
    {
        /// <summary>
        /// Returns true only when rmType, read as an RMType, matches one of the cases below; any
        /// other value, including one that no case names, falls through to false.
        /// </summary>
        public static bool IsCommercialType(int rmType)
        {
            bool retVal = false;

            // Used when the conversion below does not complete, and it yields false because House
            // is not among the commercial cases.
            RMType type = RMType.House;

            try
            {
                type = (RMType)rmType;
            }
            catch (Exception)
            {
                //dont throw and error just return false defailt if it cant convert
            }

            // The listed cases share one body: the code for Pub sets retVal to true, while the
            // code for House matches no case and leaves it false.
            switch (type)
            {
                case RMType.Commercial_Property:
                case RMType.Restaurant:
                case RMType.Cafe:
                case RMType.Mill2:
                case RMType.Trulli2:
                case RMType.Bar:
                case RMType.Shop:
                case RMType.Office:
                case RMType.Business_Park:
                case RMType.Serviced_Office:
                case RMType.Retail_Property_high_street:
                case RMType.Retail_Property_out_of_town:
                case RMType.Convenience_Store:
                case RMType.Garage:
                case RMType.Hairdresser_Barber_Shop:
                case RMType.Hotel2:
                case RMType.Petrol_Station:
                case RMType.Post_Office:
                case RMType.Pub:
                case RMType.Workshop_Retail_Space:
                case RMType.Distribution_Warehouse:
                case RMType.Factory:
                case RMType.Heavy_Industrial:
                case RMType.Industrial_Park:
                case RMType.Light_Industrial:
                case RMType.Storage:
                case RMType.Showroom:
                case RMType.Warehouse:
                case RMType.Land2:
                case RMType.Commercial_Development:
                case RMType.Industrial_Development:
                case RMType.Residential_Development:
                case RMType.Commercial_Property2:
                case RMType.Data_Centre:
                case RMType.Farm:
                case RMType.Healthcare_Facility:
                case RMType.Marine_Property:
                case RMType.Mixed_Use:
                case RMType.Research_Development_Facility:
                case RMType.Science_Park:
                case RMType.Guest_House2:
                case RMType.Hospitality:
                case RMType.Leisure_Facility:
                case RMType.Takeaway:
                case RMType.Childcare_Facility:
                case RMType.Place_of_Worship:
                case RMType.Trade_Counter:
                    retVal = true;
                    break;
            }

            return retVal;
        }
    }

}
