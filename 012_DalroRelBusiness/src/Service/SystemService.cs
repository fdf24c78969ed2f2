/*
 * Thin service layer over SystemBC for version checks, patch and data sync, and the system expiry
 * date. Each method creates a new SystemBC and returns its result unchanged, so no state is kept
 * between calls.
 */
using System;

using DalroRel.Business.Components;
using DalroRel.Model.Errors;

namespace DalroRel.Business.Service
{
    /// <summary>
    /// The service class for handling the business component logic related to the System such as checking version for updates.
    /// </summary>
    public class SystemService
    {
        public DalroRelResultList CheckApplicationVersion(string userSignon, string password)
        {           
            SystemBC systemBC = new SystemBC();
            return systemBC.CheckApplicationVersion(userSignon, password);
        }

        public DalroRelResultList GetApplicationVersion(out string version)
        {
            SystemBC systemBC = new SystemBC();
            // The version is read through the out overload of SystemBC.CheckApplicationVersion;
            // there is no separately named method for it.
            return systemBC.CheckApplicationVersion(out version);
        }

        public DalroRelResultList CheckForPatchUpdate()
        {
            SystemBC systemBC = new SystemBC();
            return systemBC.CheckForPatchUpdate();
        }

        public DalroRelResultList SyncApplicationPatches(string userSignon, string password)
        {
            SystemBC systemBC = new SystemBC();
            return systemBC.SyncApplicationPatches(userSignon, password);
        }

        public DalroRelResultList SyncApplicationData(string userSignon, string password)
        {
            SystemBC systemBC = new SystemBC();
            return systemBC.SyncApplicationData(userSignon, password);
        }

        public DateTime GetSystemExpiryDate(out int gracePeriod)
        {
            SystemBC systemBC = new SystemBC();
            // gracePeriod is filled in by SystemBC along with the returned expiry date.
            return systemBC.GetSystemExpiryDate(out gracePeriod);
        }

    }
}
