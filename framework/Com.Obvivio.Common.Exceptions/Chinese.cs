using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Text;
using Medical.Common.Data;

namespace Com.Obvivio.Common.Exceptions
{
    /// <summary>
    /// 汉字输入码：拼音首码（GetPYSM）与五笔首码（GetWBSM）。
    /// Both give one upper-case letter per character: ASCII letters and digits are kept
    /// (upper-cased), characters without a code are dropped. 高血压 gives GXY and YTD.
    /// </summary>
    public static class Chinese
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding(936);

        // GB2312 level 1 (B0A1-D7F9) is sorted by pinyin. Each of these is the first level-1
        // character of its initial (no character starts with I, U or V).
        private const string Level1First = "啊芭擦搭蛾发噶哈击喀垃妈拿哦啪期然撒塌挖昔压匝";
        private const string Level1Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static readonly int[] Level1Codes = GbCodes(Level1First);

        // GB2312 level 2 (D8A1-F7FE, rows D8-F7 of 94) is sorted by radical, so it has its own
        // table: the initial of each character, in code order. Made from Debian's
        // rime-data-pinyin-simp (pinyin_simp.dict.yaml, the reading with the highest weight);
        // 14 radicals it lacks (匚冫冖阝凵廾擗辶屮肀钅疒衤虍) were filled in by hand.
        private const string Level2 =
            "CJWGNSPGCLNEEYPBZYYZDXYKYGTDJNMJQMBSGZSCYJSYYFPGKBZGYDYWJKGKLJSWKPJQHYJWRDZLSGMRYPYWWCCKZNKYYG" + // D8
            "TTNGJNYKKZYTCJNMCYLQLYPYSFQRPZSLWBTGKJFYXJWZLTBNCXJJJJTXDTTSQZYCDXXHGCKBPHFFSSWYBGMXLPBYLLBHLX" + // D9
            "SMZMYJHSOJNGHDZQYKLGJHSGQZHXQGKEZZWYSCSCJXYEYXADZPMDSSMZJZQJYZCDJFWQJBDZBXGZNZCPWHWXHQKMWFBPBY" + // DA
            "DTJZZKQHYLYGXFPTYJYYZPSZLFCHMQSHGMXXSXJJKDCSBBQBEFSJYHWWGZKPYLQBGLDLCDTNMAYDDKSSNGYCSGXLYZAYPN" + // DB
            "PTSDKDYLHGYMYLCXPYCJNDQJWXQXFYYFJLEJBZRXCCQWQQSBZKYMGPLBMJRQCFLNYMYQMTQYRBZJTHZTQFRXQHXMQJCJLY" + // DC
            "QGJMSHZKBSWYEMYLTXPSYDXGLYCJQXSJNQBSCTYHBFTDCYZDJWYGHQFRXWCKQKXEBPTLPXJZSRMEBWHJLBJSLYYSMDXLCL" + // DD
            "QKXLHXJRZJMFQHXHWYWSBHTRXXGLHQHFNMGYKLDYXZPYLGGSMTCFPAJJZYLJTYANJGBJPLQGSZYQYAXBKYSECJSZNSLYZH" + // DE
            "ZXLZCGHPXZHZNYTDSBCJKDLZAYFMYDLEBBGQYZKXGLDNDNYSKJSHDLYXBZGYXYPKDZMMZNGMMCLGWZSZXZJFZNMLZZTHCS" + // DF
            "YDBDLLSCDDNLKJYKJSYCJLKWHQASDKNHCSGANHDAASHTCPLCPQYBSDMPJLPZJOQLCDHJJYSPRCHNWNNLHLYYQYYWZPTDZG" + // E0
            "WWMZFFJQQQQYXACLBHKDJXDGMMYDQXZLLSYGXGKJRYWZWYCLZMSSJZLDBYDCPCXYHLXCHYZJQSQQHGMNYXPFRKSSBJLYXY" + // E1
            "SYLLNSCMHCWWMNZJJLXXHCHSYDSXTXRYCYXBYHCSMXJSZNPWGPXXTAYBGAJCXLYXDCCWZOCWKCCSBNHCPDYZNFCYYTYCKX" + // E2
            "KYBSQKKYTQQXFTWCHCYKELZQBSQYJQCCLMTHSYWHMKTLKJLYCXWHYQQHTQKPPQSQSCFYMMDMMBWHWLGSLLYSDLMPXPTHMJ" + // E3
            "HWLJZYHZJXKTXJLHXRSWLWZJCBXMHZQXSDZPMGFCSGLSXYMJSHXPJXWMYQKSMYPLRTHBXFTPMHYXLCHTHLZYLXGSSSSTCL" + // E4
            "SLDCLRPBHZHXYYFHBBGDMYCNQQWLQHJJCYWJZYEJJDHPBLQXTQKWHLCHQXAGTLXLJXMSLXHTZKZJECXJCJNMFBYCSFYWYB" + // E5
            "JZGNYSDZSQYRSLJPCLPWXSDWEJBJCBCNAYTWGMPAPCLYQPCLZXSBNMSGGFNZJJBZSFZYNTXHPLQKZCZWALSBCCJXSYZGWK" + // E6
            "YPSGXFZFCDKHJGXTLQFSGCSLQWZKXTMHSBGZMJZRGLYJBPMLMSXLZJQQHZYJCZYDJWBWJKLDDPMJEGXYHYLXHLQYQHKYCW" + // E7
            "CJMYYXNATJHYCCXZPCQLBZWWYTWBQCMLPMYRJCCCXFPZNZZLJPLXXYZTZLGDYDCKLYRZZGQTGJHHGJLJAXFGFJZSLCFDQZ" + // E8
            "LCLGJDJZZNZLLJPJQDCCLCJXMYZFTSXGCGSBRZXJQQCTZHGYQTJQQLZXJYLYLBCYAMCSTYLPDJBYREGKLZYZHLYSZQLZNW" + // E9
            "CZCLLWJQJJJKDGJZOLBBZPPGLGHTGZXYGHZMYCNQSYCYHBHGXKAMTXYXNBSKYZZGJZLQJDFCJXDYGJQJJPMGWGJJJPKQSB" + // EA
            "GBMMCJSSCLPQPDXCDYYKYFCJDDYYGYWRHJRTGZNYQLDKLJSZZGZQZJGDYKSHPZMTLCPWNJAFYZDJCNMWESCYGLBTZCGMSS" + // EB
            "LLYXQSXSBSJSBBSGGHFJLYPMZJNLYYWDQSHZXTYYWHMCYHYWDBXBTLMSYYYFSXJCHTXXLHJHFSSXZQHFZMZCZTQCXZXRTT" + // EC
            "DJHNNYZQQMTQDMMGYYTXMJGDHCDYZBFFALLZTDLTFXMXQZDNGWQDBDCZJDXBZGSQQDDJCMBKZFFXMKDMDSYYSZCMLJDSYN" + // ED
            "SBRSKMKMPCKLGDBQTFZSWTFGGLYPLLJZHGJJGYPZLTCSMCNBTJBQFKDHBYZGKPBBYMTTSSXTBNPDKLEYCJNYDDYKZTDHQH" + // EE
            "SDZSCTARLLTKZLGECLLKJLQJAQNBDKKGHPJTZQKSECSHALQFMMGJNLYJBBTMLYZXDXJPLDLPCQDHZYCBZSCZBZMSLJFLKR" + // EF
            "ZJSNFRGJHXPDHYJYBZGDLQCSEZGXLBLGYXTWMABCHECMWYJYZLLJJYHLGNDJLSLYGKDZPZXJYYZLWCXSZFGWYYDLYHCLJS" + // F0
            "CMBJHBLYZLYCBLYDPDQYSXQZBYTDKYXJYYCNRJMPDQGKLCLJBCXBJDDBBLBLCZQRPSXJCJLZCSHLTOLJNMDDDLNGKAQHQH" + // F1
            "JHYKHEZNMSHRPHQQJCHGMFPRXHJGDYCHGKLYRZQLCYQJNZSQTKQJYMSZSWLCFQQQXYFGGYPTQWLMCRNFKKFSYYLQBMQAMM" + // F2
            "MYXCTPZHCPTXXZZSMPHPSHMCLMLDQFYQXSZYJDJJZZHQPDSZGLSTJBCKBXYQZJSGPSXQZQZRQTBDKYXZKHHGFLBCSMDLDG" + // F3
            "DZDBLZYYCXNNCSYBZBFGLZZXSWMSCCMQNJQSBDQSJTXXMBLTXZCLZSHZCXRQJGJYLXZFJPHYMZQQYDFQJJLZZNZJCDGZYG" + // F4
            "ZTXMZYSCTLKPHTXHTLBJXJLXSCDQXCBBTJFQZFSLTJBTKQBXXJJLJCHCZDBZJDCZJDCPRNPQCJPFCZLCLZXZDMXMPHJSGZ" + // F5
            "GSZZQLYLWTJPFSYAXMCJBTZYYCWMYTZSJJLQCQLWZMALBXYFBPNLSFHTGJWEJJXXGLLJSTGSHJQLZFKCGNNDSZFDEQFHBS" + // F6
            "AQTGYLBXMMYGSZLDYDQMJJRGBJTKGDHGKBLQKBDMBYLXWCXYTTYBKMRTJZXQJBHLMHMJJZMQASLDCYXYQDLQCAFYWYXQHZ"; // F7

