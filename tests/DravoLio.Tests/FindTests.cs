/*
 * Tests the search feature of the main window. FindJoken decides whether a search has anything to
 * look for, CompareString applies the fuzzy and full/half-width options, GetNextNode walks the
 * tree in a fixed order, and Find uses these to move the selection. DravoLioForm's private members
 * are reached by name through Priv.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DravoLio.Tests
{
	// 検索: 条件・文字列比較・ノードの巡回
	public class FindTests
	{
		[Fact]
		public void CanFindNeedsACheckedConditionWithAValue()
		{
			FindJoken joken = new FindJoken();
			Assert.False(joken.CanFind());
			joken.IsName = true;
			// Checking the name box alone is not enough; the name text must also be non-empty.
			Assert.False(joken.CanFind());
			joken.Name = "a";
			Assert.True(joken.CanFind());

			joken = new FindJoken();
			joken.IsDate = true;
			joken.Date1 = new DateTime(2026, 2, 1);
			joken.Date2 = new DateTime(2026, 1, 1);
			// A range whose end (Jan 1) comes before its start (Feb 1) is rejected, while equal
			// dates are accepted.
			Assert.False(joken.CanFind());
			joken.Date2 = joken.Date1;
			Assert.True(joken.CanFind());
		}

		[Fact]
		public void CompareStringFollowsFuzzyAndZenHanSettings()
		{
			DravoLioForm form = Priv.NewForm();
			Func<string, string, bool, bool, bool> compare = (s, j, notFuzzy, zh) =>
				(bool)Priv.Call(form, "CompareString", s, j, notFuzzy, zh);
			try {
				// Fuzzy matching (notFuzzy false) finds "ABC" inside "xxABC123yy". With notFuzzy
				// true the same pair fails, yet an identical whole string still matches.
				Assert.True(compare("xxABC123yy", "ABC", false, false));
				Assert.False(compare("xxABC123yy", "ABC", true, false));
				Assert.True(compare("ABC", "ABC", true, false));
				// With zh on, full-width ＡＢＣ１２３ compares as half-width ABC123 and is found in
				// "code ABC123"; with zh off it is not.
				Assert.True(compare("code ABC123", "ＡＢＣ１２３", false, true));
				Assert.False(compare("code ABC123", "ＡＢＣ１２３", false, false));
				// Full-width kana compare as half-width: ガ as ｶ plus ﾞ, パ as ﾊ plus ﾟ, and the
				// ideographic space as an ASCII space. The strings are then equal even without
				// fuzzy matching.
				Assert.True(compare("ｶﾞｲﾄﾞ ﾊﾟｽ", "ガイド　パス", true, true));
			} finally {
				Priv.Close(form);
			}
		}

		[Fact]
		public void NextNodeWalksTheWholeTreeBothWays()
		{
			DravoLioForm form = Priv.NewForm();
			TreeNode root = Priv.Get<TreeNode>(form, "nodeRoot");
			TreeNode a = Priv.Add(form, root, "A");
			TreeNode a1 = Priv.Add(form, a, "A1");
			TreeNode b = Priv.Add(form, root, "B");
			try {
				// Forward order is depth first (A, its child A1, then B) and wraps from the last
				// node back to the root. Backward order is the exact reverse.
				TreeNode[] forward = { a, a1, b, root };
				TreeNode[] backward = { b, a1, a, root };
				TreeNode node = root;
				foreach (TreeNode expected in forward) {
					node = (TreeNode)Priv.Call(form, "GetNextNode", node, true);
					Assert.Same(expected, node);
				}
				foreach (TreeNode expected in backward) {
					node = (TreeNode)Priv.Call(form, "GetNextNode", node, false);
					Assert.Same(expected, node);
				}
			} finally {
				Priv.Close(form);
			}
		}

		[Fact]
		public void FindSelectsMatchesForwardAndBackwardParentsIncluded()
		{
			DravoLioForm form = Priv.NewForm();
			TreeView tree = Priv.Get<TreeView>(form, "treeView1");
			TreeNode root = Priv.Get<TreeNode>(form, "nodeRoot");
			TreeNode a = Priv.Add(form, root, "A");
			// Text typed into textBox1 right after Add goes to the newly added node, so A holds
			// "apple", A1 "apple pie" and B "banana".
			Priv.Get<TextBox>(form, "textBox1").Text = "apple";
			TreeNode a1 = Priv.Add(form, a, "A1");
			Priv.Get<TextBox>(form, "textBox1").Text = "apple pie";
			Priv.Add(form, root, "B");
			Priv.Get<TextBox>(form, "textBox1").Text = "banana";
			FindJoken joken = new FindJoken();
			joken.IsNaiyo = true;
			joken.Naiyo = "apple";
			Priv.Set(form, "findJoken", joken);
			try {
				// Only A and A1 contain "apple". Forward from A1, the search passes B and the root
				// and wraps to A. Backward from A, it passes the root and B to reach A1, so a
				// parent matches as well as a leaf.
				Priv.Call(form, "Find", root, true);
				Assert.Same(a, tree.SelectedNode);
				Priv.Call(form, "Find", tree.SelectedNode, true);
				Assert.Same(a1, tree.SelectedNode);
				Priv.Call(form, "Find", tree.SelectedNode, true);
				Assert.Same(a, tree.SelectedNode);
				Priv.Call(form, "Find", tree.SelectedNode, false);
				Assert.Same(a1, tree.SelectedNode);
				Priv.Call(form, "Find", tree.SelectedNode, false);
				Assert.Same(a, tree.SelectedNode);
			} finally {
				Priv.Close(form);
			}
		}
	}
}
