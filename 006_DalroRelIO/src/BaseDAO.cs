/*
 * Gives every DAO one place to fetch an iBATIS SqlMapper, and uses the lookup database mapper only
 * when asked.
 */
using IBatisNet.DataMapper;

namespace DalroRel.IO
{
    public class BaseDAO
    {
        public static SqlMapper Mapper()
        {
            return DataMapper.Get();
        }

        /// <summary>
        /// Passing false returns the same mapper as Mapper().
        /// </summary>
        public static SqlMapper Mapper(bool useLookupDB)
        {
            if (useLookupDB)
            {
                return LookupDataMapper.Get();
            }

            return DataMapper.Get();
        }
    }
}
