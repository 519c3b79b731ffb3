/*
 * Orders window entries by application name, then by title when names tie, both with
 * current-culture comparison.
 */
using System;
using System.Collections.Generic;

namespace Remindows.Command.Window
{
	/// <summary>
	/// ウィンドウ一覧の並び順 (アプリケーション名、ウィンドウタイトルの順)
	/// </summary>
	public class WindowDataCompare : IComparer<WindowData>
	{
		public int Compare(WindowData x, WindowData y)
		{
			int ret = string.Compare(x.ApplicationName, y.ApplicationName, StringComparison.CurrentCulture);
			if (ret != 0)
				return ret;

			// Equal name and title compare as 0.
			return string.Compare(x.Title, y.Title, StringComparison.CurrentCulture);
		}
	}
}
