using System;
using System.Collections;
using System.Reflection;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Abstract class, inherited by any classes which require to be cloned.
    /// </summary>
    [Serializable]
    public abstract class Cloneable : ICloneable
    {
        #region ICloneable Members

        /// <summary>
        /// Creates and returns a copy of the current object, so that one can
        /// manipulate this new object independantly.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public object Clone()
        {
            //get two objects
            var clone = Activator.CreateInstance(GetType());
            // Both field arrays come from the same runtime type, so x indexes the clone's matching
            // field. CreateInstance needs a public parameterless constructor and runs field
            // initializers.
            var cloneFields =
                clone.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // x must advance on every path, including both early continues, or later fields are
            // written to the wrong slot.
            var x = 0;
            //iterate through all fields in the current object
            foreach (var fi in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                //check if the field implements IClonable
                var t = fi.FieldType.GetInterface("ICloneable", true);
                if (t != null)
                {
                    //do a first time clone
                    var obj = (ICloneable) fi.GetValue(this);
                    // A null source field is skipped, so the clone keeps whatever its constructor
                    // or initializer set rather than null.
                    if (obj == null)
                    {
                        x++;
                        continue;
                    }
                    cloneFields[x].SetValue(clone, obj.Clone());
                }
                    //no clone interface, copy the value
                else
                {
                    var val = fi.GetValue(this);
                    if (val == null)
                    {
                        x++;
                        continue;
                    }
                    cloneFields[x].SetValue(clone, fi.GetValue(this));
                }
                //check if the field is enumerable
                t = fi.FieldType.GetInterface("IEnumerable", true);
                // Strings are IEnumerable but neither IList nor IDictionary, so they pass through
                // unchanged.
                if (t != null)
                {
                    //get the enumerable list
                    var enumerable = (IEnumerable) fi.GetValue(this);
                    //check if the list is a collection
                    var isCollection = cloneFields[x].FieldType.GetInterface("IList", true);
                    //check if the list is a dictionary
                    var isDictionary = cloneFields[x].FieldType.GetInterface("IDictionary", true);
                    var i = 0;
                    //a list or dictionary that was copied by reference gets its own copy for the clone
                    if ((isCollection != null || isDictionary != null) && cloneFields[x].GetValue(clone) == enumerable)
                    {
                        cloneFields[x].SetValue(clone, Activator.CreateInstance(enumerable.GetType(), enumerable));
                    }
                    if (isCollection != null)
                    {
                        var list = (IList) cloneFields[x].GetValue(clone);
                        foreach (var obj in enumerable)
                        {
                            //check each list item for clone, clone if needs be
                            t = obj == null ? null : obj.GetType().GetInterface("ICloneable", true);
                            if (t != null)
                            {
                                var colObj = (ICloneable) obj;
                                // Items are replaced by position, assuming the copy holds the
                                // source items in the same order; null and non-cloneable items
                                // stay shared.
                                list[i] = colObj.Clone();
                            }
                            i++;
                        }
                    }
                    else if (isDictionary != null)
                    {
                        var list = (IDictionary) cloneFields[x].GetValue(clone);
                        i = 0;
                        foreach (DictionaryEntry dEntry in (IDictionary) enumerable)
                        {
                            //check the entry value for clone interface
                            t = dEntry.Value == null ? null : dEntry.Value.GetType().GetInterface("ICloneable", true);
                            if (t != null)
                            {
                                var dicObj = (ICloneable) dEntry.Value;
                                // Keys stay shared; only ICloneable values are replaced by clones.
                                list[dEntry.Key] = dicObj.Clone();
                            }
                            i++;
                        }
                    }
                }
                x++;
            }
            return clone;
        }

        #endregion
    }
}
