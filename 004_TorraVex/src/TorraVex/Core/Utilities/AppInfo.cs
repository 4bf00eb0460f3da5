/*
 * Reports device, OS and package details for the running Android app. Build constants are read
 * directly, and package data comes through the application Context that the static constructor
 * captures once. VersionCode derives a number from the dotted VersionName.
 */
using System;
using Android.Content;

namespace TorraVex.Core.Utilities
{
	public class AppInfo
	{
		#region Private fields

		static Context _context;
		#endregion

		#region Constructors and Initializers

		static AppInfo()
		{
			_context = Android.App.Application.Context;
		}

		public AppInfo()
		{
		}

		#endregion

		#region Public static methods

		public static string GetDeviceName()
		{
			var manufacturer = Android.OS.Build.Manufacturer;
			var model = Android.OS.Build.Model;
			// StartsWith is case-sensitive here. A model already prefixed with the manufacturer is
			// shown alone; otherwise the two are joined, e.g. 'acme' and 'X1' give 'Acme X1'.
			if (model.StartsWith(manufacturer))
			{
				return CapitalizeFirst(model);
			}
			else if (manufacturer.Equals("HTC", StringComparison.OrdinalIgnoreCase))
			{
				// HTC is kept upper-case whatever the reported case, instead of going through
				// CapitalizeFirst.
				return "HTC " + model;
			}
			return CapitalizeFirst(manufacturer) + " " + model;
		}
		/// <summary>
		/// Uppercases the first letter of each whitespace-separated word and leaves every other
		/// character unchanged. Leading non-letters don't consume the flag, so '(ok) go' becomes
		/// '(Ok) Go'.
		/// </summary>
		static string CapitalizeFirst(string s)
		{
			if (string.IsNullOrEmpty(s))
				return s;
			bool isFirstLetter = true;
			string result = "";
			foreach (char c in s)
			{
				if (isFirstLetter && Java.Lang.Character.IsLetter(c))
				{
					result += Java.Lang.Character.ToUpperCase(c);
					isFirstLetter = false;
				}
				else
				{
					if(Java.Lang.Character.IsWhitespace(c))
						isFirstLetter = true;
					result += c;
				}
			}
			return result;
		}
		#endregion

		#region Public properties

		public static string VersionName
		{
			get
			{
				var packageInfo = _context.PackageManager.GetPackageInfo(_context.PackageName, 0);
				var v = packageInfo.VersionName;
				return v;
			}
		}

		public static string OSNameWithVersion
		{
			get
			{
				string versionRelease = Android.OS.Build.VERSION.Release;
				string versionSDK = Android.OS.Build.VERSION.SdkInt.ToString();
				// Produces 'OS: ', then the SDK value, then the release string in parentheses,
				// followed by a trailing space.
				var platformVersion = "OS: " + versionSDK + " (" + versionRelease + ") ";
				return platformVersion;
			}
		}

		public static string DeviceType
		{
			get
			{
				var s = GetDeviceName();
				return s;
			}
		}

		public static int VersionCode
		{
			get
			{
                int count = 0;
                string v = VersionName;
                // Each dotted part is weighted by a power of 100, so '1.2.3' gives 1*10000 + 2*100
                // + 3 = 10203. int.Parse throws FormatException on any non-numeric part.
                string [] words = v.Split('.');
                int n = words.Length;
                for (int i = 0; i < n; i++)
                    count += int.Parse(words[i]) * (int)Math.Pow(100, n - 1 - i);
                return count;
			}
		}

		public static string AppName
		{
			get
			{
				// LabelRes is the resource id of the application label, resolved to text through
				// the Context.
				var label = _context.ApplicationInfo.LabelRes;
				return _context.GetString(label);
			}
		}

		#endregion
	}
}
