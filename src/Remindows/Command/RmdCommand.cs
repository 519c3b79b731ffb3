using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Remindows.RmdJson;

namespace Remindows.Command
{
	public abstract class RmdCommand : IDisposable
	{
		#region -- Properties --

		/// <summary>
		/// コマンドの説明を取得する
		/// </summary>
		public abstract string Description { get; }

		/// <summary>
		/// ファイルパスまたはURLを取得する
		/// </summary>
		public abstract string ItemPath { get; }

		/// <summary>
		/// 詳細を取得する
		/// </summary>
		public abstract string Details { get; }

		protected virtual Image IconImage { get; set; } = null;

		/// <summary>
		/// アイコンのイメージを取得する
		/// </summary>
		public abstract Image GetIconImage();

		/// <summary>
		/// 実行中に表示するメッセージ
		/// </summary>
		public abstract string ProgressMessage { get; }

		/// <summary>
		/// バックグラウンドで実行する必要があるかどうか
		/// </summary>
		public virtual bool NeedsWorker => false;

		/// <summary>
		/// 破棄済みかどうか
		/// </summary>
		private bool IsDisposed = false;

		#endregion

		#region -- Static Methods --

		/// <summary>
		/// JSONデータから作成する
		/// </summary>
		/// <param name="jsons">JSONデータ</param>
		/// <returns>作成したコマンド</returns>
		public static RmdCommand[] ParseJson( CommandJson[] jsons )
		{
			if ( jsons == null )
			{
				return new RmdCommand[0];
			}

			var list = new List<RmdCommand>();
			foreach ( var json in jsons )
			{
				var cmd = JsonToCommand( json );
				if ( cmd != null )
				{
					list.Add( cmd );
				}
			}

			return list.ToArray();
		}

		/// <summary>
		/// JSONデータをコマンドにして返す
		/// </summary>
		/// <param name="json">JSONデータ</param>
		/// <returns>コマンド</returns>
		private static RmdCommand JsonToCommand( CommandJson json )
		{
			if ( json.File != null )
			{
				return new RmdFile( json.File );
			}
			if ( json.Folder != null )
			{
				return new RmdFolder( json.Folder );
			}
			if ( json.StoreApp != null )
			{
				return new StoreApp.RmdStoreApp( json.StoreApp );
			}
			if ( json.Url != null )
			{
				return new RmdUrl( json.Url );
			}
			if ( json.Window != null )
			{
				return new Window.RmdWindow( json.Window );
			}
			if ( json.AppClose != null )
			{
				return new RmdAppClose( json.AppClose );
			}
			return null;
		}

		/// <summary>
		/// コマンドから JSON データを生成する
		/// </summary>
		/// <param name="cmds">コマンド一式</param>
		/// <returns>JSON データの配列</returns>
		public static CommandJson[] ToJsons( RmdCommand[] cmds )
		{
			CommandJson[] jsons = new CommandJson[cmds.Length];
			for ( int i = 0; i < cmds.Length; i++ )
			{
				jsons[i] = cmds[i].ToJson();
			}

			return jsons;
		}
		#endregion

		#region -- Methods --

		/// <summary>
		/// コマンドをGUIから編集する
		/// </summary>
		/// <returns>編集に成功した場合はtrue。</returns>
		public abstract bool EditOption();

		/// <summary>
		/// コマンドを実行する
		/// </summary>
		/// <param name="isSingleRun">このコマンドのみの実行か</param>
		/// <returns>実行に成功した場合はtrue。</returns>
		public abstract bool Run( bool isSingleRun, BackgroundWorker worker, out string errMsg );

		/// <summary>
		/// JSON データに変換する
		/// </summary>
		/// <returns>JSON データ</returns>
		protected abstract CommandJson ToJson();

		/// <summary>
		/// デストラクタ
		/// </summary>
		~RmdCommand()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// コマンドを破棄する
		/// </summary>
		public void Dispose()
		{
			this.Dispose( true );
			System.GC.SuppressFinalize( this );
		}

		/// <summary>
		/// コマンドを破棄する
		/// </summary>
		/// <param name="isDisposing">Dispose から呼ばれたかどうか</param>
		protected virtual void Dispose( bool isDisposing )
		{
			if ( !this.IsDisposed )
			{
				this.IconImage?.Dispose();

				this.IsDisposed = true;
			}
		}

		#endregion
	}
}
