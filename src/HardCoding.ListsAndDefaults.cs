/*
 * Supplies fixed key-to-label lists for combo boxes and seeds several lookup tables with built-in
 * rows. The list builders clear and refill shared static dictionaries, then either return the
 * dictionary or wrap it in a new BindingSource stored in bs, which the public wrappers return
 * right after building it. The same dictionary instances are refilled on every call, so a
 * dictionary handed out earlier shows whatever list was built last. Each insert method keeps its
 * rows as tab-separated text, reads them back line by line, turns each line into one INSERT
 * statement through a matching query builder, and executes it on a connection it opens itself.
 * BasCodeBiding goes the other way: it fills a DataTable through getSearch_BAS_CODE_Biding for one
 * code and binds that table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    static partial class HardCoding
    {
        /// <summary>
        /// Holds the BindingSource made by the most recent builder call. Every builder replaces it
        /// and the public methods return it immediately afterwards, so callers get the binding just
        /// built. GetCondType also replaces it but returns the dictionary instead.
        /// </summary>
        private static BindingSource bs;

        /// <summary>
        /// Chooses a list by key, case-insensitively through ToUpper: "t" or "T" builds the
        /// TA1…ASH2 list, "C" the three conductor entries, and "ALL" the full stage list. Any other
        /// key rebuilds nothing and returns whatever bs last held, which is null if no builder has
        /// run yet. A null sKey throws at ToUpper.
        /// </summary>
        public static BindingSource ProcNameList(string sKey)
        {
            switch (sKey.ToUpper())
            {
                case "T":
                    ExcComBoboxALL();
                    break;
                case "C":
                    ComBoboxConductor();
                    break;
                case "ALL":
                    ComBoboxALL();
                    break;
            }

            return bs;
        }

        /// <summary>
        /// Rebuilds the material list through ComBobox_MatMainList and returns the new
        /// BindingSource wrapping MatMain_list.
        /// </summary>
        public static BindingSource MatList()
        {
            ComBobox_MatMainList();
            return bs;
        }

        /// <summary>
        /// Returns the ColorTape_Items array reference itself, not a copy, so changing an element
        /// through the result changes it for every later caller.
        /// </summary>
        public static string[] getComBoColorTapeItems()
        {
            return ColorTape_Items;
        }

        /// <summary>
        /// Refills the shared dict_newitems with two entries keyed "1" and "2" (1.ToString() yields
        /// "1"). It binds the dictionary into bs and also returns the dictionary itself, the same
        /// instance the other builders refill.
        /// </summary>
        public static Dictionary<string, string> GetCondType()
        {
            // Clearing first is needed because Dictionary.Add throws ArgumentException on a key
            // that is already present, so a second call would fail at the first Add. Clearing also
            // drops whatever list another builder left in dict_newitems.
            dict_newitems.Clear();

            dict_newitems.Add(1.ToString(), "도체");
            dict_newitems.Add(2.ToString(), "어스도체");

            bs = new BindingSource(dict_newitems, null);

            return dict_newitems;
        }

        /// <summary>
        /// Refills Proc_code with the process codes, "ALL" first, and returns the same instance on
        /// each call. A reference kept from an earlier call therefore shows the refilled contents.
        /// </summary>
        public static Dictionary<string, string> GetProcCode()
        {
            Proc_code.Clear();

            Proc_code.Add("ALL", "(전체)");
            Proc_code.Add("C", "도체");
            Proc_code.Add("CA", "테이핑");
            Proc_code.Add("I", "절연체");
            Proc_code.Add("S", "차폐 베딩");
            Proc_code.Add("SI", "차폐 방법(테이프)");
            Proc_code.Add("ST", "차폐 방법(금속)");
            Proc_code.Add("SB", "차폐 바인딩");
            Proc_code.Add("SS1", "차폐 써빙(테이프)");
            Proc_code.Add("SS2", "차폐 써빙(PVC)");

            Proc_code.Add("UF", "연합(개재물)");
            Proc_code.Add("UFS", "연합(중심개재물)");
            Proc_code.Add("UB", "연합(외권바인딩)");
            Proc_code.Add("UC", "연합(공통차폐)");

            Proc_code.Add("AR", "외장 베딩(테이프)");
            Proc_code.Add("AM", "외장 베딩(압출)");
            Proc_code.Add("ACT", "외장 방법(강(알)대외장)");
            Proc_code.Add("ACM", "외장 방법(철(알)선외장)");
            Proc_code.Add("AB", "외장 바인딩");
            Proc_code.Add("AST", "외장 써빙(테이핑)");
            Proc_code.Add("ASS", "외장 써빙(압출)");
            Proc_code.Add("SH", "피복");

            Proc_code.Add("DR", "신선");
            Proc_code.Add("DR2", "어스신선"); 
            Proc_code.Add("C2", "어스도체"); 

            return Proc_code;
        }

        /// <summary>
        /// Builds the list chosen by key "T": an "ALL" entry followed by a pair of keys ending in 1
        /// and 2 for each stage, such as TA1/TA2 and SBT1/SBT2, and then binds it into bs. Any new
        /// key must not repeat an existing one, since Add throws on duplicates.
        /// </summary>
        private static void ExcComBoboxALL()
        {
            dict_newitems.Clear();

            dict_newitems.Add("ALL", "모두");
            dict_newitems.Add("TA1", "접지(보조)도체-테이핑폭");
            dict_newitems.Add("TA2", "접지(보조)도체-테이핑두께");
            dict_newitems.Add("SBT1", "차폐바인딩-테이핑폭");
            dict_newitems.Add("SBT2", "차폐바인딩-테이핑두께");
            dict_newitems.Add("SA1", "차폐베딩-테이핑폭");
            dict_newitems.Add("SA2", "차폐베딩-테이핑두께");
            dict_newitems.Add("SE1", "차폐방법-테이핑차폐폭");
            dict_newitems.Add("SE2", "차폐방법-테이핑차페두께");
            dict_newitems.Add("SM1", "차폐방법-금속차폐폭");
            dict_newitems.Add("SM2", "차폐방법-금속차폐두께");
            dict_newitems.Add("SST1", "차폐써빙-차폐폭");
            dict_newitems.Add("SST2", "차폐써빙-차폐두께");
            dict_newitems.Add("SSP1", "차폐써빙-PVC차폐폭");
            dict_newitems.Add("SSP2", "차폐써빙-PVC차폐두께");
            dict_newitems.Add("UFSP1", "연합-충실폭");
            dict_newitems.Add("UFSP2", "연합-충실두께");
            dict_newitems.Add("UBT1", "연합-외권바인딩폭");
            dict_newitems.Add("UBT2", "연합-외권바인딩두께");
            dict_newitems.Add("UCS1", "연합-차폐폭");
            dict_newitems.Add("UCS2", "연합-차폐두께");
            dict_newitems.Add("ART1", "외장베딩-테이프폭");	
            dict_newitems.Add("ART2", "외장베딩-테이프두께");
            dict_newitems.Add("AMS1", "외장베딩-압출폭");	
            dict_newitems.Add("AMS2", "외장베딩-압출두께");
            dict_newitems.Add("ACTT1", "외장방법-외장폭");
            dict_newitems.Add("ACTT2", "외장방법-외장두깨");
            dict_newitems.Add("ABT1", "외장바인딩-테이프폭");
            dict_newitems.Add("ABT2", "외장바인딩-테이프두깨");
            dict_newitems.Add("ASTA1", "외장써빙-테이프폭");
            dict_newitems.Add("ASTA2", "외장써빙-테이프두깨");
            dict_newitems.Add("ASSH1", "외장써빙-압출폭");
            dict_newitems.Add("ASSH2", "외장써빙-압출두깨");
            dict_newitems.Add("ASH1", "피복-폭");
            dict_newitems.Add("ASH2", "피복-두깨");

            bs = new BindingSource(dict_newitems, null);
        }
        
        /// <summary>
        /// Builds the list chosen by key "ALL": an "ALL" entry, then one numbered key per stage,
        /// each starting with one of GetProcCode's codes (C01, CA1, I01 … SH1). It then binds the
        /// list into bs.
        /// </summary>
        private static void ComBoboxALL()
        {
            dict_newitems.Clear();

            dict_newitems.Add("ALL", "모두");
            dict_newitems.Add("C01", "도체(단선)");
            dict_newitems.Add("C02", "도체(원형연선)");
            dict_newitems.Add("C03", "도체(압축연선)");
            dict_newitems.Add("CA1", "보조도체(테이핑)");
            dict_newitems.Add("I01", "절연");
            dict_newitems.Add("I02", "절연(내도)");
            dict_newitems.Add("I03", "절연(외도)");
            dict_newitems.Add("S01", "차폐베딩");
            dict_newitems.Add("SI1", "차폐방법(테이프)");
            dict_newitems.Add("ST1", "차폐방법(금속)");
            dict_newitems.Add("SB1", "차폐바인딩");
            dict_newitems.Add("SS1", "차폐써빙(테이프)");
            dict_newitems.Add("SS2", "차폐써빙(PVC)");
            dict_newitems.Add("UF1", "연합(개재물)");
            dict_newitems.Add("UFS1", "연합(중심개재물)");
            dict_newitems.Add("UB1", "연합(외권바인딩)");
            dict_newitems.Add("UC1", "연합(공통차폐)");
            dict_newitems.Add("AR1", "외장베딩(테이프)");
            dict_newitems.Add("AM1", "외장베딩(압출)");
            dict_newitems.Add("ACT1", "외장 방법(강(알)대외장)");
            dict_newitems.Add("ACM1", "외장 방법(철(알)선외장)");
            dict_newitems.Add("AB1", "외장 바인딩");
            dict_newitems.Add("AST1", "외장 써빙(테이핑)");
            dict_newitems.Add("ASS1", "외장 써빙(압출)");
            dict_newitems.Add("SH1", "피복");

            bs = new BindingSource(dict_newitems, null);
        }

        /// <summary>
        /// Builds the list chosen by key "C": only C01–C03, the same three conductor entries that
        /// ComBoboxALL lists right after "ALL". It binds them into bs.
        /// </summary>
        private static void ComBoboxConductor()
        {
            dict_newitems.Clear();
            
            dict_newitems.Add("C01", "도체(단선)");
            dict_newitems.Add("C02", "도체(원형연선)");
            dict_newitems.Add("C03", "도체(압축연선)");

            bs = new BindingSource(dict_newitems, null);
        }

        /// <summary>
        /// Builds the same three entries as ComBoboxConductor but returns the dictionary and leaves
        /// bs unchanged. Because it refills dict_newitems, a dictionary returned earlier by
        /// GetCondType now holds these entries.
        /// </summary>
        public static Dictionary<string, string> ComBoboxConductor2()
        {
            dict_newitems.Clear();

            dict_newitems.Add("C01", "도체(단선)");
            dict_newitems.Add("C02", "도체(원형연선)");
            dict_newitems.Add("C03", "도체(압축연선)");

            return dict_newitems;
        }

        /// <summary>
        /// Wraps the freshly refilled MatMain_list in a new BindingSource. The null data member
        /// binds the dictionary as a whole.
        /// </summary>
        private static void ComBobox_MatMainList()
        {
            bs = new BindingSource(DicMatList(), null);
        }
        
        /// <summary>
        /// Refills and returns MatMain_list. Besides ALL, six of its keys (COND, MTAPE, LTAPE,
        /// STAPE, PTAPE, ETCTAPE) are the MAT_KIND_CODE values that BAS_MAT_MT_Insert writes.
        /// </summary>
        public static Dictionary<string, string> DicMatList()
        {
            MatMain_list.Clear();

            MatMain_list.Add("ALL", "모두");
            MatMain_list.Add("COND", "도체");
            MatMain_list.Add("LINE", "선종류");
            MatMain_list.Add("MTAPE", "금속 테이프");
            MatMain_list.Add("LTAPE", "라미네이트 테이프");
            MatMain_list.Add("STAPE", "반도전성 테이프");
            MatMain_list.Add("PTAPE", "고분자 테이프");
            MatMain_list.Add("ETCTAPE", "기타");
            MatMain_list.Add("EPR", "EPR");
            MatMain_list.Add("XLPE", "XLPE");
            MatMain_list.Add("PE", "PE");
            MatMain_list.Add("PO", "PO");
            MatMain_list.Add("PVC", "PVC");
            MatMain_list.Add("UFILL", "연합(개재물)");
            MatMain_list.Add("UCFIL", "연합(중심개재물)");

            return MatMain_list;
        }

        /// <summary>
        /// Opens a connection, passes sCode in a Hashtable under a fixed key, and lets
        /// getSearch_BAS_CODE_Biding fill table index 0 of a new DataSet. That table is then bound
        /// into bs and returned.
        /// </summary>
        public static BindingSource BasCodeBiding(string sCode)
        {
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();
            DataSet ds = new DataSet();
            // Tables.Add() with no name creates an empty DataTable at index 0. That index is both
            // the last search argument and the table bound afterwards.
            ds.Tables.Add();

            Hashtable param = new Hashtable();
            param.Add("공통코드", sCode);

            db.getSearch_BAS_CODE_Biding(param, ds, 0);

            bs = new BindingSource(ds.Tables[0], null);

            return bs;
        }

        /// <summary>
        /// Each row holds CABLE_KIND, _SYSTEM, OUT_DIA and WIDTH, in the order
        /// Bas_mat_width_insertqry reads them. Every row becomes its own INSERT executed on the
        /// connection opened here.
        /// </summary>
        public static void BAS_MAT_WIDTH_Insert()
        {
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();

            StringBuilder str = new StringBuilder();
            string str2;

            // Example: "5\tIEC\t10\t24" becomes VALUES ('5', 'IEC', 10, 24, DATE()). Across the
            // rows OUT_DIA rises from 5 to 100 while WIDTH rises from 12 to 80.
            str.AppendLine("5\tIEC\t5\t12");
            str.AppendLine("5\tIEC\t10\t24");
            str.AppendLine("5\tIEC\t15\t30");
            str.AppendLine("5\tIEC\t20\t36");
            str.AppendLine("5\tIEC\t25\t40");
            str.AppendLine("5\tIEC\t30\t45");
            str.AppendLine("5\tIEC\t35\t50");
            str.AppendLine("5\tIEC\t40\t52");
            str.AppendLine("5\tIEC\t45\t54");
            str.AppendLine("5\tIEC\t50\t62");
            str.AppendLine("5\tIEC\t60\t66");
            str.AppendLine("5\tIEC\t70\t72");
            str.AppendLine("5\tIEC\t100\t80");

            // StringReader.ReadLine strips the line breaks that AppendLine added and returns null
            // after the last row. The loop therefore runs once per row, with no empty trailing
            // line.
            StringReader stringReader = new StringReader(str.ToString());

            while ((str2 = stringReader.ReadLine()) != null)
            {
                db.ExecuteNonQuery(Bas_mat_width_insertqry(str2));
            }
        }

        /// <summary>
        /// Each row holds ID, SEQ, CABLE_KIND, _SYSTEM, THICK, DENSITY, WIDTH and UNIT_PRICE. The
        /// ID values are exactly the ids BAS_MAT_MT_Insert writes (1–3 and 6–28), and SEQ restarts
        /// at 1 within each ID.
        /// </summary>
        public static void BAS_MAT_THICK_Insert()
        {
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();

            StringBuilder str = new StringBuilder();
            string str2;

            // THICK is the literal NULL for IDs 1–3 and a number or a joined text such as
            // "0.05+0.10" for the rest. WIDTH is NULL on every row, and CABLE_KIND is 5 as in the
            // width rows.
            str.AppendLine("1\t1\t5\tIEC\tNULL\t8.89\tNULL\t8000");
            str.AppendLine("2\t2\t5\tIEC\tNULL\t8.89\tNULL\t8000");
            str.AppendLine("3\t3\t5\tIEC\tNULL\t2.7\tNULL\t2500");
            str.AppendLine("6\t1\t5\tIEC\t0.08\t8.89\tNULL\t1800");
            str.AppendLine("6\t2\t5\tIEC\t0.09\t8.89\tNULL\t1800");
            str.AppendLine("6\t3\t5\tIEC\t0.1\t8.89\tNULL\t1800");
            str.AppendLine("6\t4\t5\tIEC\t0.12\t8.89\tNULL\t1800");
            str.AppendLine("6\t5\t5\tIEC\t0.15\t8.89\tNULL\t1800");
            str.AppendLine("6\t6\t5\tIEC\t0.2\t8.89\tNULL\t1800");
            str.AppendLine("7\t1\t5\tIEC\t0.08\t2.7\tNULL\t1800");
            str.AppendLine("7\t2\t5\tIEC\t0.09\t2.7\tNULL\t1800");
            str.AppendLine("7\t3\t5\tIEC\t0.1\t2.7\tNULL\t1800");
            str.AppendLine("7\t4\t5\tIEC\t0.12\t2.7\tNULL\t1800");
            str.AppendLine("7\t5\t5\tIEC\t0.15\t2.7\tNULL\t1800");
            str.AppendLine("7\t6\t5\tIEC\t0.2\t2.7\tNULL\t1800");
            str.AppendLine("7\t7\t5\tIEC\t0.5\t2.7\tNULL\t1800");
            str.AppendLine("7\t8\t5\tIEC\t0.8\t2.7\tNULL\t1800");
            str.AppendLine("8\t1\t5\tIEC\t0.2\t7.8\tNULL\t1800");
            str.AppendLine("8\t2\t5\tIEC\t0.5\t7.8\tNULL\t1800");
            str.AppendLine("8\t3\t5\tIEC\t0.8\t7.8\tNULL\t1800");
            // These "+"-joined thickness values survive as text because the query builder quotes
            // every THICK value other than NULL.
            str.AppendLine("9\t1\t5\tIEC\t0.05+0.10\t2.27\tNULL\t13000");
            str.AppendLine("9\t2\t5\tIEC\t0.05+0.15\t2.38\tNULL\t13000");
            str.AppendLine("9\t3\t5\tIEC\t0.05+0.20\t2.44\tNULL\t13000");
            str.AppendLine("9\t4\t5\tIEC\t0.05+0.10+0.05\t1.7\tNULL\t13000");
            str.AppendLine("9\t5\t5\tIEC\t0.05+0.15+0.05\t1.9\tNULL\t13000");
            str.AppendLine("9\t6\t5\tIEC\t0.05+0.20+0.05\t2.03\tNULL\t13000");
            str.AppendLine("10\t1\t5\tIEC\t0.05+0.10\t6.39\tNULL\t33000");
            str.AppendLine("10\t2\t5\tIEC\t0.05+0.15\t7.02\tNULL\t33000");
            str.AppendLine("10\t3\t5\tIEC\t0.05+0.20\t7.39\tNULL\t33000");
            str.AppendLine("10\t4\t5\tIEC\t0.05+0.10+0.05\t4.8\tNULL\t33000");
            str.AppendLine("10\t5\t5\tIEC\t0.05+0.15+0.05\t5.61\tNULL\t33000");
            str.AppendLine("10\t6\t5\tIEC\t0.05+0.20+0.05\t6.16\tNULL\t33000");
            str.AppendLine("11\t1\t5\tIEC\t0.12\t0.71\tNULL\t2200");
            str.AppendLine("11\t2\t5\tIEC\t0.15\t0.71\tNULL\t2200");
            str.AppendLine("12\t1\t5\tIEC\t0.12\t1.15\tNULL\t2300");
            str.AppendLine("12\t2\t5\tIEC\t0.15\t1.15\tNULL\t2300");
            str.AppendLine("13\t1\t5\tIEC\t0.2\t0.35\tNULL\t15000");
            str.AppendLine("13\t2\t5\tIEC\t0.25\t0.35\tNULL\t15000");
            str.AppendLine("13\t3\t5\tIEC\t0.3\t0.35\tNULL\t15000");
            str.AppendLine("14\t1\t5\tIEC\t0.5\t0.35\tNULL\t15000");
            str.AppendLine("14\t2\t5\tIEC\t0.7\t0.35\tNULL\t15000");
            str.AppendLine("15\t1\t5\tIEC\t0.12\t0.4\tNULL\t6500");
            str.AppendLine("15\t2\t5\tIEC\t0.16\t0.4\tNULL\t6500");
            str.AppendLine("15\t3\t5\tIEC\t0.2\t0.4\tNULL\t6500");
            str.AppendLine("16\t1\t5\tIEC\t0.04\t1.4\tNULL\t6500");
            str.AppendLine("16\t2\t5\tIEC\t0.05\t1.4\tNULL\t6500");
            str.AppendLine("16\t3\t5\tIEC\t0.06\t1.4\tNULL\t6500");
            str.AppendLine("17\t1\t5\tIEC\t0.5\t0.35\tNULL\t6500");
            str.AppendLine("17\t2\t5\tIEC\t0.7\t0.35\tNULL\t6500");
            str.AppendLine("18\t1\t5\tIEC\t0.04\t0.92\tNULL\t6500");
            str.AppendLine("18\t2\t5\tIEC\t0.05\t0.92\tNULL\t6500");
            str.AppendLine("18\t3\t5\tIEC\t0.06\t0.92\tNULL\t6500");
            str.AppendLine("19\t1\t5\tIEC\t0.05\t1.4\tNULL\t6500");
            str.AppendLine("19\t2\t5\tIEC\t0.1\t1.4\tNULL\t6500");
            str.AppendLine("19\t3\t5\tIEC\t0.12\t1.4\tNULL\t6500");
            str.AppendLine("20\t1\t5\tIEC\t0.065\t0.76\tNULL\t3300");
            str.AppendLine("20\t2\t5\tIEC\t0.09\t0.76\tNULL\t3300");
            str.AppendLine("20\t3\t5\tIEC\t0.13\t0.76\tNULL\t3300");
            str.AppendLine("21\t1\t5\tIEC\t0.065\t1.17\tNULL\t3300");
            str.AppendLine("21\t2\t5\tIEC\t0.09\t1.17\tNULL\t3300");
            str.AppendLine("21\t3\t5\tIEC\t0.13\t1.17\tNULL\t3300");
            str.AppendLine("22\t1\t5\tIEC\t0.1\t1.69\tNULL\t3300");
            str.AppendLine("22\t2\t5\tIEC\t0.13\t1.69\tNULL\t3300");
            str.AppendLine("22\t3\t5\tIEC\t0.15\t1.69\tNULL\t3300");
            str.AppendLine("23\t1\t5\tIEC\t0.1\t1.4\tNULL\t10000");
            str.AppendLine("23\t2\t5\tIEC\t0.13\t1.4\tNULL\t10000");
            str.AppendLine("23\t3\t5\tIEC\t0.15\t1.4\tNULL\t10000");
            str.AppendLine("24\t1\t5\tIEC\t0.5\t1.4\tNULL\t3300");
            str.AppendLine("24\t2\t5\tIEC\t0.8\t1.4\tNULL\t3300");
            str.AppendLine("24\t3\t5\tIEC\t1\t1.4\tNULL\t3300");
            str.AppendLine("25\t1\t5\tIEC\t0.5\t0.65\tNULL\t3300");
            str.AppendLine("26\t1\t5\tIEC\t0.5\t1.04\tNULL\t3300");
            str.AppendLine("27\t1\t5\tIEC\t0.08\t0.9\tNULL\t3300");
            str.AppendLine("27\t2\t5\tIEC\t0.12\t0.9\tNULL\t3300");
            str.AppendLine("28\t1\t5\tIEC\t0.5\t0.6\tNULL\t3300");
            str.AppendLine("28\t2\t5\tIEC\t0.7\t0.6\tNULL\t3300");

            // Each row is turned into one INSERT by Bas_mat_thick_insertqry and executed in row
            // order.
            StringReader stringReader = new StringReader(str.ToString());

            while ((str2 = stringReader.ReadLine()) != null)
            {
                db.ExecuteNonQuery(Bas_mat_thick_insertqry(str2));
            }
        }

        /// <summary>
        /// Each row holds id, MAT_KIND_CODE, MAT_KIND, ITEM_NAME and ITEM_NAME_EN. Rows sharing a
        /// MAT_KIND_CODE also share the same MAT_KIND label.
        /// </summary>
        public static void BAS_MAT_MT_Insert()
        {
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();

            StringBuilder str = new StringBuilder();
            string str2;

            // The fifth field ends with a space on every row, and rows without an English name
            // hold a single space. Bas_mat_mt_insertqry quotes it unchanged, so stored English
            // names keep that space.
            str.AppendLine("1\tCOND\t도체\t연동\t ");
            str.AppendLine("2\tCOND\t도체\t석도연동\t ");
            str.AppendLine("3\tCOND\t도체\t알루미늄\t ");
            str.AppendLine("6\tMTAPE\t금속 테이프\t동테이프\tCopper Tape ");
            str.AppendLine("7\tMTAPE\t금속 테이프\t알루미늄테이프\tAluminumTape ");
            str.AppendLine("8\tMTAPE\t금속 테이프\t아연도강테이프\t ");
            str.AppendLine("9\tLTAPE\t라미네이트 테이프\t알루미늄포일\tLaminated Aluminum ");
            str.AppendLine("10\tLTAPE\t라미네이트 테이프\t동포일\tLaminated Copper ");
            str.AppendLine("11\tSTAPE\t반도전성 테이프\t내도 테이프\tInner Semicon Tape ");
            str.AppendLine("12\tSTAPE\t반도전성 테이프\t외도 테이프\tOuter Semicon Tape ");
            str.AppendLine("13\tSTAPE\t반도전성 테이프\t차수 반도전 테이프\tWater Block Semicon Tape ");
            str.AppendLine("14\tSTAPE\t반도전성 테이프\t방수 반도전 테이프\tWater Swallable Semicon Tape ");
            str.AppendLine("15\tPTAPE\t고분자 테이프\t부직포\tNon-Woven Tape ");
            str.AppendLine("16\tPTAPE\t고분자 테이프\t폴리에스터\tPolyester Tape ");
            str.AppendLine("17\tPTAPE\t고분자 테이프\t방수 테이프\tWater Swallable ");
            str.AppendLine("18\tPTAPE\t고분자 테이프\tPE 테이프\tPolyethylene Tape ");
            str.AppendLine("19\tPTAPE\t고분자 테이프\tPVC 테이프\tPVC Tape ");
            str.AppendLine("20\tETCTAPE\t기타\t절연지\tPaper ");
            str.AppendLine("21\tETCTAPE\t기타\t유침지\tOil Immersed Paper ");
            str.AppendLine("22\tETCTAPE\t기타\t글라스 테이프\tGlass Tape ");
            str.AppendLine("23\tETCTAPE\t기타\t마이카 테이프\tMica Tape ");
            str.AppendLine("24\tETCTAPE\t기타\t고무 테이프\tRubber Tape ");
            str.AppendLine("25\tETCTAPE\t기타\t고무입면 테이프\tRubber Coated Cotton Tape ");
            str.AppendLine("26\tETCTAPE\t기타\tPVC입면 테이프\tPVC Coated Cotton Tape ");
            str.AppendLine("27\tETCTAPE\t기타\t발포 PP 테이프\tPP Foam Tape ");
            str.AppendLine("28\tETCTAPE\t기타\t면 테이프\tCotton Tape ");

            StringReader stringReader = new StringReader(str.ToString());

            while ((str2 = stringReader.ReadLine()) != null)
            {
                db.ExecuteNonQuery(Bas_mat_mt_insertqry(str2));
            }
        }

        /// <summary>
        /// Seeds BAS_CODE group by group. Each MAIN_CODE starts with a header row whose SUB_CODE is
        /// "$" and SORT is 0, followed by its entries with SORT counting up from 1. SUB_LENGTH in
        /// each group equals the length of that group's sub codes: 2 for "01" or "CV", and 1 for
        /// "P" or "D".
        /// </summary>
        public static void Bas_Code_Instrt()
        {
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();

            StringBuilder str = new StringBuilder();
            string str2;

            //MAIN_CODE	SUB_CODE('$' : 메인코드)	CODE_NAME	REF_CODE1	SUB_LENGTH	SORT
            str.AppendLine("BA001\t$\t사업장\t\t2\t0");
            // Only this row carries a REF_CODE1 value ("Y"). Every other row leaves that field
            // empty, which the query builder writes as NULL.
            str.AppendLine("BA001\t01\t본사\tY\t2\t1");
            str.AppendLine("BA002\t$\t경비 계산방식\t\t1\t0");
            str.AppendLine("BA002\t1\t[작업시간 X 임률]\t\t1\t1");
            str.AppendLine("BA002\t2\t[직접노무비 X 경비율]\t\t1\t2");
            str.AppendLine("ZB900\t$\t케이블코드-구분\t\t1\t0");
            str.AppendLine("ZB900\tP\t전력\t\t1\t1");
            str.AppendLine("ZB900\tC\t통신\t\t1\t2");
            str.AppendLine("ZB900\tS\t신호\t\t1\t3");
            str.AppendLine("ZB901\t$\t케이블코드-품명\t\t2\t0");
            str.AppendLine("ZB901\tCV\tCV\t\t2\t1");
            str.AppendLine("ZB901\tVV\tVV\t\t2\t2");
            str.AppendLine("ZB901\tCE\tCE\t\t2\t3");
            str.AppendLine("ZB901\tFR\tFR-CV\t\t2\t4");
            str.AppendLine("ZB902\t$\t케이블코드-분류\t\t1\t0");
            str.AppendLine("ZB902\tL\t저압\t\t1\t1");
            str.AppendLine("ZB902\tH\t고압\t\t1\t2");
            str.AppendLine("ZB904\t$\t케이블코드-제상품\t\t1\t0");
            str.AppendLine("ZB904\t1\t제품\t\t1\t1");
            str.AppendLine("ZB904\t2\t상품\t\t1\t2");
            str.AppendLine("ZB006\t$\t케이블코드-색상\t\t2\t0");
            str.AppendLine("ZB006\tBK\t흑색\t\t2\t1");
            str.AppendLine("ZB006\tGY\t회색\t\t2\t2");
            str.AppendLine("ZB006\tRD\t적색\t\t2\t3");
            str.AppendLine("ZB006\tBL\t청색\t\t2\t4");
            str.AppendLine("ZB008\t$\t케이블코드-포장\t\t1\t0");
            str.AppendLine("ZB008\tD\t드럼\t\t1\t1");
            str.AppendLine("ZB008\tC\t코일\t\t1\t2");

            StringReader stringReader = new StringReader(str.ToString());

            while ((str2 = stringReader.ReadLine()) != null)
            {
                db.ExecuteNonQuery(Bas_code_insertqry(str2));
            }
        }

        /// <summary>
        /// Splits a row into six fields and quotes the first three. Field 3 becomes SQL NULL when
        /// empty and a quoted string otherwise, while fields 4 and 5 go in unquoted as numbers.
        /// SYSTEM_CODE_YN and USER_YN are always 'Y' and USER_REG_YN is 'N'.
        /// </summary>
        private static string Bas_code_insertqry(string sLine)
        {
            string[] arrLine = sLine.Split('\t');
            StringBuilder query = new StringBuilder();

            query.AppendLine(" INSERT INTO BAS_CODE");
            query.AppendLine(" ( ");
            query.AppendLine(" \tMAIN_CODE, SUB_CODE, CODE_NAME, SYSTEM_CODE_YN, REF_CODE1, SUB_LENGTH, SORT, USER_YN, USER_REG_YN, INSERT_DATE");
            query.AppendLine(" ) ");
            query.AppendLine(" VALUES ");
            query.AppendLine(" ( ");
            // Example: "ZB902\tH\t<name>\t\t1\t2" yields ('ZB902', 'H', '<name>', 'Y', NULL, 1, 2,
            // 'Y', 'N', DATE()). A header row such as "ZB902\t$\t…" yields SUB_CODE '$' and SORT
            // 0.
            query.AppendLine(string.Format(" \t'{0}', '{1}', '{2}', 'Y', {3}, {4}, {5}, 'Y', 'N', DATE()", arrLine[0], arrLine[1], arrLine[2], arrLine[3] == "" ? "NULL" : "'" + arrLine[3] + "'", arrLine[4], arrLine[5]));
            query.AppendLine(" ) ");


            return query.ToString();
        }

        /// <summary>
        /// Takes four fields. CABLE_KIND and _SYSTEM are quoted as text, while OUT_DIA and WIDTH
        /// are placed unquoted, so they must be numeric literals for the statement to parse.
        /// </summary>
        private static string Bas_mat_width_insertqry(string sLine)
        {
            string[] arrLine = sLine.Split('\t');
            StringBuilder query = new StringBuilder();

            query.AppendLine(" INSERT INTO BAS_MAT_WIDTH");
            query.AppendLine(" ( ");
            query.AppendLine(" \tCABLE_KIND, _SYSTEM, OUT_DIA, WIDTH, INSERT_DATE");
            query.AppendLine(" ) ");
            query.AppendLine(" VALUES ");
            query.AppendLine(" ( ");
            query.AppendLine(string.Format(" \t'{0}', '{1}', {2}, {3}, DATE()", arrLine[0], arrLine[1], arrLine[2], arrLine[3]));
            query.AppendLine(" ) ");


            return query.ToString();
        }

        /// <summary>
        /// Takes eight fields. ID, SEQ and CABLE_KIND go in unquoted here, whereas the width
        /// builder quotes CABLE_KIND.
        /// </summary>
        private static string Bas_mat_thick_insertqry(string sLine)
        {
            string[] arrLine = sLine.Split('\t');
            StringBuilder query = new StringBuilder();
            //ID	SEQ	CABLE_KIND	_SYSTEM	THICK	DENSITY	WIDTH	UNIT_PRICE	INSERT_DATE	

            query.AppendLine(" INSERT INTO BAS_MAT_THICK ");
            query.AppendLine(" ( ");
            query.AppendLine(" \tID, SEQ, CABLE_KIND, _SYSTEM, THICK, DENSITY, WIDTH, UNIT_PRICE, INSERT_DATE");
            query.AppendLine(" ) ");
            query.AppendLine(" VALUES ");
            query.AppendLine(" ( ");
            // THICK is quoted unless it is the literal NULL, so "0.05+0.10" is stored as that text
            // rather than evaluated as an SQL sum. The remaining fields are unquoted, so WIDTH's
            // "NULL" reaches SQL as a null. Example: "6\t1\t5\tIEC\t0.08\t8.89\tNULL\t1800" gives
            // 6, 1, 5, 'IEC', '0.08', 8.89, NULL, 1800, DATE().
            query.AppendLine(string.Format(" \t{0}, {1}, {2}, '{3}', {4}, {5}, {6}, {7}, DATE()", arrLine[0], arrLine[1], arrLine[2], arrLine[3], arrLine[4] == "NULL" ? "NULL" : "'" + arrLine[4] + "'", arrLine[5], arrLine[6], arrLine[7]));
            query.AppendLine(" ) ");


            return query.ToString();
        }

        /// <summary>
        /// Takes five fields: id goes in unquoted and the other four are quoted. A row with fewer
        /// than five tab-separated fields throws IndexOutOfRangeException at arrLine[4].
        /// </summary>
        private static string Bas_mat_mt_insertqry(string sLine)
        {
            string[] arrLine = sLine.Split('\t');
            StringBuilder query = new StringBuilder();

            if (string.IsNullOrEmpty(arrLine[3]))
            {
                arrLine[3] = string.Empty;
            }

            query.AppendLine(" INSERT INTO BAS_MAT_MT");
            query.AppendLine(" ( ");
            query.AppendLine(" \tid, MAT_KIND_CODE, MAT_KIND, ITEM_NAME, ITEM_NAME_EN, INSERT_DATE");
            query.AppendLine(" ) ");
            query.AppendLine(" VALUES ");
            query.AppendLine(" ( ");
            // Example: "6\tMTAPE\t<kind>\t<name>\tCopper Tape " gives 6, 'MTAPE', '<kind>',
            // '<name>', 'Copper Tape ', DATE().
            query.AppendLine(string.Format(" \t{0}, '{1}', '{2}', '{3}', '{4}', DATE()", arrLine[0], arrLine[1], arrLine[2], arrLine[3], arrLine[4]));
            query.AppendLine(" ) ");


            return query.ToString();
        }

        /// <summary>
        /// Takes its values as arguments instead of a tab-separated row. SEQ goes in unquoted,
        /// UNIT_PRICE is quoted as text, INSERT_DATE comes from DATE(), and SYSTEM_USE_YN is fixed
        /// to 'Y'.
        /// </summary>
        private static string bas_item_insertqry(string sItem_name, string repre_item_name, string seq, string unit_price)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine(" INSERT INTO BAS_ITEM  ");
            query.AppendLine(" ( ");
            query.AppendLine(" \tITEM_NAME, REPRE_ITEM_NAME, SEQ, INSERT_DATE, UNIT_PRICE, SYSTEM_USE_YN ");
            query.AppendLine(" ) ");
            query.AppendLine(" VALUES ");
            query.AppendLine(" ( ");
            query.AppendLine(string.Format(" \t'{0}', '{1}', {2}, DATE(), '{3}', 'Y' ", sItem_name, repre_item_name, seq, unit_price));
            query.AppendLine(" ) ");


            return query.ToString();
        }
    }
}
