// Module Name： DravoLioItem.cs
// Description： Alsaro 秘密
//======================= Import Name Space =============================
using System;
using YtSoftLib;
//=======================================================================
namespace DravoLio
   {
   /// <summary>
   /// 秘密クラス内のデータ
   /// </summary>
   [Serializable]
   public class DravoLioItem
      {
      private long idParent;  // 親ID
      private long id;        // ID
      private string name;    // 名前
      private string explanation; // 説明
      private DateTime dateCreate;// 作成日時
      private DateTime dateUpdate;// 更新日時
      private string text;    // 内容

      /// <summary>
      /// 親ID Get/Set
      /// </summary>
      public long IdParent
         {
         get { return idParent; }
         set { idParent = value; }
         }

      /// <summary>
      /// ID Get/Set
      /// </summary>
      public long Id
         {
         get { return id; }
         set { id = value; }
         }

      /// <summary>
      /// 名前 Get/Set
      /// </summary>
      public string Name
         {
         get { return name; }
         set { name = value; }
         }

      /// <summary>
      /// 説明 Get/Set
      /// </summary>
      public string Explanation
         {
         get { return explanation; }
         set { explanation = value; }
         }


      /// <summary>
      /// 作成日時 Get/Set
      /// </summary>
      public DateTime DateCreate
         {
         get { return dateCreate; }
         set { dateCreate = value; }
         }

      /// <summary>
      /// 更新日時 Get/Set
      /// </summary>
      public DateTime DateUpdate
         {
         get { return dateUpdate; }
         set { dateUpdate = value; }
         }

      /// <summary>
      /// 内容 Get/Set
      /// </summary>
      public string Text
         {
         get { return YtEncrypt.DecryptString( text ); }
         set { text = YtEncrypt.EncryptString( value ); }
         }

      /// <summary>
      /// Constructor
      /// </summary>
      public DravoLioItem()
         {
         idParent = 0;
         id = 0;
         name = "";
         explanation = "";
         dateCreate = DateTime.Now;
         dateUpdate = DateTime.Now;
         text = "";
         }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="idParent">親ID</param>
      /// <param name="id">ID</param>
      /// <param name="name">名前</param>
      /// <param name="explanation">説明</param>
      /// <param name="dateCreate">作成日時</param>
      /// <param name="dateUpdate">更新日時</param>
      public DravoLioItem( long idParent, long id, string name, string explanation, DateTime dateCreate, DateTime dateUpdate )
         {
         this.idParent = idParent;
         this.id = id;
         this.name = name;
         this.explanation = explanation;
         this.dateCreate = dateCreate;
         this.dateUpdate = dateUpdate;
         text = "";
         }

      /// <summary>
      /// データをコピーする
      /// </summary>
      /// <param name="other">コピー元</param>
      public void Copy( DravoLioItem other )
         {
         IdParent = other.IdParent;
         Id = other.Id;
         Name = other.Name;
         Explanation = other.Explanation;
         DateCreate = other.DateCreate;
         DateUpdate = other.DateUpdate;
         Text = other.Text;
         }
      }
   }
