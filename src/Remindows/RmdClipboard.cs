using System.Windows.Forms;
using Newtonsoft.Json;
using Remindows.Command;
using Remindows.RmdJson;

namespace Remindows
{
	/// <summary>
	/// コマンドのクリップボード操作
	/// </summary>
	internal static class RmdClipboard
	{
		/// <summary>
		/// コマンドをクリップボードにコピーする
		/// </summary>
		public static void SetCommand(RmdCommand cmd)
		{
			// A single command is wrapped in an array so that the clipboard always holds the array
			// form GetCommand reads.
			SetCommand(new[] { cmd });
		}

		/// <summary>
		/// コマンド一式をクリップボードにコピーする
		/// </summary>
		public static void SetCommand(RmdCommand[] cmds)
		{
			// 別の Remindows のウィンドウにも貼り付けられるように、JSON の文字列にする
			Clipboard.SetText(JsonConvert.SerializeObject(RmdCommand.ToJsons(cmds)));
		}

		/// <summary>
		/// クリップボードのコマンドを取得する
		/// </summary>
		/// <returns>コマンド一式。ない場合はnull。</returns>
		public static RmdCommand[] GetCommand()
		{
			try
			{
				// Only JsonException is caught. Any other exception from reading the clipboard or
				// from ParseJson reaches the caller.
				return RmdCommand.ParseJson(JsonConvert.DeserializeObject<CommandJson[]>(Clipboard.GetText()));
			}
			catch (JsonException)
			{
				// コマンドではない文字列
				return null;
			}
		}
	}
}
