/*
 * Marker attribute with no data that tags a class as a posted-form model.
 */
using System;

namespace Teldalin.Web.Model.Input
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FormInputAttribute : Attribute
    {
        public FormInputAttribute()
        {
        }
    }
}
