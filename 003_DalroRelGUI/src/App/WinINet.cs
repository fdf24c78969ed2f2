/*
 * Opens the internet connection and, if that succeeds, can start a version check and a background
 * auto-update. A connection failure is recorded under the "/DialUp/DUCannotConnect" id. Win
 * applications then check the application version once per session and queue AutoUpdate.Run on the
 * thread pool. The background sync's results never reach the caller.
 */
using System;

using DalroRel.Model.Errors;

using DalroRel.Util.INet;



using DalroRel.Business.Service;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for WinINet.
	/// </summary>
	public class WinINet
	{
		public static DalroRelResultList WinINetConnect( DalroRelApp currentApp )
		{
			return WinINetConnect( currentApp, true );
		}


		public static DalroRelResultList WinINetConnect( DalroRelApp currentApp, bool doAutoUpdate )
		{
			DalroRelResultList results = WinINetConnect();
			if (! results.HasError)
			{
				if (doAutoUpdate)
				{
					results.AddAll( CallAutoUpdateWebservices(currentApp, doAutoUpdate) );
				}
			}
			return results;
		}

		private static DalroRelResultList CallAutoUpdateWebservices(  DalroRelApp currentApp, bool doAutoUpdate )
		{
			DalroRelResultList results = new DalroRelResultList();
			// Web applications skip both the version check and the auto-update.
			if (currentApp.AppType == DalroRelApp.ApplicationType.Win) 
			{
				// Skipped once a check has passed. A failed check leaves the flag false, so the
				// next connect tries again.
				if (! currentApp.IsVersionChecked)
				{
					results.AddAll(CheckAppVersionValid(currentApp) );
				}
				if (! results.HasError)
				{
					if (doAutoUpdate)
					{
						// The queued work runs later on a pool thread, and this method returns
						// before the sync finishes.
						System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(AutoUpdate.Run), currentApp);
					}
				}
			}
			return results;
		}

		public static DalroRelResultList CheckAppVersionValid( DalroRelApp currentApp )
		{
			DalroRelResultList results = new DalroRelResultList();

			string webServPwd = "";
			string webServUser = (string) currentApp.AppContext.ActiveUser.UserId;
			if (currentApp.AppContext.ActiveUser.Password.HasValue)
			{
				webServPwd = currentApp.AppContext.ActiveUser.Password;
			}
			SystemService service = new SystemService();
			results.AddAll( service.CheckApplicationVersion(webServUser, webServPwd) );
			if (! results.HasError)
			{
				currentApp.IsVersionChecked = true;
				return results;
			}
			else
			{
				currentApp.IsVersionChecked = false;
			}
			return results;
		}

		private static DalroRelResultList WinINetConnect()
		{
			DalroRelResultList resultList = new DalroRelResultList();

			try
			{
				// A false return and a thrown exception both produce the same error id; the
				// exception case carries its message.
				if (! WinINetConnection.Instance.InternetConnect(IntPtr.Zero, InternetAutoDialFlag.None, "", InternetDialFlag.Modal))
				{
					resultList.Add("/DialUp/DUCannotConnect", "Please check your connections");
				}
			}
			catch (Exception e)
			{
				resultList.Add("/DialUp/DUCannotConnect", e.Message);
			}

			return resultList;
		}

		public static void WinINetDisconnect()
		{
			WinINetConnection.Instance.InternetDisConnect();
		}
	}
}
