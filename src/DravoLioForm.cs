/*
 * Keeps a tree of notes in memory and shows it in a tree, a text pane and a detail pane. Each
 * DravoLioItem in doc.listItem points to its parent through IdParent, and RefreshTree rebuilds the
 * TreeView from that flat list, storing each item in its node's Tag. Selecting a node starts a
 * short timer whose tick calls RefreshData to fill the name, explanation, date and text controls.
 * Edits in those controls write back to the item and set Modified, which refreshes the title and
 * menus. The encrypt flag locks the view until UnlockForm returns OK; files are read and written
 * whole with BinaryFormatter; and window layout, font and the last file are kept under a per-user
 * registry key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using RenviRenLib;
using YtSoftLib;

namespace DravoLio
{
	public partial class DravoLioForm : DialogBase
	{
		/// <summary>
		/// FileName holds this placeholder while the document has never been saved; Save sends that
		/// case to SaveAs, and SaveModified shows it in place of a file name.
		/// </summary>
		const string NEW_NAME = "(無題)";
		private string fileName = NEW_NAME;
		public string FileName {
			get { return fileName; }
			set { fileName = value; }
		}

		/// <summary>
		/// FileOpen loads into a local object and then calls Doc.Copy, so this field keeps
		/// referring to the same instance after a file is opened.
		/// </summary>
		private DravoLioData doc = new DravoLioData();
		public DravoLioData Doc {
			get { return doc; }
			set { doc = value; }
		}

		/// <summary>
		/// The setter always calls SetTitle and SetMenuEnable, so any assignment refreshes the
		/// title marker and the Save menu, even when the value does not change.
		/// </summary>
		private bool modified = false;
		public bool Modified {
			get { return modified; }
			set {
				modified = value;
				SetTitle();
				SetMenuEnable();
			}
		}

		/// <summary>
		/// When this is non-empty before Load, OpenPrevOpenFile opens it instead of the file
		/// recorded in the registry, and falls back to FileNew if opening fails.
		/// </summary>
		private string openFileName = "";
		public string OpenFileName {
			get { return openFileName; }
			set { openFileName = value; }
		}

		/// <summary>
		/// Delays RefreshData after a selection change; OnTimer stops it on the first tick, so each
		/// start gives exactly one refresh.
		/// </summary>
		Timer timer = new Timer();
		/// <summary>
		/// While dragging, expands the highlighted drop target once it has been hovered for the
		/// interval set in DragOver.
		/// </summary>
		Timer timerExpandFolder = new Timer();
		/// <summary>
		/// True means the locked view: the boxes are read-only and masked, the tree icons are gray,
		/// and add, delete, rename and label editing are blocked.
		/// </summary>
		private bool encrypt = true;
		/// <summary>
		/// Search conditions survive between searches, so FindNext and FindPrev reuse whatever Find
		/// last accepted.
		/// </summary>
		private FindJoken findJoken = new FindJoken();
		/// <summary>
		/// Synthetic top node built by RefreshTree; its item has Id 0 and IdParent -1 and never
		/// goes into doc.listItem.
		/// </summary>
		private TreeNode nodeRoot;
		/// <summary>
		/// Set by Add so that the next OnTimer tick puts the newly added node into label editing.
		/// </summary>
		private bool beginedit;
		/// <summary>
		/// True while RefreshData fills the boxes, so that the TextChanged handlers ignore text set
		/// by code and don't bump DateUpdate or Modified.
		/// </summary>
		private bool refreshingData;
		private DravoLioItem dragFolder;
		/// <summary>
		/// Node being dragged; it is non-null only while DoDragDrop runs, and IsDropFolder refuses
		/// every target when it is null.
		/// </summary>
		private TreeNode dragNode;
		/// <summary>
		/// Node currently shown as the drop target; DragOver, DragLeave and QueryContinueDrag
		/// restore its colors.
		/// </summary>
		private TreeNode focusFolder;
		/// <summary>
		/// Supplies the Id for each item created by Add.
		/// </summary>
		private DravoLioMakeID makeID = new DravoLioMakeID();

		public DravoLioForm()
		{
			InitializeComponent();
		}

		private void DravoLioForm_Load(object sender, EventArgs e)
		{
			timer.Tick += new EventHandler(OnTimer);
			timerExpandFolder.Tick += new EventHandler(OnTimerExpandFolder);
			OpenPrevOpenFile();
			// ツリー用アイコンのイメージリスト
			imageList1.TransparentColor = System.Drawing.Color.Teal;
			imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// The strips are added in the order the code expects, provided each strip is a single
			// 16x16 image: index 0 for the root, 1 for a normal item, 2 for an item in the locked
			// view.
			imageList1.Images.AddStrip(Properties.Resources.Root.ToBitmap());
			imageList1.Images.AddStrip(Properties.Resources.Tree.ToBitmap());
			imageList1.Images.AddStrip(Properties.Resources.TreeGray.ToBitmap());

			// ツリービューの設定
			treeView1.ImageList = imageList1;
			// Keeps siblings ordered by label, which is why a rename or a drop sorts again
			// afterwards.
			treeView1.Sorted = true;

			// 終了時のウインドウの位置を復元
			RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
			if (regkey != null) {
				FormWindowState ws = (FormWindowState)regkey.GetValue("WindowState", FormWindowState.Normal);
				int x = (int)regkey.GetValue("WindowX", -10000);
				int y = (int)regkey.GetValue("WindowY", -10000);
				int w = (int)regkey.GetValue("WindowW", 0);
				int h = (int)regkey.GetValue("WindowH", 0);
				// The defaults -10000 and 0 mean a value was never saved; if any one is missing,
				// the window is centered instead of using the stored bounds.
				if (x == -10000 || y == -10000 || w == 0 || h == 0) {
					this.StartPosition = FormStartPosition.CenterScreen;
				} else {
					StartPosition = FormStartPosition.Manual;
					WindowState = ws;
					Location = new System.Drawing.Point(x, y);
					Size = new System.Drawing.Size(w, h);
				}
				// The defaults match the designer's splitter distances.
				int sd1 = (int)regkey.GetValue("SplitDistance1", 212);
				int sd2 = (int)regkey.GetValue("SplitDistance2", 190);
				splitContainer1.SplitterDistance = sd1;
				splitContainer2.SplitterDistance = sd2;
				string fontname = (string)regkey.GetValue("FontName", "MS UI Gothic");
				// menuToolFont_Click passes a float, which RegistryKey.SetValue stores as a
				// string, so it is read back as a string and parsed with the current culture.
				float fontsize = float.Parse((string)regkey.GetValue("FontSize", "9.0"));
				int fontstyle = (int)regkey.GetValue("FontStyle", 0);
				textBox1.Font = new System.Drawing.Font(fontname, fontsize, (System.Drawing.FontStyle)fontstyle);
			}
			// encrypt was already set by OpenPrevOpenFile through FileNew or FileOpen, so the
			// menus reflect the mode of the loaded document.
			SetMenuEnable();
		}

		// タイトルバーにファイル名・更新状態を設定する
		private void SetTitle()
		{
			// FileName is the full path chosen in a dialog, or the placeholder, so an unsaved
			// changed document shows "DravoLio - (無題) 【更新】".
			if (Modified) {
				Text = "DravoLio - " + FileName + " 【更新】";
			} else {
				Text = "DravoLio - " + FileName;
			}
		}

		// 各コントロールを状態を再設定
		private void RefreshControl()
		{
			// In the locked view both boxes become read-only and every character of the text is
			// drawn as '?'; '\0' turns the masking off again.
			textBox1.ReadOnly = encrypt;
			textBoxExplanation.ReadOnly = encrypt;
			if (encrypt) {
				textBox1.PasswordChar = '?';
			} else {
				textBox1.PasswordChar = '\0';
			}
		}

		// ツリータイトルを再設定
		private void RefreshTree()
		{
			// A full rebuild drops expansion and selection, which is why FileOpen calls ExpandAll
			// and selects the root afterwards.
			treeView1.Nodes.Clear();
			// ルートノードを表示する
			nodeRoot = AddTreeNode(null, new DravoLioItem(-1, 0, "DravoLio", "", DateTime.Now, DateTime.Now), 0);
			if (nodeRoot == null) {
				return;
			}
			RefreshTreeSub(nodeRoot, 0);
		}

		// ツリータイトルを再設定（サブ）
		private void RefreshTreeSub(TreeNode parentNode, long idParent)
		{
			// For each node this scans the whole list for items whose IdParent equals idParent and
			// recurses into them. The cost is one list scan per node, and an item whose parent is
			// never reached does not appear.
			int indexBmp;
			TreeNode child;
			foreach (DravoLioItem item in doc.listItem) {
				// 親情報が一致するものを探してツリーにノードを増やす
				if (item.IdParent == idParent) {
					// Index 1 is the normal icon and index 2 is the gray icon used in the locked
					// view.
					indexBmp = 1;
					if (encrypt) {
						indexBmp = 2;
					}
					child = AddTreeNode(parentNode, item, indexBmp);
					RefreshTreeSub(child, item.Id);
				}
			}
		}

		// データ内容エリアを再描画
		private void RefreshData()
		{
			// Nothing is selected, for example right after Nodes.Clear, so the panes keep their
			// old contents.
			DravoLioItem folder = GetActiveFolder();
			if (folder == null) {
				return;
			}
			refreshingData = true;
			RefreshName(folder.Name);
			// The root (Id 0) shows only its name and text; its explanation and dates are hidden.
			if (folder.Id == 0) {
				labelExplanation.Hide();
				textBoxExplanation.Hide();
				labelWarning.Hide();
				labelCreateDate.Hide();
				labelUpdateDate.Hide();
			} else {
				labelExplanation.Show();
				textBoxExplanation.Show();
				labelWarning.Show();
				labelCreateDate.Show();
				labelUpdateDate.Show();

				textBoxExplanation.Text = folder.Explanation;
				labelCreateDate.Text = string.Format("作成日時: {0}年{1}月{2}日 {3}時{4}分",
					folder.DateCreate.Year, folder.DateCreate.Month, folder.DateCreate.Day,
					folder.DateCreate.Hour, folder.DateCreate.Minute);
				RefreshUpdateDate(folder.DateUpdate);
			}
			if (encrypt) {
				// In the locked view the text box shows what YtEncrypt.EncryptString returns for
				// the item text, and PasswordChar masks it as well.
				textBox1.Text = YtEncrypt.EncryptString(folder.Text);
			} else {
				textBox1.Text = folder.Text;
			}
			refreshingData = false;
		}
		private void RefreshName(string name)
		{
			labelName.Text = string.Format("【{0}】", name);
		}
		private void RefreshUpdateDate(DateTime dt)
		{
			labelUpdateDate.Text = string.Format("更新日時: {0}年{1}月{2}日 {3}時{4}分",
				dt.Year, dt.Month, dt.Day,
				dt.Hour, dt.Minute);
		}

		// ツリーにノードを追加する
		private TreeNode AddTreeNode(TreeNode parentNode, DravoLioItem item, int indexBmp)
		{
			// The same index is used for both states, so a selected node keeps its icon.
			TreeNode node = new TreeNode(item.Name, indexBmp, indexBmp);
			if (node == null) {
				return null;
			}
			// Every handler gets the item back by casting Tag, so each node has to carry its
			// DravoLioItem.
			node.Tag = item;
			if (parentNode == null) {
				treeView1.Nodes.Add(node);
			} else {
				parentNode.Nodes.Add(node);
			}
			return node;
		}
		
		// 最後に開いたファイルを開く
		private void OpenPrevOpenFile()
		{
			// A name given from outside is opened with saveOpenFileName true, so it becomes the
			// next PrevOpenFile.
			if (OpenFileName.Length > 0) {
				if (!FileOpen(OpenFileName, true)) {
					FileNew();
				}
				return;
			}
			RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
			string fileName = "";
			if (regkey != null) {
				fileName = (string)regkey.GetValue("PrevOpenFile", "");
			}
			// The file came from the registry, so FileOpen does not write it back; if the value is
			// empty or opening fails, an empty document is created.
			if (fileName.Length == 0 || !FileOpen(fileName, false)) {
				// 最後に開いたファイル名がレジストリに設定されていない時は新規作成状態
				FileNew();
			}
		}

		// 保存しますか？メッセージを表示して処理を行う
		// false=キャンセル
		private bool SaveModified()
		{
			// Returns true when the caller may discard the current document: when it is
			// unmodified, when the user answers No, or when the user answers Yes and the save
			// succeeds. It returns false on Cancel or on a failed or abandoned save.
			if (!Modified) {
				return true;
			}
			string name = NEW_NAME;
			// Only the last part of the path appears in the prompt, for example "memo.ysc".
			if (FileName != NEW_NAME) {
				FileInfo fileInfo = new FileInfo(FileName);
				name = fileInfo.Name;
			}
			string mes = name + "は更新されています。\n保存しますか？";
			DialogResult res = MessageBox.Show(mes, "保存確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (res == DialogResult.Yes) {
				// 上書き保存
				if (!Save()) {
					return false;
				}
			} else if (res == DialogResult.Cancel) {
				return false;
			}
			return true;
		}

		// 終了
		private void menuFileExit_Click(object sender, EventArgs e)
		{
			// Application.Exit raises FormClosing, where SaveModified can still stop the exit.
			Application.Exit();
		}

		// 新規作成
		private void menuFileNew_Click(object sender, EventArgs e)
		{
			FileNew();
		}
		private void FileNew()
		{
			if (!SaveModified()) {
				return;
			}
			Doc.SetDefault();
			FileName = NEW_NAME;
			Modified = false;
			// A new document starts unlocked, with label editing on.
			encrypt = false;
			treeView1.LabelEdit = !encrypt;
			RefreshTree();
			RefreshControl();
			SetMenuEnable();
		}

		// ファイルを開く
		private void menuFileOpen_Click(object sender, EventArgs e)
		{
			if (!SaveModified()) {
				return;
			}
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.FileName = "*.ysc";
			dialog.Filter = "DravoLioファイル(*.ysc)|*.ysc|すべてのファイル(*.*)|*.*";
			dialog.Title = "開くファイルを選択してください";
			if (dialog.ShowDialog() == DialogResult.OK) {
				FileOpen(dialog.FileName, true);
			}

		}
		private bool FileOpen(string fileName, bool saveOpenFileName)
		{
			try {
				// Reading into a local object means a read that throws leaves Doc as it was.
				DravoLioData doc = new DravoLioData();

				IFormatter formatter = new BinaryFormatter();
				// The binder resolves the type names stored in the stream while reading.
				formatter.Binder = new DravoLioBinder();
				using (Stream s = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
					doc = formatter.Deserialize(s) as DravoLioData;
					// Set only after Deserialize returns; the Modified setter also updates the
					// title with the new name.
					FileName = fileName;
					Modified = false;
				}
				// Every opened document starts in the locked view, whatever its state when it was
				// saved.
				encrypt = true;
				Doc.Copy(doc);
				RefreshTree();
				treeView1.ExpandAll();
				// Selecting the root raises AfterSelect, which schedules RefreshData for the
				// panes.
				treeView1.SelectedNode = nodeRoot;
				treeView1.Focus();
				RefreshControl();
				SetMenuEnable();
			} catch (Exception ex) {
				// Any failure, such as a missing file or a stream that can't be read, shows the
				// exception text and returns false, which makes OpenPrevOpenFile fall back to
				// FileNew.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			// お気に入りファイルとしてレジストリに保存する
			if (saveOpenFileName) {
				RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
				if (regkey != null) {
					regkey.SetValue("PrevOpenFile", FileName, RegistryValueKind.String);
				}
			}
			return true;
		}

		// 上書き保存（保存できたらモード変更チェックを解除する）
		private bool Save()
		{
			// A document that was never saved goes through SaveAs, which asks for a path and
			// possibly a password.
			if (FileName == NEW_NAME) {
				return SaveAs();
			}
			try {
				IFormatter formatter = new BinaryFormatter();
				// FileMode.Create replaces any existing file. Exceptions are swallowed without a
				// message, so a failed write returns false and leaves Modified true.
				using (Stream s = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
					formatter.Serialize(s, Doc);
					Modified = false;
				}
			} catch (Exception) {
				return false;
			}
			return true;
		}
		
		// 名前を付けて保存
		private bool SaveAs()
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "DravoLioファイル(*.ysc)|*.ysc|すべてのファイル(*.*)|*.*";
			dialog.Title = "保存先のファイルを指定してください";
			dialog.RestoreDirectory = true;
			if (dialog.ShowDialog() == DialogResult.OK) {

				// 新規の場合はここでパスワードを決める
				if (FileName == NEW_NAME || Doc.Password.Length == 0) {
					PasswordForm wnd = new PasswordForm();
					wnd.Password = Doc.Password;
					wnd.Question = Doc.UnlockQuestion;
					wnd.Answer = Doc.UnlockAnswer;
					if (DialogResult.OK != wnd.ShowDialog()) {
						return false;
					}
					Doc.Password = wnd.Password;
					Doc.UnlockQuestion = wnd.Question;
					Doc.UnlockAnswer = wnd.Answer;
				}
				
				// 以下上書き保存と同じ
				FileName = dialog.FileName;
				try {
					IFormatter formatter = new BinaryFormatter();
					using (Stream s = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
						formatter.Serialize(s, Doc);
						Modified = false;
					}

					// お気に入りファイルとしてレジストリに保存する
					RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
					if (regkey != null) {
						regkey.SetValue("PrevOpenFile", FileName, RegistryValueKind.String);
					}
				} catch (Exception) {
					return false;
				}
				return true;
			}
			return false;
		}

		// 保存
		private void menuFileSave_Click(object sender, EventArgs e)
		{
			// Ctrl+S does nothing when there are no changes; SetMenuEnable also disables the item
			// in that case.
			if (!Modified) {
				return;
			}
			Save();
		}

		// 名前を付けて保存
		private void menuFileSaveAs_Click(object sender, EventArgs e)
		{
			SaveAs();
		}

		// 暗号化解除
		private void menuFileUnlock_Click(object sender, EventArgs e)
		{
			// UnlockForm receives the stored password and the question and answer; on OK only the
			// in-memory view is unlocked, and neither the document nor Modified changes.
			UnlockForm wnd = new UnlockForm();
			wnd.Password = Doc.Password;
			wnd.Question = Doc.UnlockQuestion;
			wnd.Answer = Doc.UnlockAnswer;
			if (DialogResult.OK == wnd.ShowDialog()) {
				// The flag must change first, because TreeIconChange, RefreshControl,
				// SetMenuEnable and RefreshData all read it; RefreshData then shows the plain
				// text.
				encrypt = false;
				TreeIconChange(nodeRoot);
				RefreshControl();
				SetMenuEnable();
				RefreshData();
			}
		}
		/// <summary>
		/// Recursively sets the icon of every descendant of nodeParent to match encrypt. It leaves
		/// the starting node alone and assigns LabelEdit at each level, which gives the same final
		/// value.
		/// </summary>
		private void TreeIconChange(TreeNode nodeParent)
		{
			DravoLioItem item;
			int indexBmp;
			foreach (TreeNode node in nodeParent.Nodes) {
				item = (DravoLioItem)node.Tag;
				// The root item (IdParent -1) keeps its own icon.
				if (item.IdParent >= 0) {
					indexBmp = 1;
					if (encrypt) {
						indexBmp = 2;
					}
					node.ImageIndex = indexBmp;
					node.SelectedImageIndex = indexBmp;
				}
				TreeIconChange(node);
			}
			treeView1.LabelEdit = !encrypt;
		}
		
		// 暗号化
		private void menuFileLock_Click(object sender, EventArgs e)
		{
			// Locking asks for no password and changes only the view, not the document.
			encrypt = true;
			TreeIconChange(nodeRoot);
			RefreshControl();
			SetMenuEnable();
			RefreshData();
		}
		
		// パスワード変更
		private void menuFilePassword_Click(object sender, EventArgs e)
		{
			PasswordForm wnd = new PasswordForm();
			wnd.Password = Doc.Password;
			wnd.Question = Doc.UnlockQuestion;
			wnd.Answer = Doc.UnlockAnswer;
			if (DialogResult.OK == wnd.ShowDialog()) {
				Doc.Password = wnd.Password;
				Doc.UnlockQuestion = wnd.Question;
				Doc.UnlockAnswer = wnd.Answer;
				// The new credentials live only in Doc until the next save, so the document is
				// marked changed.
				Modified = true;
			}
		}

		// バージョン情報
		private void menuHelpVersion_Click(object sender, EventArgs e)
		{
			AboutBoxForm wnd = new AboutBoxForm();
			wnd.ShowDialog();
		}

		// メニューの有効/無効
		private void SetMenuEnable()
		{
			// editEnable1 controls adding, editEnable2 deleting and editEnable3 renaming, in both
			// the Edit menu and the context menu.
			bool editEnable1 = false;	// 編集メニューに関するもの
			bool editEnable2 = false;
			bool editEnable3 = false;
						// ファイルメニューに関するもの
			bool fileEnable1 = encrypt;
			bool fileEnable2 = !encrypt;
			bool fileEnable3 = !encrypt;
			bool fileEnable4 = Modified;

			// Everything in the Edit group is off in the locked view or with no selection; adding
			// is allowed under the root, but deleting and renaming it are not.
			if (treeView1.SelectedNode != null && !encrypt) {
				editEnable1 = true;
				DravoLioItem item = (DravoLioItem)treeView1.SelectedNode.Tag;
				if (item.IdParent >= 0) {
					editEnable2 = true;
					editEnable3 = true;
				}
			}

			menuEditAdd.Enabled = editEnable1;
			menuEditDelete.Enabled = editEnable2;
			menuEditChangeName.Enabled = editEnable3;
			menuFileUnlock.Enabled = fileEnable1;
			menuFileLock.Enabled = fileEnable2;
			menuFilePassword.Enabled = fileEnable3;
			menuFileSave.Enabled = fileEnable4;

			toolStripMenuAdd.Enabled = editEnable1;
			toolStripMenuDelete.Enabled = editEnable2;
			toolStripMenuChangeName.Enabled = editEnable3;
		}

		// 現在選択されているツリーアイテムを返す
		private DravoLioItem GetActiveFolder()
		{
			if (treeView1.Nodes.Count == 0) {
				return null;
			}
			if (treeView1.SelectedNode == null) {
				return null;
			}
			DravoLioItem item = (DravoLioItem)treeView1.SelectedNode.Tag;
			return item;
		}

		#region イベントハンドラー

		// フォーカスがツリービューにある時にショートカットキーを処理する
		private void DravoLioForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Each shortcut requires an exact set of modifiers, so F3 goes to FindNext and
			// Shift+F3 to FindPrev, and only while the tree has focus.
			if (treeView1.Focused) {
				if (e.KeyCode == Keys.Insert && !e.Control && !e.Shift && !e.Alt) {
					Add();
				} else if (e.KeyCode == Keys.Delete && !e.Control && !e.Shift && !e.Alt) {
					Delete();
				} else if (e.KeyCode == Keys.F2 && !e.Control && !e.Shift && !e.Alt) {
					ChangeName();
				} else if (e.KeyCode == Keys.F && e.Control && !e.Shift && !e.Alt) {
					Find();
				} else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt) {
					FindNext();
				} else if (e.KeyCode == Keys.F3 && !e.Control && e.Shift && !e.Alt) {
					FindPrev();
				}
			}
		}

		// 現在選択されているフォルダに新しいフォルダを作り名前を変更状態にする
		private void menuEditAdd_Click(object sender, EventArgs e)
		{
			Add();
		}
		// 右クリックメニュー
		private void toolStripMenuAdd_Click(object sender, EventArgs e)
		{
			Add();
		}
		private void Add()
		{
			// Add, Delete and ChangeName all do nothing unless the tree has focus and the view is
			// unlocked with a node selected.
			if (!treeView1.Focused) {
				return;
			}
			if (encrypt || treeView1.SelectedNode == null) {
				return;
			}
			DravoLioItem parent = GetActiveFolder();
			// The new item is a child of the selected item, gets a fresh Id, and has both dates
			// set to now.
			DravoLioItem item = new DravoLioItem(parent.Id, makeID.GetNewID(),
				"新しいアイテム", "", DateTime.Now, DateTime.Now);

			// The item is added to both the list and the tree directly, so no rebuild is needed
			// and expansion is kept.
			doc.listItem.Add(item);
			TreeNode node = AddTreeNode(treeView1.SelectedNode, item, 1);
			treeView1.SelectedNode.Expand();
			Modified = true;
			// beginedit must be set before the selection changes: the AfterSelect it raises starts
			// the timer, and OnTimer then begins the rename once RefreshData has run.
			beginedit = true;
			treeView1.SelectedNode = node;
		}

		// 現在選択されているフォルダを削除する
		private void menuEditDelete_Click(object sender, EventArgs e)
		{
			Delete();
		}
		// 右クリックメニュー
		private void toolStripMenuDelete_Click(object sender, EventArgs e)
		{
			Delete();
		}
		private void Delete()
		{
			if (!treeView1.Focused) {
				return;
			}
			if (encrypt || treeView1.SelectedNode == null) {
				return;
			}
			DravoLioItem selectedFolder = GetActiveFolder();
			// The root's IdParent is -1, so it cannot be deleted.
			if (selectedFolder.IdParent < 0) {
				// ルート（DravoLio）は削除できない
				return;
			}
			string mes = string.Format("選択されたアイテムを削除します。\n\n{0}\n\nよろしいですか？",
				selectedFolder.Name);
			// Button2 makes No the default, so pressing Enter does not delete.
			DialogResult res = MessageBox.Show(mes, "削除確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (res != DialogResult.Yes) {
				return;
			}

			// 以下、選択中のフォルダ以下にあるフォルダを削除する
			TreeNode nextSelectedNode = treeView1.SelectedNode;
			// Removing the node takes its whole subtree out of the tree; the matching items are
			// then removed from the list.
			nextSelectedNode.Remove();
			// The list holds the selected Id followed by every descendant Id. For example,
			// deleting 5 whose children are 7 and 9, where 9 has child 12, gives [5, 7, 9, 12]
			// when the items are stored in that order.
			List<long> listID = new List<long>();
			listID.Add(selectedFolder.Id);
			GetDeleteID(selectedFolder.Id, listID);
			RemoveFolder(listID);
			treeView1.Focus();
			Modified = true;
		}
		/// <summary>
		/// Depth-first: each match is added, then its own children are searched, so the whole
		/// subtree is collected.
		/// </summary>
		private void GetDeleteID(long idParent, List<long> listID)
		{
			foreach (DravoLioItem item in doc.listItem) {
				if (item.IdParent == idParent) {
					listID.Add(item.Id);
					GetDeleteID(item.Id, listID);
				}
			}
		}
		private void RemoveFolder(List<long> listID)
		{
			// Walking backwards means RemoveAt never shifts an index not yet visited.
			for (int i=doc.listItem.Count-1; i>=0; i--) {
				DravoLioItem item = doc.listItem[i];
				foreach (long deleteID in listID) {
					if (item.Id == deleteID) {
						doc.listItem.RemoveAt(i);
						break;
					}
				}
			}
		}
		
		// 現在選択されているフォルダ名を変更する
		private void menuEditChangeName_Click(object sender, EventArgs e)
		{
			ChangeName();
		}
		// 右クリックメニュー
		private void toolStripMenuChangeName_Click(object sender, EventArgs e)
		{
			ChangeName();
		}
		private void ChangeName()
		{
			if (!treeView1.Focused) {
				return;
			}
			if (encrypt || treeView1.SelectedNode == null) {
				return;
			}
			// BeginEdit raises BeforeLabelEdit, which cancels for the root; the result is handled
			// in treeView1_AfterLabelEdit.
			treeView1.SelectedNode.BeginEdit();
		}
		
		// 別フォルダを選んだ時にもう片プレーンの表示を更新する
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The menus update at once, while the pane refresh waits for the timer.
			SetMenuEnable();
			timer.Stop();

			// A mouse or code selection refreshes after 1 ms. Keyboard moves wait 500 ms, and
			// since each move restarts the timer, holding an arrow key refreshes only the node
			// where it stops.
			int interval = 1;
			if (e.Action == TreeViewAction.ByKeyboard) {
				// 上下矢印キーで上下移動中はツリーレイアウトの更新を抑え、停止させる
				interval = 500;
			}
			timer.Interval = interval;
			timer.Start();
		}
		private void OnTimer(Object source, EventArgs e)
		{
			// Stopped first so the tick runs once per selection.
			timer.Stop();
			RefreshData();
			if (beginedit) {
				// アイテム新規追加の場合はここで編集モードにする
				treeView1.SelectedNode.BeginEdit();
				treeView1.ImeMode = ImeMode.Hiragana;
				beginedit = false;
			}
		}

		// 終了する
		private void DravoLioForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing stops when the user cancels or the save fails, and the layout is then not
			// saved.
			if (!SaveModified()) {
				e.Cancel = true;
				return;
			}
			// ウインドウの位置を保存
			RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
			if (regkey != null) {
				// When minimized nothing is written, so the previously stored layout remains.
				if (WindowState != FormWindowState.Minimized) {
					// 通常状態
					regkey.SetValue("WindowState", (int)WindowState);
					regkey.SetValue("WindowX", Location.X);
					regkey.SetValue("WindowY", Location.Y);
					regkey.SetValue("WindowW", Size.Width);
					regkey.SetValue("WindowH", Size.Height);
					regkey.SetValue("SplitDistance1", splitContainer1.SplitterDistance);
					regkey.SetValue("SplitDistance2", splitContainer2.SplitterDistance);
				}
			}
		}

		// ツリータイトル変更後の処理
		private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// A null label means the edit was cancelled or the text was not changed.
			if (e.Label == null) {	// キャンセルの場合
				return;
			}
			// A label made only of whitespace is rejected and the old name stays.
			if (e.Label.Trim().Length == 0) {	// 空白文字のみの場合
				e.CancelEdit = true;
				return;
			}
			DravoLioItem item = ((DravoLioItem)e.Node.Tag);
			item.Name = e.Label;
			RefreshName(item.Name);
			Modified = true;
			e.Node.EndEdit(false);

			// ツリーソート
			treeView1.BeginInvoke(new sort(treeView1.Sort));

			// ソートしていない時点でノードの選択をしようとするとまだツリーが未ソートなので
			// ちゃんとした位置に選択されないためBeginInvoke()を使って待たせてから選択する。
			selectNode sel = new selectNode(SetSelectNode);
			// Queued after the sort, so the node is selected and scrolled into view at its new
			// sorted position.
			BeginInvoke(sel, new object[] { e.Node });
		}

		private delegate void sort();
		private delegate void selectNode(TreeNode node);

		/// <summary>
		/// EnsureVisible expands and scrolls as needed so the renamed node can be seen.
		/// </summary>
		private void SetSelectNode(TreeNode node)
		{
			treeView1.SelectedNode = node;
			treeView1.SelectedNode.EnsureVisible();
		}

		// 内容エリア変更後の処理
		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			if (refreshingData) {
				return;
			}
			DravoLioItem item = GetActiveFolder();
			if (item == null) {
				return;
			}
			// Every keystroke stores the text, stamps DateUpdate with the current time and marks
			// the document changed.
			item.Text = textBox1.Text;
			item.DateUpdate = DateTime.Now;
			RefreshUpdateDate(item.DateUpdate);
			Modified = true;
		}

		// 説明エリア変更後の処理
		private void textBoxExplanation_TextChanged(object sender, EventArgs e)
		{
			if (refreshingData) {
				return;
			}
			DravoLioItem item = GetActiveFolder();
			if (item == null) {
				return;
			}
			// The explanation is stored and timestamped in the same way as the main text.
			item.Explanation = textBoxExplanation.Text;
			item.DateUpdate = DateTime.Now;
			RefreshUpdateDate(item.DateUpdate);
			Modified = true;
		}

		// ツリーアイテムのドラッグ開始
		private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeView tv = (TreeView)sender;

			// Selecting and focusing the dragged node first makes GetActiveFolder return the
			// dragged item.
			tv.SelectedNode = (TreeNode)e.Item;
			tv.Focus();
			DravoLioItem selectedFolder = GetActiveFolder();

			DragDropEffects allowMove = DragDropEffects.Move;
			// The root and anything in the locked view cannot be dragged; the node stays selected
			// all the same.
			if (selectedFolder.Id == 0) {
				return;
			}
			if (encrypt) {
				return;
			}
			dragFolder = (DravoLioItem)tv.SelectedNode.Tag;
			dragNode = tv.SelectedNode;
			//ドラッグ開始
			tv.DoDragDrop(dragFolder, allowMove);
			dragNode = null;
		}

		// ドラッグ中
		private void treeView1_DragOver(object sender, DragEventArgs e)
		{
			bool drop = true;
			//ドロップ中のカーソル下のフォルダを取得し、選択状態にする
			TreeNode startNode = GetDropTargetNodeFolder(e.X, e.Y, out drop);
			// With no node under the pointer, the highlight is cleared and no drop is allowed.
			if (startNode == null) {
				TreeNomalColor(focusFolder);
				e.Effect = DragDropEffects.None;
				focusFolder = null;
				return;
			}

			// Only a change of target swaps the highlight, inside one BeginUpdate/EndUpdate, and
			// restarts the timer. As a result a folder expands only after the pointer has stayed
			// on it for the full second.
			if (startNode != focusFolder) {
				treeView1.BeginUpdate();
				TreeSelectedColor(startNode);
				TreeNomalColor(focusFolder);
				treeView1.EndUpdate();
				timerExpandFolder.Stop();
				timerExpandFolder.Interval = 1000;	// 1秒後にそのフォルダを展開する
				timerExpandFolder.Start();
			}
			// A node can be highlighted and still refuse the drop, for example the dragged node's
			// own parent.
			if (drop) {
				e.Effect = DragDropEffects.Move;
			} else {
				e.Effect = DragDropEffects.None;
			}
			focusFolder = startNode;

			// Runs on every DragOver so the list scrolls while the pointer rests near an edge.
			ScrollFolder(e.X, e.Y);
		}

		// ドラッグ終了
		private void treeView1_DragDrop(object sender, DragEventArgs e)
		{
			bool drop = true;
			//ドロップ中のカーソル下のフォルダを取得し、選択状態にする
			TreeNode targetNode = GetDropTargetNodeFolder(e.X, e.Y, out drop);
			// The target is checked again at drop time, because the pointer may differ from the
			// last DragOver.
			if (!drop || targetNode == null) {
				return;
			}

			// 以下ドロップ実行
			dragNode.Remove();

			// The clone takes the subtree along, and the same item object is reattached as its
			// Tag.
			TreeNode newNode = (TreeNode)dragNode.Clone();
			newNode.Tag = dragNode.Tag;
			targetNode.Nodes.Add(newNode);
			DravoLioItem targetFolder = (DravoLioItem)targetNode.Tag;
			DravoLioItem dragFolder = (DravoLioItem)newNode.Tag;
			// Only the moved item's IdParent changes; its descendants still point to it, so the
			// whole subtree moves in the data.
			dragFolder.IdParent = targetFolder.Id;
			targetNode.Expand();
			TreeNomalColor(targetNode);
			treeView1.SelectedNode = newNode;
			Modified = true;
			treeView1.Sort();
			// The node is selected again after Sort so the moved item stays selected at its sorted
			// position.
			treeView1.SelectedNode = newNode;
		}

		// ドラッグ領域からNoのアイテムが離れた
		private void treeView1_DragLeave(object sender, EventArgs e)
		{
			// Clears the highlight when the pointer leaves the tree during a drag.
			TreeNomalColor(focusFolder);
			focusFolder = null;
		}

		// 指定座標位置のフォルダを取得する
		// drop (out) 移動先としてNGの時はfalse、OKの時はtrue
		TreeNode GetDropTargetNodeFolder(int x, int y, out bool drop)
		{
			// drop is false unless a node is found and IsDropFolder accepts it.
			drop = false;
			System.Drawing.Point p = treeView1.PointToClient(new System.Drawing.Point(x, y));
			TreeNode target = treeView1.GetNodeAt(p);
			if (target == null) {
				return null;
			}
			if (IsDropFolder(target)) {
				//自身のフォルダかを判定
				drop = true;
			}
			return target;
		}

		// フォルダドラッグの場合の移動先チェックを行う
		bool IsDropFolder(TreeNode target)
		{
			// Data not started by treeView1_ItemDrag leaves dragNode null, so it is never
			// accepted.
			if (target == null || dragNode == null) {
				return false;
			}
			if (dragNode == target) {
				//自分自身なら処理不可とする
				return false;
			}
			// Dropping onto the current parent would not move anything.
			if (dragNode.Parent == target) {
				//移動先のフォルダが直属の親フォルダは処理不可とする
				return false;
			}
			// IsChild returns false when dragNode is target.Parent or any ancestor of it. Dragging
			// A with child B and grandchild C therefore refuses B, because IsChild(A, A) is false,
			// and refuses C, because IsChild(A, B) climbs to A.
			if (target.Parent != null) {
				if (!IsChild(dragNode, target.Parent)) {
					//移動元フォルダが対象直属の親なら処理不可とする
					return false;
				}
			}
			return true;
		}

		// sourceフォルダがtargetフォルダの子供かどうかを判定する
		bool IsChild(TreeNode source, TreeNode target)
		{
			// 上の階層まで遡って見つからなかったら子供
			if (source == target) {
				// Compares source with target and then with each ancestor of target in turn. It
				// returns false on the first match and true once a node with no parent has been
				// checked.
				return false;
			}
			if (target.Parent == null) {
				return true;
			}
			if (!IsChild(source, target.Parent)) {
				return false;
			}
			return true;
		}

		// アイテムをドロップできるかどうか
		bool IsDropItem(TreeNode target)
		{
			if (target == null) {
				return false;
			}
			if (dragNode == target) {
				//自分自身なら処理不可とする
				return false;
			}
			return true;
		}

		// フォルダ一覧をスクロールさせる
		private void ScrollFolder(int x, int y)
		{
			// Within one item height of the top edge the list moves up one row, and within one of
			// the bottom edge it moves down one row.
			System.Drawing.Point p = treeView1.PointToClient(new System.Drawing.Point(x, y));
			if (p.Y < treeView1.ItemHeight) {
				TreeNode node;
				node = treeView1.TopNode.PrevVisibleNode;
				if (node != null) {
					treeView1.BeginUpdate();
					treeView1.TopNode = node;
					treeView1.EndUpdate();
					// DragOver fires repeatedly, so the 100 ms pause limits scrolling to about ten
					// rows per second.
					System.Threading.Thread.Sleep(100);
				}
			} else if (p.Y > treeView1.ClientSize.Height - treeView1.ItemHeight) {
				TreeNode node;
				node = treeView1.TopNode.NextVisibleNode;
				if (node != null) {
					treeView1.BeginUpdate();
					treeView1.TopNode = node;
					treeView1.EndUpdate();
					System.Threading.Thread.Sleep(100);
				}
			}
		}

		// ドラッグ状態の初期化
		private void treeView1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			//ESCキー時や、マウスをグリッドの外に出してDropした場合。フォルダの色を戻す
			if (e.EscapePressed || e.Action == DragAction.Drop || e.Action == DragAction.Cancel) {
				TreeNomalColor(focusFolder);
			}
		}

		// ドロップ対象の現在のアイテムをドラッグ中の状態にする
		void TreeSelectedColor(TreeNode node)
		{
			if (node == null) {
				return;
			}
			node.ForeColor = System.Drawing.SystemColors.HighlightText;
			node.BackColor = System.Drawing.Color.LightSteelBlue;
		}

		// アイテムの色を標準カラーに戻す
		void TreeNomalColor(TreeNode node)
		{
			if (node == null) {
				return;
			}
			node.ForeColor = System.Drawing.SystemColors.WindowText;
			node.BackColor = System.Drawing.SystemColors.Window;
		}

		private void OnTimerExpandFolder(Object source, EventArgs e)
		{
			// One-shot: it expands whichever node is still highlighted when the second has passed.
			timerExpandFolder.Stop();
			if (focusFolder != null) {
				focusFolder.Expand();
			}
		}

		// ラベル編集開始前処理
		private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// dravolioは編集不可
			DravoLioItem folder = GetActiveFolder();
			// This checks the selected node rather than e.Node; the root (Id 0) and an empty
			// selection cannot be renamed.
			if (folder == null || folder.Id == 0) {
				e.CancelEdit = true;
			}
		}

		// ツール：フォント
		private void menuToolFont_Click(object sender, EventArgs e)
		{
			FontDialog dialog = new FontDialog();
			dialog.Font = textBox1.Font;
			// Only installed fonts are accepted, and color and effects are not offered.
			dialog.FontMustExist = true;
			dialog.ShowEffects = false;
			if (DialogResult.OK == dialog.ShowDialog()) {
				textBox1.Font = dialog.Font;
				RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software\\RenviRen\\DravoLio");
				if (regkey != null) {
					// The font is saved straight away and does not depend on the document.
					regkey.SetValue("FontName", dialog.Font.Name);
					regkey.SetValue("FontSize", dialog.Font.Size);
					regkey.SetValue("FontStyle", (int)dialog.Font.Style);
				}
			}
		}

		#endregion

		#region 検索

		// 検索
		private void menuEditFind_Click(object sender, EventArgs e)
		{
			Find();
		}
		private void Find()
		{
			FindForm wnd = new FindForm();
			wnd.Joken = findJoken;
			if (DialogResult.OK != wnd.ShowDialog()) {
				return;
			}
			// The conditions are taken only on OK, and the search then runs at once from the
			// selected node.
			findJoken = wnd.Joken;
			FindNext();
		}

		// 次を検索
		private void menuEditFindNext_Click(object sender, EventArgs e)
		{
			FindNext();
		}
		private void FindNext()
		{
			if (!findJoken.CanFind()) {
				MessageBox.Show("検索条件が指定されていません。",
					"検索できません", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			TreeNode node = treeView1.SelectedNode;
			if (node == null) {
				MessageBox.Show("検索開始アイテムが選択されていないため検索できません。",
					"検索できません", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Searching starts after the selected node; that node is tested only after a full lap
			// brings the search back to it.
			Find(node, true);
		}

		// 前を検索
		private void menuEditFindPrev_Click(object sender, EventArgs e)
		{
			FindPrev();
		}
		private void FindPrev()
		{
			if (!findJoken.CanFind()) {
				MessageBox.Show("検索条件が指定されていません。",
					"検索できません", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			TreeNode node = treeView1.SelectedNode;
			if (node == null) {
				MessageBox.Show("検索開始アイテムが選択されていないため検索できません。",
					"検索できません", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Find(node, false);
		}

		// 検索実行。next = true:検索開始から。false:検索開始の前から
		private void Find(TreeNode node, bool next)
		{
			TreeNode tempNode = node;
			// Moves through the nodes with GetNextNode until it returns to the start node. Every
			// enabled condition must match, and a disabled condition counts as a match.
			while (node != (tempNode = GetNextNode(tempNode, next))) {
				// GetNextNode returns null only when the root has no children.
				if (tempNode == null) {
					MessageBox.Show("検索対象アイテムが見つからないため検索できません。",
						"検索できません", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				DravoLioItem item = (DravoLioItem)tempNode.Tag;
				// When IsIgnoreFolder is set, items whose text is blank are skipped.
				if (findJoken.IsIgnoreFolder && (item.Text.Trim().Length == 0)) {
					// フォルダを無視する場合、テキスト部が空の時は飛ばす
					continue;
				}
				bool isFind1 = true;
				bool isFind2 = true;
				bool isFind3 = true;
				bool isFind4 = true;
				if (findJoken.IsName) {
					isFind1 = CompareString(item.Name, findJoken.Name, findJoken.IsNotFuzzy, findJoken.IsZH);
				}
				if (findJoken.IsExplanation) {
					isFind2 = CompareString(item.Explanation, findJoken.Explanation, findJoken.IsNotFuzzy, findJoken.IsZH);
				}
				if (findJoken.IsNaiyo) {
					isFind3 = CompareString(item.Text, findJoken.Naiyo, findJoken.IsNotFuzzy, findJoken.IsZH);
				}
				if (findJoken.IsDate) {
					// Year*10000+Month*100+Day gives an integer that sorts by calendar day and
					// ignores the time, so both ends of the range include their whole day.
					int itemDate = item.DateUpdate.Year * 10000 + item.DateUpdate.Month * 100 + item.DateUpdate.Day;
					int joken1Date = findJoken.Date1.Year * 10000 + findJoken.Date1.Month * 100 + findJoken.Date1.Day;
					int joken2Date = findJoken.Date2.Year * 10000 + findJoken.Date2.Month * 100 + findJoken.Date2.Day;
					isFind4 = (itemDate >= joken1Date && itemDate <= joken2Date);
				}
				if (isFind1 && isFind2 && isFind3 && isFind4) {
					treeView1.SelectedNode = tempNode;
					return;
				}
			}

			// ツリー一周したのに一致するものが見つからなかった
			if (node == tempNode) {
				MessageBox.Show("検索条件に一致するデータは見つかりませんでした。",
					"検索終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		// 次に検索するノードを返す。next = true:検索開始から。false:検索開始の前から
		private TreeNode GetNextNode(TreeNode node, bool next)
		{
			if (node == null || nodeRoot.Nodes.Count == 0) {
				return null;
			}
			// Forward order is pre-order: the first child, or else the next sibling, or else the
			// next sibling of the nearest ancestor that has one. For a root R with children A
			// (holding a1) and B, the order runs R, A, a1, B, then back to R.
			if (next) {
				if (node.Nodes.Count != 0) {
					return node.Nodes[0];
				}
				if (node.Index < node.Parent.Nodes.Count - 1) {
					return node.Parent.Nodes[node.Index + 1];
				}
				TreeNode parentNode = node;
				while (nodeRoot != (parentNode = parentNode.Parent)) {
					if (parentNode.Index < parentNode.Parent.Nodes.Count - 1) {
						return parentNode.Parent.Nodes[parentNode.Index + 1];
					}
				}
				// The climb reached the root, so the search wraps to the root itself.
				return parentNode;
			}
			TreeNode child = node;
			bool rootOk = false;
			// Runs at most once: the root's Index is 0, so from the root the search jumps to its
			// last child, while a first child goes up to its parent.
			while (child.Index <= 0) {
				if (child == nodeRoot) {
					rootOk = true;
					child = nodeRoot.Nodes[nodeRoot.Nodes.Count - 1];
					break;
				}
				return child.Parent;
			}
			if (!rootOk) {
				child = child.Parent.Nodes[child.Index - 1];
			}
			// Descends to the deepest last descendant, which gives reverse pre-order. From B in
			// the example above, the previous node is a1.
			while (child.Nodes.Count != 0) {
				child = child.Nodes[child.Nodes.Count - 1];
			}
			return child;
		}

		// 条件が一致しているかどうかを返す。
		private bool CompareString(string str, string joken, bool notFuzzy, bool zh)
		{
			// Trailing whitespace is ignored on both sides, so "memo " equals "memo".
			str = str.TrimEnd();
			joken = joken.TrimEnd();
			if (zh) {
				// Converts full-width characters to narrow forms, so that full-width and
				// half-width letters and digits compare as equal.
				str = Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
				joken = Microsoft.VisualBasic.Strings.StrConv(joken, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
			}
			if (notFuzzy) {
				// Exact mode needs the whole strings to compare as equal with the
				// culture-sensitive CompareTo.
				if (0 == str.CompareTo(joken)) {
					return true;
				}
				return false;
			}
			// Substring mode: for the text "Memo 12" and the condition "12", IndexOf returns 5, so
			// it matches. An empty condition matches any text, because IndexOf returns 0 for it.
			if (0 <= str.IndexOf(joken)) {
				return true;
			}
			return false;
		}

		#endregion
	}
}
