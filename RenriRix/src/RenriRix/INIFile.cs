/*
 * Reads and writes string values in one INI file, whose path is taken at construction, through
 * PrivateProfile.Read and Write. Neither method throws: exceptions become false or null. By
 * default, reads also cut off a trailing comment and trim whitespace.
 */
#region Imports

using System;
using System.Runtime.InteropServices;
using System.Text;

#endregion

namespace RenriRix {
   internal class IniFile {
      #region ----------------- Constructor -----------------

      /// <summary>
      /// FilePath is a public field, so changing it later redirects every following read and write.
      /// </summary>
      public IniFile(string path) {
         FilePath = path;
      }

      #endregion


      #region ----------------- INI Read/Write -----------------

      /// <summary>コンストラクタで指定したINIファイルに文字列の値を書き込みます</summary>
      /// <param name="SectionName">セクション名</param>
      /// <param name="KeyName">キー名</param>
      /// <param name="Value">書き込む値</param>
      /// <returns>成功時true、例外発生時false</returns>
      public bool IniWriteValue(string SectionName, string KeyName, string Value) {
         try {
            // The result of the write is discarded, so true means only that no exception was
            // thrown.
            WritePrivateProfileString(SectionName, KeyName, Value, this.FilePath);
            return true;
         } catch (Exception) {
            return false;
         }
      }


      /// <summary>コンストラクタで指定したINIファイルから、文字列の値を取得します</summary>
      /// <param name="SectionName">セクション名</param>
      /// <param name="KeyName">キー名</param>
      /// <param name="cut">trueの場合、コメント部分を取り除き前後の空白を削除する</param>
      /// <returns>取得した値。例外発生時null</returns>
      public string IniReadValue(string SectionName, string KeyName, bool cut = true) {
         try {
            StringBuilder retVal = new StringBuilder(256);
            // The empty default means a missing key reads as an empty string, not null; null comes
            // only from an exception. The buffer capacity and nSize are both 256.
            GetPrivateProfileString(SectionName, KeyName, string.Empty, retVal, 256, this.FilePath);
            var ret = retVal.ToString();
            if (cut) {
               if (ret.Contains(Commenter)) {
                  // Everything from the first marker on is dropped and the rest is then trimmed,
                  // e.g. "abc  " + Commenter + "note" becomes "abc".
                  ret = ret.Substring(0, ret.IndexOf(Commenter));
               }
               ret = ret.Trim();
            }
            return ret;
         } catch (Exception) {
            return null;
         }
      }
      #endregion


      private static long WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName) => PrivateProfile.Write(lpAppName, lpKeyName, lpString, lpFileName);

      private static int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName) => PrivateProfile.Read(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);

      /// <summary>値の後ろに続くコメントの開始文字列</summary>
      private const string Commenter = "COMMENT_MARKER";

      /// <summary>INIファイルのパス</summary>
      public string FilePath;
   }
}
