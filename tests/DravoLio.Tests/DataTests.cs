/*
 * Checks two data rules without any form: a YtEncrypt round trip gives back the original text and
 * an empty string stays empty. It also checks that DravoLioMakeID never repeats an ID.
 */
using System.Collections.Generic;
using Xunit;
using YtSoftLib;

namespace DravoLio.Tests
{
	public class DataTests
	{
		[Fact]
		public void EncryptRoundTripsAndEmptyStaysEmpty()
		{
			string secret = "秘密のメモ abc 123";
			string encrypted = YtEncrypt.EncryptString(secret);
			Assert.NotEqual(secret, encrypted);
			Assert.Equal(secret, YtEncrypt.DecryptString(encrypted));
			Assert.Equal("", YtEncrypt.DecryptString(""));
			Assert.Equal("", YtEncrypt.DecryptString(YtEncrypt.EncryptString("")));
			// 新しいデータの各項目は "" のまま読める
			Assert.Equal("", new DravoLioData().Password);
			Assert.Equal("", new DravoLioItem().Text);
		}

		[Fact]
		public void MakeIDGivesDistinctIDs()
		{
			DravoLioMakeID makeID = new DravoLioMakeID();
			HashSet<long> ids = new HashSet<long>();
			for (int i = 0; i < 1000; i++) {
				// HashSet.Add returns false on a repeat, so any duplicate among the 1000 IDs fails
				// here.
				Assert.True(ids.Add(makeID.GetNewID()));
			}
		}
	}
}
