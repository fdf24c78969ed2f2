namespace Product.Rules
{
    public class LNDUtils
    {
        /// <summary>
        /// Index of a role's entry in the query's cLfe*SttInd arrays, in the order Populate fills them.
        /// </summary>
        public enum LifeNumber
        {
            LIFE1 = 0,
            LIFE2 = 1,
            CHILD = 2,
            PARENT = 3,
            OTHER = 4,
            LIFE3 = 5,
            OWNER = 6
        }
    }
}
