/*
 * Fills the about dialog's caption and labels with the running application's product name and
 * version, which Windows Forms reads from the assembly attributes.
 */
using System.Windows.Forms;

namespace DravoLio
{
	// バージョン情報
	public partial class AboutBoxForm : Form
	{
		public AboutBoxForm()
		{
			InitializeComponent();
			Text = string.Format("{0} のバージョン情報", Application.ProductName);
			labelProductName.Text = Application.ProductName;
			labelVersion.Text = string.Format("バージョン {0}", Application.ProductVersion);
		}
	}
}
