using System;
using System.IO;
using Newtonsoft.Json;

namespace Remindows.RmdJson
{
	/// <summary>
	/// rmdws ファイルの内容
	/// </summary>
	public class MainJson
	{
		/// <summary>
		/// コマンド一式
		/// </summary>
		public CommandJson[] Commands { get; set; }

		/// <summary>
		/// rmdws ファイルを読み込む
		/// </summary>
		/// <param name="path">ファイルのパス</param>
		/// <returns>読み込めた場合はtrue。</returns>
		public bool Load( string path )
		{
			try
			{
				var json = JsonConvert.DeserializeObject<MainJson>( File.ReadAllText( path ) );
				if ( json == null )
				{
					return false;
				}

				Commands = json.Commands;
				return true;
			}
			catch ( Exception )
			{
				return false;
			}
		}

		/// <summary>
		/// rmdws ファイルに保存する
		/// </summary>
		/// <param name="path">ファイルのパス</param>
		/// <returns>保存できた場合はtrue。</returns>
		public bool Save( string path )
		{
			try
			{
				var settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
				File.WriteAllText( path, JsonConvert.SerializeObject( this, Formatting.Indented, settings ) );
				return true;
			}
			catch ( Exception )
			{
				return false;
			}
		}
	}
}
