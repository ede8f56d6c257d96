/*
 * Finds formula, design and cable records by building SELECT statements from optional filter
 * values, and creates missing tables on demand. Each search opens the shared oleCon, starts a
 * transaction, reassigns the shared oleAdap or oleCmd field, and records the query text in
 * MoMain.SqlQryWrite.Qry. Results go into a shared table (dsAllTable.Tables[0] or
 * dsCableFix.Tables[0]), or into a new DataTable that is returned. Table creation goes through
 * _TableMake, which dispatches on the upper-cased name to a builder. Each builder first calls
 * DataTableCheck and only issues CREATE TABLE when the table is absent, and some builders then
 * seed rows. Because oleCon is opened and closed inside each call, calls must run one after
 * another, since opening an already open OleDbConnection throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    internal partial class clDBConnect : InterfaceDBConnect
	{
		// SQL 문자열 리터럴용 작은따옴표 처리
		private static string EscapeSql(string value)
		{
			// Doubles each single quote so a value can sit inside a '...' SQL literal, for example
			// 3'C becomes 3''C; a null input gives null back, which string.Format then writes as
			// an empty string.
			return value == null ? null : value.Replace("'", "''");
		}

		// 산식 기준정보
		public virtual System.Collections.Hashtable getSearch_BAS_FORMULA_PARAM(System.Collections.Hashtable hashtable, int iConCnt)
		{
			// Collects the outcome for the caller: "RET" holds the row count when at least one row
			// was read, and "ERROR" holds the exception message on failure; the table stays empty
			// when no rows match and nothing fails.
			System.Collections.Hashtable htResult = new System.Collections.Hashtable();

			// DataSet Table Clear
			dsAllTable.Tables[0].Clear();


			// DB 오픈
			oleCon.Open();
			// 트랜잭션 시작
			OleDbTransaction olet = oleCon.BeginTransaction();

			// 쿼리문 작성
			StringBuilder sb;
			// The SQL text and the positional parameter list are built in step so that the n-th ?
			// lines up with the n-th value.
			sb = new StringBuilder();

			// 변수
			DataTable ldt = new DataTable();
			// Counts rows added by Fill; it decides whether the transaction is committed and
			// whether "RET" is set.
			int iRet = 0;


			try
			{
				// 새쿼리
				sb.AppendLine("SELECT");
				// The selected columns become the columns of dsAllTable.Tables[0] through Fill.
				// Clear only removed rows above, so columns left from earlier queries stay in the
				// table.
				sb.AppendLine("     UNIT_NAME ");
				sb.AppendLine("     ,CABLE_CODE ");
				sb.AppendLine("     ,UNIT_VALUE ");
				sb.AppendLine("     ,UNIT_CORES ");
				sb.AppendLine("     ,UNIT_SQMM ");
				sb.AppendLine("     ,UNIT_WIRENUM ");
				sb.AppendLine("     ,UNIT_VALUE2 ");
				sb.AppendLine("     ,ITEM_SEQ ");
				sb.AppendLine("     ,ITEM_SPEC ");
				sb.AppendLine("     ,PARAM_NAME ");
				sb.AppendLine("     ,PARAM_VALUE ");
				sb.AppendLine("     ,PARAM_USE ");
				sb.AppendLine("FROM BAS_FORMULA_PARAM ");
				// The always-true 1=1 lets every optional filter below be appended uniformly as an
				// AND clause.
				sb.AppendLine("WHERE 1=1");
				List<object> paramValues = new List<object>();
				sb.AppendLine("     AND CABLE_CODE = ?");
				// The cable code filter is always applied, taken from MoMain.ZCable at index
				// iConCnt, so iConCnt must be a valid index there; an invalid index throws and is
				// reported through the catch.
				paramValues.Add(string.Format("{0}", MoMain.ZCable[iConCnt].Cable_Code));

				if (hashtable.ContainsKey("분류명"))
				{
					// A present key with an empty value or the value "ALL" adds no UNIT_NAME
					// filter, so every unit name is returned.
					if (string.IsNullOrEmpty(hashtable["분류명"].ToString()) == false && hashtable["분류명"].ToString() != "ALL")
					{
						sb.AppendLine("     AND UNIT_NAME = ?");
						paramValues.Add(hashtable["분류명"].ToString());
					}
				}
				// Each remaining key adds its filter only when present and non-empty; a null
				// stored under a present key makes ToString throw, and the catch reports that as
				// an error.
				if (hashtable.ContainsKey("분류값"))
				{
					if (string.IsNullOrEmpty(hashtable["분류값"].ToString()) == false)
					{
						sb.AppendLine("     AND UNIT_VALUE = ?");
						paramValues.Add(hashtable["분류값"].ToString());
					}
				}
				if (hashtable.ContainsKey("도체형태"))
				{
					if (string.IsNullOrEmpty(hashtable["도체형태"].ToString()) == false)
					{
						sb.AppendLine("     AND UNIT_VALUE2 = ?");
						paramValues.Add(hashtable["도체형태"].ToString());
					}
				}
				if (hashtable.ContainsKey("자재규격"))
				{
					if (string.IsNullOrEmpty(hashtable["자재규격"].ToString()) == false)
					{
						sb.AppendLine("     AND ITEM_SPEC = ?");
						paramValues.Add(hashtable["자재규격"].ToString());
					}
				}
				if (hashtable.ContainsKey("계산식이름"))
				{
					if (string.IsNullOrEmpty(hashtable["계산식이름"].ToString()) == false)
					{
						sb.AppendLine("     AND PARAM_NAME = ?");
						paramValues.Add(hashtable["계산식이름"].ToString());
					}
				}
				if (hashtable.ContainsKey("계산식값"))
				{
					if (string.IsNullOrEmpty(hashtable["계산식값"].ToString()) == false)
					{
						sb.AppendLine("     AND PARAM_VALUE = ?");
						paramValues.Add(hashtable["계산식값"].ToString());
					}
				}
				if (hashtable.ContainsKey("사용여부"))
				{
					if (string.IsNullOrEmpty(hashtable["사용여부"].ToString()) == false)
					{
						sb.AppendLine("     AND PARAM_USE = ?");
						paramValues.Add(hashtable["사용여부"].ToString());
					}
				}
				// Rows come back grouped by parameter name, then by unit value.
				sb.AppendLine("ORDER BY PARAM_NAME ASC, UNIT_VALUE ASC");

				// 쿼리문 저장
				MoMain.SqlQryWrite.Qry = sb.ToString();

				// dataAdapter 할당
				oleAdap = new OleDbDataAdapter(sb.ToString(), oleCon);
				// OLE DB refuses to execute a command on a connection with a pending local
				// transaction unless the command is given that transaction.
				oleAdap.SelectCommand.Transaction = olet;//트랜젝션 할당
				foreach (object paramValue in paramValues)
				{
					// OLE DB binds ? placeholders by position and ignores the "?" name, so values
					// must be added in the same order as their clauses were appended.
					oleAdap.SelectCommand.Parameters.AddWithValue("?", paramValue);
				}

				//쿼리실행
				iRet += oleAdap.Fill(dsAllTable.Tables[0]);

				// The commit happens only when rows were read. With zero rows the transaction is
				// left pending and ends when Close in finally rolls it back, which changes nothing
				// for a SELECT.
				if (iRet > 0)
				{
					htResult.Add("RET", iRet);
					// Commit
					olet.Commit();
				}



				// The finally block still closes the connection after this return.
				return htResult;

			}
			catch (Exception exc)
			{
				//  트랜잭션 되돌림 
				olet.Rollback();
				// The message is shown to the user and also returned under "ERROR", so callers can
				// tell a failed query from an empty result.
				MessageBox.Show(exc.Message);
				htResult.Add("ERROR", exc.Message);
				return htResult;

			}
			finally
			{
				// DB close
				oleCon.Close();
			}
		}

		// 설계 계수
		public virtual System.Collections.Hashtable getSearch_BAS_DESIGN_COEFF(System.Collections.Hashtable hashtable)
		{
			// "RET" or "ERROR" is filled the same way as in the formula parameter search above.
			System.Collections.Hashtable htResult = new System.Collections.Hashtable();

			// DataSet Table Clear
			dsAllTable.Tables[0].Rows.Clear();
			// Columns are cleared as well as rows, so Fill rebuilds the table with only SPEC, DWGT
			// and HS_WIDTH instead of adding to whatever columns earlier queries left behind.
			dsAllTable.Tables[0].Columns.Clear();

			// DB 오픈
			oleCon.Open();
			// 트랜잭션 시작
			OleDbTransaction olet = oleCon.BeginTransaction();

			// 쿼리문 작성
			StringBuilder sb;
			sb = new StringBuilder();

			// 변수
			DataTable ldt = new DataTable();
			int iRet = 0;
			// Only the SPEC filter is passed as a parameter; it stays null when that filter is
			// skipped, so no parameter is added for a statement that has no ?.
			object specParam = null;


			try
			{
				// 새쿼리
				sb.AppendLine("SELECT");
				sb.AppendLine("     SPEC ");
				sb.AppendLine("     ,DWGT ");
				sb.AppendLine("     ,HS_WIDTH ");
				sb.AppendLine("FROM BAS_DESIGN_COEFF ");
				sb.AppendLine("WHERE 1=1");
                // The "규격" key adds a positional SPEC placeholder when its value is non-empty.
                if (hashtable.ContainsKey("규격"))
				{
					if (string.IsNullOrEmpty(hashtable["규격"].ToString()) == false)
					{
						sb.AppendLine("     AND SPEC = ?");
						specParam = hashtable["규격"].ToString();
					}
				}
				if (hashtable.ContainsKey("도체중량계수"))
				{
					if (string.IsNullOrEmpty(hashtable["도체중량계수"].ToString()) == false)
					{
						// This filter and the next are written into the SQL as quoted literals
						// through EscapeSql rather than as parameters.
						sb.AppendLine(string.Format("     AND DWGT = '{0}'", EscapeSql(hashtable["도체중량계수"].ToString())));
					}
				}
				if (hashtable.ContainsKey("고압차페테이프폭"))
				{
					if (string.IsNullOrEmpty(hashtable["고압차페테이프폭"].ToString()) == false)
					{
						sb.AppendLine(string.Format("     AND HS_WIDTH = '{0}'", EscapeSql(hashtable["고압차페테이프폭"].ToString())));
					}
				}
				// Results are ordered by SPEC ascending.
				sb.AppendLine("ORDER BY SPEC ASC");

				// 쿼리문 저장
				MoMain.SqlQryWrite.Qry = sb.ToString();

				// dataAdapter 할당
				oleAdap = new OleDbDataAdapter(sb.ToString(), oleCon);
				// The command is enlisted in the open transaction, as OLE DB requires while one is
				// pending on the connection.
				oleAdap.SelectCommand.Transaction = olet;//트랜젝션 할당
				if (specParam != null)
				{
					// The "@SPEC" name has no effect under OLE DB; the value binds to the single ?
					// by position.
					oleAdap.SelectCommand.Parameters.AddWithValue("@SPEC", specParam);
				}

				//쿼리실행
				iRet += oleAdap.Fill(dsAllTable.Tables[0]);

				// The commit happens only when rows were read; otherwise Close rolls back the
				// read-only transaction.
				if (iRet > 0)
				{
					htResult.Add("RET", iRet);
					// Commit
					olet.Commit();
				}

				// The finally block closes the connection after this return.
				return htResult;

			}
			catch (Exception exc)
			{
				//  트랜잭션 되돌림 
				olet.Rollback();
				// On failure the transaction is rolled back, the message is shown, and it is also
				// returned under "ERROR".
				MessageBox.Show(exc.Message);
				htResult.Add("ERROR", exc.Message);
				return htResult;

			}
			finally
			{
				// DB close
				oleCon.Close();
			}
		}

		// Formula 기준정보
		public virtual int getSearch_BAS_FORMULA(System.Collections.Hashtable hashtable)
		{
			// DataSet Table Clear
			dsAllTable.Tables[0].Clear();

			// DB 오픈
			oleCon.Open();
			// 트랜잭션 시작
			OleDbTransaction olet = oleCon.BeginTransaction();

			// 쿼리문 작성
			StringBuilder sb;
			// Returns a row count instead of a Hashtable. Callers read the rows from
			// dsAllTable.Tables[0], whose old rows were cleared above.
			sb = new StringBuilder();

			// 변수
			DataTable ldt = new DataTable();
			// On an exception this stays 0 and is returned as is, so 0 is the failure signal.
			int iRet = 0;


			try
			{
				// 새쿼리
				sb.AppendLine("SELECT");
				// Selects the formula code, sequence, name, use flag and type.
				sb.AppendLine("     CODE ");
				sb.AppendLine("     ,CODE_SEQ ");
				sb.AppendLine("     ,F_NAME ");
				sb.AppendLine("     ,F_USE ");
				sb.AppendLine("     ,F_TYPE ");
				sb.AppendLine("FROM BAS_FORMULA ");
				sb.AppendLine("WHERE 1=1");

				// Filters are inlined as quoted literals through EscapeSql; each is skipped when
				// its key is missing or its value is empty.
				if (hashtable.ContainsKey("계산식타입"))
				{
					if (string.IsNullOrEmpty(hashtable["계산식타입"].ToString()) == false)
					{
						sb.AppendLine(string.Format("     AND F_TYPE = '{0}'", EscapeSql(hashtable["계산식타입"].ToString())));
					}
				}
				if (hashtable.ContainsKey("계산식"))
				{
					if (string.IsNullOrEmpty(hashtable["계산식"].ToString()) == false)
					{
						// The name filter is a substring match: the value is placed between %
						// signs, so "AB" matches any F_NAME containing AB.
						sb.AppendLine(string.Format("     AND F_NAME LIKE '%{0}%'", EscapeSql(hashtable["계산식"].ToString())));
					}
				}
				if (hashtable.ContainsKey("계산식코드"))
				{
					// As with the unit name filter in the parameter search, "ALL" means no CODE
					// filter.
					if (string.IsNullOrEmpty(hashtable["계산식코드"].ToString()) == false && hashtable["계산식코드"].ToString() != "ALL")
					{
						sb.AppendLine(string.Format("     AND CODE = '{0}'", EscapeSql(hashtable["계산식코드"].ToString())));
					}
				}
				if (hashtable.ContainsKey("사용유무"))
				{
					if (string.IsNullOrEmpty(hashtable["사용유무"].ToString()) == false)
					{
						sb.AppendLine(string.Format("     AND F_USE = '{0}'", EscapeSql(hashtable["사용유무"].ToString())));
					}
				}
				// Rows are ordered by code and then by sequence within a code.
				sb.AppendLine("ORDER BY CODE ASC, CODE_SEQ ASC");

				// 쿼리문 저장
				MoMain.SqlQryWrite.Qry = sb.ToString();

				// dataAdapter 할당
				oleAdap = new OleDbDataAdapter(sb.ToString(), oleCon);
				// The command is enlisted in the pending transaction, as OLE DB requires.
				oleAdap.SelectCommand.Transaction = olet;//트랜젝션 할당

				//쿼리실행
				iRet += oleAdap.Fill(dsAllTable.Tables[0]);
				// DB에 내용이 없어도 읽기를 했기때문에 1로 셋팅
				if (iRet == 0)
					iRet = iRet + 1;

				// After the bump above, iRet is at least 1 on this path, so the commit always
				// runs. Zero matching rows and one matching row both return 1, and only a caught
				// exception returns 0.
				if (iRet > 0)
				{
					// Commit
					olet.Commit();
				}

				// For example, 0 rows read returns 1 and 3 rows read returns 3; the finally block
				// then closes the connection.
				return iRet;

			}
			catch (Exception exc)
			{
				//  트랜잭션 되돌림 
				olet.Rollback();
				// The error is only shown to the user; the caller sees it only as the returned 0.
				MessageBox.Show(exc.Message);
				return iRet;

			}
			finally
			{
				// DB close
				oleCon.Close();
			}
		}

        // 2021-09-06 Revertion 체크
        // 수정버튼으로 체크박스 선택 후 넘어갈때 
        public virtual string ReverChech(string strCableNum)
        {
            // DB 오픈
            oleCon.Open();
            // 트랜잭션 시작
            OleDbTransaction olet = oleCon.BeginTransaction();

            // Looks up the highest REV stored in PRD_DESIGN for a cable number.
            StringBuilder sb;
            sb = new StringBuilder();            

            // 변수
            DataTable ldt = new DataTable();
            // This method returns text and does not count rows.
            int iRet = 0;

            // MAX(REV) always yields exactly one row, holding DBNull when nothing matches.
            sb.AppendLine("SELECT");
            sb.AppendLine("     MAX(REV)");
            sb.AppendLine("FROM PRD_DESIGN");
            sb.AppendLine("WHERE 1=1");

            // An empty cable number drops the filter, giving the highest REV across all cables.
            if (!string.IsNullOrEmpty(strCableNum))
            {
                sb.AppendLine(string.Format("     AND CABLE_NUM = '{0}'", EscapeSql(strCableNum)));
            }

            // 쿼리문 저장
            MoMain.SqlQryWrite.Qry = sb.ToString();

            // A command is used instead of an adapter because only one scalar value is needed.
            oleCmd = new OleDbCommand(sb.ToString(), oleCon);
            // The command is enlisted in the pending transaction so OLE DB will execute it.
            oleCmd.Transaction = olet;//트랜젝션 할당
            
            //쿼리실행
            object readerScalar = oleCmd.ExecuteScalar();

            // The transaction is never committed; closing the connection ends it, which is
            // harmless for a SELECT.
            oleCon.Close();
                        
            // When no row matches, the scalar is DBNull.Value and ToString gives an empty string,
            // so callers get "" rather than a revision.
            return readerScalar.ToString();

        }

        // 2021-09-06 자료 조회(PRD_DESIGN_PROC)
        // RETURN 값을 DataTable로
        public virtual DataTable GetSearchDesign(string strCableNum, string strRevertion)
        {
            // DB 오픈
            oleCon.Open();
            // 트랜잭션 시작
            OleDbTransaction olet = oleCon.BeginTransaction();

            // Loads one cable revision's process rows into a new DataTable, leaving the shared
            // dsAllTable untouched.
            StringBuilder sb;
            sb = new StringBuilder();

            // 변수
            DataTable ldt = new DataTable();
            // The count only decides whether to commit; callers check the returned table's row
            // count.
            int iRet = 0;


            // Each column is aliased to a Korean header, and those aliases become the column names
            // of the returned DataTable, so callers look columns up by these names.
            sb.AppendLine("SELECT");
            sb.AppendLine("     PROC_CODE AS 공정코드 ");
            sb.AppendLine("     ,PROC_NAME AS 공정 ");
            sb.AppendLine("     ,MAT_NAME AS 자재명 ");
            sb.AppendLine("     ,M_MAT_SEQ  AS 자재순번 ");
            sb.AppendLine("     ,M_ITEM_SEQ  AS 품목순번 ");
            sb.AppendLine("     ,M_ITEM_NAME AS 품목명 ");
            sb.AppendLine("     ,M_ITEM_CODE AS 품목코드 ");
            sb.AppendLine("     ,PROC_SPEC AS 규격 ");
            sb.AppendLine("     ,THICKNESS AS 층두께 ");
            sb.AppendLine("     ,EXT_DIAM AS 외경 ");
            sb.AppendLine("     ,DIRECTION AS 방향 ");
            sb.AppendLine("     ,COLOR AS 색상 ");
            sb.AppendLine("     ,GAP AS 중첩 ");
            sb.AppendLine("     ,UNIT_Q AS 단위수 ");
            sb.AppendLine("     ,DEMAND_QTY AS 소요량 ");
            sb.AppendLine("     ,PROC_LOC AS 공정위치 ");
            sb.AppendLine("     ,CABLE_NUM AS 케이블번호 ");
            sb.AppendLine("     ,REV AS 리비젼 ");
            sb.AppendLine("     ,PROC_SEQ AS 일련번호");
            sb.AppendLine("     ,COND_ADD_IDX AS 도체인덱스");
            sb.AppendLine("     ,COND_IDX_SEQ AS 도체인덱스순번");
            sb.AppendLine("     ,UNIT_PRICE AS 단가 ");
            sb.AppendLine("     ,COST AS 자재비용 ");
            sb.AppendLine("     ,UNIT_TYPE AS 단가구분 ");
            sb.AppendLine("FROM PRD_DESIGN_PROC ");      
            sb.AppendLine("WHERE 1=1");


            // An empty cable number or revision leaves that filter out; if both are empty, every
            // revision of every cable is returned.
            if (!string.IsNullOrEmpty(strCableNum))
            {
                sb.AppendLine(string.Format("     AND CABLE_NUM = '{0}' ", EscapeSql(strCableNum)));
            }

            if (!string.IsNullOrEmpty(strRevertion))
            {
                sb.AppendLine(string.Format("     AND REV = '{0}' ", EscapeSql(strRevertion)));
            }

            // Rows come back in process sequence order.
            sb.AppendLine("ORDER BY PROC_SEQ");

            // 쿼리문 저장
            MoMain.SqlQryWrite.Qry = sb.ToString();

            // dataAdapter 할당
            oleAdap = new OleDbDataAdapter(sb.ToString(), oleCon);
            // The adapter's command is enlisted in the pending transaction so OLE DB will run it.
            oleAdap.SelectCommand.Transaction = olet;//트랜젝션 할당

            //쿼리실행
            iRet += oleAdap.Fill(ldt);

            // The commit happens only when rows were read; otherwise Close ends the uncommitted
            // read.
            if (iRet > 0)
            {
                // Commit
                olet.Commit();
            }

            // This method has no try/finally, so the connection is closed here only on the normal
            // path.
            oleCon.Close();

            // The returned table is new on each call, so its rows do not depend on earlier
            // searches.
            return ldt;

        }

        // 2021-09-06 자료 조회(PRD_DESIGN_PROCINFO)        
        // 이력관리할때 실제 산식입력 내용을 가져와서 조회해야하기 떄문에 사용
        // RETURN 값을 DataTable로
        public virtual DataTable GetSearchDesignInfo(string strCableNum, string strRevertion)
        {
            // DB 오픈
            oleCon.Open();
            // 트랜잭션 시작
            OleDbTransaction olet = oleCon.BeginTransaction();

            // Loads the stored input values for a cable revision in the same way as the process
            // search above, also into a new table.
            StringBuilder sb;
            sb = new StringBuilder();

            // 변수
            DataTable ldt = new DataTable();
            // Rows read; it only controls the commit.
            int iRet = 0;

            // The aliases become the returned table's column names, as in the process search.
            sb.AppendLine("SELECT ");
            sb.AppendLine("     CABLE_NUM AS 케이블번호 ");
            sb.AppendLine("     ,REV AS 리비젼 ");
            sb.AppendLine("     ,INFO_SEQ AS 일련번호 ");
            sb.AppendLine("     ,INFO_NAME AS 입력정보 ");
            sb.AppendLine("     ,INFO_VALUE AS 입력값 ");
            sb.AppendLine("     ,PROC_NUM AS 공정순서 ");
            sb.AppendLine("     ,PROC_LOC AS 공정위치 ");
            sb.AppendLine("     ,INFO_TYPE AS 구분 ");
            sb.AppendLine("FROM PRD_DESIGN_PROCINFO ");
            sb.AppendLine("WHERE 1=1");

            // Each filter is skipped when its argument is null or empty.
            if (!string.IsNullOrEmpty(strCableNum))
            {
                sb.AppendLine(string.Format("     AND CABLE_NUM = '{0}'", EscapeSql(strCableNum)));
            }

            if (!string.IsNullOrEmpty(strRevertion))
            {
                sb.AppendLine(string.Format("     AND REV = '{0}'", EscapeSql(strRevertion)));
            }

            // Rows come back in INFO_SEQ order.
            sb.AppendLine("ORDER BY INFO_SEQ ");

            // 쿼리문 저장
            MoMain.SqlQryWrite.Qry = sb.ToString();

            // dataAdapter 할당
            oleAdap = new OleDbDataAdapter(sb.ToString(), oleCon);
            // The command is enlisted in the pending transaction so OLE DB will run it.
            oleAdap.SelectCommand.Transaction = olet;//트랜젝션 할당

            //쿼리실행
            iRet += oleAdap.Fill(ldt);

            // The commit happens only when rows were read.
            if (iRet > 0)
            {
                // Commit
                olet.Commit();
            }

            // The connection is closed on the normal path only, since there is no finally block.
            oleCon.Close();

            // The returned table is new on each call.
            return ldt;

        }

        /// <summary>
        /// Fills dsCableFix.Tables[0] with design headers filtered by objParam. The array must have
        /// at least 11 non-null entries, because each entry's ToString is called without a check.
        /// </summary>
        public virtual void GetSearch(object[] objParam)
        {
            // Old rows are cleared first so the table holds only this search's results.
            dsCableFix.Tables[0].Clear();

            // DB 오픈
            oleCon.Open();
            // 트랜잭션 시작
            OleDbTransaction olet = oleCon.BeginTransaction();

            StringBuilder sb;
            sb = new StringBuilder();

            
            // Rows read; it only controls the commit.
            int iRet = 0;


            // The selected header columns become the columns of dsCableFix.Tables[0] through Fill.
            sb.AppendLine("SELECT CABLE_NUM ,REV , ITEM_NAME , SPEC ,  ");         
            sb.AppendLine("    ITEM_CODE , BASE_SPEC,  CUSTOM_NAME,");
            sb.AppendLine("	   APPLY_SPEC, DUE_DATE, DESIGN_NUM , DESIGNER, ");
            sb.AppendLine("	   DESIGN_DATE, ERP_UPLOAD_YN ");
            sb.AppendLine("FROM PRD_DESIGN");
            sb.AppendLine("WHERE 1=1");

            // Entries 0 to 9 map in order to ITEM_NAME, SPEC, ITEM_CODE, BASE_SPEC, CUSTOM_NAME,
            // APPLY_SPEC, DUE_DATE, DESIGN_NUM, DESIGNER and DESIGN_DATE; each non-empty entry
            // adds a substring LIKE match.
            if (!string.IsNullOrEmpty(objParam[0].ToString()))
                sb.AppendLine(string.Format("    AND ITEM_NAME LIKE '%{0}%'", EscapeSql(objParam[0].ToString())));
            if (!string.IsNullOrEmpty(objParam[1].ToString()))
                sb.AppendLine(string.Format("    AND SPEC LIKE '%{0}%'", EscapeSql(objParam[1].ToString())));
            if (!string.IsNullOrEmpty(objParam[2].ToString()))
                sb.AppendLine(string.Format("    AND ITEM_CODE LIKE '%{0}%'", EscapeSql(objParam[2].ToString())));
            if (!string.IsNullOrEmpty(objParam[3].ToString()))
                sb.AppendLine(string.Format("    AND BASE_SPEC LIKE '%{0}%'", EscapeSql(objParam[3].ToString())));
            if (!string.IsNullOrEmpty(objParam[4].ToString()))
                sb.AppendLine(string.Format("    AND CUSTOM_NAME LIKE '%{0}%'", EscapeSql(objParam[4].ToString())));
            if (!string.IsNullOrEmpty(objParam[5].ToString()))
                sb.AppendLine(string.Format("    AND APPLY_SPEC LIKE '%{0}%'", EscapeSql(objParam[5].ToString())));
            if (!string.IsNullOrEmpty(objParam[6].ToString()))
                sb.AppendLine(string.Format("    AND DUE_DATE LIKE '%{0}%'", EscapeSql(objParam[6].ToString())));
            if (!string.IsNullOrEmpty(objParam[7].ToString()))
                sb.AppendLine(string.Format("    AND DESIGN_NUM LIKE '%{0}%'", EscapeSql(objParam[7].ToString())));
            if (!string.IsNullOrEmpty(objParam[8].ToString()))
                sb.AppendLine(string.Format("    AND DESIGNER LIKE '%{0}%'", EscapeSql(objParam[8].ToString())));
            if (!string.IsNullOrEmpty(objParam[9].ToString()))
                sb.AppendLine(string.Format("    AND DESIGN_DATE LIKE '%{0}%'", EscapeSql(objParam[9].ToString())));
            
            // 1 : ERP 전송 여부 선택 체크박스 미선택 시
            if (!string.IsNullOrEmpty(objParam[10].ToString()))
            {
                // "1" keeps rows not marked Y. The IS NULL branch is needed because ERP_UPLOAD_YN
                // <> 'Y' is not true for NULL, so rows with no value would otherwise be dropped.
                if (objParam[10].ToString() == "1")
                {
                    sb.AppendLine(string.Format("    AND (ERP_UPLOAD_YN <> '{0}' OR ERP_UPLOAD_YN IS NULL) ","Y"));
                }
                // "2" keeps only rows marked Y; any other non-empty value adds no ERP filter.
                if (objParam[10].ToString() == "2")
                {
                    sb.AppendLine(string.Format("    AND ERP_UPLOAD_YN = '{0}'", "Y"));
                }
            }

            // The newest cable numbers and revisions come first.
            sb.AppendLine("ORDER BY CABLE_NUM DESC, REV DESC");

            // The query text is stored before execution, as in the other searches.
            MoMain.SqlQryWrite.Qry = sb.ToString();
            oleAdap = new OleDbDataAdapter(sb.ToString(), oleCon);
            oleAdap.SelectCommand.Transaction = olet;
            // The command is enlisted in the pending transaction just before Fill, as OLE DB
            // requires.
            iRet += oleAdap.Fill(dsCableFix.Tables[0]);

            // The commit happens only when rows were read.
            if (iRet > 0)
            {
                // Commit
                olet.Commit();
            }

            // This method returns nothing; callers read dsCableFix.Tables[0].
            oleCon.Close();
        }		

		/// <summary>
		/// Reports whether a table with the given name exists, using the OLE DB schema rowset.
		/// </summary>
		public virtual bool DataTableCheck(string tablename)
		{
			// The connection is opened only for the schema read and closed again before the result
			// is filtered.
			oleCon.Open();
			// DB에서 테이블 존재여부 확인
			DataTable table = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
				  new object[] { null, null, tablename, null });

			// The connection is closed before filtering, so the table builders below can open it
			// again after this check returns.
			oleCon.Close();

			// The restriction array above (catalog, schema, name, type) already narrows the schema
			// rows to the name; this Select then requires a TABLE_NAME match, and a name
			// containing a quote would break the filter expression.
			DataRow[] tableChk = table.Select("TABLE_NAME = '" + tablename + "'");
			// 테이블 이름이 명확하지 않음(테이블 없을 때)
			if (tableChk.Length == 0)
			{
				// No matching row means the table is missing, so the caller should create it.
				return false;
			}
			else
			{
				// The table exists; the builders skip creation in this case.
				return true;
			}
		}

		/// <summary>
		/// Routes a table name to its builder. The comparison uses ToUpper, so "prd_design" and
		/// "PRD_DESIGN" pick the same branch; a name that matches no branch does nothing.
		/// </summary>
		public virtual void _TableMake(string tablename)
		{
			// 테이블 생성문
			// CREATE TABLE 쿼리
			if (tablename.ToUpper() == "PRD_DESIGN")
			{
				// This branch and those up to BAS_UNIT_TYPE pass the name as given, while the
				// later branches pass the fixed upper-case name.
				Prd_Design_TableMake(tablename);
			}
			else if (tablename.ToUpper() == "PRD_DESIGN_PROC")
			{
				Prd_Design_Proc_TableMake(tablename);
			}
			// PRD_DESIGN_PROCINFO
			else if (tablename.ToUpper() == "PRD_DESIGN_PROCINFO")
			{
				Prd_Design_ProcInfo_TableMake(tablename);
			}
			else if(tablename.ToUpper() == "BAS_FORMULA")
			{
				BAS_Formula_TableMake(tablename);
			}
			else if(tablename.ToUpper() == "BAS_FORMULA_PARAM")
			{
				BAS_Formula_Param_TableMake(tablename);
			}
			else if(tablename.ToUpper() == "BAS_ITEM")
			{
				BAS_Item_TableMake(tablename);
			}
			// BAS_BASE_DIA
			else if (tablename.ToUpper() == "BAS_BASE_DIA")
			{
				BAS_Base_Dia_TableMake(tablename);
			}
			// CABLEFIX_OPTION
			else if (tablename.ToUpper() == "CABLEFIX_OPTION")
			{
				CableFix_Option_TableMake(tablename);
			}
			// PRD_DESIGN_DETAIL_THK
			else if (tablename.ToUpper() == "PRD_DESIGN_DETAIL_THK")
			{
				PRD_DESIGN_DETAIL_THK_TableMake(tablename);
			}
			// PRD_DESIGN_DETAIL_CONT
			else if (tablename.ToUpper() == "PRD_DESIGN_DETAIL_CONT")
			{
				PRD_DESIGN_DETAIL_CONT_TableMake(tablename);
			}
			// PRD_DESIGN_DETAIL_MEMO
			else if (tablename.ToUpper() == "PRD_DESIGN_DETAIL_MEMO")
			{
				PRD_DESIGN_DETAIL_MEMO_TableMake(tablename);
			}
			// BAS_CODE
			else if (tablename.ToUpper() == "BAS_CODE")
			{
				BAS_CODE_TableMake(tablename);
			}
			// BAS_UNIT_TYPE
			else if (tablename.ToUpper() == "BAS_UNIT_TYPE")
			{
				BAS_UNIT_TYPE_TableMake(tablename);
			}
			// BAS_MAT_MT
			else if (tablename.ToUpper() == "BAS_MAT_MT")
			{
				BAS_MAT_MT_TableMake("BAS_MAT_MT");
			}
			// BAS_MAT_THICK
			else if (tablename.ToUpper() == "BAS_MAT_THICK")
			{
				BAS_MAT_THICK_TableMake("BAS_MAT_THICK");
			}
			// BAS_MAT_WIDTH
			else if (tablename.ToUpper() == "BAS_MAT_WIDTH")
			{
				BAS_MAT_WIDTH_TableMake("BAS_MAT_WIDTH");
			}
			// BAS_MAT_MULTICONDITION
			else if (tablename.ToUpper() == "BAS_MAT_MULTICONDITION")
			{
				BAS_MAT_MULTICONDITION_TableMake("BAS_MAT_MULTICONDITION");
			}
			// BAS_DESIGN_COEFF
			else if (tablename.ToUpper() == "BAS_DESIGN_COEFF")
			{
				BAS_DESIGN_COEFF_TableMake("BAS_DESIGN_COEFF");
			}
			// PRD_DESIGN_CABLECODE
			else if (tablename.ToUpper() == "PRD_DESIGN_CABLECODE")
			{
				Prd_Design_CableCode("PRD_DESIGN_CABLECODE");
			}
			// BAS_ITEM_MAPPING
			else if (tablename.ToUpper() == "BAS_ITEM_MAPPING")
			{
				Bas_Item_Mapping("BAS_ITEM_MAPPING");
			}
		}

		/// <summary>
		/// Creates BAS_ITEM_MAPPING only when DataTableCheck reports it missing; an existing table
		/// is left as it is.
		/// </summary>
		public void Bas_Item_Mapping(string strTableName)
		{
			// The existence check opens and closes oleCon itself, so it has to finish before the
			// Open below.
			if (DataTableCheck(strTableName))
			{

			}
			else
			{
				// DB 오픈
				oleCon.Open();

				// 쿼리문 작성
				StringBuilder sb;
				// The CREATE statement is assembled line by line; the tabs only affect layout.
				sb = new StringBuilder();

				// 쿼리문 작성
				sb.AppendLine("CREATE TABLE BAS_ITEM_MAPPING ");
				sb.AppendLine("(  ");
                // ID and SEQ together form the primary key declared below, so each pair must be
                // unique.
                sb.AppendLine("\tID\t\t\t    INT\tNOT NULL ");
                sb.AppendLine("\t,SEQ\t\t\tINT\tNOT NULL ");
                sb.AppendLine("\t,ITEM_NAME\t\tNVARCHAR(100)\t ");
                sb.AppendLine("\t,ITEM_NAME_ERP\tNVARCHAR(100)\t ");
				sb.AppendLine("\t,ITEM_CODE_ERP  NVARCHAR(50)\t ");
                sb.AppendLine("\t,SPEC_ERP  NVARCHAR(100)\t ");
				sb.AppendLine(" ");
                sb.AppendLine(" ");
				sb.AppendLine("\t,INSERT_ID\t\tNVARCHAR(15)\t  ");
				// DEFAULT NOW() stamps the insert time when an insert leaves INSERT_DATE out.
				sb.AppendLine("\t,INSERT_DATE\tDATETIME\t\tDEFAULT NOW()  ");
				sb.AppendLine("\t,UPDATE_ID\t\tNVARCHAR(15)   ");
				sb.AppendLine("\t,UPDATE_DATE\tDATETIME   ");
				sb.AppendLine("\t ");
				// The composite key on ID and SEQ is named after the table.
				sb.AppendLine("\t,CONSTRAINT PK_BAS_ITEM_MAPPING PRIMARY KEY CLUSTERED  ");
				sb.AppendLine("\t(  ");
                sb.AppendLine("\t\tID, SEQ");
				sb.AppendLine("\t) ");
				sb.AppendLine(") ");
				sb.AppendLine("");

				// 쿼리문 전달(생성)
				oleCmd = new OleDbCommand(sb.ToString(), oleCon);
				// The statement runs without a transaction, so the table exists as soon as it
				// returns.
				oleCmd.ExecuteNonQuery();

				// This call adds no rows; the table starts empty.
				oleCon.Close();
			}
		}

		/// <summary>
		/// Creates PRD_DESIGN_CABLECODE only when it is missing, without seeding rows.
		/// </summary>
		public void Prd_Design_CableCode(string strTableName)
		{
			if (DataTableCheck(strTableName))
			{

			}
			else
			{
				// DB 오픈
				oleCon.Open();

				// 쿼리문 작성
				StringBuilder sb;
				sb = new StringBuilder();

				// 쿼리문 작성

				sb.AppendLine("CREATE TABLE PRD_DESIGN_CABLECODE ");
				sb.AppendLine("( ");
                // MASTER_CODE and CABLE_CODE are both NOT NULL because together they are the
                // primary key below.
                sb.AppendLine("\tMASTER_CODE\t\tNVARCHAR(50)\tNOT NULL ");
				sb.AppendLine("\t,CABLE_CODE\t\tNVARCHAR(50)\tNOT NULL ");
				sb.AppendLine("\t,CABLE_NAME\t\tNVARCHAR(50) ");
				sb.AppendLine("\t,SPEC\t\t\tNVARCHAR(50) ");
				sb.AppendLine("\t,SQMM\t\t\tNUMERIC(20,6) ");
				sb.AppendLine("\t,ITEM_ACCOUNT\tNVARCHAR(2) ");
				sb.AppendLine("\t,COLOR\t\t\tNVARCHAR(3) ");
				sb.AppendLine("\t,COVER_TYPE\t\tNVARCHAR(2) ");
				sb.AppendLine("\t,CORE\t\t\tNUMERIC(20,0) ");
				sb.AppendLine("\t,CHOICE\t\t\tNVARCHAR(1) ");
				sb.AppendLine("\t,SAVED\t\t\tNVARCHAR(1) ");

				sb.AppendLine("\t,INSERT_ID\t\tNVARCHAR(15)\t ");
				sb.AppendLine("\t,INSERT_DATE\tDATETIME\t\tDEFAULT NOW() ");
				sb.AppendLine("\t,UPDATE_ID\t\tNVARCHAR(15)  ");
				sb.AppendLine("\t,UPDATE_DATE\tDATETIME  ");

				// Each cable code appears at most once per master code.
				sb.AppendLine("\t,CONSTRAINT PK_PRD_DESIGN_CABLECODE PRIMARY KEY CLUSTERED ");
				sb.AppendLine("\t( ");
                sb.AppendLine("\t\tMASTER_CODE, CABLE_CODE ");
				sb.AppendLine("\t) ");
				sb.AppendLine(") ");

				// 쿼리문 전달(생성)
				oleCmd = new OleDbCommand(sb.ToString(), oleCon);
				oleCmd.ExecuteNonQuery();

				oleCon.Close();
			}


		}

		/// <summary>
		/// Creates BAS_MAT_MT when it is missing, then seeds it.
		/// </summary>
		public void BAS_MAT_MT_TableMake(string strTableName)
		{
			if (DataTableCheck(strTableName))
			{

			}
			else
			{
				// DB 오픈
				oleCon.Open();

				// 쿼리문 작성
				StringBuilder sb;
				sb = new StringBuilder();

				// 쿼리문 작성

				sb.AppendLine("CREATE TABLE BAS_MAT_MT ");
				sb.AppendLine("( ");
				// ID alone is the primary key, so seeded rows need distinct IDs.
				sb.AppendLine("\t ID\t\t\t\tINT\t\t\t\tNOT NULL ");
				sb.AppendLine("\t,MAT_KIND_CODE\tNVARCHAR(10)\t ");
				sb.AppendLine("\t,MAT_KIND\t\tNVARCHAR(50) ");
				sb.AppendLine("\t,ITEM_NAME\t\tNVARCHAR(50) ");
				sb.AppendLine("\t,ITEM_NAME_EN\tNVARCHAR(50) ");
				sb.AppendLine("\t ");
				sb.AppendLine("\t,INSERT_ID\t\tNVARCHAR(15)\t ");
				sb.AppendLine("\t,INSERT_DATE\tDATETIME\t\tDEFAULT NOW() ");
				sb.AppendLine("\t,UPDATE_ID\t\tNVARCHAR(15)  ");
				sb.AppendLine("\t,UPDATE_DATE\tDATETIME  ");
				sb.AppendLine("\t,CONSTRAINT PK_BAS_MAT_MT PRIMARY KEY CLUSTERED  ");
				sb.AppendLine("\t( ");
				sb.AppendLine("\t\tID ");
				sb.AppendLine("\t) ");
				sb.AppendLine(") ");

				// 쿼리문 전달(생성)
				oleCmd = new OleDbCommand(sb.ToString(), oleCon);
				oleCmd.ExecuteNonQuery();

				// The seed insert runs only on the branch that just created the table, so rows are
				// never added to a table that already existed.
				oleCon.Close();


				// Data Insert
				HardCoding.BAS_MAT_MT_Insert();
			}
		}

		/// <summary>
		/// Creates BAS_MAT_THICK when it is missing, then seeds it through HardCoding.
		/// </summary>
		public void BAS_MAT_THICK_TableMake(string strTableName)
		{
			if (DataTableCheck(strTableName))
			{

			}
			else
			{
				// DB 오픈
				oleCon.Open();

				// 쿼리문 작성
				StringBuilder sb;
				sb = new StringBuilder();

				// 쿼리문 작성
				sb.AppendLine("CREATE TABLE BAS_MAT_THICK ");
				sb.AppendLine("( ");
				// ID and SEQ carry no NOT NULL here but form the primary key below, so each pair
				// must be unique.
				sb.AppendLine("\t ID\t\t\t\tINT\t\t\t\t\t\t\t\t\t ");
				sb.AppendLine("\t,SEQ\t\t\tINT\t\t\t\t\t\t\t\t\t ");
				sb.AppendLine("\t,CABLE_KIND\t\tNVARCHAR(2) ");
				// The column name _SYSTEM, with its leading underscore, is what queries against
				// this table must use.
				sb.AppendLine("\t,_SYSTEM\t\tNVARCHAR(10) ");
				sb.AppendLine("\t,THICK\t\t\tNVARCHAR(30) ");
				sb.AppendLine("\t,DENSITY\t\tNUMERIC(20,6) ");
				sb.AppendLine("\t,WIDTH\t\t\tNUMERIC(20,6) ");
				sb.AppendLine("\t,UNIT_PRICE\t\tNUMERIC(20,6) ");
				sb.AppendLine("\t,ITEM_CODE_MAP\tNVARCHAR(50) ");
				sb.AppendLine(" ");
				sb.AppendLine("\t,INSERT_ID\t\tNVARCHAR(15)\t ");
				sb.AppendLine("\t,INSERT_DATE\tDATETIME\t\tDEFAULT NOW() ");
				sb.AppendLine("\t,UPDATE_ID\t\tNVARCHAR(15)  ");
				sb.AppendLine("\t,UPDATE_DATE\tDATETIME  ");
				sb.AppendLine("\t,CONSTRAINT PK_BAS_MAT_THICK PRIMARY KEY CLUSTERED  ");
				sb.AppendLine("\t( ");
				sb.AppendLine("\t\tID, SEQ ");
				sb.AppendLine("\t) ");
				sb.AppendLine(") ");

				// 쿼리문 전달(생성)
				oleCmd = new OleDbCommand(sb.ToString(), oleCon);
				oleCmd.ExecuteNonQuery();

				oleCon.Close();

				// Data Insert
				HardCoding.BAS_MAT_THICK_Insert();
			}
		}

		/// <summary>
		/// Creates BAS_MAT_WIDTH when it is missing, then seeds it through HardCoding.
		/// </summary>
		public void BAS_MAT_WIDTH_TableMake(string strTableName)
		{
			if (DataTableCheck(strTableName))
			{

			}
			else
			{
				// DB 오픈
				oleCon.Open();

				// 쿼리문 작성
				StringBuilder sb;
				sb = new StringBuilder();

				// 쿼리문 작성

				sb.AppendLine("CREATE TABLE BAS_MAT_WIDTH ");
				sb.AppendLine("( ");
				// _NO is an IDENTITY key, so the database numbers each row and inserts leave this
				// column out.
				sb.AppendLine("\t _NO\t\t\tINT\t\t\tIDENTITY\tNOT NULL\t ");
				sb.AppendLine("\t,CABLE_KIND\t\tNVARCHAR(2) ");
				sb.AppendLine("\t,_SYSTEM\t\tNVARCHAR(10) ");
				sb.AppendLine("\t,OUT_DIA\t\tNUMERIC(20,6) ");
				sb.AppendLine("\t,WIDTH\t\t\tNUMERIC(20,6) ");
				sb.AppendLine(" ");
				sb.AppendLine("\t,INSERT_ID\t\tNVARCHAR(15)\t ");
				sb.AppendLine("\t,INSERT_DATE\tDATETIME\t\tDEFAULT NOW() ");
				sb.AppendLine("\t,UPDATE_ID\t\tNVARCHAR(15)  ");
				sb.AppendLine("\t,UPDATE_DATE\tDATETIME  ");
				sb.AppendLine("\t,CONSTRAINT PK_BAS_MAT_WIDTH PRIMARY KEY CLUSTERED  ");
				sb.AppendLine("\t( ");
				sb.AppendLine("\t\t_NO ");
				sb.AppendLine("\t) ");
				sb.AppendLine(") ");


				// 쿼리문 전달(생성)
				oleCmd = new OleDbCommand(sb.ToString(), oleCon);
				oleCmd.ExecuteNonQuery();

				// The connection is closed before seeding, and seeding happens only right after
				// creation.
				oleCon.Close();


				// Data Insert
				HardCoding.BAS_MAT_WIDTH_Insert();

			}
		}


	}
}
