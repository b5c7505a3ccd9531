/*
 * Exercises the main window DravoLioForm up to the point where a modal dialog would open. The
 * tests cover adding, renaming, deleting and dragging items, editing text, locking, starting a new
 * notebook, saving and reopening a file, and restoring the window and font from the registry. Each
 * test builds a fresh form through Priv, calls private handlers and controls by name, and closes
 * the form at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using YtSoftLib;

namespace DravoLio.Tests
{
	// メインウインドウの各操作（ダイアログの手前まで）
	public class FormTests
	{
		[Fact]
		public void AddPutsRenamedItemUnderSelectedItem()
		{
			DravoLioForm form = Priv.NewForm();
			TreeNode root = Priv.Get<TreeNode>(form, "nodeRoot");
			TreeNode a = Priv.Add(form, root, "A");
			TreeNode a1 = Priv.Add(form, a, "A1");

			Assert.Equal("A", Priv.Item(a).Name);
			// A top-level item has IdParent 0, and a child stores its parent's Id. The reopen test
			// relies on the same link.
			Assert.Equal(0, Priv.Item(a).IdParent);
			Assert.Equal(Priv.Item(a).Id, Priv.Item(a1).IdParent);
			Assert.NotEqual(Priv.Item(a).Id, Priv.Item(a1).Id);
			Assert.Same(a, a1.Parent);
			Assert.Equal(2, form.Doc.listItem.Count);
			// Any change marks the document modified, which appears as the 【更新】 suffix on the
			// title.
			Assert.EndsWith("【更新】", form.Text);

			// 空白だけの名前は取り消す
			a.BeginEdit();
			NodeLabelEditEventArgs blank = new NodeLabelEditEventArgs(a, "  ");
			// The handler is called directly with the edit args; CancelEdit set to true keeps the
			// old label on the node.
			Priv.Call(form, "treeView1_AfterLabelEdit", form, blank);
			Assert.True(blank.CancelEdit);
			Assert.Equal("A", Priv.Item(a).Name);

			// アイテムが選ばれていない時の Ins キーと F2 キーは何もしない
			TreeView tree = Priv.Get<TreeView>(form, "treeView1");
			tree.SelectedNode = null;
			tree.Focus();
			Priv.Call(form, "Add");
			Priv.Call(form, "ChangeName");
			// The count staying at 2 shows that Add created nothing.
			Assert.Equal(2, form.Doc.listItem.Count);
			Priv.Close(form);
		}

		[Fact]
		public void DeleteRemovesItemAndAllDescendants()
		{
			DravoLioForm form = Priv.NewForm();
			TreeNode root = Priv.Get<TreeNode>(form, "nodeRoot");
			TreeNode a = Priv.Add(form, root, "A");
			TreeNode a1 = Priv.Add(form, a, "A1");
			Priv.Add(form, a1, "A1x");
			TreeNode b = Priv.Add(form, root, "B");

			// Delete() の確認メッセージの後と同じ処理
			List<long> listID = new List<long>();
			listID.Add(Priv.Item(a).Id);
			// GetDeleteID appends the IDs of all of A's descendants to the list that already holds
			// A, giving 3 IDs for RemoveFolder to drop from listItem.
			Priv.Call(form, "GetDeleteID", Priv.Item(a).Id, listID);
			Priv.Call(form, "RemoveFolder", listID);

			Assert.Equal(3, listID.Count);
			Assert.Single(form.Doc.listItem);
			Assert.Same(Priv.Item(b), form.Doc.listItem[0]);

			// ルートを選んだ時とアイテムが選ばれていない時の Del キーは確認も削除もしない
			TreeView tree = Priv.Get<TreeView>(form, "treeView1");
			foreach (TreeNode selected in new TreeNode[] { root, null }) {
				tree.SelectedNode = selected;
				tree.Focus();
				// Answer returning false means no message box was shown, so Delete did not even
				// ask.
				Assert.False(Priv.Answer(DialogResult.Yes, () => Priv.Call(form, "Delete")));
				Assert.Single(form.Doc.listItem);
				// The root node is still the tree's first node, so Delete never removes it.
				Assert.Same(root, tree.Nodes[0]);
			}
			Priv.Close(form);
		}

		[Fact]
		public void EditingContentAndExplanationUpdatesItem()
		{
			DravoLioForm form = Priv.NewForm();
			DravoLioItem item = Priv.Item(Priv.Add(form, Priv.Get<TreeNode>(form, "nodeRoot"), "A"));
			DateTime old = new DateTime(2000, 1, 1);
			item.DateUpdate = old;
			// Backdating DateUpdate and clearing Modified lets the checks below see that typing
			// alone refreshes both.
			form.Modified = false;

			// Setting the text fires the form's change handling, which writes the text into the
			// selected item.
			Priv.Get<TextBox>(form, "textBox1").Text = "内容";
			Assert.Equal("内容", item.Text);
			Assert.True(item.DateUpdate > old);
			Assert.EndsWith("【更新】", form.Text);

			item.DateUpdate = old;
			Priv.Get<TextBox>(form, "textBoxExplanation").Text = "説明";
			Assert.Equal("説明", item.Explanation);
			Assert.True(item.DateUpdate > old);
			Priv.Close(form);
		}

		[Fact]
		public void SavedNotebookOpensLockedWithItemsContentsAndPassword()
		{
			// A unique temp file keeps repeated runs from sharing a notebook.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ysc");
			DravoLioForm form = Priv.NewForm();
			TreeNode a = Priv.Add(form, Priv.Get<TreeNode>(form, "nodeRoot"), "A");
			Priv.Get<TextBox>(form, "textBox1").Text = "secret A";
			Priv.Add(form, a, "A1");
			Priv.Get<TextBox>(form, "textBox1").Text = "secret A1";
			form.Doc.Password = "pw";
			form.Doc.UnlockQuestion = "質問";
			form.Doc.UnlockAnswer = "答え";
			form.FileName = path;
			Assert.True((bool)Priv.Call(form, "Save"));
			Assert.False(form.Modified);
			Priv.Close(form);

			DravoLioForm opened = new DravoLioForm();
			// The form is given OpenFileName before Show; after Show it has loaded the file and
			// FileName equals the path.
			opened.OpenFileName = path;
			opened.Show();
			try {
				Assert.Equal(path, opened.FileName);
				Assert.Equal("pw", opened.Doc.Password);
				Assert.Equal("質問", opened.Doc.UnlockQuestion);
				Assert.Equal("答え", opened.Doc.UnlockAnswer);
				Assert.Equal(2, opened.Doc.listItem.Count);
				DravoLioItem openedA = opened.Doc.listItem.Find(i => i.Name == "A");
				DravoLioItem openedA1 = opened.Doc.listItem.Find(i => i.Name == "A1");
				Assert.Equal("secret A", openedA.Text);
				Assert.Equal("secret A1", openedA1.Text);
				Assert.Equal(openedA.Id, openedA1.IdParent);
				// A1 shows image index 2, the same index the lock test expects on an item after
				// locking.
				Assert.Equal(2, Priv.Get<TreeNode>(opened, "nodeRoot").Nodes[0].Nodes[0].ImageIndex);
				// 開いた直後はロックされている
				Assert.True(Priv.Get<bool>(opened, "encrypt"));
				Assert.False(Priv.Get<ToolStripMenuItem>(opened, "menuEditAdd").Enabled);
				Assert.True(Priv.Get<ToolStripMenuItem>(opened, "menuFileUnlock").Enabled);
				// DravoLio のデータでないファイルは読み込まずにエラーを出す
				using (Stream s = File.Create(path)) {
					// A Hashtable is a valid BinaryFormatter stream, but its type is not in
					// DravoLioBinder's list of allowed types, so reading it is refused.
					new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(s, new System.Collections.Hashtable());
				}
				bool result = true;
				// FileOpen shows an error box, answered OK here, returns false and leaves the two
				// loaded items as they were.
				Assert.True(Priv.Answer(DialogResult.OK, () => result = (bool)Priv.Call(opened, "FileOpen", path, false)));
				Assert.False(result);
				Assert.Equal(2, opened.Doc.listItem.Count);
			} finally {
				Priv.Close(opened);
				File.Delete(path);
			}
		}

		[Fact]
		public void LockShowsContentEncryptedAndReadOnly()
		{
			DravoLioForm form = Priv.NewForm();
			TreeNode a = Priv.Add(form, Priv.Get<TreeNode>(form, "nodeRoot"), "A");
			TextBox textBox1 = Priv.Get<TextBox>(form, "textBox1");
			textBox1.Text = "secret";

			Priv.Call(form, "menuFileLock_Click", form, EventArgs.Empty);

			// Locking shows the YtEncrypt form of the text in a read-only textBox1, while the item
			// itself keeps the plain text.
			Assert.NotEqual("secret", textBox1.Text);
			Assert.Equal("secret", YtEncrypt.DecryptString(textBox1.Text));
			Assert.True(textBox1.ReadOnly);
			Assert.Equal(2, a.ImageIndex);
			// Delete is disabled while the notebook is locked.
			Assert.False(Priv.Get<ToolStripMenuItem>(form, "menuEditDelete").Enabled);
			Assert.Equal("secret", Priv.Item(a).Text);
			Priv.Close(form);
		}

		[Fact]
		public void NewEmptiesTheNotebookAndUnlocksIt()
		{
			DravoLioForm form = Priv.NewForm();
			Priv.Add(form, Priv.Get<TreeNode>(form, "nodeRoot"), "A");
			Priv.Call(form, "menuFileLock_Click", form, EventArgs.Empty);
			// The notebook is locked with no unsaved changes pending, so New can run straight
			// through.
			form.Modified = false;

			Priv.Call(form, "menuFileNew_Click", form, EventArgs.Empty);

			Assert.Empty(form.Doc.listItem);
			Assert.Empty(Priv.Get<TreeNode>(form, "nodeRoot").Nodes);
			Assert.False(Priv.Get<bool>(form, "encrypt"));
			// An emptied notebook is titled (無題) with no 【更新】 suffix.
			Assert.Equal("DravoLio - (無題)", form.Text);
			Priv.Close(form);
		}

		[Fact]
		public void DropMovesItemUnderTargetOnly()
		{
			DravoLioForm form = Priv.NewForm();
			TreeView tree = Priv.Get<TreeView>(form, "treeView1");
			TreeNode root = Priv.Get<TreeNode>(form, "nodeRoot");
			TreeNode a = Priv.Add(form, root, "A");
			TreeNode b = Priv.Add(form, root, "B");
			DravoLioItem itemB = Priv.Item(b);

			// Setting dragNode to B marks B as the node being dragged inside the tree.
			Priv.Set(form, "dragNode", b);
			Rectangle r = a.Bounds;
			// DragEventArgs carries screen coordinates, so the centre of A's bounds is converted
			// with PointToScreen for the handler to find A under it.
			Point p = tree.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
			DragEventArgs e = new DragEventArgs(null, 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
			Priv.Call(form, "treeView1_DragDrop", tree, e);

			Assert.Equal(Priv.Item(a).Id, itemB.IdParent);
			Assert.Single(a.Nodes);
			Assert.Same(itemB, a.Nodes[0].Tag);
			Assert.Single(root.Nodes);
			// 自分自身と直属の親には落とせない
			Priv.Set(form, "dragNode", a.Nodes[0]);
			// A drop onto the dragged node itself or onto its direct parent is refused.
			Assert.False((bool)Priv.Call(form, "IsDropFolder", a.Nodes[0]));
			Assert.False((bool)Priv.Call(form, "IsDropFolder", a));
			// ツリー内のドラッグでないもの（ほかのプログラムから）は落とせない
			Priv.Set(form, "dragNode", null);
			// With dragNode null, DragOver sets Effect to None and DragDrop moves nothing.
			Priv.Call(form, "treeView1_DragOver", tree, e);
			Assert.Equal(DragDropEffects.None, e.Effect);
			Priv.Call(form, "treeView1_DragDrop", tree, e);
			Assert.Single(root.Nodes);
			Priv.Close(form);
		}

		[Fact]
		public void WindowPlaceSizeAndFontComeBackAtNextStart()
		{
			DravoLioForm form = Priv.NewForm();
			form.Location = new Point(40, 30);
			form.Size = new Size(760, 480);
			// ツール→フォントと同じ書き方
			RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
			// FontSize is stored as a float and FontStyle as its int value, and the next form
			// reads them back in those types.
			regkey.SetValue("FontName", "DejaVu Sans");
			regkey.SetValue("FontSize", 12.5f);
			regkey.SetValue("FontStyle", (int)FontStyle.Bold);
			// Closing the form records its location and size for the next form to read.
			Priv.Close(form);

			DravoLioForm next = Priv.NewForm();
			try {
				Assert.Equal(new Point(40, 30), next.Location);
				Assert.Equal(new Size(760, 480), next.Size);
				// The font from the registry is applied to textBox1, so its size of 12.5 and Bold
				// style are checked there.
				Font font = Priv.Get<TextBox>(next, "textBox1").Font;
				Assert.Equal(12.5f, font.Size);
				Assert.Equal(FontStyle.Bold, font.Style);
			} finally {
				Priv.Close(next);
			}
		}
	}
}
