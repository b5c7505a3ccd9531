// Module Name： DravoLioBinder.cs
// Description： Alsaro 秘密
//======================= Import Name Space =============================
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
//=======================================================================
namespace DravoLio
   {
   /// <summary>
   /// ファイルを開く時に DravoLio のデータの型だけを読み込む
   /// </summary>
   public class DravoLioBinder : SerializationBinder
      {
      /// <summary>
      /// Only these three types may come out of a file. Any other type named in the stream makes
      /// the whole read fail.
      /// </summary>
      private static readonly Type[] types = { typeof( DravoLioData ), typeof( DravoLioItem ), typeof( List<DravoLioItem> ) };

      /// <summary>
      /// ファイル内の型名から型を決める（DravoLio のデータ以外は読み込まない）
      /// </summary>
      /// <param name="assemblyName">アセンブリ名</param>
      /// <param name="typeName">型名</param>
      /// <returns>型</returns>
      public override Type BindToType( string assemblyName, string typeName )
         {
         Type type = Type.GetType( typeName + ", " + assemblyName );
         // Type.GetType gives null for a name it cannot resolve, and null is not in the list, so
         // such names are rejected too.
         if( Array.IndexOf( types, type ) < 0 )
            {
            throw new SerializationException( typeName + " は DravoLio のデータではありません。" );
            }
         return type;
         }
      }
   }
