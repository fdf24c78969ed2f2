/*
 * Describes which values of a type are allowed: bounds, a step, a list of extra allowed values,
 * whether zero is allowed, and whether the rule applies at all. Comparisons and arithmetic go
 * through the IOperators<T> passed in by each subclass, so the same logic serves int, decimal,
 * double and char. The int, decimal and double subclasses pass only their operators, so their
 * bounds start at default(T) and are filled in through the public setters. IsValid and Default
 * both read these settings; Default uses the overridden default only through ZeroValue.
 */
using System;
using System.Text;
using DalroRel.Model.Interfaces;
using DalroRel.Util;

namespace DalroRel.Model.Container
{
    public class DataRange<T>
    {
        private T m_minVal;
        private T m_maxVal;
        private T m_increment;
        private T[] m_validValues;
        private bool m_zeroAllowed;
        private IOperators<T> m_op;
        private bool m_defaultOverridden;
        private T m_default;
        private T m_notApplicableVal;

        /// <summary>
        /// New ranges apply. When switched off, IsValid accepts anything and Default returns the
        /// not-applicable value.
        /// </summary>
        private bool m_applicable = true;

        protected DataRange(IOperators<T> op)
        {
            m_op = op;
        }

        /// <summary>
        /// Also makes the not-applicable value the overridden default, so ZeroValue returns it too.
        /// </summary>
        protected DataRange(IOperators<T> op, T notApplicableVal)
            : this(op)
        {
            m_defaultOverridden = true;
            m_default = notApplicableVal;
            m_notApplicableVal = notApplicableVal;
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal, bool zeroAllowed)
            : this(op)
        {
            m_minVal = minVal;
            m_maxVal = maxVal;
            m_zeroAllowed = zeroAllowed;
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal)
            : this(op, minVal, maxVal, false)
        {
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal, T increment, bool zeroAllowed)
            : this(op)
        {
            m_minVal = minVal;
            m_maxVal = maxVal;
            m_increment = increment;
            m_zeroAllowed = zeroAllowed;
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal, T increment)
            : this(op, minVal, maxVal, increment, false)
        {
        }

        protected DataRange(IOperators<T> op, T[] validValues, bool zeroAllowed)
            : this(op)
        {
            m_validValues = validValues;
            m_zeroAllowed = zeroAllowed;
        }

        protected DataRange(IOperators<T> op, T[] validValues)
            : this(op, validValues, false)
        {
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal, T[] validValues, bool zeroAllowed)
            : this(op)
        {
            m_minVal = minVal;
            m_maxVal = maxVal;
            m_validValues = validValues;
            m_zeroAllowed = zeroAllowed;
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal, T[] validValues)
            : this(op, minVal, maxVal, validValues, false)
        {
        }


        protected DataRange(IOperators<T> op, T minVal, T maxVal, T increment, T[] validValues, bool zeroAllowed)
            : this(op)
        {
            m_minVal = minVal;
            m_maxVal = maxVal;
            m_increment = increment;
            m_validValues = validValues;
            m_zeroAllowed = zeroAllowed;
        }

        protected DataRange(IOperators<T> op, T minVal, T maxVal, T increment, T[] validValues)
            : this(op, minVal, maxVal, increment, validValues, false)
        {
        }

        public bool IsApplicable
        {
            get { return m_applicable; }
            set { m_applicable = value; }
        }

        public T MinVal
        {
            get { return m_minVal; }
            set { m_minVal = value; }
        }

        public T MaxVal
        {
            get { return m_maxVal; }
            set { m_maxVal = value; }
        }

        public T Increment
        {
            get { return m_increment; }
            set { m_increment = value; }
        }

        public T[] ValidValues
        {
            get { return m_validValues; }
            set
            {
                if (m_validValues == value)
                {
                    return;
                }

                m_validValues = value;
            }
        }

        public bool ZeroAllowed
        {
            get { return m_zeroAllowed; }
            set
            {
                if (m_zeroAllowed == value)
                {
                    return;
                }

                m_zeroAllowed = value;
            }
        }

        /// <summary>
        /// Setting this affects Default only when zero is allowed or when neither a non-zero
        /// minimum nor valid values are set, because Default reads it through ZeroValue.
        /// </summary>
        public T OverriddenDefault
        {
            get { return m_default; }
            set
            {
                m_defaultOverridden = true;
                m_default = value;
            }
        }

        /// <summary>
        /// Chosen in this order: the not-applicable value, the zero value if zero is allowed, a
        /// non-zero minimum, the first listed valid value, then the zero value. Example: min 5, max
        /// 10 with zero not allowed gives 5; with zero allowed it gives 0 or the overridden
        /// default.
        /// </summary>
        public T Default
        {
            get
            {
                if (!m_applicable)
                {
                    return m_notApplicableVal;
                }

                if (m_zeroAllowed)
                {
                    return ZeroValue;
                }
                if (!m_op.IsEqual(m_minVal, default(T)))
                {
                    return m_minVal;
                }

                if (m_validValues != null && m_validValues.Length > 0)
                {
                    return m_validValues[0];
                }

                return ZeroValue;
            }
        }

