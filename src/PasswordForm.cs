/*
 * Exposes the password, hint question and answer as properties that read and write the text boxes
 * directly, with no check of their content.
 */
using RenviRenLib;

namespace DravoLio
{
	// パスワード・解除用の質問と答えの設定
	public partial class PasswordForm : DialogBase
	{
		public string Password {
			get { return textBoxPassword.Text; }
			set { textBoxPassword.Text = value; }
		}

		public string Question {
			get { return textBoxQuestion.Text; }
			set { textBoxQuestion.Text = value; }
		}

		public string Answer {
			get { return textBoxAnswer.Text; }
			set { textBoxAnswer.Text = value; }
		}

		public PasswordForm()
		{
			InitializeComponent();
		}
	}
}
