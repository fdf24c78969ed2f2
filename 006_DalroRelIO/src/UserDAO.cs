using DalroRel.Model;

namespace DalroRel.IO
{
    /// <summary>
    /// Data interface for the users who log on.
    /// </summary>
    public class UserDAO : BaseDAO
    {
        /// <summary>
        /// Prevent construction.
        /// </summary>
        private UserDAO()
        {
        }

        /// <summary>
        /// Returns the user with the given user id, or null when none is recorded.
        /// </summary>
        internal static UserDetail Select(string userId)
        {
            return (UserDetail)Mapper().QueryForObject("User.Select", userId);
        }

        internal static void Insert(UserDetail userDetail)
        {
            Mapper().Insert("User.Insert", userDetail);
        }

        internal static int Update(UserDetail userDetail)
        {
            return Mapper().Update("User.Update", userDetail);
        }
    }
}
