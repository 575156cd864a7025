/*
 * Runs each test body on one shared STA thread that hosts a new Form1 under Application.Run,
 * blocks the caller until the form closes, then rethrows the body's exception there. Helpers reach
 * private controls by reflection, wait for analysis to finish, and answer dialogs from a WinForms
 * timer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IEAH;

// テスト用: Form1 を Program と同じく new Form1() で作り、Application.Run で動かして操作する。
// Mono の WinForms は最初の UI スレッドにしか非同期完了を返さないため、全テストで 1 本の STA スレッドを使う
static class Ui
{
	/// <summary>
	/// Only the static thread consumes this queue, so tests run one at a time in order.
	/// </summary>
	static readonly BlockingCollection<Action>	qWork = new BlockingCollection<Action>();

	static Ui()
	{
		// The loop never ends, so IsBackground lets the test process exit.
		Thread thread = new Thread(() =>
		{
			foreach (Action work in qWork.GetConsumingEnumerable())
			{
				work();
			}
		}) { IsBackground = true };
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
	}

	public static void Run(Action<Form1> body)
	{
		Exception			exError = null;
		ManualResetEvent	evDone = new ManualResetEvent(false);

		qWork.Add(() =>
		{
			Form1 form = new Form1();

			// Closing the form after the body, even after a throw, ends Application.Run so evDone
			// gets set.
			form.Shown += (sender, e) =>
			{
				try
				{
					body(form);
				}
				catch (Exception ex)
				{
					exError = ex;
				}
				form.Close();
			};
			Application.Run(form);
			evDone.Set();
		});
		evDone.WaitOne();
		if (exError != null)
		{
			// Capture keeps the original stack trace.
			ExceptionDispatchInfo.Capture(exError).Throw();
		}
	}

	// フォームの private なコントロール・部品
	public static T Get<T>(object objForm, string strName)
	{
		// A name with no matching private instance field throws NullReferenceException.
		return (T)objForm.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objForm);
	}

	public static void Click(object objForm, string strName)
	{
		object objItem = Get<object>(objForm, strName);

		if (objItem is ToolStripItem)
		{
			((ToolStripItem)objItem).PerformClick();
		}
		else
		{
			((Button)objItem).PerformClick();
		}
	}

	// タブを選び表示ボタンを押して、解析終了まで待つ (iTabWhileLoading: 解析中に切り替えるタブ)
	public static void View(Form1 form, int iTab, int iTabWhileLoading = -1)
	{
		DateTime dtLimit = DateTime.Now.AddSeconds(10);

		Get<TabControl>(form, "tabControlOut").SelectedIndex = iTab;
		Click(form, "ViewButton");
		if (iTabWhileLoading >= 0)
		{
			Get<TabControl>(form, "tabControlOut").SelectedIndex = iTabWhileLoading;
		}
		// A disabled ViewButton means analysis is still running; DoEvents keeps this UI thread
		// processing messages.
		while (!Get<Button>(form, "ViewButton").Enabled)
		{
			if (DateTime.Now > dtLimit)
			{
				throw new TimeoutException("解析が終わらない");
			}
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	// open() が開くダイアログに answer で答える。それ以外のダイアログ(エラー表示など)は失敗にする
	public static void Dialog(Action open, Action<Form> answer)
	{
		List<string>	lUnexpected = new List<string>();
		Exception		exError = null;
		bool			bAnswered = false;
		System.Windows.Forms.Timer	timer = new System.Windows.Forms.Timer() { Interval = 100 };

		timer.Tick += (sender, e) =>
		{
			// Ticks still fire inside the modal loop that open() starts; the first visible dialog
			// gets the answer, and any later dialog is closed and recorded.
			foreach (Form dialog in Application.OpenForms)
			{
				if (dialog is Form1 || !dialog.Visible)
				{
					continue;
				}
				if (bAnswered)
				{
					lUnexpected.Add(dialog.Text);
					dialog.Close();
					return;
				}
				bAnswered = true;
				try
				{
					answer(dialog);
				}
				catch (Exception ex)
				{
					exError = ex;
					dialog.Close();
				}
				return;
			}
		};
		timer.Start();
		open();
		timer.Stop();
		if (exError != null)
		{
			ExceptionDispatchInfo.Capture(exError).Throw();
		}
		// Also fails when no dialog appeared during open().
		if (!bAnswered || lUnexpected.Count > 0)
		{
			throw new Exception("ダイアログが想定外：" + string.Join(",", lUnexpected));
		}
	}
}