        /// <summary>
        /// Checks run in order and the first decisive one wins: not applicable, listed valid value,
        /// zero when allowed, a single-valued range, the bounds, then the step.
        /// </summary>
        public bool IsValid(T testVal)
        {
            if (!m_applicable)
            {
                return true;
            }

            if (InArray(testVal))
            {
                return true;
            }

            if (m_zeroAllowed)
            {
                if (m_op.IsEqual(testVal, default(T)))
                {
                    return true;
                }
            }
            // When min equals max and is non-zero, the range holds exactly one value. With both at
            // default(T), as when only ValidValues were set, the bounds test below lets through
            // default(T) alone.
            if (m_op.IsEqual(m_minVal, m_maxVal) && !m_op.IsEqual(m_minVal, default(T)))
            {
                return m_op.IsEqual(testVal, m_minVal);
            }

            if (m_op.IsLt(testVal, m_minVal) ||
                m_op.IsGt(testVal, m_maxVal))
            {
                return false;
            }

            if (m_op.IsEqual(testVal, m_minVal) ||
                m_op.IsEqual(testVal, m_maxVal))
            {
                return true;
            }

            // A zero increment means any value between the bounds is allowed.
            if (!InArray(testVal) && m_op.IsEqual(m_increment, default(T)))
            {
                return true;
            }

            if (m_op.IsEqual(m_increment,default(T)))
            {
                return true;
            }

            //So we know that the testVal is between the min and the max lets check to see if its in the increment range.
            if (!m_op.IsEqual(m_op.Mod(m_op.Sub(testVal, m_minVal), m_increment), default(T)))
            {
                // Example: min 10, max 100, increment 5. For 27, (27 - 10) mod 5 = 2, so it is
                // rejected; for 25 the remainder is 0 and it is accepted.
                return false;
            }

            return true;
        }

        /// <summary>
        /// More than one listed value means not single-valued; otherwise min and max decide. A
        /// range with nothing set has both at default(T) and counts as single-valued.
        /// </summary>
        public bool IsSingleValued
        {
            get
            {
                if (m_validValues != null && m_validValues.Length > 1)
                    return false;

                return m_op.IsEqual(MinVal, MaxVal);

            }
        }

        /// <summary>
        /// Linear scan using the operators' equality, so duplicates and order in the list do not
        /// change the outcome.
        /// </summary>
        private bool InArray(T testVal)
        {
            if (m_validValues == null || m_validValues.Length == 0)
            {
                return false;
            }

            foreach (T validVal in m_validValues)
            {
                if (m_op.IsEqual(validVal, testVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Example: zero allowed, 1 to 10 in steps of 1, plus listed values, gives "0,1...10 steps
        /// 1," followed by Formatter's rendering of the list.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (ZeroAllowed)
            {
                sb.Append("0");
            } 
            if (!m_op.IsEqual(MinVal, default(T)) || !m_op.IsEqual(MaxVal, default(T)))
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }

                sb.Append(MinVal).Append("...").Append(MaxVal);

                if (!m_op.IsEqual(Increment, default(T)))
                {
                    sb.Append(" steps ").Append(Increment);
                }
            }
            if (ValidValues != null && ValidValues.Length > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }

                sb.Append(Formatter.AsString(ValidValues));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Only meaningful for a range switched off through IsApplicable; reading it while the
        /// range applies throws InvalidOperationException.
        /// </summary>
        public T NotApplicableVal
        {
            get
            {
                if (IsApplicable)
                {
                    throw new InvalidOperationException("Values are appliable");
                }
                return m_notApplicableVal;
            }
        }

        /// <summary>
        /// Returns the overridden default when one was set, through OverriddenDefault or the
        /// not-applicable constructor; otherwise default(T).
        /// </summary>
        private T ZeroValue
        {
            get
            {
                if (m_defaultOverridden)
                {
                    return m_default;
                }
                return default(T);
            }
        }
    }

    public class IntDataRange : DataRange<int>
    {
        public IntDataRange()            : base(new IntOperators())
        {
        }

    }

    public class DecimalDataRange : DataRange<decimal>
    {
        public DecimalDataRange()            : base(new DecimalOperators())
        {
        }

        /// <summary>
        /// True when the range reaches values with a fraction: its minimum, maximum or increment is not whole.
        /// </summary>
        public bool ContainsDecimals
        {
            // Example: 0 to 100 in steps of 0.5 gives true because Truncate(0.5) is 0, while 0 to
            // 100 in steps of 1 gives false.
            get { return decimal.Truncate(MinVal) != MinVal || decimal.Truncate(MaxVal) != MaxVal || decimal.Truncate(Increment) != Increment; }
        }
    }

    public class DoubleDataRange : DataRange<double>
    {
        public DoubleDataRange()            : base(new DoubleOperators())
        {
        }
    }

    public class CharDataRange : DataRange<Char>
    {
        /// <summary>
        /// 'Z' becomes both the not-applicable value and the overridden default.
        /// </summary>
        public CharDataRange() : this('Z')
        {

        }

        public CharDataRange(Char notApplicableVal) : base(new CharOperators(), notApplicableVal)
        {
        }
    }


}
