/*
 * Decides whether a trial period is still running. It stores the install and last-use dates as
 * short date strings in isolated storage, through IsolatedStorageStateManager, under one state
 * name.
 */
using System;

namespace SolnoVel
{
	internal static class IsoLicenseManager
	{
		private static readonly IsolatedStorageStateManager manager = new IsolatedStorageStateManager();
		private const string licenseState = "IXVELIOLicenseState";
		private static int trialDays = 30;

		/// <summary>
		/// The first run records today for both dates and passes. Later runs pass only while the
		/// clock is not earlier than the last-use date and both day spans are within trialDays; a
		/// pass refreshes the last-use date. Exceptions are logged and give false, and the finally
		/// clause commits whenever Initialize succeeded.
		/// </summary>
		public static bool IsValidLicense()
		{
			var commitChanges = false;
			try
			{
				if (PackageLicense.Key == "EXTENDED-TRIAL-KEY-PLACEHOLDER")
				{
                    trialDays += 30;
				}
				commitChanges = manager.Initialize(licenseState);
				if (commitChanges)
				{
					if (manager.Get("installedDate") == null &&
					    manager.Get("lastUsedDate") == null)
					{
						manager.InsertOrUpdate("installedDate", DateTime.Today.ToShortDateString());
						manager.InsertOrUpdate("lastUsedDate", DateTime.Today.ToShortDateString());
						return true;
					}
					var installedDate = Convert.ToDateTime(manager.Get("installedDate"));
					var lastUsedDate = Convert.ToDateTime(manager.Get("lastUsedDate"));
					// A clock set earlier than the recorded last use fails the check.
					if (DateTime.Now >= lastUsedDate)
					{
						if ((lastUsedDate - installedDate).Days <= trialDays)
						{
							// Example with trialDays 30: installed 31 days ago gives 31 > 30,
							// which skips the update and falls through to return false.
							if ((DateTime.Now - installedDate).Days <= trialDays)
							{
								manager.InsertOrUpdate("lastUsedDate", DateTime.Today.ToShortDateString());
								return true;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex.Message + " " + ex.StackTrace);
			}
			finally
			{
				if (commitChanges)
				{
					manager.CommitChanges(licenseState);
				}
			}
			return false;
		}
	}
}
