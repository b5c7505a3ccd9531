// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic), which Debian's Mono lacks here: only Strings.StrConv with VbStrConv.Narrow.
using System.Text;

namespace Microsoft.VisualBasic
{
	/// <summary>
	/// 文字列変換の種類（DravoLio が使う Narrow のみ）
	/// </summary>
	public enum VbStrConv
	{
		Narrow = 8
	}

	/// <summary>
	/// 文字列関数
	/// </summary>
	public static class Strings
	{
		// 半角カタカナ U+FF61～U+FF9F に並びを合わせた全角文字
		const string FULL_KANA = "。「」、・ヲァィゥェォャュョッーアイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワン゛゜";
		// 濁音（清音の次のコード）・半濁音（清音の２つ次のコード）
		const string DAKUON = "ガギグゲゴザジズゼゾダヂヅデドバビブベボ";
		const string HANDAKUON = "パピプペポ";

		// 文字列を変換する（Narrow: 全角を半角にする）
		public static string StrConv(string str, VbStrConv conversion, int localeID)
		{
			StringBuilder sb = new StringBuilder(str.Length);
			foreach (char c in str) {
				if (c >= '\uFF01' && c <= '\uFF5E') {
					sb.Append((char)(c - 0xFEE0));
				} else if (c == '\u3000') {
					sb.Append(' ');
				} else if (DAKUON.IndexOf(c) >= 0) {
					sb.Append(NarrowKana((char)(c - 1))).Append('ﾞ');
				} else if (HANDAKUON.IndexOf(c) >= 0) {
					sb.Append(NarrowKana((char)(c - 2))).Append('ﾟ');
				} else if (c == 'ヴ') {
					sb.Append("ｳﾞ");
				} else {
					sb.Append(NarrowKana(c));
				}
			}
			return sb.ToString();
		}

		// 全角カタカナ１文字を半角にする（対象外はそのまま）
		private static char NarrowKana(char c)
		{
			int index = FULL_KANA.IndexOf(c);
			if (index < 0) {
				return c;
			}
			return (char)(0xFF61 + index);
		}
	}
}
