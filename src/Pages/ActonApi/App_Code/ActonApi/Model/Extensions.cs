using System;
using System.Linq;
using System.Reflection;

namespace Teldalin.Web.Model
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class EnumLabelAttribute : Attribute
    {
        private string text;
        public string Text { get { return this.text; } }
        public EnumLabelAttribute(string text) { this.text = text; }
    }
    public static class Extensions
    {
        /// <summary>
        /// Write a nice string instead of enum level code, i.e. the EnumLabel text or the name without underscores
        /// </summary>
        /// <param name="enumeration"></param>
        /// <returns></returns>

        public static string ToLabel(this Enum enumeration)
        {
            Type type = enumeration.GetType();
            MemberInfo[] value = type.GetMember(enumeration.ToString());
            if (value.Length > 0)
            {
                Object[] enumattribute = value[0].GetCustomAttributes(typeof(EnumLabelAttribute), false);
                if (enumattribute.Length > 0) return ((EnumLabelAttribute)enumattribute[0]).Text;
                string s = enumeration.ToString();
                s = s.Replace("_", "");
                return s;
            }
            return enumeration.ToString();
        }

        /// <summary>
        /// returns a string representing the postcode area 
        /// e.g.
        /// EC from EC1V
        /// E from E230Q
        /// CRIST from CRIST810
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static string GetPostcodeArea(this AddressInfo me)
        {
            var chars = me.Postcode.ToCharArray();
            if (chars.Length == 0) { return ""; }

            // loop through all the chars until we fond a non-letter
            byte i = 0;
            while (i < chars.Length && char.IsLetter(chars[i])) { ++i; }

            // area is the substring from the start to the non-letter char
            return me.Postcode.Substring(0, i);
        }
    }
}