        /// <summary>拼音首码: the pinyin initial of each GB2312 character (level 1 from the
        /// GB2312 order, level 2 from the table above); characters outside GB2312 are dropped.</summary>
        public static string GetPYSM(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                char letter = PinyinInitial(c);
                if (letter != '\0') sb.Append(letter);
            }
            return sb.ToString();
        }

        /// <summary>五笔首码: the first key of each character's wubi-86 code, read from the table
        /// XT_HZWB00 (HZ0000 character, WBSM00 letter) that db/wubi.sql fills and that the
        /// database function SF_YJ_GETWBSM reads too.</summary>
        public static string GetWBSM(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            // One parameter per character, so the lookup goes through the key of XT_HZWB00 (70000
            // rows): the grids call this on every cell change.
            List<string> marks = new List<string>();
            List<OracleParameter> chars = new List<OracleParameter>();
            for (int i = 0; i < text.Length; i += char.IsSurrogatePair(text, i) ? 2 : 1)
            {
                marks.Add(":c" + chars.Count);
                chars.Add(new OracleParameter(":c" + chars.Count, text.Substring(i, char.IsSurrogatePair(text, i) ? 2 : 1)));
            }
            DataSet ds = OracleDataAccess.ExecuteDataSet(
                "select HZ0000, WBSM00 from XT_HZWB00 where HZ0000 in (" + string.Join(", ", marks) + ")", chars.ToArray());
            Dictionary<string, string> codes = new Dictionary<string, string>(StringComparer.Ordinal);
            foreach (DataRow row in ds.Tables[0].Rows)
                codes[Convert.ToString(row["HZ0000"])] = Convert.ToString(row["WBSM00"]);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                int n = char.IsSurrogatePair(text, i) ? 2 : 1;
                string code;
                if (codes.TryGetValue(text.Substring(i, n), out code)) sb.Append(code);
                else if (IsAsciiLetterOrDigit(text[i])) sb.Append(char.ToUpperInvariant(text[i]));
                i += n - 1;
            }
            return sb.ToString();
        }

        private static char PinyinInitial(char c)
        {
            if (IsAsciiLetterOrDigit(c)) return char.ToUpperInvariant(c);
            if (c < 0x80 || char.IsSurrogate(c)) return '\0';
            byte[] b = Gb2312.GetBytes(new[] { c });
            if (b.Length != 2 || b[1] < 0xA1 || b[1] > 0xFE) return '\0';
            int code = b[0] << 8 | b[1];
            if (code >= 0xB0A1 && code <= 0xD7F9)
            {
                int i = Array.BinarySearch(Level1Codes, code);
                return Level1Letters[i >= 0 ? i : ~i - 1];
            }
            if (b[0] >= 0xD8 && b[0] <= 0xF7) return Level2[(b[0] - 0xD8) * 94 + b[1] - 0xA1];
            return '\0';
        }

        private static bool IsAsciiLetterOrDigit(char c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9');
        }

        private static int[] GbCodes(string chars)
        {
            int[] codes = new int[chars.Length];
            for (int i = 0; i < chars.Length; i++)
            {
                byte[] b = Gb2312.GetBytes(chars.Substring(i, 1));
                codes[i] = b[0] << 8 | b[1];
            }
            return codes;
        }
    }
}
