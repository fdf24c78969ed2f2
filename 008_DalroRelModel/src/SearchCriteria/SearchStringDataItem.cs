/*
 * Stores a search term raw and appends one '%' only when it is read, so 'Jo' reads as 'Jo%', while
 * null or empty values pass through unchanged.
 */
using DalroRel.Model.Container;

namespace DalroRel.Model.SearchCriteria
{
    public class SearchStringDataItem : DataItem<string>
    {
        public override string Val
        {
            get
            {
                if ((base.Val != null) && (base.Val.Length > 0))
                {
                    return base.Val + "%";
                }
                else
                {
                    return base.Val;
                }
            }
            set
            {
                base.Val = value;
            }
        }

        // shh, bit of a cheat to prevent getting a huge number of %'s in the string
        public override string ToString()
        {
            if ((base.Val != null) && (base.Val.Length > 0))
            {
                return base.Val + "%";
            }
            else
            {
                // A null or empty value falls back to the base ToString, with no '%' added.
                return base.ToString();
            }
        }

        public static explicit operator string(SearchStringDataItem item)
        {
            // The cast goes through ToString, so it yields the same single-'%' form. The item must
            // not be null.
            return item.ToString();
        }
    }
}
