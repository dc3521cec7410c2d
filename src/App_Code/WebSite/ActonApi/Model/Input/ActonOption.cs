/*
 * Holds one option as an identifier, a display text and a value, all set together by the
 * constructor.
 */
namespace Teldalin.Web.Model.Input
{
    public struct ActonOption
    {
        public string ID;
        public string Text;
        public string Value;

        public ActonOption(string id, string text, string value)
        {
            ID = id;
            Text = text;
            Value = value;
        }
    }
}
