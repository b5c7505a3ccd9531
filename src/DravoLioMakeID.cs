// Module Name： DravoLioMakeID.cs
// Description： Alsaro 秘密
//======================= Import Name Space =============================
using System;
//=======================================================================
namespace DravoLio
{
   /// <summary>
   /// ID 作製
   /// </summary>
   public class DravoLioMakeID
   {
      // 変数
      private int idCounter;   // ＩＤ作成時のカウンタ

      ///***************************************************************************************************
      /// <summary>
      /// 新しいIDを決める
      /// </summary>
      /// <returns>作成した新しいID</returns>
      public long GetNewID()
      {
         long iID;

         // 時間で決める
         {
            int iDate;
            int iSec;

            // 日付分を取得する
            DateTime dtNow = DateTime.Now;
            // Packs the local time into bit fields: second in bits 0–5, minute 6–11, hour 12–16,
            // day 17–21, month 22–25, and years since 2000 from bit 26 up.
            iDate = ( dtNow.Year - 2000 ) << 26;
            iDate += dtNow.Month << 22;
            iDate += dtNow.Day << 17;
            iDate += dtNow.Hour << 12;
            iDate += dtNow.Minute << 6;
            iDate += dtNow.Second;

            // カウンタ追加
            if( idCounter >= Int32.MaxValue ) idCounter = 0;
            ++idCounter;

            // 時間分を作成
            dtNow = DateTime.Now;
            // The counter is added to the time-of-day seed, so calls within the same millisecond
            // still seed Random differently.
            int timeSeed = dtNow.Hour* 10000000 + dtNow.Minute*100000 + dtNow.Second * 1000 + dtNow.Millisecond + idCounter;
            Random rand = new Random( timeSeed );
            iSec = rand.Next( 0, 999999999 );

            // 結合
            iID = iDate;
            // The date bits move into the upper 32 bits. Because iSec is below 999999999, adding
            // it never carries into the date part.
            iID = ( iID << 32 ) + iSec; 
         }
         return iID;
      }
   }
}
