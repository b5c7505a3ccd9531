namespace DravoLio
{
	partial class DravoLioForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DravoLioForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuFileUnlock = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileLock = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFilePassword = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEditAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEditDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEditChangeName = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuEditFind = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEditFindNext = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEditFindPrev = new System.Windows.Forms.ToolStripMenuItem();
			this.ツールTToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuToolFont = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuChangeName = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBoxExplanation = new System.Windows.Forms.TextBox();
			this.labelUpdateDate = new System.Windows.Forms.Label();
			this.labelCreateDate = new System.Windows.Forms.Label();
			this.labelWarning = new System.Windows.Forms.Label();
			this.labelExplanation = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.ツールTToolStripMenuItem1,
            this.ヘルプHToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(684, 26);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ファイルFToolStripMenuItem
			// 
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNew,
            this.menuFileOpen,
            this.toolStripSeparator,
            this.menuFileSave,
            this.menuFileSaveAs,
            this.toolStripSeparator4,
            this.menuFileUnlock,
            this.menuFileLock,
            this.menuFilePassword,
            this.toolStripSeparator2,
            this.menuFileExit});
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// menuFileNew
			// 
			this.menuFileNew.Image = ((System.Drawing.Image)(resources.GetObject("menuFileNew.Image")));
			this.menuFileNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuFileNew.Name = "menuFileNew";
			this.menuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.menuFileNew.Size = new System.Drawing.Size(213, 22);
			this.menuFileNew.Text = "新規作成(&N)";
			this.menuFileNew.Click += new System.EventHandler(this.menuFileNew_Click);
			// 
			// menuFileOpen
			// 
			this.menuFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("menuFileOpen.Image")));
			this.menuFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuFileOpen.Name = "menuFileOpen";
			this.menuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.menuFileOpen.Size = new System.Drawing.Size(213, 22);
			this.menuFileOpen.Text = "開く(&O)";
			this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(210, 6);
			// 
			// menuFileSave
			// 
			this.menuFileSave.Image = ((System.Drawing.Image)(resources.GetObject("menuFileSave.Image")));
			this.menuFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuFileSave.Name = "menuFileSave";
			this.menuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.menuFileSave.Size = new System.Drawing.Size(213, 22);
			this.menuFileSave.Text = "上書き保存(&S)";
			this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
			// 
			// menuFileSaveAs
			// 
			this.menuFileSaveAs.Name = "menuFileSaveAs";
			this.menuFileSaveAs.Size = new System.Drawing.Size(213, 22);
			this.menuFileSaveAs.Text = "名前を付けて保存(&A)";
			this.menuFileSaveAs.Click += new System.EventHandler(this.menuFileSaveAs_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(210, 6);
			// 
			// menuFileUnlock
			// 
			this.menuFileUnlock.Name = "menuFileUnlock";
			this.menuFileUnlock.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.menuFileUnlock.Size = new System.Drawing.Size(213, 22);
			this.menuFileUnlock.Text = "暗号化解除(&E)...";
			this.menuFileUnlock.Click += new System.EventHandler(this.menuFileUnlock_Click);
			// 
			// menuFileLock
			// 
			this.menuFileLock.Name = "menuFileLock";
			this.menuFileLock.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.menuFileLock.Size = new System.Drawing.Size(213, 22);
			this.menuFileLock.Text = "暗号化(&L)";
			this.menuFileLock.Click += new System.EventHandler(this.menuFileLock_Click);
			// 
			// menuFilePassword
			// 
			this.menuFilePassword.Name = "menuFilePassword";
			this.menuFilePassword.Size = new System.Drawing.Size(213, 22);
			this.menuFilePassword.Text = "パスワード変更(&P)...";
			this.menuFilePassword.Click += new System.EventHandler(this.menuFilePassword_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
			// 
			// menuFileExit
			// 
			this.menuFileExit.Name = "menuFileExit";
			this.menuFileExit.Size = new System.Drawing.Size(213, 22);
			this.menuFileExit.Text = "終了(&X)";
			this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
			// 
			// 編集EToolStripMenuItem
			// 
			this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEditAdd,
            this.menuEditDelete,
            this.menuEditChangeName,
            this.toolStripSeparator1,
            this.menuEditFind,
            this.menuEditFindNext,
            this.menuEditFindPrev});
			this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
			this.編集EToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
			this.編集EToolStripMenuItem.Text = "編集(&E)";
			// 
			// menuEditAdd
			// 
			this.menuEditAdd.Name = "menuEditAdd";
			this.menuEditAdd.ShortcutKeyDisplayString = "Ins";
			this.menuEditAdd.Size = new System.Drawing.Size(214, 22);
			this.menuEditAdd.Text = "アイテムの追加(&A)";
			this.menuEditAdd.Click += new System.EventHandler(this.menuEditAdd_Click);
			// 
			// menuEditDelete
			// 
			this.menuEditDelete.Name = "menuEditDelete";
			this.menuEditDelete.ShortcutKeyDisplayString = "Del";
			this.menuEditDelete.Size = new System.Drawing.Size(214, 22);
			this.menuEditDelete.Text = "アイテムの削除(&D)";
			this.menuEditDelete.Click += new System.EventHandler(this.menuEditDelete_Click);
			// 
			// menuEditChangeName
			// 
			this.menuEditChangeName.Name = "menuEditChangeName";
			this.menuEditChangeName.ShortcutKeyDisplayString = "F2";
			this.menuEditChangeName.Size = new System.Drawing.Size(214, 22);
			this.menuEditChangeName.Text = "アイテム名の変更(&M)";
			this.menuEditChangeName.Click += new System.EventHandler(this.menuEditChangeName_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
			// 
			// menuEditFind
			// 
			this.menuEditFind.Name = "menuEditFind";
			this.menuEditFind.ShortcutKeyDisplayString = "Ctrl+F";
			this.menuEditFind.Size = new System.Drawing.Size(214, 22);
			this.menuEditFind.Text = "検索(&F)...";
			this.menuEditFind.Click += new System.EventHandler(this.menuEditFind_Click);
			// 
			// menuEditFindNext
			// 
			this.menuEditFindNext.Name = "menuEditFindNext";
			this.menuEditFindNext.ShortcutKeyDisplayString = "F3";
			this.menuEditFindNext.Size = new System.Drawing.Size(214, 22);
			this.menuEditFindNext.Text = "次を検索(&N)";
			this.menuEditFindNext.Click += new System.EventHandler(this.menuEditFindNext_Click);
			// 
			// menuEditFindPrev
			// 
			this.menuEditFindPrev.Name = "menuEditFindPrev";
			this.menuEditFindPrev.ShortcutKeyDisplayString = "Shift+F3";
			this.menuEditFindPrev.Size = new System.Drawing.Size(214, 22);
			this.menuEditFindPrev.Text = "前を検索(&P)";
			this.menuEditFindPrev.Click += new System.EventHandler(this.menuEditFindPrev_Click);
			// 
			// ツールTToolStripMenuItem1
			// 
			this.ツールTToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolFont});
			this.ツールTToolStripMenuItem1.Name = "ツールTToolStripMenuItem1";
			this.ツールTToolStripMenuItem1.Size = new System.Drawing.Size(74, 22);
			this.ツールTToolStripMenuItem1.Text = "ツール(&T)";
			// 
			// menuToolFont
			// 
			this.menuToolFont.Name = "menuToolFont";
			this.menuToolFont.Size = new System.Drawing.Size(237, 22);
			this.menuToolFont.Text = "アイテム内容のフォント(&F)...";
			this.menuToolFont.Click += new System.EventHandler(this.menuToolFont_Click);
			// 
			// ヘルプHToolStripMenuItem
			// 
			this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpVersion});
			this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
			this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// menuHelpVersion
			// 
			this.menuHelpVersion.Name = "menuHelpVersion";
			this.menuHelpVersion.Size = new System.Drawing.Size(190, 22);
			this.menuHelpVersion.Text = "バージョン情報(&A)...";
			this.menuHelpVersion.Click += new System.EventHandler(this.menuHelpVersion_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 26);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.treeView1);
			this.splitContainer1.Panel1MinSize = 40;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Panel2MinSize = 40;
			this.splitContainer1.Size = new System.Drawing.Size(684, 336);
			this.splitContainer1.SplitterDistance = 212;
			this.splitContainer1.TabIndex = 2;
			// 
			// treeView1
			// 
			this.treeView1.AllowDrop = true;
			this.treeView1.BackColor = System.Drawing.SystemColors.Window;
			this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.HideSelection = false;
			this.treeView1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.treeView1.Location = new System.Drawing.Point(0, 0);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(212, 336);
			this.treeView1.TabIndex = 0;
			this.treeView1.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.treeView1_QueryContinueDrag);
			this.treeView1.DragLeave += new System.EventHandler(this.treeView1_DragLeave);
			this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
			this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
			this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
			this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuAdd,
            this.toolStripMenuDelete,
            this.toolStripMenuChangeName});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(215, 70);
			// 
			// toolStripMenuAdd
			// 
			this.toolStripMenuAdd.Name = "toolStripMenuAdd";
			this.toolStripMenuAdd.ShortcutKeyDisplayString = "Ins";
			this.toolStripMenuAdd.Size = new System.Drawing.Size(214, 22);
			this.toolStripMenuAdd.Text = "アイテムの追加(&A)";
			this.toolStripMenuAdd.Click += new System.EventHandler(this.toolStripMenuAdd_Click);
			// 
			// toolStripMenuDelete
			// 
			this.toolStripMenuDelete.Name = "toolStripMenuDelete";
			this.toolStripMenuDelete.ShortcutKeyDisplayString = "Del";
			this.toolStripMenuDelete.Size = new System.Drawing.Size(214, 22);
			this.toolStripMenuDelete.Text = "アイテムの削除(&D)";
			this.toolStripMenuDelete.Click += new System.EventHandler(this.toolStripMenuDelete_Click);
			// 
			// toolStripMenuChangeName
			// 
			this.toolStripMenuChangeName.Name = "toolStripMenuChangeName";
			this.toolStripMenuChangeName.ShortcutKeyDisplayString = "F2";
			this.toolStripMenuChangeName.Size = new System.Drawing.Size(214, 22);
			this.toolStripMenuChangeName.Text = "アイテム名の変更(&M)";
			this.toolStripMenuChangeName.Click += new System.EventHandler(this.toolStripMenuChangeName_Click);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.textBox1);
			this.splitContainer2.Panel1MinSize = 40;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.textBoxExplanation);
			this.splitContainer2.Panel2.Controls.Add(this.labelUpdateDate);
			this.splitContainer2.Panel2.Controls.Add(this.labelCreateDate);
			this.splitContainer2.Panel2.Controls.Add(this.labelWarning);
			this.splitContainer2.Panel2.Controls.Add(this.labelExplanation);
			this.splitContainer2.Panel2.Controls.Add(this.labelName);
			this.splitContainer2.Panel2MinSize = 40;
			this.splitContainer2.Size = new System.Drawing.Size(468, 336);
			this.splitContainer2.SplitterDistance = 190;
			this.splitContainer2.TabIndex = 0;
			// 
			// textBox1
			// 
			this.textBox1.AcceptsReturn = true;
			this.textBox1.AcceptsTab = true;
			this.textBox1.BackColor = System.Drawing.SystemColors.Window;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(468, 190);
			this.textBox1.TabIndex = 0;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// textBoxExplanation
			// 
			this.textBoxExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxExplanation.Location = new System.Drawing.Point(52, 42);
			this.textBoxExplanation.Name = "textBoxExplanation";
			this.textBoxExplanation.Size = new System.Drawing.Size(404, 19);
			this.textBoxExplanation.TabIndex = 2;
			this.textBoxExplanation.TextChanged += new System.EventHandler(this.textBoxExplanation_TextChanged);
			// 
			// labelUpdateDate
			// 
			this.labelUpdateDate.AutoSize = true;
			this.labelUpdateDate.Location = new System.Drawing.Point(15, 110);
			this.labelUpdateDate.Name = "labelUpdateDate";
			this.labelUpdateDate.Size = new System.Drawing.Size(195, 12);
			this.labelUpdateDate.TabIndex = 1;
			this.labelUpdateDate.Text = "更新日時: 2011年12月31日 12時45分";
			// 
			// labelCreateDate
			// 
			this.labelCreateDate.AutoSize = true;
			this.labelCreateDate.Location = new System.Drawing.Point(15, 88);
			this.labelCreateDate.Name = "labelCreateDate";
			this.labelCreateDate.Size = new System.Drawing.Size(195, 12);
			this.labelCreateDate.TabIndex = 1;
			this.labelCreateDate.Text = "作成日時: 2011年12月31日 12時45分";
			// 
			// labelWarning
			// 
			this.labelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelWarning.AutoSize = true;
			this.labelWarning.Location = new System.Drawing.Point(226, 64);
			this.labelWarning.Name = "labelWarning";
			this.labelWarning.Size = new System.Drawing.Size(230, 12);
			this.labelWarning.TabIndex = 1;
			this.labelWarning.Text = "※説明は暗号化されませんので注意してください";
			// 
			// labelExplanation
			// 
			this.labelExplanation.AutoSize = true;
			this.labelExplanation.Location = new System.Drawing.Point(15, 45);
			this.labelExplanation.Name = "labelExplanation";
			this.labelExplanation.Size = new System.Drawing.Size(31, 12);
			this.labelExplanation.TabIndex = 1;
			this.labelExplanation.Text = "説明:";
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelName.Location = new System.Drawing.Point(14, 10);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(52, 16);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "label1";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// DravoLioForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 362);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(700, 400);
			this.Name = "DravoLioForm";
			this.ShowInTaskbar = true;
			this.Text = "DravoLio";
			this.Load += new System.EventHandler(this.DravoLioForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DravoLioForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DravoLioForm_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuFileNew;
		private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem menuFileSave;
		private System.Windows.Forms.ToolStripMenuItem menuFileSaveAs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem menuFilePassword;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuFileExit;
		private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuToolFont;
		private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuHelpVersion;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuEditAdd;
		private System.Windows.Forms.ToolStripMenuItem menuEditDelete;
		private System.Windows.Forms.ToolStripMenuItem menuEditChangeName;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuAdd;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuDelete;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuChangeName;
		private System.Windows.Forms.ToolStripMenuItem menuFileUnlock;
		private System.Windows.Forms.TextBox textBoxExplanation;
		private System.Windows.Forms.Label labelExplanation;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelCreateDate;
		private System.Windows.Forms.Label labelUpdateDate;
		private System.Windows.Forms.ToolStripMenuItem menuFileLock;
		private System.Windows.Forms.Label labelWarning;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuEditFind;
		private System.Windows.Forms.ToolStripMenuItem menuEditFindNext;
		private System.Windows.Forms.ToolStripMenuItem menuEditFindPrev;
	}
}
