/*
 * Wraps one packaged app as a runnable command, built either from saved JSON or from apps picked
 * in a selection dialog. For JSON, the ProgId is resolved through StoreAppData, and ToJson writes
 * that ProgId back. Run either activates the app by its AppUserModelId through the COM activation
 * manager with the stored arguments, or starts the URI formed from the opening mode and the
 * arguments. Exceptions from either path are caught and returned through errMsg.
 */
using Remindows.Command.Window;
using Remindows.RmdJson;
using Remindows.Command.StoreApp;
using System.Collections.Generic;
using System.Diagnostics;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Remindows.Command.StoreApp
{
	/// <summary>
	/// Store App Command Line
	/// </summary>
	public class RmdStoreApp : RmdCommand
	{
		/// <summary>
		/// The initializer keeps this non-null for the private parameterless constructor; the other
		/// constructors replace it.
		/// </summary>
		private readonly StoreAppData BaseAppData = new StoreAppData();
		/// <summary>
		/// Empty means direct activation by AppUserModelId. Otherwise it is a URI scheme: mode
		/// "myscheme" with arguments "x" makes Run start "myscheme:x".
		/// </summary>
		private string OpeningMode = "";
		private string Arguments = "";

		
		public override string Description { get { return DisplayName + " を開く"; } }
		public string DisplayName { get { return BaseAppData.DisplayName; } }
		public override string ItemPath { get { return BaseAppData.AppUserModelId; } }
		public override string Details
		{
			get
			{
				return "アプリケーション名 : " + DisplayName
					+ "\n起動モード : " + (OpeningMode.Length == 0 ? "指定なし" : OpeningMode)
					+ "\n引数 : " + Arguments;
			}
		}

		public override Image GetIconImage()
		{
			return BaseAppData?.IconImage;
		}
		public override string ProgressMessage { get { return DisplayName + " を開いています......"; } }


		private RmdStoreApp()
		{ }
		private RmdStoreApp(StoreAppData appData)
		{
			BaseAppData = appData;
		}
		public RmdStoreApp(StoreAppJson json)
		{
			// GetStoreAppData returns a record carrying the ProgId even for an uninstalled app, so
			// ToJson still writes the saved ProgId back.
			var appData = StoreAppData.GetStoreAppData(json.ProgId);
			if (appData != null)
				BaseAppData = appData;

			OpeningMode = json.OpeningMode;
			Arguments = json.Arguments;
		}
		protected override CommandJson ToJson()
		{
			return new CommandJson()
			{
				StoreApp = new StoreAppJson()
				{
					ProgId = BaseAppData.ProgId,
					OpeningMode = OpeningMode,
					Arguments = Arguments,
				}
			};
		}

		/// <summary>
		/// Returns one command per selected app, or null when the dialog is cancelled, so callers
		/// must handle null separately from an empty array.
		/// </summary>
		public static RmdStoreApp[] CreateForStoreApp()
		{
			using (StoreAppSelectForm form = new StoreAppSelectForm())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					StoreAppData[] apps = form.GetSelectedApps();

					var list = new List<RmdStoreApp>();
					foreach (var app in apps)
						list.Add(new RmdStoreApp(app));

					return list.ToArray();
				}
			}

			return null;
		}
		public override bool EditOption()
		{
			using (StoreAppOptionForm form = new StoreAppOptionForm(BaseAppData)
			{
				OpeningMode = OpeningMode,
				Arguments = Arguments,
			})
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					OpeningMode = form.OpeningMode;
					Arguments = form.Arguments;

					return true;
				}
			}

			return false;
		}

		public override bool Run(bool isSingleRun, BackgroundWorker worker, out string errMsg)
		{
			try
			{
				// AO_NOERRORUI keeps the shell from showing its own error UI. A failing activation
				// surfaces as an exception, which the catch below turns into errMsg.
				if (OpeningMode.Length == 0)
				{
					var activationManager = new ApplicationActivationManager();
					activationManager.ActivateApplication(BaseAppData.AppUserModelId, Arguments, ACTIVATEOPTIONS.AO_NOERRORUI, out uint _);
				}
				else
					Process.Start(OpeningMode + ":" + Arguments);

				errMsg = "";
				return true;
			}
			catch (Exception ex)
			{
				errMsg = ex.Message;
			}

			return false;
		}

		[ComImport, Guid("2e941141-7f97-4756-ba1d-9decde894a3d"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		interface IApplicationActivationManager
		{
			IntPtr ActivateApplication([In] string appUserModelId, [In] string arguments, [In] ACTIVATEOPTIONS options, out uint processId);
		}
		[ComImport, Guid("45BA127D-10A8-46EA-8AB7-56EA9078943C")]//Application Activation Manager
		class ApplicationActivationManager : IApplicationActivationManager
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			public extern IntPtr ActivateApplication([In] string appUserModelId, [In] string arguments, [In] ACTIVATEOPTIONS options, out uint processId);
		}
		/// <summary>
		/// Flag values for ActivateApplication; only AO_NOERRORUI is passed here.
		/// </summary>
		enum ACTIVATEOPTIONS : uint
		{
			AO_NONE = 0,
			AO_DESIGNMODE = 0x1,
			AO_NOERRORUI = 0x2,
			AO_NOSPLASHSCREEN = 0x4,
		}
	}
}
