/*
 * Opens a file, folder or URL, with options for running as administrator, extra arguments, an
 * alternative opening application and a wait mode; RmdFolder and RmdUrl are returned as this type.
 * Static factories turn dropped paths, file-dialog selections or picked running apps into
 * commands, choosing the subclass from what each path refers to. Run builds a ProcessStartInfo
 * from the options, starts the process and, unless it is a single run, waits as Wait directs.
 * NeedsWorker marks every waiting mode for a background worker. Options round-trip through
 * FileJson and OptionEditForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Remindows.Properties;
using Remindows.RmdJson;

namespace Remindows.Command
{
	public class RmdFile : RmdCommand
	{
		#region -- Properties --

		#region RmdCommand

		public override string Description
		{
			get
			{
				return DisplayName + " を開く";
			}
		}

		public override string ItemPath
		{
			get
			{
				return CommandPath;
			}
		}

		public override string Details
		{
			get
			{
				return "開くファイル : " + DisplayName + "\n" + GetOptionDetails();
			}
		}

		protected override Image IconImage { get; set; } = null;

		/// <summary>
		/// アイコンのイメージを取得する
		/// </summary>
		/// <returns>アイコンのイメージ</returns>
		public override Image GetIconImage()
		{
			// The icon is looked up once; IsIconChecked stops repeat lookups even when the lookup
			// returned null.
			if ( !IsIconChecked )
			{
				IconImage = FileUtility.GetIcon( CommandPath );
				IsIconChecked = true;
			}

			return IconImage;
		}

		/// <summary>
		/// アイコンのイメージがチェック済みかどうか
		/// </summary>
		private bool IsIconChecked = false;

		#endregion

		/// <summary>
		/// ファイルのパス (または URL)
		/// </summary>
		public string CommandPath { get; protected set; } = "";

		/// <summary>
		/// 管理者として実行するかどうか
		/// </summary>
		protected bool IsAdmin { get; set; } = false;

		/// <summary>
		/// 引数を指定できるかどうか
		/// </summary>
		protected virtual bool CanArguments => true;

		/// <summary>
		/// アプリケーションを指定しているかどうか。
		/// </summary>
		protected bool IsSpecifiedApp { get; set; } = false;

		/// <summary>
		/// アプリケーションを指定できるかどうか
		/// </summary>
		protected virtual bool CanSpecifiedApp => true;

		/// <summary>
		/// 引数
		/// </summary>
		protected string Arguments { get; set; } = "";

		/// <summary>
		/// 開くアプリケーションのパス
		/// </summary>
		protected string OpeningApp { get; set; } = "";

		protected WaitMode Wait { get; set; } = WaitMode.NoWait;

		/// <summary>
		/// 表示名
		/// </summary>
		private readonly string DisplayName = "";

		/// <summary>
		/// 実行中に表示するメッセージ
		/// </summary>
		public override string ProgressMessage
		{
			get
			{
				// Only the Finished mode changes the text; Idling and NoWait both show the opening
				// message.
				if ( Wait == WaitMode.Finished )
				{
					return DisplayName + " が閉じられるのを待機しています......";
				}
				return DisplayName + " を開いています......";
			}
		}

		/// <summary>
		/// バックグラウンドで実行する必要があるかどうか
		/// </summary>
		public override bool NeedsWorker => Wait != WaitMode.NoWait;

		#endregion

		#region -- Constructor & Destructer --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected RmdFile()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="cmdPath">ファイルへのパス(URL)</param>
		public RmdFile( string cmdPath )
		{
			// Null becomes an empty path. The readonly DisplayName is fixed here from that path,
			// so later changes to CommandPath do not update it.
			this.CommandPath = cmdPath ?? "";
			this.DisplayName = GetDisplayName( this.CommandPath );
		}

		public RmdFile( FileJson json )
			: this( json.CommandPath )
		{
			this.IsAdmin = json.IsAdmin;
			this.Arguments = json.Arguments ?? "";
			this.IsSpecifiedApp = json.IsSpecifiedApp;
			this.OpeningApp = json.OpeningApp;
			this.Wait = json.Wait;
		}

		#endregion

		#region -- Methods --

		#region ToJson()

		protected override CommandJson ToJson()
		{
			return new CommandJson
			{
				File = new FileJson
				{
					CommandPath = this.CommandPath,
					IsAdmin = this.IsAdmin,
					Arguments = this.Arguments,
					IsSpecifiedApp = this.IsSpecifiedApp,
					OpeningApp = this.OpeningApp,
					Wait = this.Wait,
				},
			};
		}

		#endregion ToJson()

		#region CreateForPath()

		/// <summary>
		/// 指定されたファイルより作成する
		/// </summary>
		public static RmdFile CreateForPath( string path )
		{
			// Trim removes every leading and trailing double quote, so a pasted path wrapped in
			// quotes, such as "C:\a b\x.exe", becomes C:\a b\x.exe.
			string p = path.Trim( '"' );
			// An absolute path maps to a file or folder command only if it exists; a missing
			// absolute path returns null without the URL check. Any other string becomes a URL
			// command only if CheckUrl accepts it.
			if ( FileUtility.CheckAbsolatePath( p ) )
			{
				if ( File.Exists( p ) )
				{
					return new RmdFile( p );
				}
				else if ( Directory.Exists( p ) )
				{
					return new RmdFolder( p );
				}
			}
			else if ( RmdUrl.CheckUrl( p ) )
			{
				return new RmdUrl( p );
			}

			return null;
		}

		/// <summary>
		/// 指定されたファイルより作成する
		/// </summary>
		public static RmdFile[] CreateForPaths( string[] paths )
		{
			var list = new List<RmdFile>();
			foreach ( string path in paths )
			{
				// Unrecognised paths are dropped, so the result can be shorter than the input or
				// empty.
				var cmd = CreateForPath( path );
				if ( cmd != null )
				{
					list.Add( cmd );
				}
			}

			return list.ToArray();
		}

		#endregion

		#region CreateForFileSelect()

		/// <summary>
		/// ファイル選択ダイアログから作成する
		/// </summary>
		public static RmdFile[] CreateForFileSelect( string iniDir )
		{
			// Multiselect allows several files at once, and FilterIndex is 1-based, so the dialog
			// opens on the all-files filter.
			using ( OpenFileDialog ofd = new OpenFileDialog()
			{
				InitialDirectory = iniDir,
				Multiselect = true,
				Filter = "実行ファイル|*.exe;*.bat;*.com;*.cpl;*.cmd;*.hta;*.iqy;*.jar;*.js;*.jse;*.msc;*.msi;*.scr;*.url;*.vbe;*.vbs;*.wsf;*.wsh|すべてのファイル|*",
				FilterIndex = 2,
				DereferenceLinks = !Settings.Default.IsShortcutOpen,	// ショートカットを開く設定の場合はショートカットファイルを解決しない
			} )
			{
				if ( ofd.ShowDialog() == DialogResult.OK )
				{
					// A cancelled dialog returns null rather than an empty array.
					return CreateForPaths( ofd.FileNames );
				}
			}

			return null;
		}

		#endregion

		#region CreateForRunningApp()

		/// <summary>
		/// 実行中のアプリから作成する
		/// </summary>
		/// <returns>作成したコマンド。閉じるボタンで閉じられた場合はnull。</returns>
		public static RmdCommand[] CreateForRunningApp()
		{
			using ( var form = new RunningAppSelectForm() )
			{
				if ( form.ShowDialog() == DialogResult.OK )
				{
					var apps = form.GetSelectedAppPath();
					// When the form's IsAppClose is set, the same selected executable paths become
					// close commands instead of open commands.
					if ( form.IsAppClose )
					{
						return RmdAppClose.CreateForExePaths( apps );
					}
					else
					{
						var cmds = new List<RmdFile>();
						foreach ( var app in apps )
						{
							cmds.Add( new RmdFile( app ) );
						}

						return cmds.ToArray();
					}
				}
			}

			return null;
		}

		#endregion

		#region EditOption()

		/// <summary>
		/// オプションをGUIから編集する
		/// </summary>
		/// <returns>編集に成功した場合はtrue。</returns>
		public override bool EditOption()
		{
			// Running as administrator is offered only for an existing .exe file; the other fields
			// are seeded from the current options.
			using ( var form = new OptionEditForm()
			{
				CanAdministrator = File.Exists( CommandPath ) && CommandPath.EndsWith( ".exe", StringComparison.OrdinalIgnoreCase ),
				IsAdministrator = IsAdmin,
				CanArguments = CanArguments,
				Arguments = Arguments,
				CanSpecifiedApplication = CanSpecifiedApp,
				IsSpecifiedApplication = IsSpecifiedApp,
				OpeningApplication = OpeningApp,
				Wait = Wait,
			} )
			{
				if ( form.ShowDialog() == DialogResult.OK )
				{
					IsAdmin = form.IsAdministrator;
					Arguments = form.Arguments;
					IsSpecifiedApp = form.IsSpecifiedApplication;
					OpeningApp = form.OpeningApplication;
					Wait = form.Wait;
					return true;
				}
			}

			return false;
		}

		#endregion

		#region GetOptionDetails()

		/// <summary>
		/// 表示名を取得する
		/// </summary>
		/// <param name="path">表示名を取得したいファイルやフォルダのパス(またはURL)</param>
		/// <returns>見やすい文字列</returns>
		public static string GetDisplayName( string path )
		{
			// The name is resolved in this order: store-app host first; then, for an existing
			// .exe, its FileDescription, then ProductName, then the file name without extension;
			// for other existing files, the file name with extension; for anything else, such as a
			// URL or missing path, the input unchanged. For example, an existing C:\Tools\foo.exe
			// with an empty description and product name gives foo.
			if ( FileUtility.CheckStoreAppHost( path ) )
			{
				return "ストアアプリ";
			}

			if ( File.Exists( path ) )
			{
				if ( path.EndsWith( ".exe", StringComparison.OrdinalIgnoreCase ) )
				{
					var ver = FileVersionInfo.GetVersionInfo( path );
					if ( ver.FileDescription != null && 0 < ver.FileDescription.Length )
					{
						return ver.FileDescription;
					}
					else if ( ver.ProductName != null && 0 < ver.ProductName.Length )
					{
						return ver.ProductName;
					}
					else
					{
						return Path.GetFileNameWithoutExtension( path );
					}
				}
				else
				{
					return Path.GetFileName( path );
				}
			}

			return path;
		}

		/// <summary>
		/// オプションを見やすい文字列にして返す
		/// </summary>
		/// <returns>オプションを見やすい文字列にしたもの</returns>
		protected string GetOptionDetails()
		{
			string ret = "";

			// When an opening application is set, Arguments are not listed, since
			// GetProcessStartInfo then passes only the quoted path to that application.
			if ( IsSpecifiedApp )
			{
				string displayName = GetDisplayName( OpeningApp );
				ret += "開くアプリケーション : " + displayName + "\n";
			}
			else if ( 0 < Arguments.Length )
			{
				ret += "引数 : " + Arguments + "\n";
			}

			ret += "管理者として実行 : " + ( IsAdmin ? "ON" : "OFF" );

			ret += "\n待機設定 : ";
			switch ( Wait )
			{
				case WaitMode.Idling:
					ret += "アイドル状態になるまで待機";
					break;
				case WaitMode.Finished:
					ret += "終了するまで待機";
					break;
				default:
					ret += "待機しない";
					break;
			}

			return ret;
		}

		#endregion

		#region GetProcessStartInfo()

		/// <summary>
		/// PrecessStartInfo を生成して返す
		/// </summary>
		private ProcessStartInfo GetProcessStartInfo()
		{
			ProcessStartInfo psInfo = new ProcessStartInfo();

			// 開くアプリケーションを指定している場合
			if ( IsSpecifiedApp )
			{
				psInfo.FileName = OpeningApp;
				// The target path is quoted so spaces survive: C:\My Docs\a.txt is passed as
				// "C:\My Docs\a.txt", one argument.
				psInfo.Arguments = "\"" + CommandPath + "\"";
			}
			else
			{
				psInfo.FileName = CommandPath;
				psInfo.Arguments = Arguments;
			}

			// 管理者として実行する場合
			if ( IsAdmin )
			{
				// The RunAs verb only takes effect through the shell, so UseShellExecute is turned
				// on along with it.
				psInfo.UseShellExecute = true;
				psInfo.Verb = "RunAs";
			}

			return psInfo;
		}

		#endregion GetProcessStartInfo()

		#region Run()

		/// <summary>
		/// コマンドを実行する
		/// </summary>
		/// <returns>コマンドの実行に成功した場合はtrue。</returns>
		public override bool Run( bool isSingleRun, BackgroundWorker worker, out string errMsg )
		{
			using ( var process = new Process()
			{
				StartInfo = GetProcessStartInfo(),
			} )
			{

				try
				{
					// Any exception from starting or waiting is caught below and returned as
					// errMsg, with false as the result.
					bool isStarted = process.Start();

					// 単体実行の場合、シェルではないので待機しない。
					// 起動済みのプロセスに渡された場合も、待機するプロセスがない。
					if ( !isSingleRun && isStarted )
					{
						switch ( Wait )
						{
							case WaitMode.Idling:
								// WaitForInputIdle throws for a process without a graphical
								// message loop, and the catch turns that into a failed run.
								process.WaitForInputIdle();
								break;
							case WaitMode.Finished:
								// Blocks until the started process exits; NeedsWorker is true for
								// this mode, which marks the command for a background worker.
								process.WaitForExit();
								break;
						}
					}

					errMsg = "";
					return true;
				}
				catch ( Exception ex )
				{
					errMsg = ex.Message;
					return false;
				}
			}
		}

		#endregion

		#endregion -- Methods --
	}
}
