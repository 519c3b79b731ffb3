/*
 * Nine grid positions from TopLeft to BottomRight, then eight Half variants; members take values 0
 * to 16 by position, so reordering changes their numbers.
 */
namespace Remindows.Command.Window
{
	/// <summary>
	/// ウィンドウの表示位置とサイズのテンプレート
	/// </summary>
	public enum WindowPosition
	{
		TopLeft,
		TopCenter,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		BottomCenter,
		BottomRight,
		LeftHalf,
		TopHalf,
		RightHalf,
		BottomHalf,
		TopLeftHalf,
		TopRightHalf,
		BottomLeftHalf,
		BottomRightHalf,
	}
}
