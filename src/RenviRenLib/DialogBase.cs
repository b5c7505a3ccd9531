/*
 * Base for the dialogs; KeyPreview makes the form receive keystrokes before its focused control
 * does.
 */
using System.Windows.Forms;

namespace RenviRenLib
{
	/// <summary>
	/// ダイアログ・ウインドウの基本クラス
	/// </summary>
	public class DialogBase : Form
	{
		public DialogBase()
		{
			// ショートカットキーをフォームで先に受け取る
			KeyPreview = true;
		}
	}
}
