using System;
using System.Reflection;
using DalroRel.Model.Container;
using DalroRel.Model.Interfaces;
using System.Collections;

namespace DalroRel.Model
{
    /// <summary>
    /// This is the base class for all non list business objects. All BO's should subclass this 
    /// class and no other.
    /// </summary>
    [Serializable]
    public abstract class AbstractBO : IDalroRelBO
    {
        /// <summary>
        /// Assigned once per instance at construction, so two separately created objects never
        /// share an identity even when every property matches.
        /// </summary>
        private Guid m_objectId = Guid.NewGuid();

        protected AbstractBO()
        {
        }

        /// <summary>
        /// A unique identification for a BO.
        /// </summary>
        public virtual Guid ObjectId
        {
            get { return m_objectId; }
        }

        /// <summary>
        /// Equality operator.
        /// </summary>
        public static bool operator ==(AbstractBO lhs, AbstractBO rhs)
        {
            // Reference check first, so the same instance or two nulls compare equal without
            // calling Equals.
            if ((object)lhs == (object)rhs)
            {
                return true;
            }
            // Cast to object so this null test does not recurse into this operator.
            if ((object)lhs == null)
            {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Inequality operator.
        /// </summary>
        public static bool operator !=(AbstractBO lhs, AbstractBO rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Implements <see cref="System.Object.Equals"/>.
        /// </summary>
        /// <seealso cref="System.Object.Equals"/>
        public override bool Equals(object obj)
        {
            // Identity equality: two BOs are equal only when their ObjectId values match, whatever
            // their property values.
            return (obj is AbstractBO && obj != null)
                       ? (obj as AbstractBO).ObjectId == m_objectId
                       : false;
        }

        /// <summary>
        /// Implements <see cref="System.Object.GetHashCode"/>.
        /// </summary>
        /// <seealso cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            // Uses the ObjectId backing field, so objects that are Equal share a hash code.
            return m_objectId.GetHashCode();
        }

        /// <summary>
        /// Traverses all of the properties in this BO and returns a value true indication of 
        /// two BO's are the same value or not. BO's by default are Equal if their handles are the same.
        /// </summary>
        public bool DeepEquals(object obj, int depth)
        {
            return (obj is AbstractBO && obj != null)
                       ? IsEqual(this, obj, depth)
                       : false;
        }

        private bool IsEqual(object lhs, object rhs, int depth)
        {
            // Zero means the depth budget is spent; the remaining structure is treated as equal
            // without inspection.
            if (depth == 0)
            {
                return true;
            }
            depth--;

            // Objects of different runtime types are never deep-equal, even if they share a base
            // class.
            if (lhs.GetType() != rhs.GetType())
            {
                return false;
            }

            bool val = true;

            PropertyInfo[] props = lhs.GetType().GetProperties();

            foreach (PropertyInfo prop in props)
            {


                try
                {
                    if (!prop.CanRead)
                    {
                        continue;
                    }
                    // Identity and new-state flags are skipped so two separately created objects
                    // with the same data can match.
                    if (prop.Name == "IsNew" || prop.Name == "ObjectId")
                    {
                        continue;
                    }
                    object orgialVal = prop.GetValue(lhs, null);
                    object rhsValue = prop.GetValue(rhs, null);

                    // Exactly one side null is a mismatch; both null counts as equal for this
                    // property.
                    if ((orgialVal == null && rhsValue != null) || (rhsValue == null && orgialVal != null))
                    {
                        val = false;
                        break;
                    }
                    if (orgialVal == null && rhsValue == null)
                    {
                        continue;
                    }
                    if (orgialVal is IDalroRelBO)
                    {
                        // A property may carry its own depth; -1 means none, keeping the inherited
                        // budget. The override stays in effect for the properties that follow.
                        int currDepth = ModelUtil.GetDepth(prop);
                        if (currDepth != -1)
                        {
                            depth = currDepth;
                        }

                        if (orgialVal is IList)
                        {
                            val = val && CompareLists(orgialVal as IList, rhsValue as IList, depth);
                        }
                        else
                        {
                            val = val && (orgialVal as IDalroRelBO).DeepEquals(rhsValue, depth);
                        }
                    }
                    else if (orgialVal is IList)
                    {
                        val = val && CompareLists(orgialVal as IList, rhsValue as IList, depth);
                    }
                    else
                    {
                        // Leaf values fall back to their own Equals, so reference types without an
                        // override compare by reference.
                        val = val && (orgialVal as object).Equals(rhsValue);

                    }
                    if (!val)
                        break;
                }
                catch (Exception)
                {

                    // Rethrows unchanged, so a getter failure aborts the whole comparison instead
                    // of being treated as unequal.
                    throw;
                }
            }
            return val;
        }

        /// <summary>
        /// Order-insensitive: each right-hand item must deep-equal some left-hand item. Duplicates
        /// are not counted, so [a, a] matches [a, b] when b deep-equals a.
        /// </summary>
        private bool CompareLists(IList lhsValue, IList rhsValue, int depth)
        {
            if (depth == 0)
            {
                return true;
            }

            if (lhsValue.GetType() != rhsValue.GetType())
            {
                return false;
            }
            if (lhsValue.Count != rhsValue.Count)
            {
                return false;
            }

            bool result = true;

            for (int i = 0; i < rhsValue.Count; i++)
            {
                int equalCount = 0;
                for (int j = 0; j < lhsValue.Count; j++)
                {
                    // Left-hand IDalroRelBO items are deep-compared; nulls and any other type
                    // compare with object.Equals.
                    IDalroRelBO lhsItem = lhsValue[j] as IDalroRelBO;
                    if (lhsItem != null ? lhsItem.DeepEquals(rhsValue[i], depth) : object.Equals(lhsValue[j], rhsValue[i]))
                    {
                        equalCount++;
                        break;
                    }
                }
                if (equalCount == 0)
                {
                    result = false;
                }
                if (!result)
                    break;
            }

            return result;
        }
    }
}
