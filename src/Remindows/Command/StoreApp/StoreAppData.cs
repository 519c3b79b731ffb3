/*
 * Discovers installed packaged apps from the registry and caches one record per ProgId, holding
 * its AppUserModelId, resolved display name, icon resource path and package name. The first call
 * to GetStoreAppData or GetStoreApps builds the cache once. It maps package names to ProgIds from
 * the ProgIDs extension key, walks the package repository, and reads each ProgId's Application
 * subkey. Icons load lazily: a private file type's DefaultIcon is pointed at the app icon, and the
 * icon of a placeholder file with that extension is read.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System;

namespace Remindows.Command.StoreApp
{
	public class StoreAppData
	{
		public string ProgId { get; private set; } = "";

		private string PackageId = "";
		public string AppUserModelId { get; private set; } = "";
		public string DisplayName { get; private set; } = "";
		private string AppIconPath = "";

		/// <summary>
		/// Keyed by ProgId, case-insensitive; filled once by SetStoreApps and shared by every
		/// instance.
		/// </summary>
		private static readonly Dictionary<string, StoreAppData> StoreApps = new Dictionary<string, StoreAppData>(StringComparer.OrdinalIgnoreCase);
		private static bool HasAcquiredStoreApps = false;
		public Image IconImage
		{
			get
			{
				// Runs once per instance; if any step throws, the image stays null and is not
				// retried.
				if (!IsIconChecked)
				{
					try
					{
						// Points the DefaultIcon of the private extension at this app's icon, so
						// the placeholder file from CreateIconGetterFile takes that icon.
						using (RegistryKey subKey = Registry.CurrentUser.CreateSubKey(IconGetterPath))
							subKey.SetValue(null, AppIconPath);

						NativeMethods.SHChangeNotify(0x08000000, 0x2000, IntPtr.Zero, IntPtr.Zero);

						_IconImage = FileUtility.GetIcon(IconGetterFile);
					}
					catch
					{ }

					IsIconChecked = true;
				}

				return _IconImage;
			}
		}

		public StoreAppData()
		{ }
		public static StoreAppData GetStoreAppData(string progId)
		{
			SetStoreApps();
			if (StoreApps.TryGetValue(progId, out StoreAppData appData))
				return appData;

			// 見つからない場合も、保存するために ProgId は残す
			return new StoreAppData() { ProgId = progId };
		}
		public static StoreAppData[] GetStoreApps()
		{
			SetStoreApps();

			return StoreApps.Values.ToArray();
		}
		/// <summary>
		/// The flag is set even after an exception, so a failed or partial scan is never repeated
		/// in this process.
		/// </summary>
		private static void SetStoreApps()
		{
			if (HasAcquiredStoreApps)
				return;

			Dictionary<string, string> progIds = GetProgIds();

			CreateIconGetterFile();

			try
			{
				using (RegistryKey packages = Registry.ClassesRoot.OpenSubKey(PackagesPath))
				{
					foreach (string packageName in packages.GetSubKeyNames())
					{
						using (RegistryKey package = packages.OpenSubKey(packageName))
						{
							// A package is kept only if it has subkeys and has a ProgId mapping; a
							// later package with the same ProgId overwrites the earlier entry.
							if (package != null && 0 < package.SubKeyCount && progIds.TryGetValue(packageName, out string progId))
							{
								var storeAppData = GetStoreAppDataForClassesRoot(progId);
								if (storeAppData != null)
								{
									storeAppData.PackageId = packageName;
									StoreApps[progId] = storeAppData;
								}
							}
						}
					}
				}
			}
			catch
			{ }

			HasAcquiredStoreApps = true;
		}
		private static StoreAppData GetStoreAppDataForClassesRoot(string progId)
		{
			try
			{
				using (RegistryKey packageApplication = Registry.ClassesRoot.OpenSubKey(progId + "\\Application"))
				{
					if (packageApplication == null)
						return null;

					// Entries without an AppUserModelID are dropped because Run activates by that
					// id.
					string appUserModelId = (string)packageApplication.GetValue("AppUserModelID");
					if (string.IsNullOrEmpty(appUserModelId))
						return null;

					string resName = (string)packageApplication.GetValue("ApplicationName") ?? "";
					string iconPath = (string)packageApplication.GetValue("ApplicationIcon") ?? "";

					return new StoreAppData()
					{
						ProgId = progId,
						AppUserModelId = appUserModelId,
						DisplayName = GetResourceString(resName),
						AppIconPath = iconPath,
					};
				}
			}
			catch
			{ }

			return null;
		}
		/// <summary>
		/// Builds a map from package name to ProgId. Each subkey is a ProgId and its value names
		/// are packages; only subkeys with exactly one value are used.
		/// </summary>
		private static Dictionary<string, string> GetProgIds()
		{
			Dictionary<string, string> progIds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			try
			{
				using (RegistryKey progIdsKey = Registry.ClassesRoot.OpenSubKey(ProgIdsPath))
				{
					if(progIdsKey == null)
						return progIds;

					foreach (string progIdName in progIdsKey.GetSubKeyNames())
					{
						using (RegistryKey progIdKey = progIdsKey.OpenSubKey(progIdName))
						{
							string[] names = progIdKey.GetValueNames();
							if (names.Length == 1)
							{
								foreach (string name in names)
									progIds[name] = progIdName;
							}
						}
					}
				}
			}
			catch
			{ }

			return progIds;
		}

		private const string PackagesPath = @"Local Settings\Software\Microsoft\Windows\CurrentVersion\AppModel\Repository\Packages";
		private const string ProgIdsPath = @"Local Settings\Software\Microsoft\Windows\CurrentVersion\AppModel\PackageRepository\Extensions\ProgIDs";
		private const string IconGetterPath = @"Software\Classes\.remindowsicongetter\DefaultIcon";
		private static readonly string IconGetterFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "tmp.remindowsicongetter");
		private static void CreateIconGetterFile()
		{
			if (File.Exists(IconGetterFile))
				return;

			try { File.Create(IconGetterFile).Close(); }
			catch
			{ }
		}

		/// <summary>
		/// Resolves an indirect resource string into a 1024-character buffer; returns null when
		/// resolution fails, so DisplayName may be null.
		/// </summary>
		private static string GetResourceString(string resString)
		{
			var sb = new StringBuilder(1024);
			if (resString != null && NativeMethods.SHLoadIndirectString(resString, sb, (uint)sb.Capacity, IntPtr.Zero) == 0)
				return sb.ToString();

			return null;
		}

		/// <summary>
		/// Collects the URL scheme names declared under each app's Capabilities\URLAssociations in
		/// this package, to be offered as opening modes. Returns an empty array if the key cannot
		/// be read.
		/// </summary>
		public string[] GetOpeningModes()
		{
			string path = PackagesPath + @"\" + PackageId;
			var modes = new List<string>();
			try
			{
				using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(path))
				{
					foreach (string appxName in key.GetSubKeyNames())
					{
						string urlPath = appxName + "\\Capabilities\\URLAssociations";
						using (RegistryKey urlKey = key.OpenSubKey(urlPath))
						{
							if (urlKey != null)
								modes.AddRange(urlKey.GetValueNames());
						}
					}
				}
			}
			catch
			{ }

			return modes.ToArray();
		}

		private bool IsIconChecked = false;
		private Image _IconImage;

		~StoreAppData()
		{
			_IconImage?.Dispose();
		}
	}
}
