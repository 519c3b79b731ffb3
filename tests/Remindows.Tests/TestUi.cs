/*
 * Helpers for tests that drive WinForms screens. Field reads non-public members by name. WhenShown
 * polls the open forms on a WinForms timer, so a modal window can be answered while the call that
 * showed it is still blocked. NewTempDir makes a fresh folder for each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// WinForms、クリップボード、設定を共有するため、テストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Remindows.Tests
{
	/// <summary>
	/// 画面を操作するテスト用の補助
	/// </summary>
	internal static class TestUi
	{
		/// <summary>
		/// フォームのコントロールなど、非公開のフィールドを取得する
		/// </summary>
		public static T Field<T>(object owner, string name)
		{
			// If no field has the given name, GetField returns null and the GetValue call throws
			// NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>
		/// 指定の種類の画面が表示されたら操作する (モーダル表示中に呼ばれる)
		/// </summary>
		public static void WhenShown(Func<Form, bool> match, Action<Form> action)
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
				if (form == null)
				{
					return;
				}

				// The timer is stopped and disposed before the action runs, so it cannot fire
				// again while the action blocks inside another modal loop.
				timer.Stop();
				timer.Dispose();
				action(form);
			};
			timer.Start();
		}

		public static void WhenShown<T>(Action<T> action) where T : Form
		{
			WhenShown(f => f is T, f => action((T)f));
		}

		/// <summary>
		/// 次に表示されるメッセージボックスに答える
		/// </summary>
		public static void AnswerNextMessageBox(DialogResult answer)
		{
			WhenShown(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = answer);
		}

		/// <summary>
		/// テスト用の一時フォルダ
		/// </summary>
		public static string NewTempDir()
		{
			var dir = Path.Combine(Path.GetTempPath(), "remindows-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
