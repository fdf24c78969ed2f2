/*
 * User records are read, inserted and updated by passing them straight to IO. Two checks are also
 * provided: ValidateCredentials checks the user id itself, and ValidateUserDetail checks that the
 * user's intermediary number matches the attached intermediary and an intermediary stored for that
 * user. Both add keyed messages and set HasError on the field at fault.
 */
using System;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.Model.Errors;

namespace DalroRel.Business.Components
{
    public class LoginBC
    {
        internal static DalroRelResultList Select(string userId, out UserDetail userDetail)
        {
            return IO.IO.SelectUser(userId, out userDetail);
        }

        internal static DalroRelResultList Insert(UserDetail userDetail)
        {
            return IO.IO.InsertUser(userDetail);
        }

        internal static DalroRelResultList Update(UserDetail userDetail)
        {
            return IO.IO.UpdateUser(userDetail);
        }

        internal static DalroRelResultList ValidateCredentials(UserDetail userDetail)
        {
            DalroRelResultList errors = new DalroRelResultList();

            // A missing id and an over-long id are separate messages. The length rule allows 1 to
            // 20 characters.
            if (!userDetail.UserId.HasValue)
            {
                errors.Add("/UserData/UserIdNotEntered");
                userDetail.UserId.HasError = true;
            }
            else if (userDetail.UserId.Val.Length > 20)
            {
                errors.Add("/UserData/InvalidUserId");
                userDetail.UserId.HasError = true;
            }

            return errors;
        }

        internal static DalroRelResultList ValidateUserDetail(UserDetail userDetail)
        {
            DalroRelResultList errors = new DalroRelResultList();
            Intermediary intermediary;

            // The intermediary number must be set and equal to the attached CurrentIntermediary's
            // number before IO is queried. Otherwise the method returns with the number flagged.
            if (!userDetail.IntermediaryNb.HasValue || userDetail.CurrentIntermediary == null ||
                !userDetail.CurrentIntermediary.IntermediaryNb.Equals(userDetail.IntermediaryNb))
            {
                errors.Add("/UserData/InvalidUserIntermediary", userDetail.UserId);
                userDetail.IntermediaryNb.HasError = true;
                return errors;
            }

            // Second check: the number must also resolve through IO.IO.SelectIntermediaryForUser,
            // and a null result means no matching intermediary for this user.
            errors.AddAll(IO.IO.SelectIntermediaryForUser(userDetail.IntermediaryNb, out intermediary));

            if (intermediary == null)
            {
                errors.Add("/UserData/InvalidUserIntermediary", userDetail.UserId);
                return errors;
            }

            // Third check: the stored intermediary's number must match the attached one. A
            // mismatch flags the attached intermediary's field rather than the user's.
            if (userDetail.CurrentIntermediary == null ||
                !userDetail.CurrentIntermediary.IntermediaryNb.Equals(intermediary.IntermediaryNb))
            {
                errors.Add("/UserData/InvalidUserIntermediary", userDetail.UserId);
                userDetail.CurrentIntermediary.IntermediaryNb.HasError = true;
            }

            return errors;
        }
    }
}
