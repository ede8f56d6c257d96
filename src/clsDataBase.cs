/*
 * Loads the cable database text once and indexes it as top-level entries keyed by the text before
 * the database splitter. The text comes from an RTF file in the DATA folder beside the running
 * assembly, or otherwise from an embedded resource. GetData returns a whole entry or one
 * "#"-headed block inside it, and GetValue and GetDataArray reshape that result as a number or a
 * string array. The nested cxMainDB and cxItemDB classes fetch one entry through the shared
 * MoMain.DB instance and parse it into their own item hashtables, so MoMain.DB must exist before
 * either is built. cxItemDB also substitutes variables, runs small built-in functions and
 * evaluates formulas line by line before indexing its "@"-headed sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// Top-level lookups are case-sensitive, because the Hashtable compares string keys with its
    /// default equality.
    /// </summary>
    public class csDataBase
    {
        string FullData, CheckValue;
        /// <summary>
        /// Maps each top-level key to the raw rest of its line; filled by the constructor and
        /// changed only through Add, Edit and Remove.
        /// </summary>
        Hashtable DBase = new Hashtable();
        Hashtable myHash = new Hashtable();

        // 생성자 (class 열때 1회만 실행.)
        public csDataBase()
        {
            string[] lines;
            string DataFile, tmpstr;
            string[] tmparr;
            int iLen;
            // The RichTextBox is used only to turn RTF markup into plain text through its Text
            // property.
            RichTextBox Rtb = new RichTextBox();

            // 프로그램실행 폴더를 먼저 점검하고.....
            DataFile = System.Reflection.Assembly.GetExecutingAssembly().Location;
            DataFile = Path.GetDirectoryName(DataFile);
            // The path is built with a backslash separator, so the file is looked up as
            // DATA\CableBuilderDatabase.rtf under the assembly's folder.
            DataFile = DataFile + @"\DATA\CableBuilderDatabase.rtf";
            string DBText = string.Empty;
            if (File.Exists(DataFile))
            {
                // When the file exists, its plain text is also copied into the CableData user
                // setting and saved, so the setting holds the text of the most recently loaded
                // file.
                Rtb.LoadFile(DataFile);
                Properties.Settings.Default.CableData = Rtb.Text;
                Properties.Settings.Default.Save();

                DBText = Properties.Settings.Default.CableData;

            }
            else
            {
                // Without the file, the user is told and the RTF stored in the resources is loaded
                // instead; the setting is left untouched in that case.
                MessageBox.Show("최신DB가 존재하지 않아 기본 데이터베이스를 이용합니다.");
                Rtb.Rtf = Properties.Resources.CableBuilderDatabase;
            }

            // An empty text leaves DBase empty, so every later lookup returns "" or false.
            switch (Rtb.Text)
            {
                case "":
                    // 찾는 DB value "Key" 값이 없습니다.
                    return;

                default:
                    // Lines are split on "\n" only; the Trim below removes any leftover "\r" and
                    // surrounding spaces.
                    lines = Rtb.Text.Split(new string[] { "\n" }, StringSplitOptions.None);
                    iLen = lines.Length - 1;
                    for (int i = 0; i <= iLen; i++)
                    {

                        tmpstr = lines[i].Trim();
                        // Split treats dbSplitter as a set of characters, so any one of them ends
                        // the key, and the limit of 2 keeps every later splitter character inside
                        // the value; lines with none of them are dropped.
                        tmparr = tmpstr.Split(MoMain.dbSplitter.ToCharArray(), 2);
                        // Hashtable.Add throws ArgumentException on a repeated key, so the
                        // database text must not define the same top-level key twice.
                        if (tmparr.Length > 1) DBase.Add(tmparr.First(), tmparr.Last());
                    }
                    break;
            }
        }

        // DB Data File을 읽어 들인다.
        // Class 열었을 때 1회만 실행된다.
        // 메소드 ---------------------------------------------------------------
        public bool Exists(string Key)
        {
            // Exact, case-sensitive key test.
            return DBase.ContainsKey(Key);
        }
        public int Count()
        {
            return DBase.Count;
        }
        public string[] Keys()
        {
            // The array is sized to Count and CopyTo fills it in the Hashtable's own order, which
            // is not the order of the file.
            int iLen = DBase.Count - 1;
            string[] arrData = new string[iLen + 1];
            DBase.Keys.CopyTo(arrData, 0);
            return arrData;
        }
        public string Item(string Key)
        {
            // A missing key yields "" rather than null, and callers treat "" as "no data".
            if (DBase.ContainsKey(Key)) return DBase[Key].ToString();
            else return "";
        }
        public void Add(string Key, string KeyData)
        {
            // Add keeps an existing value; Edit below overwrites it or creates the key.
            if (!Exists(Key))
                DBase.Add(Key, KeyData);
        }
        public void Edit(string Key, string KeyData)
        {
            DBase[Key] = KeyData;
        }
        public void Remove(string Key)
        {
            // Removing a key that is not present does nothing.
            DBase.Remove(Key);
        }

        // Main DB의 주개 항목에 대한 데이타
        public string GetData(string KeyA, string KeyB = "", string KeyC = "")
        {
            // With only KeyA the whole entry is returned as lines. With KeyB only the lines of the
            // "#" blocks naming KeyB (and "#ALL" blocks), or the value of a "#KeyB=value" header,
            // are returned; KeyC then narrows that to its first line starting with KeyC. A missing
            // KeyA gives "".
            char[] Splitter = { '=' };
            string Data = "";

            bool b1 = DBase.ContainsKey(KeyA);
            if (!b1)
            {
                // 해당 자료가 없습니다. 예) [KeyA] KeyB
            }
            else
            {

                // The splitter string is then replaced as a whole by "\n" (unlike the
                // per-character split in the constructor), turning the one-line entry back into
                // separate lines.
                Data = DBase[KeyA].ToString().Trim();
                // DB 파일에서 ";" 대신 "\n"을 이용한 이유.:DB Hash에 저장할 때 필요없는 ";" 제거를 Hash Key에 대한 값에

                Data = Data.Replace(MoMain.dbSplitter, "\n"); // DB 파일은 Main/Item Key가 존재해야 한다.  

                // Without KeyB the whole entry is returned here, so KeyC is ignored in that case.
                if (KeyB == "") return Data;
                string[] arrData = Data.Split(new string[] { "\n" }, StringSplitOptions.None);

                int iArrLen = arrData.Length - 1;

                bool saveIt = false;
                bool endFound = false;
                Data = "";
                string tmpstr;
                // saveIt tells whether the current block is being collected; endFound stops the
                // scan at the first #END reached while collecting, so later blocks are not read.
                for (int tmpi = 0; tmpi <= iArrLen && !endFound; tmpi++)
                {
                    arrData[tmpi] = arrData[tmpi].Trim();
                    if (arrData[tmpi] == "") continue;

                    switch (arrData[tmpi].Substring(0, 1))
                    {
                        // Lines starting with an apostrophe are comments and are never collected.
                        case "'":
                            continue; // 주석은 아예 삭제.
                        case "#":
                            tmpstr = arrData[tmpi].Substring(1).Trim();
                            // A header "#name=value" answers directly: when name matches KeyB
                            // ignoring case, its trimmed value is returned at once, skipping KeyC;
                            // e.g. "# Color = Red" with KeyB "color" returns "Red".
                            if ((tmpstr).Contains("="))
                            {
                                string[] sdf = tmpstr.Split(Splitter, 2);
                                if (KeyB.ToUpper() == sdf.First().Trim().ToUpper())
                                {
                                    Data = sdf.Last().Trim();
                                    return Data;
                                }
                            }
                            // A header that did not answer as name=value still goes through this
                            // switch, where its whole text is compared.
                            switch (tmpstr.ToUpper())
                            {
                                case "":
                                // A bare "#" or "#'" stops collecting but does not end the scan.
                                case "'": // # 다음에 공란이 있거나, #'이 존재하면.....#'은 주석이다...
                                    saveIt = false;
                                    break;
                                // An "#ALL" block is collected for every KeyB.
                                case "ALL": // # ALL이면 아래 Key 모두를 Data로 저장한다.
                                    saveIt = true;
                                    break;
                                // #END ends the scan only while a block is being collected;
                                // otherwise it is ignored and later blocks can still match.
                                case "END": // # END 이면 저장을 끔과 동시에.....아래 문장 무시하고 저장을 끔.
                                    if (saveIt) { saveIt = false; endFound = true; }
                                    break;
                                default: // 저장을 위한 Key가 아니면.....
                                    // 적용 Key가 없으면, KeyA 주개 key의 모든 setting을 자료로 가져 간다.
                                    if (tmpstr.ToUpper() == KeyB.ToUpper()) { saveIt = true; continue; } // 저장 Key와 일치하면....저장

                                    // 공란으로 분  이 구분된 Key 가 왔을때......(StoredPorcedure INDEX/INDEXITEM/ITEM/MIN/MAX 를 위해 분해해서 확인해 본다)
                                    string[] cksum = tmpstr.ToUpper().Split(' '); // 단락 다음에 분이 오는 경우가 있어서 이렇게 한다.

                                    // A header may list several keys separated by spaces; KeyB
                                    // matching any one of them, ignoring case, starts collecting,
                                    // and any other header stops it. E.g. the lines "# CU AL",
                                    // "1.5", "# END" give "1.5" for KeyB "al".
                                    bool bChk = Array.IndexOf(cksum, KeyB.ToUpper()) >= 0;
                                    if (bChk) { saveIt = true; break; } // 저장 key와 KeyM이 있으면.....(맞으면)...저장한다.
                                    saveIt = false;
                                    break;
                            }
                            break;
                        default:
                            // Collected lines are joined with a leading "\n"; the Trim after the
                            // loop removes the first one.
                            if (saveIt) Data = Data + "\n" + arrData[tmpi];
                            break;
                    }
                }
                Data = Data.Trim();
            }

            //////////////////////////////////////////  Value/Values   
            if (KeyC != "")
            {
                // With KeyC, the first trimmed line starting with KeyC (case-sensitive) is
                // returned whole, e.g. "W=12" for KeyC "W"; if no line starts with it, the full
                // collected text is returned.
                string[] v2Data = Data.Split(new string[] { "\n" }, StringSplitOptions.None);
                int iArrLen = v2Data.Length - 1;

                for (int tmpi = 0; tmpi <= iArrLen; tmpi++)
                {
                    v2Data[tmpi] = v2Data[tmpi].Trim();
                    if (v2Data[tmpi].StartsWith(KeyC)) return v2Data[tmpi];
                }
            }

            return Data;
        }
        public int GetValue(string KeyA, string KeyB = "")
        {
            char[] Splitter = { '=' };

            // The lookup goes through the shared MoMain.DB instance rather than this object, and
            // the text is converted by MoMain.IntVal; no data gives 0.
            string tmpstr = MoMain.DB.GetData(KeyA, KeyB);
            if (tmpstr == "") return 0;
            else return MoMain.IntVal(tmpstr);
        }
        public string[] GetDataArray(string KeyA, string KeyB = "")
        {
            string[] Data;
            string tmpstr;

            tmpstr = GetData(KeyA, KeyB);

            // Multi-line data gives one element per line; a single line containing "=" stays
            // whole; any other single line is split on spaces, so "10 20 30" gives three elements
            // and "" gives one empty element.
            bool b1 = tmpstr.Contains("\n"); // "\n"이 있으면.......
            if (b1)
            {
                Data = tmpstr.Split(new string[] { "\n" }, StringSplitOptions.None);
                return Data;
            }

            if (tmpstr.Contains("=")) return (new string[] { tmpstr });
            Data = tmpstr.Split(' ');
            return Data;
        }

        /// <summary>
        /// Both Open methods only construct the nested readers; the parsing happens in their
        /// constructors, which read through MoMain.DB.
        /// </summary>
        public cxItemDB OpenItemDB(string DbName, params string[] Variables)
        {
            cxItemDB MainDB = new cxItemDB(DbName, Variables);
            return MainDB;
        }
        public cxMainDB OpenMainDB(string DbName, params string[] Variables)
        {
            cxMainDB MainDB = new cxMainDB(DbName, Variables);
            return MainDB;
        }

        // Database 에서 Main Key를 저장함.... ==========================================
        public class cxMainDB      // class MainDB { }
        {
            /// <summary>
            /// Maps each item key inside the DbName entry to its text, rebuilt from scratch by
            /// every ReadDataBase call.
            /// </summary>
            private Hashtable DbHash;
            private Hashtable VarHash;
            public string DbText;

            private string DbName;
            /// <summary>
            /// The list given at construction; AddVariables reads with a merged list but does not
            /// store it here, so ItemData keeps merging with this original list.
            /// </summary>
            private string[] Variables;

            // Database의 이름만 대입하면, 모든 자료를 Hash 저장.....자료이용은 Item 뒤에 붙임.
            public cxMainDB(string xDbName, params string[] xVariables)
            {
                DbHash = new Hashtable();
                DbName = xDbName;
                Variables = xVariables;
                // The entry is parsed immediately, so the reader is usable right after
                // construction.
                ReadDataBase(Variables);
            }

            public void AddVariables(params string[] NewVariables)
            {
                // An empty list leaves the current items as they are.
                if (NewVariables.Length == 0) return;

                string[] arrTmp;
                // The merged list from ew.AddArrayLast is passed to ReadDataBase, which clears and
                // rebuilds DbHash.
                arrTmp = MoMain.ew.AddArrayLast(NewVariables, Variables);
                ReadDataBase(arrTmp);
            }

            private void ReadDataBase(params string[] Variables)
            {
                // Database를 불러와서 항목별로 부분만 추출함.(단락별로...)
                string[] arrData;
                string Key, Data, FirstKey;
                int iArrLen;
                // Cleared first, so a DbName with no data leaves the reader empty rather than
                // holding stale items.
                DbHash.Clear();

                iArrLen = Variables.Length - 1;
                FirstKey = "";
                string tmpstr = MoMain.DB.GetData(DbName, "FirstKey");
                if (Variables.Length != 0)
                {
                    FirstKey = Variables[0].Split('=').Last().Trim();
                }
                // Called without KeyB, GetData returns the whole entry with splitter strings
                // already turned into line breaks.
                string FullData = MoMain.DB.GetData(DbName);
                if (FullData == "") return;

                FullData = FullData.Replace(MoMain.dbSplitter, "\n");
                arrData = FullData.Split(new string[] { "\n" }, StringSplitOptions.None);

                Key = "";
                Data = "";
                iArrLen = arrData.Length - 1;
                string Checkstr;

                char[] Splitter = { '=' };
                for (int LoopNum = 0; LoopNum <= iArrLen; LoopNum++)
                {
                    Checkstr = arrData[LoopNum].Trim();
                    // Blank lines and apostrophe comments are skipped.
                    if (Checkstr == "") continue;

                    switch (Checkstr.Substring(0, 1))
                    {
                        case "'":
                            continue;
                        case "#":
                            Checkstr = Checkstr.Substring(1).Trim();
                            switch (Checkstr.ToUpper())
                            {
                                // "#END" or a bare "#" closes the current block: its trimmed text
                                // is stored under every space-separated word of the header,
                                // appended after "\n" when the word already has text. E.g. "#W H",
                                // "10", "20", "#" stores "10\n20" under both W and H.
                                case "END":           // #END
                                case "":              // # 단독
                                    Data = Data.Trim();
                                    if (Data != "")
                                    {
                                        string[] arrKeys = Key.Split(' ');
                                        foreach (string tmp in arrKeys)
                                        {
                                            if (DbHash.Contains(tmp))
                                                DbHash[tmp] = DbHash[tmp]?.ToString() + "\n" + Data;
                                            else
                                                DbHash.Add(tmp, Data);
                                        }
                                    }
                                    Key = ""; // Key 초기화 
                                    Data = ""; // Data 초기화 
                                    break;
                                // A header without "=" becomes the current key, and body lines are
                                // gathered until a closing header.
                                default:
                                    // Allow Only Item[FirstKey=Something]
                                    if (Checkstr.Contains("="))
                                    {
                                        // A header "#name=value" stores value under name right
                                        // away, appended after "\n" if name exists; it splits on
                                        // every '=' and keeps the last piece, so "#A=B=C" stores
                                        // "C" under "A". Key and Data stay set, so body lines that
                                        // follow are added to Data and stored again under name at
                                        // the next closing header.
                                        string[] tmparr = Checkstr.Split(Splitter);
                                        Key = tmparr.First().Trim();
                                        Data = tmparr.Last().Trim();
                                        if (DbHash.Contains(Key))
                                            DbHash[Key] = DbHash[Key]?.ToString() + "\n" + Data;
                                        else
                                            DbHash.Add(Key, Data);
                                    }
                                    else Key = Checkstr;
                                    break;
                            }
                            break;
                        default:
                            // Body lines before the first header are dropped because Key is still
                            // "". A block never closed by "#" or "#END" is not stored, since the
                            // loop ends without a final store.
                            if (Key != "") Data = Data + "\n" + Checkstr;
                            break;
                    }
                }
            }

            public bool ItemExists(string ItemKey)
            {
                // Case-sensitive test on the item keys.
                return DbHash.ContainsKey(ItemKey);
            }


            public string ItemData(string ItemKey, params string[] NewVariables)
            {
                // A missing item gives "".
                if (!DbHash.ContainsKey(ItemKey)) return "";

                string tmpstr;
                tmpstr = DbHash[ItemKey].ToString();
                // Call-time variables are merged with the constructor's list through
                // ew.AddArrayLast, then turned into a Hashtable by ew.HashTable for the formula
                // evaluator.
                if (NewVariables.Length != 0)
                    NewVariables = MoMain.ew.AddArrayLast(NewVariables, Variables);
                else
                    NewVariables = Variables;

                Hashtable ButtonHash = MoMain.ew.HashTable(NewVariables);

                // 1) Calc식이 있는 경우는.....Variable을 찾아서 식을 완성한다.
                if (tmpstr.StartsWith("("))
                {
                    // A value wrapped in parentheses, such as "(W*2)", is a formula: the outer
                    // pair is stripped and the rest evaluated by MoMain.Calc.Calculated against
                    // the variables, and a null result becomes "". Any other value is returned
                    // trimmed without evaluation.
                    if (tmpstr.EndsWith(")"))
                    {
                        tmpstr = tmpstr.Substring(1, tmpstr.Length - 2);
                        object IsData = MoMain.Calc.Calculated(tmpstr, ButtonHash);
                        string IsData2 = "";
                        if (IsData == null) IsData2 = "";
                        else IsData2 = IsData.ToString();
                        tmpstr = IsData2;

                    }
                }
                // 2) Calc식이 없는 경우는...Variable도 없으므로 있는 그대로 보낸다.
                return tmpstr.Trim();
            }

            public string[] ItemArray(string ItemKey, params string[] Variables)
            {
                // A missing item gives one empty element; otherwise the stored text is split into
                // lines, with no formula evaluation.
                if (!DbHash.ContainsKey(ItemKey)) return new string[] { "" };
                string tmpstr;
                tmpstr = DbHash[ItemKey].ToString();

                string[] tmparr;
                tmparr = tmpstr.Split(new string[] { "\n" }, StringSplitOptions.None);
                return tmparr;
            }

            public float ItemValue(string ItemKey, params string[] NewVariables)
            {
                string xx;
                // The value goes through ItemData, so formulas are evaluated first, then
                // MoMain.Val converts it; an empty result gives 0.
                xx = ItemData(ItemKey, NewVariables);
                if (xx != "")
                {
                    return MoMain.Val(xx);
                }
                return 0;
            }
        }


        // Database 에서 SubKey를 저장함.... ==========================================
        public class cxItemDB        // class ItemDB { }
        {
            /// <summary>
            /// Maps "@" section names and loose "name=value" lines of the selected blocks to their
            /// text; it is cleared only when a parse reaches indexing, so an early return keeps the
            /// previous contents.
            /// </summary>
            private Hashtable DbHash;
            /// <summary>
            /// Variables for substitution: the supplied list, plus "SubKey" and every simple
            /// name=value line met so far in the current parse.
            /// </summary>
            private Hashtable VarHash;
            /// <summary>
            /// Processed text of the selected blocks from the last parse that reached indexing.
            /// </summary>
            public string DbText;

            private string DbName;
            /// <summary>
            /// Selects which "#" blocks are read. It starts as "", so until Classify is called only
            /// "#ALL" blocks, or headers with an empty word from doubled spaces, are selected.
            /// </summary>
            private string SubKey;
            private string[] Variables;

            // Database의 이름만 대입하면, 모든 자료를 Hash 저장.....자료이용은 Item 뒤에 붙임.
            public cxItemDB(string xDbName, params string[] xVariables)
            {
                DbHash = new Hashtable();
                DbName = xDbName;
                SubKey = "";
                Variables = xVariables;
                ReadDataBase(Variables);
            }

            public void Classify(string xSubKey)
            {
                // Classify re-reads with the constructor's variables, not with any passed to
                // AddVariables.
                SubKey = xSubKey;
                ReadDataBase(Variables);
            }
            public void AddVariables(params string[] NewVariables)
            {
                if (NewVariables.Length == 0) return;

                string[] arrTmp;
                arrTmp = MoMain.ew.AddArrayLast(NewVariables, Variables);
                ReadDataBase(arrTmp);
            }

            private void ReadDataBase(params string[] Variables)
            {
                // Database를 불러와서 항목별로 부분만 추출함.(단락별로...)
                string[] arrData, arr1, arr2;
                string Key, Data, FirstKey, Check1, Check2 = "", Check3;
                int iArrLen;

                FirstKey = "";
                string tmpstr = MoMain.DB.GetData(DbName, "FirstKey");
                // FirstKey is the text after the last '=' of the first variable, e.g.
                // "FirstKey=Size" gives "Size"; it is the default first argument of the built-in
                // functions below.
                if (Variables.Length != 0) FirstKey = Variables[0].Split('=').Last().Trim();

                // Called without KeyB, GetData returns the whole entry as lines.
                string FullData = MoMain.DB.GetData(DbName);
                if (FullData == "") return;

                FullData = FullData.Replace(MoMain.dbSplitter, "\n");
                arrData = FullData.Split(new string[] { "\n" }, StringSplitOptions.None);

                Key = "";
                Data = "";
                iArrLen = arrData.Length - 1;

                char[] Splitter = { '=' };

                // Whether lines belong to a selected block; it starts false, so lines before the
                // first header are never selected.
                bool FindData = false;

                string Checkstr;

                FullData = "";

                // Only Selected Items을 Extract
                for (int LoopNum = 0; LoopNum <= iArrLen; LoopNum++)
                {
                    Checkstr = arrData[LoopNum].Trim();
                    if (Checkstr != "")
                    {
                        switch (Checkstr.Substring(0, 1))
                        {
                            case "'":
                                break;
                            case "#":
                                string tmpstr1 = Checkstr.Substring(1).Trim();
                                // A bare "#" changes nothing, so the block before it continues.
                                if (tmpstr1 == "") break;
                                string[] arrKeys = tmpstr1.Split(' ');
                                // A header is selected when one of its space-separated words
                                // equals SubKey exactly (case-sensitive) or its whole text is
                                // "ALL" in any case; any other header, "#END" included, stops
                                // selection.
                                if (Array.IndexOf<string>(arrKeys, SubKey) >= 0 || tmpstr1.ToUpper() == "ALL")
                                    FindData = true;
                                else
                                    FindData = false;
                                break;
                            default:
                                // Selected lines are kept trimmed and non-blank; apostrophe lines
                                // are skipped.
                                if (FindData) FullData = FullData + "\n" + Checkstr;
                                break;
                        }
                    }
                }

                FullData = FullData.Trim();
                // With no selected line the user is told, and DbHash is left as it was.
                if (FullData == "")
                {
                    MessageBox.Show(MoMain.CS("No Data Allowed//해당 자료가 없습니다."));
                    return;
                }

                // Without variables the substitution pass is skipped and the text goes straight to
                // indexing.
                if (Variables.Length == 0)
                {
                    Make_DbHash(FullData); // "\r"," "로 byte 사라짐
                    return;
                }

                arr1 = FullData.Split(new string[] { "\n" }, StringSplitOptions.None);
                FullData = "";
                string Left = "", Right = "", tmpA = "", ReturnVal = "";
                char[] arrB = { '(', ')' }; // ArrayVarMatch
                // Passed variables fill VarHash first, so a passed "SubKey" wins over the field.
                VarHash = MoMain.ew.HashTable(Variables); // 외부에서 받아 들인것이 SubKey보다 우선함.
                if (!VarHash.Contains("SubKey")) VarHash.Add("SubKey", SubKey);

                iArrLen = arr1.Length - 1;
                // Each line runs through substitution, built-in functions, formula evaluation and
                // variable capture, in that order. Captured variables are added at the end of each
                // line, so a line can use values set by earlier lines but not by later ones.
                for (int j = 0; j <= iArrLen; j++)
                {
                    arr1[j] = arr1[j].Trim();

                    // 1) 기존 VarHash에 자료가 있으면 치환하고.....
                    arr2 = arr1[j].Split(arrB);
                    // Splitting on both '(' and ')' isolates the text inside each pair; any piece
                    // after the first that names a variable is replaced with its value,
                    // parentheses included, e.g. "Len=(Size)" with Size=10 becomes "Len=10".
                    int iLen1 = arr2.Length - 1;
                    for (int k = 1; k <= iLen1; k++)
                    {
                        tmpA = arr2[k].Trim();
                        if (tmpA != "")
                            if (VarHash.Contains(tmpA))
                                arr1[j] = arr1[j].Replace("(" + arr2[k] + ")", VarHash[tmpA].ToString());
                    }

                    // 2) 현재 변수값에서 Stored Procedure를 실행한다...
                    arr2 = arr1[j].Split(arrB);
                    iLen1 = arr2.Length - 1;
                    Check3 = "";
                    Check1 = "";
                    ReturnVal = "";

                    // The built-in functions run only when the line splits into exactly three
                    // pieces, i.e. holds a single parenthesised group.
                    if (arr2.Length == 3)
                    {
                        Left = arr2[1];
                        if (Left.Trim() != "")
                        {
                            // "f(a, b)" gives the first argument a and the list b; with no comma
                            // the first argument defaults to VarHash["FirstKey"] or the FirstKey
                            // above. Each is then replaced by its variable value when it names
                            // one.
                            if (Left.Contains(","))
                            {
                                string[] tmparr = Left.Split(',');
                                if (tmparr.Length == 2)
                                {
                                    Check2 = tmparr.First().Trim();
                                    Check3 = tmparr.Last().Trim();
                                }
                            }
                            else
                            {
                                if (VarHash.Contains("FirstKey"))
                                    Check2 = VarHash["FirstKey"].ToString();
                                else
                                    Check2 = FirstKey;
                                Check3 = Left.Trim();
                            }
                            if (VarHash.Contains(Check2)) Check2 = VarHash[Check2].ToString();
                            if (VarHash.Contains(Check3)) Check3 = VarHash[Check3].ToString();

                            // The function name is the text after the last '=' before the
                            // parenthesis, e.g. "INDEX" in "N=INDEX(Size, 2 4 6)". Its spaces are
                            // kept so that the Replace after the switch matches the line exactly
                            // and swaps name and arguments for the result.
                            Check1 = arr2[0].Split('=').Last();
                            // A list with spaces selects the list functions, all delegated to
                            // MoMain.ew. With no function name, a list holding "=" is searched
                            // through Sel and any other list is picked by position through
                            // ArrayItem; a result that names a variable is then replaced by its
                            // value.
                            if (Check3.Contains(" "))
                            {
                                switch (Check1.Trim().ToUpper())
                                {
                                    case "":
                                        if (Check3.Contains("="))
                                            ReturnVal = MoMain.ew.Sel(Check2, Check3);
                                        else
                                            ReturnVal = MoMain.ew.ArrayItem(MoMain.IntVal(Check2), Check3, ' ');
                                        if (VarHash.Contains(ReturnVal)) ReturnVal = VarHash[ReturnVal].ToString();
                                        break;
                                    case "INDEX":
                                        ReturnVal = MoMain.ew.IndexOf(Check2, Check3, ' ').ToString();
                                        break;
                                    case "INDEXITEM":
                                        ReturnVal = MoMain.ew.ArrayItem(MoMain.IntVal(Check2), Check3, ' ');
                                        break;
                                    case "ITEM":
                                        ReturnVal = MoMain.ew.SelItem(Check2, Check3);
                                        break;
                                    case "MAX":
                                        ReturnVal = MoMain.ew.Max(Check3);
                                        break;
                                    case "MIN":
                                        ReturnVal = MoMain.ew.Min(Check3);
                                        break;
                                }
                            }
                            else
                            {
                                // A list without spaces is handled only by FIRSTS/LASTS, splitting
                                // on '/', and FIRSTP/LASTP, splitting on '+'. E.g. "C=FIRSTS(3/4)"
                                // becomes "C=3" and "C=LASTP(2+5)" becomes "C=5"; an unknown name
                                // leaves ReturnVal "" and the line unchanged.
                                switch (Check1.Trim().ToUpper())
                                {
                                    case "FIRSTS":
                                        string[] tmparr = Check3.Split('/');
                                        ReturnVal = tmparr.First();
                                        break;
                                    case "LASTS":
                                        string[] tmparr1 = Check3.Split('/');
                                        ReturnVal = tmparr1.Last();
                                        break;
                                    case "FIRSTP":
                                        string[] tmparr6 = Check3.Split('+');
                                        ReturnVal = tmparr6.First();
                                        break;
                                    case "LASTP":
                                        string[] tmparr7 = Check3.Split('+');
                                        ReturnVal = tmparr7.Last();
                                        break;
                                }
                            }

                            // 2-1)Stored Procedure 실행후 치환할 내용이 있으면....치환한다.================
                            if (ReturnVal != "") arr1[j] = arr1[j].Replace(Check1 + "(" + arr2[1] + ")", ReturnVal);
                        }
                    }

                    // 3) variable에 관한것 치환
                    if (ReturnVal == "")
                    {
                        // Formula evaluation runs only when no built-in function produced a value.
                        // "= (" is tightened so that both "A = (W*2)" and "A=(W*2)" split into
                        // exactly two parts on "=(".
                        arr1[j] = arr1[j].Replace("= (", "=(");

                        arr2 = arr1[j].Split(new string[] { "=(" }, StringSplitOptions.None);
                        if (arr2.Length == 2)
                        {
                            Right = arr2.Last().Trim();
                            // The right side passes through ew.RemoveTail and is evaluated only if
                            // ew.Contains finds neither "=" nor "," in it. A non-empty result is
                            // converted by MoMain.Val, passed through ew.Round with 3, and written
                            // over the parenthesised text.
                            Right = MoMain.ew.RemoveTail(Right, 1);

                            if (!MoMain.ew.Contains(Right, new string[] { "=", "," }))
                            {
                                object IsData = MoMain.Calc.Calculated(Right, VarHash);
                                // MyHash1이 있으면, 계신식을 풀어 value값 구함
                                string IsData2 = "";
                                if (IsData == null) IsData2 = "";
                                else IsData2 = IsData.ToString();
                                if (IsData2 != "")
                                {
                                    float val1 = MoMain.Val(IsData);
                                    IsData2 = MoMain.ew.Round(val1, 3).ToString();
                                    arr1[j] = arr1[j].Replace("(" + Right + ")", IsData2);
                                }
                            }
                        }
                    }

                    //- Variable 추가하기 ------------------------------------------
                    arr2 = arr1[j].Split('=');
                    // A line with exactly one '=' and no space in its name creates or overwrites a
                    // variable, so "Size=10" makes (Size) usable on later lines; lines with more
                    // '=' are not captured.
                    if (arr2.Length == 2)
                    {
                        string VarKey = arr2.First().Trim();
                        string VarData = arr2.Last().Trim();
                        if (VarKey.Contains(" ")) continue;
                        if (VarHash.ContainsKey(VarKey))
                            VarHash[VarKey] = VarData; // Hash 값 강제 변경시키는 방법.
                        else
                            VarHash.Add(VarKey, VarData);
                    }
                }

                // The processed lines become DbText, and the indexing pass below works on them.
                FullData = string.Join("\n", arr1);
                FullData = FullData.Trim();
                arr1 = FullData.Split(new string[] { "\n" }, StringSplitOptions.None);
                iArrLen = arr1.Length - 1;
                DbText = FullData;
                FullData = "";

                // comLine true means lines are being skipped; any "@" line turns collection on.
                bool comLine = true;
                DbHash.Clear();
                for (int LoopNum = 0; LoopNum <= iArrLen; LoopNum++)
                {
                    // Substring(0, 1) needs every line here to hold at least one character.
                    switch (arr1[LoopNum].Substring(0, 1))
                    {
                        case "@":
                            comLine = false;
                            // "@name" starts a section, replacing the previous name without
                            // storing it while Data keeps accumulating. "@END" (whole line, any
                            // case) stores Data under the current name, appended after "\n" if the
                            // name exists.
                            if (arr1[LoopNum].ToUpper() != "@END")
                                Key = arr1[LoopNum].Substring(1).Trim();
                            else if (Key != "")
                            {
                                Data = Data.Trim();
                                if (DbHash.ContainsKey(Key))
                                    DbHash[Key] = DbHash[Key]?.ToString() + "\n" + Data;
                                else
                                    DbHash.Add(Key, Data);
                                Key = "";
                                Data = "";
                            }
                            break;

                        default:
                            switch (Key)
                            {
                                // Outside a section, "name=value" lines are split at the first '='
                                // and overwrite earlier values, so the last definition wins.
                                case "":
                                    string[] arrStr = arr1[LoopNum].Split(Splitter, 2);
                                    if (arrStr.Length == 2)
                                    {
                                        string Key1 = arrStr.First().Trim();
                                        string Data1 = arrStr.Last().Trim();
                                        if (DbHash.ContainsKey(Key1))
                                            DbHash[Key1] = Data1;
                                        else
                                            DbHash.Add(Key1, Data1);
                                    }
                                    break;
                                default:
                                    // Inside a section, PASS skips the following lines, OK resumes
                                    // collecting and (ELSE) flips the state. Only lines with at
                                    // least three '=' are collected: "@CU", "PASS", "A=1=2=3",
                                    // "OK", "B=4=5=6", "@END" stores only "B=4=5=6" under CU.
                                    switch (arr1[LoopNum].Trim().ToUpper())
                                    {
                                        case "PASS":
                                            comLine = true;
                                            break;
                                        case "OK":
                                            comLine = false;
                                            break;
                                        case "(ELSE)":
                                            comLine = !comLine;
                                            break;
                                        default:
                                            if (!comLine)
                                                if (arr1[LoopNum].Split('=').Length > 3) Data = Data + "\n" + arr1[LoopNum]; // 처음에 공란 발생하면 168120식 오류 발생함.
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }

                    // A section still open at the last line is stored as if "@END" followed.
                    if (LoopNum == iArrLen)
                    {
                        if (Key != "")
                        {
                            Data = Data.Trim();
                            if (DbHash.ContainsKey(Key))
                                DbHash[Key] = DbHash[Key]?.ToString() + "\n" + Data;
                            else
                                DbHash.Add(Key, Data);
                        }
                    }
                }
            }
            /// <summary>
            /// Indexes the selected text for readers built without variables, in the same way as
            /// the last pass of ReadDataBase but with no substitution or evaluation; it sets DbText
            /// and rebuilds DbHash.
            /// </summary>
            private void Make_DbHash(string FullData)
            {
                string[] arrData;
                string Key, Data;
                int iArrLen;

                FullData = FullData.Trim();
                arrData = FullData.Split(new string[] { "\n" }, StringSplitOptions.None);
                iArrLen = arrData.Length - 1;

                Key = "";
                Data = "";

                char[] Splitter = { '=' };

                arrData = FullData.Split(new string[] { "\n" }, StringSplitOptions.None);
                iArrLen = arrData.Length - 1;
                DbText = FullData;
                FullData = "";

                bool comLine = true;
                DbHash.Clear();
                for (int LoopNum = 0; LoopNum <= iArrLen; LoopNum++)
                {
                    switch (arrData[LoopNum].Substring(0, 1))
                    {
                        case "@":
                            comLine = false;
                            if (arrData[LoopNum].ToUpper() != "@END")
                                Key = arrData[LoopNum].Substring(1).Trim();
                            else if (Key != "")
                            {
                                Data = Data.Trim();

                                if (DbHash.ContainsKey(Key))
                                    DbHash[Key] = DbHash[Key]?.ToString() + "\n" + Data;
                                else
                                    DbHash.Add(Key, Data);
                                Key = "";
                                Data = "";
                            }
                            break;

                        default:
                            switch (Key)
                            {
                                case "":
                                    string[] arrStr = arrData[LoopNum].Split(Splitter, 2);
                                    if (arrStr.Length == 2)
                                    {
                                        string Key1 = arrStr.First().Trim();
                                        string Data1 = arrStr.Last().Trim();
                                        if (DbHash.ContainsKey(Key1))
                                            DbHash[Key1] = Data1;
                                        else
                                            DbHash.Add(Key1, Data1);
                                    }
                                    break;
                                default:
                                    // Here the control words are matched first and then reach the
                                    // collection test; they hold no '=', so they are never
                                    // collected themselves.
                                    switch (arrData[LoopNum].Trim().ToUpper())
                                    {
                                        case "PASS":
                                            comLine = true;
                                            break;
                                        case "OK":
                                            comLine = false;
                                            break;
                                        case "(ELSE)":
                                            comLine = !comLine;
                                            break;
                                    }

                                    if (!comLine)
                                    {
                                        if (arrData[LoopNum].Split('=').Length > 3) Data = Data + "\n" + arrData[LoopNum];
                                    }
                                    break;
                            }
                            break;
                    }

                    if (LoopNum == iArrLen)
                    {
                        if (Key != "")
                        {
                            Data = Data.Trim();

                            if (DbHash.ContainsKey(Key))
                                DbHash[Key] = DbHash[Key]?.ToString() + "\n" + Data;
                            else
                                DbHash.Add(Key, Data);
                        }
                    }
                }
            }

            public bool ItemExists(string SubKey)
            {
                return DbHash.ContainsKey(SubKey);
            }

            public string ItemData(string SubKey, params string[] Variables)
            {
                // A missing key gives ""; otherwise the stored text is returned trimmed, with no
                // formula evaluation.
                if (!DbHash.ContainsKey(SubKey)) return "";

                string tmpstr;
                tmpstr = DbHash[SubKey].ToString();

                // Calc식 없이 저장된 값을 있는 그대로 보낸다.
                return tmpstr.Trim();
            }

            public string[] ItemArray(string SubKey, params string[] Variables)
            {
                // No data gives one empty element. A single line containing "=" stays whole, a
                // single line without it is split on spaces, and several lines give one element
                // per line.
                string Data = ItemData(SubKey, Variables);
                if (Data == "") return new string[] { "" };

                if (Data.Split(new string[] { "\n" }, StringSplitOptions.None).Length == 1)
                {
                    if (Data.Contains("=")) // 현재 열려있음.
                        return Data.Split(new string[] { "\n" }, StringSplitOptions.None);
                    else
                        return Data.Split(' ');
                }
                else
                    if (Data.Split(new string[] { "\n" }, StringSplitOptions.None).Length > 1)
                    return Data.Split(new string[] { "\n" }, StringSplitOptions.None);
                else return new string[] { "" };
            }

            public float ItemValue(string SubKey)
            {
                string tmpvalue;

                // The stored text is converted by MoMain.Val; a missing key gives 0.
                tmpvalue = ItemData(SubKey, new string[] { });
                if (tmpvalue != "")
                {
                    return MoMain.Val(tmpvalue);
                }
                return 0;
            }

            public string ItemValueText(string SubKey)
            {
                string tmpvalue;

                // Returns the trimmed stored text, or "" for a missing key.
                tmpvalue = ItemData(SubKey, new string[] { });
                return tmpvalue;
            }

        }
    }
}
