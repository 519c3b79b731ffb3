/*
 * Resolves shell folder paths once at type load and wraps shell and file calls so that failures
 * become a return value or an error dialog instead of an exception. Icon lookup returns null on
 * failure, so callers must handle a missing image. The store-app check compares a process path
 * against a fixed path in the system folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Remindows
{
	/// <summary>
	/// ファイルに関する処理
	/// </summary>
	internal static class FileUtility
	{
		/// <summary>
		/// スタートメニューのプログラムフォルダ
		/// </summary>
		public static readonly string CommonStartMenuProgramsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);

		/// <summary>
		/// ユーザーのスタートメニューのプログラムフォルダ
		/// </summary>
		public static readonly string StartMenuProgramsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Programs);

		/// <summary>
		/// デスクトップフォルダ
		/// </summary>
		public static readonly string DesktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

		/// <summary>
		/// ストアアプリのウィンドウを持つホストプロセスのパス
		/// </summary>
		private static readonly string StoreAppHostPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "ApplicationFrameHost.exe");

		/// <summary>
		/// ファイルのアイコンを取得する
		/// </summary>
		/// <param name="path">ファイルのパス</param>
		/// <returns>アイコンのイメージ。取得できない場合はnull。</returns>
		public static Bitmap GetIcon(string path)
		{
			// Icon.ExtractAssociatedIcon throws on a null, invalid or missing path, and every such
			// failure becomes null.
			try
			{
				using (Icon icon = Icon.ExtractAssociatedIcon(path))
				{
					return icon.ToBitmap();
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// 絶対パスかどうかを調べる
		/// </summary>
		public static bool CheckAbsolatePath(string path)
		{
			try
			{
				// Paths the framework rejects with ArgumentException count as not absolute instead
				// of throwing.
				return Path.IsPathRooted(path);
			}
			catch (ArgumentException)
			{
				return false;
			}
		}

		/// <summary>
		/// ストアアプリのホストプロセスかどうかを調べる
		/// </summary>
		/// <param name="exePath">実行ファイルのパス</param>
		public static bool CheckStoreAppHost(string exePath)
		{
			// The comparison ignores letter case but does not normalise the path, so a relative
			// path or one with other separators does not match.
			return string.Equals(exePath, StoreAppHostPath, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// ファイル/フォルダの場所を開く
		/// </summary>
		/// <param name="path">ファイルまたはフォルダのパス</param>
		public static void OpenFolder(string path)
		{
			try
			{
				// The /select switch opens the containing folder with the item highlighted; a
				// failed start is shown to the user, not thrown.
				Process.Start("explorer.exe", "/select,\"" + path + "\"");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
