/*
 * Declares the database operations a connection class must provide: running SQL text for no
 * result, for a scalar or into a DataSet; searches that take DataSets and return Hashtables; saves
 * of base tables; design lookups by cable number and revision string; and export and patch
 * routines. It has no access modifier, so it is internal to the assembly.
 */
using System.Collections;
using System.Data;

namespace CableBuilder
{
    /// <summary>
    /// 로컬 DB(CableBuilder.mdb) 접속 인터페이스. 구현은 clDBConnect (partial)
    /// </summary>
    interface InterfaceDBConnect
    {
        void OLEdbCon();
        void DsAllTable(DataSet dsTmpTable);
        /// <summary>
        /// Returns object rather than int, so callers must convert whatever the implementation
        /// hands back.
        /// </summary>
        object ExecuteNonQuery(string sqlQry);
        object ExecuteScalar(string sqlQry);
        DataSet DataSetFill(string sqlQry);

        /// <summary>
        /// Optional defaults here apply only to calls made through the interface type. A call on
        /// the implementing class uses that class's own defaults, which may differ.
        /// </summary>
        DataSet getSearch_Material(string sUnitName, string sSystemYn = "N");
        Hashtable getSearch_Material(DataSet dsMaterial, int dsCnt, Hashtable ht);
        Hashtable getSearch_Material_Ins_Spec(DataSet dsMaterial, int dsCnt, Hashtable ht);
        Hashtable getSearch_Material_Spec(DataSet dsMaterial, int dsCnt, Hashtable ht);
        Hashtable getSearch_BAS_ITEM(Hashtable hashtable, DataSet dsTmp, int iDsCnt);
        int getSearch_BAS_FORMULA(Hashtable hashtable);
        Hashtable getSearch_BAS_FORMULA_PARAM(Hashtable hashtable, int iConCnt);
        Hashtable getSearch_BAS_DESIGN_COEFF(Hashtable hashtable);
        DataSet getSearch_BAS_CODE_Biding(Hashtable hashtable, DataSet dsDesign, int iDsCnt);
        Hashtable getSearch_BAS_MAT_MT(DataSet dsMain, int dsCnt, Hashtable ht);

        Hashtable setSave_BAS_MAT_Ins(DataSet dsSave, int iDsCnt, bool blUpdateInsert = false);
        Hashtable setSave_BAS_MAT_THICK(DataSet dsSave, int iDsCnt, bool blUpdateInsert = false);
        Hashtable setSave_BAS_FORMULA();
        Hashtable setSave_BAS_FORMULA_PARAM();
        Hashtable setSave_BAS_DESIGN_COEFF();
        object setSaveOption(string sKey, string sValue);

        Hashtable Save(Hashtable hashtable);
        DataTable GetSearchDesign(string strCableNum, string strRevertion);
        DataTable GetSearchDesignInfo(string strCableNum, string strRevertion);
        string ReverChech(string strCableNum);

        void DataCon(DataSet ds_Design, object[] obj_Main);
        void ProcInfo(DataSet ProcInfoDataSet);
        void CableFixDbCheck();
        void RtfDown();
        void DesignExcelDown();
        void DataBasePatch();
    }
}
