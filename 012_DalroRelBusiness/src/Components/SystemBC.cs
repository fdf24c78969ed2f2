/*
 * Reads the application's version through the IO layer and turns the server's days-left answer
 * into result messages. It also passes patch and data sync requests straight through to the same
 * layer. Each method returns a result list. The public version check stops at the first step whose
 * result reports an error. The expiry lookup reuses the internal version read, then fetches
 * details for that version, and falls back to defaults when none are found.
 */
using System;
using System.Linq;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.IO;
using DalroRel.Model.Errors;
using DalroRel.Model.Comms;

namespace DalroRel.Business.Components
{
    public class SystemBC
    {
        #region CheckApplicationVersion()
        /// <summary>
        /// Results from every step are gathered in one list, so the caller sees all messages, not
        /// just the last. The server lookup is skipped when the version read fails, because it
        /// needs that version.
        /// </summary>
        public DalroRelResultList CheckApplicationVersion(string userSignon, string password)
        {
            string version;
            DalroRelResultList errors = new DalroRelResultList();
            
            //
            // Get the current application version from file
            //
            DalroRelResultList result = IO.IO.GetApplicationVersion(out version);
            errors.AddAll(result);
            if (result.HasError)
            {
                return errors;
            }

            //
            // Get the user's version days left info from the server
            //
            int daysLeft;
            result = IO.IO.GetVersionDaysLeft(version, userSignon, password, out daysLeft);
            errors.AddAll(result);
            if (result.HasError)
            {
                return errors;
            }
            // A daysLeft of 0 adds the expiry message, and a positive count adds the new-version
            // message with that count, so 5 yields NewVersionAvailable with 5. A negative value
            // adds neither message but still reaches the state update.
            if(daysLeft == 0)
            {
                errors.Add("/System/ApplicationExpired");
            }
            else if(daysLeft > 0)
            {
                errors.Add("/System/NewVersionAvailable", daysLeft);
            }

            //
            // Update version state
            //
            errors.AddAll(IO.IO.UpdateVersionState(daysLeft));
            return errors;
        }

        internal DalroRelResultList CheckApplicationVersion(out string version)
        {
            DalroRelResultList errors = new DalroRelResultList();

            //
            // Get the current application version from file
            //
            DalroRelResultList result = IO.IO.GetApplicationVersion(out version);
            errors.AddAll(result);

            return errors;
        }

        internal DalroRelResultList CheckForPatchUpdate()
        {
            DalroRelResultList errors = new DalroRelResultList();

            return errors;
        }
        #endregion

        #region SyncApplicationPatches()
        internal DalroRelResultList SyncApplicationPatches(string userSignon, string password)
        {
            return IO.IO.SyncApplicationPatches(userSignon, password);
        }
        #endregion

        #region SyncApplicationData()
        internal DalroRelResultList SyncApplicationData(string userSignon, string password)
        {
            return IO.IO.SyncApplicationData(userSignon, password);
        }
        #endregion

        #region GetSystemExpiryDate()
        /// <summary>
        /// When no details come back, the result is DateTime.MinValue and gracePeriod stays 0.
        /// </summary>
        internal DateTime GetSystemExpiryDate(out int gracePeriod)
        {
            gracePeriod = 0;
            var endDate = DateTime.MinValue;
            //
            // Read expiry data from file
            //
            string version;
            // The result list of this read is not inspected; only the version it outputs feeds the
            // details lookup.
            this.CheckApplicationVersion(out version);
            AppVersionDetails versionDetails;
            IO.IO.GetApplicationVersionDetails(out versionDetails, version);
            if (versionDetails != null)
            {
                gracePeriod = versionDetails.GracePeriod;
                endDate = versionDetails.EndDate;
            }
            return endDate;
        }
        #endregion
    }
}
