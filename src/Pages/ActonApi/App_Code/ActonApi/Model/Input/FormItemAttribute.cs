/*
 * Tags a property with the posted form field name it maps to and a maximum length that defaults to
 * 255.
 */
using System;

namespace Teldalin.Web.Model.Input
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FormItemAttribute : Attribute
    {
        private string formItemName;
        public FormItemAttribute(string formItemName, int maxLength)
        {
            this.formItemName = formItemName;
            this.maxLength = maxLength;
        }
        /// <summary>
        /// Leaves maxLength at its field initializer of 255 unless MaxLength is also given as a
        /// named argument.
        /// </summary>
        public FormItemAttribute(string formItemName)
        {
            this.FormItemName = formItemName;
        }
        public string FormItemName { get { return formItemName; } set { formItemName = value; } }
        int maxLength = 255;
        public int MaxLength { get { return maxLength; } set { maxLength = value; } }
    }
}
