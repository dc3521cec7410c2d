/*
 * Extends the search group options with display, contact and results settings for one client's
 * search configuration. Identity is fixed at construction: id and clientID are readonly and
 * exposed only through getters, while every other setting is a public mutable field.
 */
using System;

namespace Teldalin.Web.Model
{
    [Serializable()]
    public class SearchParamsModel : SearchGroupOptionsModel
    {
        private readonly int id;
        private readonly int clientID;
        public bool Showproperty;
        public string GoogleMapKey;
        public string GoogleMapJS;
        public string WhisperNo;
        public byte Address;
        public string NoImageURL;
        public string Email;
        public bool ShowMapLink;
        public int Software;
        public bool PrivatePDFs;
        public string Telephone;
        public bool CurrencyConversion;
        public bool PropertyTotalsPerRegion;
        public string StyleSheetURL;
        public string ImageRootURL;
        public bool ResultsStatus;
        public bool ResultsTenure;
        public bool ResultsClass;
        public bool ResultsAgentStatus;
        public bool ResultsMap;
        public bool PriceQualifierLeft;
        public int Multiplier;
        public byte CustomLinkOptions;
        public byte PDFOptions;
        public byte FloorplanOptions;
        public string TeldalinDetailsCSS;
        /// <summary>
        /// Passes 0 for the base's first two arguments and forwards only dbtype, so those base
        /// values start at zero whatever id and clientid are.
        /// </summary>
        public SearchParamsModel(int id, int clientid, byte dbtype) : base(0, 0, dbtype)
        {
            this.id = id;
            this.clientID = clientid;
        }
        public int ID { get { return this.id; } }
        public int ClientID { get { return this.clientID; } }

    }
}
