/*
 * Presents search conditions as checkboxes, text boxes and two date pickers, and converts them to
 * and from a FindJoken through the Joken property, so a caller can load earlier conditions before
 * showing the dialog and read the edited ones afterwards.
 */
using RenviRenLib;

namespace DravoLio
{
	// 検索条件の指定
	public partial class FindForm : DialogBase
	{
		public FindJoken Joken {
			// Each read builds a new FindJoken from the current control states, so changing the
			// returned object does not change the form.
			get {
				FindJoken joken = new FindJoken();
				joken.IsName = checkBoxName.Checked;
				joken.IsExplanation = checkBoxExplanation.Checked;
				joken.IsNaiyo = checkBoxNaiyo.Checked;
				joken.IsDate = checkBoxDate.Checked;
				joken.IsNotFuzzy = checkBoxNotFuzzy.Checked;
				joken.IsIgnoreFolder = checkBoxIgnoreFolder.Checked;
				joken.IsZH = checkBoxZH.Checked;
				joken.Name = textBoxName.Text;
				joken.Explanation = textBoxExplanation.Text;
				joken.Naiyo = textBoxNaiyo.Text;
				joken.Date1 = dateTimePicker1.Value;
				joken.Date2 = dateTimePicker2.Value;
				return joken;
			}
			// Copies every field back to a control; a Date1 or Date2 outside a picker's MinDate to
			// MaxDate range makes the DateTimePicker throw ArgumentOutOfRangeException.
			set {
				checkBoxName.Checked = value.IsName;
				checkBoxExplanation.Checked = value.IsExplanation;
				checkBoxNaiyo.Checked = value.IsNaiyo;
				checkBoxDate.Checked = value.IsDate;
				checkBoxNotFuzzy.Checked = value.IsNotFuzzy;
				checkBoxIgnoreFolder.Checked = value.IsIgnoreFolder;
				checkBoxZH.Checked = value.IsZH;
				textBoxName.Text = value.Name;
				textBoxExplanation.Text = value.Explanation;
				textBoxNaiyo.Text = value.Naiyo;
				dateTimePicker1.Value = value.Date1;
				dateTimePicker2.Value = value.Date2;
			}
		}

		public FindForm()
		{
			InitializeComponent();
		}
	}
}
