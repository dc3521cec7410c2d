/*
 * Holds a client's map settings as a value type, cached under a key built from Key: Key abc gives
 * ClientMapModel_abc.
 */
namespace Teldalin.Web.Model
{
    public struct ClientMapModel : ICacheable
    {
        public string CacheKey
        {
            get { return string.Format("ClientMapModel_{0}", Key); }
        }   
        public int ClientID;
        public byte DBType;
        public string Key;
        public string CSSUrl;
        public string MapJavascriptUrl;
        public int FirmID;
        public short BranchID;
    }
}
