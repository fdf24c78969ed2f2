/*
 * A Dictionary that also implements IDalroRelBO, so it can be compared through DeepEquals like any
 * other business object: key by key, with each value checked one level down.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DalroRel.Model.Interfaces;

namespace DalroRel.Model
{
    /// <summary>
    /// Base Dictionary that contains BO's
    /// 
    /// </summary>
    /// <typeparam name="TKey">Object of Type Key</typeparam>
    /// <typeparam name="TVal">Object of Type Value</typeparam>
    [Serializable]
    public class AbstractBODictionary<TKey, TVal> : Dictionary<TKey, TVal>, IDalroRelBO
    {
        public AbstractBODictionary() : base()
        {

        }
        /// <summary>
        /// Dictionary is deserialized through ISerializable, so a serializable subclass needs this
        /// constructor to hand the stored data back to the base.
        /// </summary>
        protected AbstractBODictionary(SerializationInfo info, StreamingContext context) :base (info,context)
        {
            
        }

        #region IDalroRelBO Members

        /// <summary>
        /// Depth 0 means stop and counts as equal, even for a null or foreign obj; the depth given
        /// here is passed to nested values unchanged.
        /// </summary>
        public bool DeepEquals(object obj, int depth)
        {
            if (depth == 0)
            {
                return true;
            }
            if (!(obj is AbstractBODictionary<TKey, TVal>) || obj == null)
            {
                return false;
            }
            
            AbstractBODictionary<TKey, TVal> current = obj as AbstractBODictionary<TKey, TVal>;
            // Equal counts plus every key of this being found in obj leave no extra keys on either
            // side.
            if (Count != current.Count)
                return false;
            
            bool val = true;
            foreach(TKey key in Keys)
            {
                AbstractBODictionary<TKey, TVal> current2 = (AbstractBODictionary<TKey, TVal>)obj;
                if (!current2.ContainsKey(key))
                {
                    val = false;
                    break;
                }
                else
                {
                    if (this[key] is IDalroRelBO)
                    {
                        val = val && (this[key] as IDalroRelBO).DeepEquals(current2[key], depth);
                    }
                    else
                    {
                        // Values that are not IDalroRelBO use their own Equals; a null value on
                        // this side throws here.
                        val = val && (this[key].Equals(current2[key]));
                    }
                }
                if (!val)
                    break;
            }
            return val;
        }

        #endregion
    }
}
