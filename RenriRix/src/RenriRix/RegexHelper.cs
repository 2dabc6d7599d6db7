/*
 * Two static Regex wrappers: one copies the first capture of every group of a case-insensitive
 * match into an array, the other only tests for a case-sensitive match.
 */
#region ライブラリのインポート

using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace RenriRix
{
    /// <summary>ユーティリティ的な補助クラス</summary>
    public class RegexHelper
    {
        #region パブリックメソッド

        /// <summary>正規表現を使用して指定した文字列内で、単一の指定した正規表現マッチを見つけ、
        /// 一致したパターン部分に対応する「任意の長さのグループ」をstring配列に代入して返す
        /// 見つからない場合はfalse、それ以外はtrue
        /// パターンは括弧で囲い、グループとしてキャプチャさせるだけでOK</summary>
        /// <remarks>例:パターン:@"(\S*).mdl" / テキスト:"test/test.mdl" / return 配列string[2]
        /// [0]=マッチ全体="test/test.mdl"、[1]=\S*部分のマッチ="test/test"</remarks>
        /// <param name="regStr">検索パターン(正規表現)</param>
        /// <param name="matchStr">検索対象文字列</param>
        /// <param name="resultStrings">結果を格納する配列。マッチしない場合は変更されない</param>
        /// <returns>マッチがあるかないか</returns>
        public static bool RegexMatch(string regStr, string matchStr, ref string[] resultStrings)
        {
            // An empty input returns false before the pattern is tried, even for a pattern that
            // matches empty text; a null input passes this test and reaches Regex, which throws
            // ArgumentNullException.
            if (matchStr == String.Empty)
            {
                return false;
            }

            // 指定した正規表現マッチのMatchオブジェクトを取得
            if (Regex.IsMatch(matchStr, regStr, RegexOptions.IgnoreCase))
            {
                var m1 = Regex.Match(matchStr, regStr, RegexOptions.IgnoreCase);
                // Group 0 is the whole match, and a new array replaces whatever the caller passed
                // in.
                resultStrings = new string[m1.Groups.Count];

                // マッチがあった場合のみ、戻り値配列に格納
                for (var i = 0; i < m1.Groups.Count; i++)
                {
                    // A group that took no part gives an empty string, never null. Captures[0] is
                    // the first repetition, so (\d)+ on "123" stores "1", not "3".
                    if (m1.Groups[i].Captures.Count > 0)
                        resultStrings[i] = m1.Groups[i].Captures[0].Value;
                    else
                        resultStrings[i] = string.Empty;
                }
                return true;
            }

            return false;
        }

        /// <summary>指定した文字列内に正規表現にマッチする文字列があればtrue、なければfalse</summary>
        /// <param name="regStr">検索パターン(正規表現)</param>
        /// <param name="matchStr">検索対象文字列</param>
        public static bool RegexMatch(string regStr, string matchStr)
        {
            // Unlike the overload above, there is no IgnoreCase and no empty-string shortcut.
            return Regex.IsMatch(matchStr, regStr, RegexOptions.Compiled);
        }

        # endregion

    }
}
