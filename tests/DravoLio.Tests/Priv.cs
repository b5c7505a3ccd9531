/*
 * Lets tests drive the main form through its non-public members by reflection, following the same
 * steps as the program. The registry's previous-file value is cleared before a form is built and
 * again after it closes, so each form starts as a new document. Adding a node goes through the
 * form's own add and rename handlers and then pumps messages.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// フォームは１つずつ作って閉じる
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravoLio.Tests
{
	// フォームの非公開メンバーをプログラムと同じ順に呼ぶためのヘルパー
	static class Priv
	{
		const BindingFlags FLAGS = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static object Call(object obj, string name, params object[] args)
		{
			// Takes the first method with a matching name and parameter count; argument types are
			// not compared.
			foreach (MethodInfo method in obj.GetType().GetMethods(FLAGS)) {
				if (method.Name == name && method.GetParameters().Length == args.Length) {
					return method.Invoke(obj, args);
				}
			}
			throw new MissingMethodException(name);
		}

		public static T Get<T>(object obj, string name)
		{
			return (T)obj.GetType().GetField(name, FLAGS).GetValue(obj);
		}

		public static void Set(object obj, string name, object value)
		{
			obj.GetType().GetField(name, FLAGS).SetValue(obj, value);
		}

		// 前回のファイルなし（新規作成状態）でメインウインドウを開く
		public static DravoLioForm NewForm()
		{
			Registry.CurrentUser.CreateSubKey(@"Software\RenviRen\DravoLio").SetValue("PrevOpenFile", "");
			DravoLioForm form = new DravoLioForm();
			form.Show();
			return form;
		}

		// 保存確認を出さずに閉じ、前回のファイルを残さない（閉じたフォームのタイマーも止める）
		public static void Close(DravoLioForm form)
		{
			form.Modified = false;
			form.Close();
			Get<Timer>(form, "timer").Stop();
			Registry.CurrentUser.CreateSubKey(@"Software\RenviRen\DravoLio").SetValue("PrevOpenFile", "");
		}

		// parent を選んで Ins キーと同じ追加をし、F2 と同じ名前の変更をする
		public static TreeNode Add(DravoLioForm form, TreeNode parent, string name)
		{
			TreeView tree = Get<TreeView>(form, "treeView1");
			tree.SelectedNode = parent;
			tree.Focus();
			Call(form, "Add");
			TreeNode node = tree.SelectedNode;
			Call(form, "treeView1_AfterLabelEdit", tree, new NodeLabelEditEventArgs(node, name));
			// Calling the handler directly does not commit the label as a real edit would, so the
			// text is set here.
			node.Text = name;
			// 名前の変更後のソートと選択（BeginInvoke）を済ませる
			Application.DoEvents();
			return node;
		}

		// action の間に出たメッセージボックスに result で答える（出た時は true）
		public static bool Answer(DialogResult result, Action action)
		{
			bool shown = false;
			Timer timer = new Timer();
			// A WinForms timer ticks on the UI thread, so it keeps firing inside the message box's
			// modal loop.
			timer.Interval = 100;
			timer.Tick += delegate {
				// Setting DialogResult closes the box, so OpenForms is copied before looping;
				// every form that is not the main form counts as a box.
				foreach (Form box in new System.Collections.ArrayList(Application.OpenForms)) {
					if (!(box is DravoLioForm)) {
						shown = true;
						box.DialogResult = result;
					}
				}
			};
			timer.Start();
			try {
				action();
			} finally {
				// Stopping in finally keeps the timer from answering boxes in later tests, even
				// when action throws.
				timer.Stop();
			}
			return shown;
		}

		public static DravoLioItem Item(TreeNode node)
		{
			return (DravoLioItem)node.Tag;
		}
	}
}
