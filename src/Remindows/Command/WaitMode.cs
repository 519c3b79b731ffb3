namespace Remindows.Command
{
	/// <summary>
	/// コマンドの待機方法
	/// </summary>
	public enum WaitMode
	{
		/// <summary>
		/// 待機しない
		/// </summary>
		NoWait,

		/// <summary>
		/// アイドル状態になるまで待機
		/// </summary>
		Idling,

		/// <summary>
		/// 終了するまで待機
		/// </summary>
		Finished,
	}
}
