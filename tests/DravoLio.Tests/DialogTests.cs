/*
 * Drives UnlockForm through its private text boxes and IsUnlock to show that either the stored
 * password or the stored answer unlocks the form.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DravoLio.Tests
{
	public class DialogTests
	{
		[Fact]
		public void UnlockNeedsThePasswordOrTheAnswer()
		{
			UnlockForm form = new UnlockForm();
			form.Password = "pw";
			form.Question = "好きな色は？";
			form.Answer = "青";
			TextBox password = Priv.Get<TextBox>(form, "textBoxPassword");
			TextBox answer = Priv.Get<TextBox>(form, "textBoxAnswer");
			Func<bool> isUnlock = () => (bool)Priv.Call(form, "IsUnlock");

			password.Text = "pw";
			Assert.True(isUnlock());
			// The designer gives buttonOK no DialogResult of its own, so OK comes only from
			// buttonOK_Click after IsUnlock passes.
			Priv.Call(form, "buttonOK_Click", form, EventArgs.Empty);
			Assert.Equal(DialogResult.OK, form.DialogResult);

			password.Text = "wrong";
			answer.Text = "青";
			Assert.True(isUnlock());
			answer.Text = "赤";
			Assert.False(isUnlock());

			// 答えが未設定なら空の答えでは解除できない
			form.Answer = "";
			answer.Text = "";
			// With no stored answer, an empty typed answer would otherwise equal it and unlock.
			Assert.False(isUnlock());
			form.Dispose();
		}
	}
}
