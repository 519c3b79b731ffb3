/*
 * Ends running applications chosen by one of three modes: a specified executable path, windows
 * whose title contains given text (optionally only store-app hosts), or all applications. Run
 * scans all window data and ends each matching process, but explorer.exe as the specified target
 * skips that scan and is handled by EndExplorer instead, which quits windows through a COM shell
 * enumeration; All mode also calls EndExplorer. Settings come from AppClosingJson or the edit
 * dialog and go back out through ToJson. After any change, SetDisplayName must run again and the
 * cached icon must be marked stale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Remindows.Command.Window;
using Remindows.Properties;
using Remindows.RmdJson;

namespace Remindows.Command
{
	public class RmdAppClose : RmdCommand
	{
		#region -- Constant & Static Properties --

		/// <summary>
		/// Explorerのパス
		/// </summary>
		private static readonly string ExplorerPath = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Windows ), "explorer.exe" );

		#endregion

		#region -- Properties --

		#region RmdCommand
		public override string Description
		{
			get
			{
				return DisplayName + "を終了する";
			}
		}

		public override string ItemPath
		{
			get
			{
				return ExePath;
			}
		}

		public override string Details
		{
			get
			{
				return "終了するアプリ : " + DisplayName + "\n強制的に終了する : " + ( IsKill ? "ON" : "OFF" );
			}
		}

		public override string ProgressMessage
		{
			get
			{
				return DisplayName + "を終了しています......";
			}
		}

		#endregion

		/// <summary>
		/// プロセスの実行ファイルのパス
		/// </summary>
		private string ExePath = null;

		/// <summary>
		/// プロセスのウィンドウタイトル
		/// </summary>
		private string WindowTitle = null;

		/// <summary>
		/// ストアアプリのみかどうか
		/// </summary>
		private bool IsOnlyStoreApp;

		/// <summary>
		/// 表示名
		/// </summary>
		private string DisplayName;

		/// <summary>
		/// 終了対象
		/// </summary>
		private AppClosingMode ClosingMode;

		/// <summary>
		/// 強制的に終了させるかどうか
		/// </summary>
		private bool IsKill = false;

		#endregion

		#region -- Constructor & Destructer --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="closingMode">終了対象</param>
		/// <param name="exePath">プロセスの実行ファイルのパス</param>
		/// <param name="windowTitle">プロセスのウィンドウタイトル</param>
		/// <param name="isOnlyStoreApp">ストアアプリのみかどうか</param>
		private RmdAppClose( AppClosingMode closingMode, string exePath, string windowTitle, bool isOnlyStoreApp )
		{
			// Null paths and titles become empty strings, so this constructor never stores null in
			// the values that Run calls Equals and Contains on.
			ClosingMode = closingMode;
			ExePath = exePath ?? "";
			WindowTitle = windowTitle ?? "";
			IsOnlyStoreApp = isOnlyStoreApp;
			SetDisplayName();
		}

		public RmdAppClose( AppClosingJson json )
			: this( json.ClosingMode, json.ExePath, json.WindowTitle, json.IsOnlyStoreApp )
		{
			// IsKill is not a parameter of the private constructor, so commands built by
			// CreateForSetting and CreateForExePaths start with it false.
			IsKill = json.IsKill;
		}

		#endregion

		#region -- Methods --

		/// <summary>
		/// 表示名を設定する
		/// </summary>
		private void SetDisplayName()
		{
			// Builds the label used by Description, Details and ProgressMessage. For example,
			// Contains mode with the title メモ and IsOnlyStoreApp true yields ウィンドウタイトルに "メモ"
			// を含むストアアプリ. Any other mode gets the all-applications label.
			switch ( ClosingMode )
			{
				case AppClosingMode.Specified:
					DisplayName = RmdFile.GetDisplayName( ExePath );
					break;
				case AppClosingMode.Contains:
					DisplayName = "ウィンドウタイトルに \"" + WindowTitle + "\" を含む";
					DisplayName += IsOnlyStoreApp ? "ストアアプリ" : "アプリケーション";
					break;
				default:
					DisplayName = "すべてのアプリケーション";
					break;
			}
		}

		public override bool EditOption()
		{
			using ( var form = new AppClosingSelectForm() )
			{
				form.ClosingMode = ClosingMode;
				form.ExePath = ExePath;
				form.WindowTitle = WindowTitle;
				form.IsOnlyStoreApp = IsOnlyStoreApp;
				form.IsKill = IsKill;
				// On OK every field is copied back, the label is rebuilt and IsIconChecked is
				// cleared so the next GetIconImage builds a new icon; on cancel nothing changes
				// and false is returned.
				if ( form.ShowDialog() == DialogResult.OK )
				{
					ClosingMode = form.ClosingMode;
					ExePath = form.ExePath;
					WindowTitle = form.WindowTitle;
					IsOnlyStoreApp = form.IsOnlyStoreApp;
					IsKill = form.IsKill;
					SetDisplayName();
					IsIconChecked = false;
					return true;
				}
			}
			return false;
		}

		#endregion

		#region -- Static Methods --

		/// <summary>
		/// オプション設定時に作成する
		/// </summary>
		/// <returns>作成したコマンド。中断した場合はnull。</returns>
		public static RmdAppClose CreateForSetting()
		{
			// Starts in Specified mode with an empty path and title; if the dialog is cancelled,
			// the command is disposed and null is returned.
			var cmd = new RmdAppClose( AppClosingMode.Specified, null, null, false );
			if ( cmd.EditOption() )
			{
				return cmd;
			}

			cmd.Dispose();
			return null;
		}

		/// <summary>
		/// 指定された実行ファイルのパスから作成する
		/// </summary>
		/// <param name="paths">実行ファイルのパス</param>
		/// <returns>作成したコマンド</returns>
		public static RmdAppClose[] CreateForExePaths( string[] paths )
		{
			var cmds = new List<RmdAppClose>();
			foreach ( string path in paths )
			{
				cmds.Add( new RmdAppClose( AppClosingMode.Specified, path, null, false ) );
			}

			return cmds.ToArray();
		}

		#endregion

		#region IconImage

		/// <summary>
		/// アイコンイメージがチェック済みかどうか
		/// </summary>
		private bool IsIconChecked;

		/// <summary>
		/// アイコンのイメージ
		/// </summary>
		protected override Image IconImage { get; set; } = null;

		/// <summary>
		/// アイコンのイメージを取得する
		/// </summary>
		public override Image GetIconImage()
		{
			// The composed icon is built once and cached until IsIconChecked is cleared, and the
			// previous image is disposed first. Modes without their own picture return the
			// AppClose_32_32 resource uncached, leaving IconImage null so Dispose never frees it,
			// and leaving IsIconChecked false so this branch runs again on each call.
			if ( !IsIconChecked )
			{
				IconImage?.Dispose();
				switch ( ClosingMode )
				{
					case AppClosingMode.Specified:
						IconImage = FileUtility.GetIcon( ExePath );
						break;
					case AppClosingMode.Contains:
						if ( IsOnlyStoreApp )
						{
							// The badge is drawn on a Bitmap copy, so the resource image itself is
							// not altered.
							IconImage = new Bitmap( Resources.StoreApp_32_32 );
						}
						else
						{
							IconImage = null;
							return Resources.AppClose_32_32;
						}

						break;
					default:
						IconImage = null;
						return Resources.AppClose_32_32;
				}

				using ( var g = Graphics.FromImage( IconImage ) )
				{
					// Overlays the close badge on the lower-left quarter; for a 32x32 icon the
					// rectangle is x 0, y 16, width 16, height 16.
					var rect = new Rectangle( 0, IconImage.Height / 2, IconImage.Width / 2, IconImage.Height / 2 );
					g.DrawImage( Resources.AppClose, rect );
				}

				IsIconChecked = true;
			}
			return IconImage;
		}

		#endregion

		#region ToJson()

		protected override CommandJson ToJson()
		{
			return new CommandJson
			{
				AppClose = new AppClosingJson()
				{
					ClosingMode = ClosingMode,
					ExePath = ExePath,
					WindowTitle = WindowTitle,
					IsOnlyStoreApp = IsOnlyStoreApp,
					IsKill = IsKill,
				},
			};
		}

		#endregion

		#region Run()

		/// <summary>
		/// コマンドを実行する
		/// </summary>
		/// <returns>コマンドの実行に成功した場合はtrue。</returns>
		public override bool Run( bool isSingleRun, BackgroundWorker worker, out string errMsg )
		{
			bool ret = false;
			// When the specified target is explorer, the window scan is skipped entirely and only
			// EndExplorer below ends it.
			if ( !( ClosingMode == AppClosingMode.Specified && ExePath.Equals( ExplorerPath, StringComparison.OrdinalIgnoreCase ) ) )
			{
				var dataList = WindowData.GetAllWindowData();
				foreach ( var data in dataList )
				{
					bool isTarget = true;
					// In All mode no case matches, so isTarget stays true and the process behind
					// every listed window is ended.
					switch ( ClosingMode )
					{
						case AppClosingMode.Specified:
							isTarget = data.ExePath.Equals( ExePath, StringComparison.OrdinalIgnoreCase );
							break;
						case AppClosingMode.Contains:
							// string.Contains is ordinal and case-sensitive, and an empty
							// WindowTitle matches every title.
							isTarget = ( !IsOnlyStoreApp || FileUtility.CheckStoreAppHost( data.ExePath ) ) && data.Title.Contains( WindowTitle );
							break;
					}

					if ( isTarget )
					{
						data.EndProcess( IsKill );
						ret = true;
					}
				}
			}

			if ( ClosingMode == AppClosingMode.All || ( ClosingMode == AppClosingMode.Specified && ExePath.Equals( ExplorerPath, StringComparison.OrdinalIgnoreCase ) ) )
			{
				if ( EndExplorer() )
				{
					ret = true;
				}
			}

			// An empty message signals success; the error text is set only when neither the scan
			// nor EndExplorer ended anything.
			errMsg = ret ? "" : "プロセスが1つも見つかりません。";
			return ret;
		}

		/// <summary>
		/// Explorer (Windowsシェルとタスクトレイのプロセス)を終了させる
		/// </summary>
		/// <returns>終了させられたらtrue。</returns>
		private bool EndExplorer()
		{
			// ユーザがコントロールしているシェルオブジェクトを取得する
			dynamic shellApp = Activator.CreateInstance( Type.GetTypeFromCLSID( new Guid( "9BA05972-F6A8-11CF-A442-00A0C90A8F39" ) ) );

			IEnumVARIANT enumWindow = shellApp._NewEnum;

			var fetchedWindows = new object[1];
			var pFetchZero = IntPtr.Zero;

			bool ret = false;
			// Next returns 0 while it fetches an element and a nonzero status once the enumeration
			// is exhausted. IntPtr.Zero is passed for the fetched-count pointer because each call
			// requests one element.
			while ( enumWindow.Next( 1, fetchedWindows, pFetchZero ) == 0 )
			{
				dynamic targetWindow = fetchedWindows[0];
				if ( targetWindow != null )
				{
					// Only windows hosted by the explorer.exe in the Windows folder are quit;
					// other entries are left open.
					if ( targetWindow.FullName.Equals( ExplorerPath, StringComparison.OrdinalIgnoreCase ) )
					{
						targetWindow.Quit();
						ret = true;
					}
				}
			}

			// Releases the enumerator and the shell object explicitly instead of waiting for the
			// runtime to drop the COM references.
			Marshal.ReleaseComObject( enumWindow );
			Marshal.ReleaseComObject( shellApp );

			return ret;
		}

		#endregion
	}
}
