/*
 * Asks for a password or the answer to a hint question, and closes with OK only when one of them
 * matches the expected values held in the Password and Answer properties; the Question property
 * only sets the label text.
 */
using System;
using System.Windows.Forms;
using RenviRenLib;

namespace DravoLio
{
	// 暗号化解除（パスワードか質問の答えを入力する）
	public partial class UnlockForm : DialogBase
	{
		private string password = "";
		public string Password {
			get { return password; }
			set { password = value; }
		}

		public string Question {
			get { return labelQuestion.Text; }
			set { labelQuestion.Text = value; }
		}

		private string answer = "";
		public string Answer {
			get { return answer; }
			set { answer = value; }
		}

		public UnlockForm()
		{
			InitializeComponent();
		}

		// パスワードか質問の答えが一致した時だけ閉じる
		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (!IsUnlock()) {
				MessageBox.Show("パスワードまたは質問の答えが違います。",
					"暗号化解除できません", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		// 入力されたパスワードか質問の答えが一致しているかどうかを返す
		private bool IsUnlock()
		{
			if (textBoxPassword.Text == password) {
				return true;
			}
			// An empty expected answer never unlocks through the answer box, even when that box is
			// also empty.
			if (answer.Length > 0 && textBoxAnswer.Text == answer) {
				return true;
			}
			return false;
		}
	}
}
