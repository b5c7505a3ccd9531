// Module Name： DravoLioData.cs
// Description： Alsaro 秘密
//======================= Import Name Space =============================
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary; // BinaryFomatter
using YtSoftLib;
//=======================================================================
namespace DravoLio
   {
   /// <summary>
   /// DravoLio Data
   /// </summary>
   [Serializable]
   public class DravoLioData
      {
      /// <summary>
      /// The stored value is always whatever YtEncrypt.EncryptString produced. Only the Password
      /// property encrypts or decrypts it, while SetDefault writes the raw field directly.
      /// </summary>
      private string password = "";                             // パスワード
      private string unlockQuestion = "";                       // パスワード解除質問
      private string unlockAnswer = "";                         // パスワード解除回答
      /// <summary>
      /// Items are kept in one flat list. The tree shape exists only through the IdParent and Id
      /// values each item carries.
      /// </summary>
      public List<DravoLioItem> listItem = new List<DravoLioItem>();  // 秘密ツリーのデータのリスト
      /// <summary>
      /// Password
      /// </summary>
      public string Password
         {
         set
            {
            // The setter stores the encrypted form, so a serialized object holds ciphertext in
            // this field, and each read decrypts again.
            password = YtEncrypt.EncryptString( value );
            }
         get
            {
            return YtEncrypt.DecryptString( password );
            }
         }
      /// <summary>
      /// Unlock Question
      /// </summary>
      public string UnlockQuestion
         {
         set
            {
            unlockQuestion = YtEncrypt.EncryptString( value );
            }
         get
            {
            return YtEncrypt.DecryptString( unlockQuestion );
            }
         }
      /// <summary>
      /// Unlock Answer
      /// </summary>
      public string UnlockAnswer
         {
         set
            {
            unlockAnswer = YtEncrypt.EncryptString( value );
            }
         get
            {
            return YtEncrypt.DecryptString( unlockAnswer );
            }
         }

      /// <summary>
      /// Constructor
      /// </summary>
      public DravoLioData()
      {
      // The field initializer has already created listItem before this runs, so the Clear in
      // SetDefault acts on an empty list.
      SetDefault();
      }

      /// <summary>
      /// Set Default
      /// </summary>
      public void SetDefault()
         {
         // パスワード
         password = "";

         // パスワード解除質問
         unlockQuestion = "";

         // パスワード解除回答
         unlockAnswer = "";

         // 1階層目フォルダリスト
         listItem.Clear();
         }

      /// <summary>
      /// データをコピーする
      /// </summary>
      /// <param name="other">コピー元</param>
      /// <returns>OK/NG</returns>
      public bool Copy( DravoLioData other )
         {
         try
            {
            //---------------
            // 個別データ
            //---------------
            // パスワード
            Password = other.Password;
            // Going through the properties decrypts each value from the other object and
            // re-encrypts it into this one, rather than copying raw fields.
            UnlockQuestion = other.UnlockQuestion;
            UnlockAnswer = other.UnlockAnswer;

            //---------------
            // ツリー
            //---------------
            this.listItem.Clear();
            // Each source item is copied into a new DravoLioItem through DravoLioItem.Copy, so the
            // two lists share no item objects.
            foreach( DravoLioItem otherITEM in other.listItem )
               {
               DravoLioItem item = new DravoLioItem();
               item.Copy( otherITEM );
               listItem.Add( item );
               }
            }
         catch( Exception )
            {
            // Any exception, such as a null other, gives false. By then the three fields may
            // already be overwritten and listItem cleared or partly filled, so the object is left
            // partly changed.
            return false;
            }
         return true;
         }

      ///***************************************************************************************************
      /// <summary>
      /// ツリーにアイテムを追加する
      /// </summary>
      /// <param name="idParent">親ＩＤ</param>
      /// <param name="id">ＩＤ</param>
      /// <param name="name">名前</param>
      /// <param name="explanation">説明</param>
      public void AddItem( long idParent, long id, string name, string explanation )
         {
         // The two dates come from separate DateTime.Now calls and can differ slightly. Text
         // starts empty from the constructor.
         DravoLioItem item = new DravoLioItem( idParent, id, name, explanation, DateTime.Now, DateTime.Now );
         listItem.Add( item );
         }
      ///***************************************************************************************************
      /// <summary>
      /// ツリー　Clone作成
      /// </summary>
      /// <returns>CloneのList</returns>
      public List<DravoLioItem> MakeCloneItem(  )
         {
         // Builds new item objects like the tree part of Copy but leaves this object untouched. An
         // empty listItem gives an empty list.
         List<DravoLioItem> cloneList = new List<DravoLioItem>();
         for( int i = 0; i < listItem.Count; i++ )
            {
            AddCloneItem( cloneList, listItem[i] );
            }

         return cloneList;
         }

      ///***************************************************************************************************
      /// <summary>
      /// ツリーにCloneを追加する
      /// </summary>
      /// <param name="list">Clone追加先のリスト</param>
      /// <param name="item">元になるアイテム</param>
      public void AddCloneItem( List<DravoLioItem> list, DravoLioItem item )
         {
         // Fields are copied one by one, and Text is read decrypted and set re-encrypted. Any
         // field added to DravoLioItem must also be added here to appear in clones.
         DravoLioItem cloneItem = new DravoLioItem();
         cloneItem.IdParent = item.IdParent;
         cloneItem.Id = item.Id;
         cloneItem.Name = item.Name;
         cloneItem.Explanation = item.Explanation;
         cloneItem.DateCreate = item.DateCreate;
         cloneItem.DateUpdate = item.DateUpdate;
         cloneItem.Text = item.Text;

         list.Add( cloneItem );
         }
      }
   }
