/*
 * Starts the program by setting up Windows Forms rendering, creating the main DravoLioForm and
 * running its message loop.
 */
using System;
using System.Windows.Forms;

namespace DravoLio
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			DravoLioForm form = new DravoLioForm();
			// Only the first command-line argument is passed on as the file to open; any others
			// are ignored.
			if (args.Length > 0) {
				// 指定されたファイルを開く
				form.OpenFileName = args[0];
			}
			Application.Run(form);
		}
	}
}
