/*
 * An attribute that can mark a property, at most once, with a depth value. The parameterless
 * constructor leaves Depth at 0.
 */
using System;

namespace DalroRel.Model
{
    [System.AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    class DeepEqualsAttribute : System.Attribute
    {
        public DeepEqualsAttribute()
        {
        }

        public DeepEqualsAttribute(int depth)
        {
            m_depth = depth;
        }

        private int m_depth;

        public int Depth
        {
            get { return m_depth; }
            set
            {
                // Setting the same value returns early, which has the same result as a plain
                // assignment.
                if (m_depth == value) return;
                m_depth = value;
            }
        }
    }
}
