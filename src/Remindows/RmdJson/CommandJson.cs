/*
 * Serialization shapes for one command. CommandJson has a slot for each command kind, and
 * RmdUrl.ToJson fills only Url. File, folder and URL commands share FileJson's fields through
 * empty subclasses, so the slot rather than the field set tells them apart. Window and app-closing
 * entries store WinForms and Drawing types directly.
 */
using System.Drawing;
using System.Windows.Forms;
using Remindows.Command;

namespace Remindows.RmdJson
{
	/// <summary>
	/// コマンド 1 つ分。いずれか 1 つを設定する。
	/// </summary>
	public class CommandJson
	{
		/// <summary>
		/// A null slot means that kind is absent; MainJson.Save ignores null values, so only filled
		/// slots are written.
		/// </summary>
		public FileJson File { get; set; }
		public FolderJson Folder { get; set; }
		public StoreAppJson StoreApp { get; set; }
		public UrlJson Url { get; set; }
		public WindowJson Window { get; set; }
		public AppClosingJson AppClose { get; set; }
	}

	/// <summary>
	/// ファイルを開くコマンド
	/// </summary>
	public class FileJson
	{
		/// <summary>
		/// For a URL command this holds the address itself, since RmdUrl.ToJson copies CommandPath
		/// here.
		/// </summary>
		public string CommandPath { get; set; }
		public bool IsAdmin { get; set; }
		public string Arguments { get; set; }
		public bool IsSpecifiedApp { get; set; }
		public string OpeningApp { get; set; }
		public WaitMode Wait { get; set; }
	}

	/// <summary>
	/// フォルダを開くコマンド
	/// </summary>
	public class FolderJson : FileJson
	{
	}

	/// <summary>
	/// URL を開くコマンド
	/// </summary>
	public class UrlJson : FileJson
	{
	}

	/// <summary>
	/// ストアアプリを開くコマンド
	/// </summary>
	public class StoreAppJson
	{
		public string ProgId { get; set; }
		/// <summary>
		/// StoreAppOptionForm.OpeningMode reports no choice as an empty string.
		/// </summary>
		public string OpeningMode { get; set; }
		public string Arguments { get; set; }
	}

	/// <summary>
	/// ウィンドウの座標を設定するコマンド
	/// </summary>
	public class WindowJson
	{
		public string ExePath { get; set; }
		public string WindowTitle { get; set; }
		public FormWindowState WindowState { get; set; }
		public bool IsLocationSetting { get; set; }
		public bool IsSizeSetting { get; set; }
		/// <summary>
		/// Stores position and size together in one value.
		/// </summary>
		public Rectangle WindowRect { get; set; }
		public bool IsTopWindow { get; set; }
		public bool IsTopMostWindow { get; set; }
		public bool IsActivate { get; set; }
		/// <summary>
		/// Pairs with ContainingTitleText, the values WindowOptionEditForm exposes under the same
		/// names.
		/// </summary>
		public bool IsContainingTitle { get; set; }
		public string ContainingTitleText { get; set; }
	}

	/// <summary>
	/// アプリケーションを終了するコマンド
	/// </summary>
	public class AppClosingJson
	{
		public AppClosingMode ClosingMode { get; set; }
		public string ExePath { get; set; }
		public string WindowTitle { get; set; }
		public bool IsOnlyStoreApp { get; set; }
		public bool IsKill { get; set; }
	}
}
