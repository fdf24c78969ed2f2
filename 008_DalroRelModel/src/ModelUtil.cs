/*
 * Provides reflection helpers for model objects. They read a property's DeepEqualsAttribute depth,
 * render an object or list as comma-separated text, and insert delimiters into a policy number
 * held in a DataItem.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Text;
using DalroRel.Model.Container;

namespace DalroRel.Model {
    internal class ModelUtil {
        /// <summary>
        /// Returns deep equals level by checking the value of DeepEqualsAttribute of
        /// specified property
        /// </summary>
        internal static int GetDepth(PropertyInfo property) {
            // Passing false ignores inherited attributes. The loop returns on its first pass, so
            // only the first DeepEqualsAttribute found counts, and -1 means none.
            object[] attributes = property.GetCustomAttributes(typeof(DeepEqualsAttribute),
                                                               false);
            for (int i = 0; i < attributes.Length; i++) {
                return ((DeepEqualsAttribute)attributes[i]).Depth;
            }

            return -1;
        }

        internal static String ToString(object bo) {
            if (bo == null) {
                return "null";
            }
            StringBuilder result = new StringBuilder();
            // Lists join their elements with ", ". Other objects print Name=value for each public
            // property except IsNew and ObjectId, in reflection order; a null value appends
            // nothing after "=".
            if (bo is IList) {
                foreach (object o in (IList)bo) {
                    if (result.Length > 0) {
                        result.Append(", ");
                    }
                    result.Append(o);
                }
            } else {
                foreach (PropertyInfo property in bo.GetType().GetProperties()) {
                    if (property.Name != "IsNew" && property.Name != "ObjectId") {
                        object value = property.GetValue(bo, null);
                        if (result.Length > 0) {
                            result.Append(", ");
                        }
                        result.Append(property.Name).Append("=").Append(value);
                    }
                }
            }
            return result.ToString();
        }

        internal static DataItem<String> PolicyNbAsDelimitedString(DataItem<String> unDelimited,
                                                                  string delimiter,
                                                                  params int[] interval) {
            DataItem<String> delimited = new DataItem<String>();
            delimited.Val = unDelimited.Val;
            int position = 0;
            // Val must be non-null. Numbers starting with seven zeros come back copied but without
            // delimiters.
            if (unDelimited.Val.StartsWith("0000000")) {
                return delimited;
            }
            if (interval.Length == 1) {
                // For "12345678" with "-" and 3, the first insert at 3 gives "123-45678" and the
                // next at 7 gives "123-456-78". Then 11 exceeds the length, and the strict < means
                // no trailing delimiter is added.
                position = interval[0];
                while (position < delimited.Val.Length) {
                    delimited.Val = delimited.Val.Insert(position, delimiter);
                    position += interval[0] + delimiter.Length;
                }
                return delimited;
            } else if (interval.Length > 1) {
                for (int i = 0;i < interval.Length;i ++) {
                    // Offsets refer to the undelimited text, shifted by the delimiters already
                    // added: "1234567" with (2,5) gives "12-34567", then 5+1=6 gives "12-345-67".
                    // An offset past the end is skipped.
                    position = interval[i] + delimiter.Length * i;
                    if (position < delimited.Val.Length) {
                        delimited.Val = delimited.Val.Insert(position, delimiter);
                    }
                }
            }
            return delimited;
        }
    }
}
