// Module Name： FindJoken.cs
// Description： Alsaro 秘密
//======================= Import Name Space =============================
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary; // BinaryFomatter
using YtSoftLib;
//=======================================================================
namespace DravoLio
   {
   /// <summary>
   /// 文章検索条件
   /// </summary>
   public class FindJoken
      {
      /**************
       * 変数
      ***************/
      private bool isName;                 // 名前
      private bool isExplanation;          // 説明
      private bool isNaiyo;                // 内容
      private bool isDate;                 // 日時
      private bool isNotFuzzy;             // あいまい検索しない
      private bool isIgnoreFolder;         // フォルダは検索から除外
      private bool isZH;                   // 半角全角を区別しない

      /// <summary>
      /// Each text field below pairs with the flag of the same name; CanFind counts a text
      /// condition only when its flag is set and its text is non-empty.
      /// </summary>
      private string name;                 // 名前
      private string explanation;          // 説明
      private string naiyo;                // 内容
      /// <summary>
      /// Date1 and Date2 bound a date range that CanFind accepts only when Date1 is not later than
      /// Date2.
      /// </summary>
      private DateTime date1;              // 日時１
      private DateTime date2;              // 日時２

      /**************
       * プロパティ
      ***************/
      public bool IsName
         {
         get { return isName; }   set { this.isName = value; }
         }

      public bool IsExplanation
         {
         get { return isExplanation; }  set { this.isExplanation = value; }
         }

      public bool IsNaiyo
         {
         get { return isNaiyo; }  set { this.isNaiyo = value; }
         }

      public bool IsDate
         {
         get { return isDate; }  set { this.isDate = value; }
         }

      public bool IsNotFuzzy
         {
         get { return isNotFuzzy; }  set { this.isNotFuzzy = value; }
         }

      public bool IsIgnoreFolder
         {
         get { return isIgnoreFolder; }  set { this.isIgnoreFolder = value; }
         }

      public bool IsZH
         {
         get { return isZH; }  set { this.isZH = value; }
         }

      public string Name
         {
         get { return name; }  set { this.name = value; }
         }

      public string Explanation
         {
         get { return explanation; }  set { this.explanation = value; }
         }

      public string Naiyo
         {
         get { return naiyo; }  set { this.naiyo = value; }
         }

      public DateTime Date1
         {
         set { this.date1 = value; }
         get { return date1; }
         }

      public DateTime Date2
         {
         set { this.date2 = value; }
         get { return date2; }
         }

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public FindJoken()
         {
         isName = false;
         isExplanation = false;
         isNaiyo = false;
         isDate = false;
         isNotFuzzy = false;
         // Every condition flag starts off, so CanFind on a fresh instance returns false until a
         // caller enables a condition and fills it in.
         isIgnoreFolder = true;
         isZH = true;

         name = "";
         explanation = "";
         naiyo = "";
         date1 = DateTime.Now;
         // Date2 copies Date1 rather than reading the clock again, so the initial range is a
         // single instant and passes the Date1 <= Date2 test once IsDate is set.
         date2 = date1;
         }

      /// <summary>
      /// Returns true when at least one enabled condition is usable. For example, IsName with Name
      /// "abc" gives true, while IsName with Name "" plus IsDate with Date1 after Date2 gives
      /// false. A null Name, Explanation or Naiyo throws here only if its flag is set, because
      /// &amp;&amp; skips Length otherwise.
      /// </summary>
      public bool CanFind()
         {
         bool fn = ( ( isName == true ) && ( name.Length != 0 ) );
         bool fe = ( ( isExplanation == true ) && ( explanation.Length != 0 ) );
         bool fo = ( ( isNaiyo == true ) && ( naiyo.Length != 0 ) );
         bool fd = ( ( isDate == true ) && ( date1 <= date2 ) );

         // IsNotFuzzy, IsIgnoreFolder and IsZH do not affect this result.
         if ( fn == false && fe == false && fo == false && fd == false )
            {
              return false;
            }
         return true;
         }
      }
   }
