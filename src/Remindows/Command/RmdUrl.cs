/*
 * Wraps an absolute http, https or ftp address as a command built on the file command. It can be
 * made from a string, from a saved UrlJson, or from clipboard text that passes CheckUrl. ToJson
 * stores its settings under the Url slot of a CommandJson.
 */
using System;
using System.Windows.Forms;
using Remindows.RmdJson;

namespace Remindows.Command
{
	/// <summary>
	/// URL を開くコマンド
	/// </summary>
	public class RmdUrl : RmdFile
	{
		#region -- Constructor & Destructer --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="url">URL</param>
		public RmdUrl( string url )
			: base( url )
		{
		}

		public RmdUrl( UrlJson json )
			: base( json )
		{
		}

		#endregion

		#region -- Methods --

		#region ToJson()

		protected override CommandJson ToJson()
		{
			// Only the Url member is filled, so this entry reads back as a URL command; the other
			// slots stay null.
			return new CommandJson
			{
				Url = new UrlJson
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

		/// <summary>
		/// URL かどうかを調べる
		/// </summary>
		/// <param name="url">調べる文字列</param>
		/// <returns>URL の場合はtrue。</returns>
		public static bool CheckUrl( string url )
		{
			// Text without a scheme fails TryCreate with Absolute, and a parsed mailto or file
			// address fails the scheme test.
			return Uri.TryCreate( url, UriKind.Absolute, out Uri uri )
				&& ( uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp );
		}

		/// <summary>
		/// クリップボードの URL から作成する
		/// </summary>
		/// <returns>作成したコマンド。クリップボードに URL がない場合はnull。</returns>
		public static RmdUrl CreateForClipboardUrl()
		{
			// Trim drops whitespace or a trailing newline copied with the address; with no text on
			// the clipboard GetText gives an empty string, which CheckUrl rejects.
			string text = Clipboard.GetText().Trim();
			if ( CheckUrl( text ) )
			{
				return new RmdUrl( text );
			}

			return null;
		}

		#endregion -- Methods --
	}
}
