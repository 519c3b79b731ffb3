namespace Remindows.Command
{
	/// <summary>
	/// アプリケーションの終了対象
	/// </summary>
	public enum AppClosingMode
	{
		/// <summary>
		/// 指定のアプリケーション
		/// </summary>
		Specified,

		/// <summary>
		/// ウィンドウタイトルに指定の文字列を含むアプリケーション
		/// </summary>
		Contains,

		/// <summary>
		/// ウィンドウを持つすべてのアプリケーション
		/// </summary>
		All,
	}
}
