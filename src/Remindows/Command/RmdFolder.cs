/*
 * Opens a folder as an RmdFile that takes no arguments. Its display label is built from the
 * folder's last path segment, and it is persisted as FolderJson.
 */
using System.IO;
using System.Windows.Forms;
using Remindows.RmdJson;

namespace Remindows.Command
{
	/// <summary>
	/// フォルダを開くコマンド
	/// </summary>
	public class RmdFolder : RmdFile
	{
		#region -- Properties --

		#region RmdFile

		public override string Description
		{
			get
			{
				return DisplayName + " フォルダを開く";
			}
		}

		public override string Details
		{
			get
			{
				return "開くフォルダ : " + DisplayName + "\n" + GetOptionDetails();
			}
		}

		protected override bool CanArguments => false;

		#endregion

		
		/// <summary>
		/// 表示名
		/// </summary>
		private string DisplayName = "";
		#endregion

		#region -- Constructor & Destructer --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="folderPath">フォルダのパス</param>
		public RmdFolder( string folderPath )
			: base( folderPath )
		{
			this.CommandPath = folderPath;
			// This class keeps its own DisplayName, separate from the one the base constructor
			// set, so the label is built here with folder rules.
			this.SetDisplayName();
		}

		public RmdFolder( FolderJson json )
			: base( json )
		{
			this.SetDisplayName();
		}

		/// <summary>
		/// 表示名を設定する
		/// </summary>
		private void SetDisplayName()
		{
			if ( Directory.Exists( this.CommandPath ) )
			{
				// The trailing backslash is trimmed so C:\Users\Docs\ yields Docs; a drive root
				// such as C:\ gives an empty name and falls back to the full path.
				var dirName = Path.GetFileName( this.CommandPath.TrimEnd( '\\' ) );
				this.DisplayName = 0 < dirName.Length ? dirName : this.CommandPath;
			}
			else
			{
				this.DisplayName = this.CommandPath;
			}
		}

		#endregion

		#region -- Methods --

		#region ToJson()

		/// <summary>
		/// Arguments are not written, which matches CanArguments being false.
		/// </summary>
		protected override CommandJson ToJson()
		{
			return new CommandJson
			{
				Folder = new FolderJson
				{
					CommandPath = this.CommandPath,
					IsAdmin = this.IsAdmin,
					IsSpecifiedApp = this.IsSpecifiedApp,
					OpeningApp = this.OpeningApp,
					Wait = this.Wait,
				},
			};
		}

		#endregion ToJson()

		#region CreateForFolderSelect()

		/// <summary>
		/// フォルダ選択ダイアログから作成する
		/// </summary>
		public static RmdFolder CreateForFolderSelect()
		{
			using ( FolderBrowserDialog fbd = new FolderBrowserDialog()
			{
				Description = "開くフォルダを選択してください。",
			} )
			{
				if ( fbd.ShowDialog() == DialogResult.OK )
				{
					return new RmdFolder( fbd.SelectedPath );
				}
			}

			return null;
		}

		#endregion

		#endregion -- Methods --
	}
}
