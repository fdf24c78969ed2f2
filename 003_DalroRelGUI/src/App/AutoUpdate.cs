/*
 * Runs three server sync steps for the active user: interest rate codes, then application patches,
 * then application data. One static lock serialises Run, the thread-pool callback queued from
 * WinINet, against CheckForUpdates, so two syncs never overlap. Run discards the results.
 * CheckForUpdates collects them and skips the later steps once one has reported an error.
 */
using System;


using DalroRel.Business.Service;

using DalroRel.Model.Errors;


using log4net;


namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for AutoUpdate.
	/// </summary>
	public static class AutoUpdate
	{
		private static readonly object _object = new object();

		internal static void Run(object state)
		{
			lock (_object)
			{
				// state must be a DalroRelApp; any other object makes this cast throw.
				DalroRelApp currentApp = (DalroRelApp) state;
				SyncInterestRateCodes(currentApp);
				SyncApplicationPatches(currentApp);
				SyncApplicationData(currentApp);
			}
		}

		public static DalroRelResultList CheckForUpdates(object state)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lock (_object)
			{
				DalroRelApp currentApp = (DalroRelApp) state;

				resultList.AddAll(SyncInterestRateCodes(currentApp));
				// Example: if the interest code step returns an error, neither the patch step nor
				// the data step is called.
				if (!resultList.HasError)
				{
					resultList.AddAll(SyncApplicationPatches(currentApp));
				}
				if (!resultList.HasError)
				{
					resultList.AddAll(SyncApplicationData(currentApp));
				}
			}
			return resultList;
		}

		private static DalroRelResultList SyncApplicationData( DalroRelApp currentApp  )
		{			
			SystemService service = new SystemService();
            // Credentials come from the active user, and the password stays empty when the user's
            // Password has no value.
            string password = "";
            string userName = currentApp.AppContext.ActiveUser.UserId;
            if (currentApp.AppContext.ActiveUser.Password.HasValue)
            {
                password = currentApp.AppContext.ActiveUser.Password;
            }

            return service.SyncApplicationData(userName, password);
		}

		private static DalroRelResultList SyncApplicationPatches( DalroRelApp currentApp )
		{
			DalroRelResultList results = new DalroRelResultList();

			SystemService service = new SystemService();

            string password = "";
            string userName = currentApp.AppContext.ActiveUser.UserId;
            if (currentApp.AppContext.ActiveUser.Password.HasValue)
            {
                password = currentApp.AppContext.ActiveUser.Password;
            }

            results.AddAll(service.SyncApplicationPatches(userName, password));

			return results;
		}

		private static DalroRelResultList SyncInterestRateCodes( DalroRelApp currentApp )
		{
			DalroRelResultList results = new DalroRelResultList();

			bool codesInSync = false;
			QuoteService service = new QuoteService();
			results.AddAll(service.CheckInterestRatesValid( out codesInSync ));

			// New codes are fetched only when the check reports them out of sync. The check's own
			// results are kept either way.
			if (!codesInSync)
			{
				string password = "";
				string userName = currentApp.AppContext.ActiveUser.UserId;
				// InterestRateCode stuff
				if (currentApp.AppContext.ActiveUser.Password.HasValue)
				{
					password = currentApp.AppContext.ActiveUser.Password;
				}
				results.AddAll(service.GetNewInterestRateCodes( userName, password ));
			}

			return results;
		}
	}
}
