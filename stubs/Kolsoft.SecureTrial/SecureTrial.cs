// Stand-in for Kolsoft's SecureTrial trial library, which no package registry serves.
// It holds only what CalcApp calls: the constructor and CheckTrialPeriod(). The first check
// records today's date for the product in the user's local application data folder; later
// checks pass while fewer than the trial's days have gone by since then. It makes no key and
// reads no registration: the url and key handed in are not used.
using System;
using System.Globalization;
using System.IO;

namespace Kolsoft.SecureTrial
{
	public class SecureTrial
	{
		private string productName;
		private int trialDays;

		public SecureTrial(string productName, int trialDays, string url, string key)
		{
			this.productName = productName;
			this.trialDays = trialDays;
		}

		public bool CheckTrialPeriod()
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Kolsoft.SecureTrial");
			string datePath = Path.Combine(folder, productName + ".start");
			if (!File.Exists(datePath))
			{
				Directory.CreateDirectory(folder);
				File.WriteAllText(datePath, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
			}
			DateTime start = DateTime.ParseExact(File.ReadAllText(datePath).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
			return (DateTime.Today - start).TotalDays < trialDays;
		}
	}
}
