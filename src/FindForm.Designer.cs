namespace DravoLio
{
	partial class FindForm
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
			this.checkBoxName = new System.Windows.Forms.CheckBox();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.checkBoxExplanation = new System.Windows.Forms.CheckBox();
			this.textBoxExplanation = new System.Windows.Forms.TextBox();
			this.checkBoxNaiyo = new System.Windows.Forms.CheckBox();
			this.textBoxNaiyo = new System.Windows.Forms.TextBox();
			this.checkBoxDate = new System.Windows.Forms.CheckBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.labelTo = new System.Windows.Forms.Label();
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.checkBoxNotFuzzy = new System.Windows.Forms.CheckBox();
			this.checkBoxIgnoreFolder = new System.Windows.Forms.CheckBox();
			this.checkBoxZH = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBoxName
			// 
			this.checkBoxName.AutoSize = true;
			this.checkBoxName.Location = new System.Drawing.Point(12, 14);
			this.checkBoxName.Name = "checkBoxName";
			this.checkBoxName.Size = new System.Drawing.Size(48, 16);
			this.checkBoxName.TabIndex = 0;
			this.checkBoxName.Text = "名前";
			this.checkBoxName.UseVisualStyleBackColor = true;
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(110, 12);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(260, 19);
			this.textBoxName.TabIndex = 1;
			// 
			// checkBoxExplanation
			// 
			this.checkBoxExplanation.AutoSize = true;
			this.checkBoxExplanation.Location = new System.Drawing.Point(12, 41);
			this.checkBoxExplanation.Name = "checkBoxExplanation";
			this.checkBoxExplanation.Size = new System.Drawing.Size(48, 16);
			this.checkBoxExplanation.TabIndex = 2;
			this.checkBoxExplanation.Text = "説明";
			this.checkBoxExplanation.UseVisualStyleBackColor = true;
			// 
			// textBoxExplanation
			// 
			this.textBoxExplanation.Location = new System.Drawing.Point(110, 39);
			this.textBoxExplanation.Name = "textBoxExplanation";
			this.textBoxExplanation.Size = new System.Drawing.Size(260, 19);
			this.textBoxExplanation.TabIndex = 3;
			// 
			// checkBoxNaiyo
			// 
			this.checkBoxNaiyo.AutoSize = true;
			this.checkBoxNaiyo.Location = new System.Drawing.Point(12, 68);
			this.checkBoxNaiyo.Name = "checkBoxNaiyo";
			this.checkBoxNaiyo.Size = new System.Drawing.Size(48, 16);
			this.checkBoxNaiyo.TabIndex = 4;
			this.checkBoxNaiyo.Text = "内容";
			this.checkBoxNaiyo.UseVisualStyleBackColor = true;
			// 
			// textBoxNaiyo
			// 
			this.textBoxNaiyo.Location = new System.Drawing.Point(110, 66);
			this.textBoxNaiyo.Name = "textBoxNaiyo";
			this.textBoxNaiyo.Size = new System.Drawing.Size(260, 19);
			this.textBoxNaiyo.TabIndex = 5;
			// 
			// checkBoxDate
			// 
			this.checkBoxDate.AutoSize = true;
			this.checkBoxDate.Location = new System.Drawing.Point(12, 95);
			this.checkBoxDate.Name = "checkBoxDate";
			this.checkBoxDate.Size = new System.Drawing.Size(48, 16);
			this.checkBoxDate.TabIndex = 6;
			this.checkBoxDate.Text = "日時";
			this.checkBoxDate.UseVisualStyleBackColor = true;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(110, 93);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(110, 19);
			this.dateTimePicker1.TabIndex = 7;
			// 
			// labelTo
			// 
			this.labelTo.AutoSize = true;
			this.labelTo.Location = new System.Drawing.Point(233, 97);
			this.labelTo.Name = "labelTo";
			this.labelTo.Size = new System.Drawing.Size(17, 12);
			this.labelTo.TabIndex = 8;
			this.labelTo.Text = "～";
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker2.Location = new System.Drawing.Point(260, 93);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(110, 19);
			this.dateTimePicker2.TabIndex = 9;
			// 
			// checkBoxNotFuzzy
			// 
			this.checkBoxNotFuzzy.AutoSize = true;
			this.checkBoxNotFuzzy.Location = new System.Drawing.Point(12, 128);
			this.checkBoxNotFuzzy.Name = "checkBoxNotFuzzy";
			this.checkBoxNotFuzzy.Size = new System.Drawing.Size(120, 16);
			this.checkBoxNotFuzzy.TabIndex = 10;
			this.checkBoxNotFuzzy.Text = "あいまい検索しない";
			this.checkBoxNotFuzzy.UseVisualStyleBackColor = true;
			// 
			// checkBoxIgnoreFolder
			// 
			this.checkBoxIgnoreFolder.AutoSize = true;
			this.checkBoxIgnoreFolder.Location = new System.Drawing.Point(12, 150);
			this.checkBoxIgnoreFolder.Name = "checkBoxIgnoreFolder";
			this.checkBoxIgnoreFolder.Size = new System.Drawing.Size(144, 16);
			this.checkBoxIgnoreFolder.TabIndex = 11;
			this.checkBoxIgnoreFolder.Text = "フォルダは検索から除外";
			this.checkBoxIgnoreFolder.UseVisualStyleBackColor = true;
			// 
			// checkBoxZH
			// 
			this.checkBoxZH.AutoSize = true;
			this.checkBoxZH.Location = new System.Drawing.Point(12, 172);
			this.checkBoxZH.Name = "checkBoxZH";
			this.checkBoxZH.Size = new System.Drawing.Size(336, 16);
			this.checkBoxZH.TabIndex = 12;
			this.checkBoxZH.Text = "全角と半角を区別しない（全角英数・カナは半角として比較）";
			this.checkBoxZH.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(214, 202);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 13;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(295, 202);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 14;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FindForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 237);
			this.Controls.Add(this.checkBoxName);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.checkBoxExplanation);
			this.Controls.Add(this.textBoxExplanation);
			this.Controls.Add(this.checkBoxNaiyo);
			this.Controls.Add(this.textBoxNaiyo);
			this.Controls.Add(this.checkBoxDate);
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.dateTimePicker2);
			this.Controls.Add(this.checkBoxNotFuzzy);
			this.Controls.Add(this.checkBoxIgnoreFolder);
			this.Controls.Add(this.checkBoxZH);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "検索";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox checkBoxName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.CheckBox checkBoxExplanation;
		private System.Windows.Forms.TextBox textBoxExplanation;
		private System.Windows.Forms.CheckBox checkBoxNaiyo;
		private System.Windows.Forms.TextBox textBoxNaiyo;
		private System.Windows.Forms.CheckBox checkBoxDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label labelTo;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.CheckBox checkBoxNotFuzzy;
		private System.Windows.Forms.CheckBox checkBoxIgnoreFolder;
		private System.Windows.Forms.CheckBox checkBoxZH;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
