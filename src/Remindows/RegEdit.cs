/*
 * Registers the rmdws extension for the current user only: the extension key names a ProgId, and
 * the ProgId key holds the description, icon and open command.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Remindows
{
	/// <summary>
	/// レジストリの設定
	/// </summary>
	internal static class RegEdit
	{
		/// <summary>
		/// rmdws ファイルの種類の名前
		/// </summary>
		private const string RmdwsProgId = "Remindows.rmdws";

		/// <summary>
		/// rmdws ファイルを Remindows で開くように設定する
		/// </summary>
		public static void SetRmdwsSetting()
		{
			try
			{
				// CreateSubKey opens an existing key or creates it, so running this again
				// overwrites the same values.
				using (RegistryKey extKey = Registry.CurrentUser.CreateSubKey(@"Software\Classes\.rmdws"))
				{
					// A null name writes the key's default value.
					extKey.SetValue(null, RmdwsProgId);
				}

				using (RegistryKey progIdKey = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + RmdwsProgId))
				{
					progIdKey.SetValue(null, Application.ProductName + "ファイル");

					using (RegistryKey iconKey = progIdKey.CreateSubKey("DefaultIcon"))
					{
						// The trailing ",0" selects the first icon resource in the executable.
						iconKey.SetValue(null, "\"" + Application.ExecutablePath + "\",0");
					}

					using (RegistryKey commandKey = progIdKey.CreateSubKey(@"shell\open\command"))
					{
						// The shell replaces %1 with the opened file's path; the quotes keep paths
						// with spaces as one argument.
						commandKey.SetValue(null, "\"" + Application.ExecutablePath + "\" \"%1\"");
					}
				}

				// ファイルの関連付けが変更されたことをシェルに通知する (SHCNE_ASSOCCHANGED, SHCNF_IDLIST)
				NativeMethods.SHChangeNotify(0x08000000, 0x0000, IntPtr.Zero, IntPtr.Zero);

				MessageBox.Show("rmdwsファイルを" + Application.ProductName + "で開くように設定しました。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				// Keys written before the failure remain in place.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
