/*
 * Starts the application, migrates user settings when the assembly version changes, and then uses
 * the command-line arguments to choose between opening the editor window and running a command
 * file with no window. No arguments opens an empty MainForm. "/r path" runs the file and "/e path"
 * opens it for editing. A bare path runs unless OpeningMode is 1. "/r" or "/e" given without a
 * path opens an empty editor.
 */
using Remindows.Properties;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Remindows
{
	internal static class Program
	{
		private const string EditArg = "/e";
		private const string RunArg = "/r";

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// アップグレード判定
			UpgradeSetting();

			if (args.Length == 0)
			{
				Application.Run(new MainForm());
			}
			else
			{
				// Both flags are matched ignoring case, so "/R" and "/E" behave the same as "/r"
				// and "/e".
				var isRun = args[0].Equals(RunArg, StringComparison.OrdinalIgnoreCase);
				var isEdit = args[0].Equals(EditArg, StringComparison.OrdinalIgnoreCase);

				string filePath = null;

				if (isRun || isEdit)
				{
					if (1 < args.Length)
					{
						filePath = args[1];
					}
					else
					{
						// Without a path there is nothing to run, so this falls through to an
						// empty editor because filePath stays null.
						isRun = false;
					}
				}
				else
				{
					filePath = args[0];

					// Only OpeningMode 1 opens a bare path in the editor; 0, 2 or any other value
					// runs it.
					if (Settings.Default.OpeningMode != 1)
					{
						isRun = true;
					}
				}

				if (isRun)
				{
					RmdCommands rmdCommands = new RmdCommands();

					// If loading fails, nothing runs and the process ends without showing a
					// window.
					if (rmdCommands.Load(filePath))
					{
						rmdCommands.Run();
					}
				}
				else
				{
					if (filePath == null)
					{
						Application.Run(new MainForm());
					}
					else
					{
						Application.Run(new MainForm(filePath));
					}
				}
			}
		}

		static void UpgradeSetting()
		{
			var settings = Settings.Default;
			var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

			// AssemblyVersion records the version whose settings were last migrated, so Upgrade
			// runs once after each version change.
			if (settings.AssemblyVersion != version)
			{
				settings.Upgrade();
				settings.AssemblyVersion = version;
			}
		}
	}
}
