/*
 * Creates the program's database tables through the class's shared OleDb connection, with one
 * method per table. Every method with a body follows the same sequence: it calls DataTableCheck on
 * the passed name and returns early if that reports true. Otherwise it opens oleCon, builds a
 * CREATE TABLE statement line by line in a StringBuilder, runs it through the shared oleCmd field
 * with ExecuteNonQuery, and closes the connection. Only the BAS_UNIT_TYPE and BAS_CODE methods
 * then call a HardCoding routine, and only on the path where the table was just created. The table
 * name inside each SQL text is fixed, so the strTableName argument only steers the existence
 * check.
 */
using System.Data.OleDb;
using System.Text;

namespace CableBuilder
{
    internal partial class clDBConnect : InterfaceDBConnect
    {
        #region BAS_MAT_MULTICONDITION

        /// <summary>
        /// Creates BAS_MAT_MULTICONDITION with a two-column key (ID, SEQ), so one ID can carry many
        /// numbered rows of cable kind, system, core, size and thickness values. The SQL always
        /// names BAS_MAT_MULTICONDITION, so callers must pass that same name for the check to guard
        /// this exact table.
        /// </summary>
        public void BAS_MAT_MULTICONDITION_TableMake(string strTableName)
        {
            // A true result skips everything, including the Open below, so calling this method
            // again on a database that already has the table does nothing.
            if (DataTableCheck(strTableName))
            {
                return;
            }

            // DataTableCheck runs before this point, so oleCon must be closed again by the time it
            // returns, because OleDbConnection.Open throws InvalidOperationException on a
            // connection that is already open.
            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();



            // AppendLine adds a line break after each fragment, and tabs and breaks are only
            // whitespace to the SQL parser, so only the words and commas matter when editing these
            // lines.
            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_MAT_MULTICONDITION ");
            sbQuryCreateTable.AppendLine("( ");
            // Columns in this block start with a leading comma, so a new column goes on its own
            // line beginning with a comma, placed before the audit columns.
            sbQuryCreateTable.AppendLine("\t ID\t\t\t\tINT\t\t\t\t\t\t\t\t\t\t\t ");
            sbQuryCreateTable.AppendLine("\t,SEQ\t\t\tINT\t\t\t\t\t\t\t\t\t\t\t ");
            sbQuryCreateTable.AppendLine("	,CABLE_KIND		NVARCHAR(2) ");
            sbQuryCreateTable.AppendLine("	,_SYSTEM		NVARCHAR(10) ");
            // NUMERIC(20,6) allows 20 digits with 6 after the point, which leaves up to 14 digits
            // before it.
            sbQuryCreateTable.AppendLine("	,SYSTEMKV		NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,CORE			INT ");
            // SQMM is text, not a number, so size values here compare and sort as strings, unlike
            // THICK.
            sbQuryCreateTable.AppendLine("	,SQMM			NVARCHAR(10) ");
            sbQuryCreateTable.AppendLine("	,THICK			NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	 ");
            sbQuryCreateTable.AppendLine("	,INSERT_ID		NVARCHAR(15)	 ");
            // INSERT_DATE is filled from NOW() when an insert omits it, while UPDATE_DATE has no
            // default and stays null until a caller writes it.
            sbQuryCreateTable.AppendLine("	,INSERT_DATE	DATETIME		DEFAULT NOW() ");
            sbQuryCreateTable.AppendLine("	,UPDATE_ID		NVARCHAR(15)  ");
            sbQuryCreateTable.AppendLine("	,UPDATE_DATE	DATETIME  ");
            // The key makes each (ID, SEQ) pair unique, so a second row with the same pair is
            // rejected.
            sbQuryCreateTable.AppendLine("	,CONSTRAINT PK_BAS_MAT_MULTICONDITION PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	( ");
            sbQuryCreateTable.AppendLine("		ID, SEQ ");
            sbQuryCreateTable.AppendLine("	) ");
            sbQuryCreateTable.AppendLine(") ");



            // oleCmd is a class-level field that is replaced on every call, so after this method
            // it refers to this CREATE statement.
            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            // If the statement fails, the exception leaves the method here and the Close call
            // below is not reached.
            oleCmd.ExecuteNonQuery();

            // Closing returns oleCon to the closed state that the next TableMake method's Open
            // expects.
            oleCon.Close();
        }

        #endregion

        #region BAS_DESIGN_COEFF

        /// <summary>
        /// Creates BAS_DESIGN_COEFF keyed only by SPEC, so each spec string has at most one row of
        /// DWGT and HS_WIDTH values, and a second insert with the same SPEC is rejected.
        /// </summary>
        public void BAS_DESIGN_COEFF_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_DESIGN_COEFF ");
            sbQuryCreateTable.AppendLine("( ");
            // SPEC is limited to 20 characters here, while BAS_ITEM.SPEC allows 255, so a longer
            // item spec would not fit in this key.
            sbQuryCreateTable.AppendLine("	SPEC			NVARCHAR(20) NOT NULL ");
            sbQuryCreateTable.AppendLine("	,DWGT			NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,HS_WIDTH		NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,INSERT_ID		NVARCHAR(15)	 ");
            sbQuryCreateTable.AppendLine("	,INSERT_DATE	DATETIME		DEFAULT NOW() ");
            sbQuryCreateTable.AppendLine("	,UPDATE_ID		NVARCHAR(15)  ");
            sbQuryCreateTable.AppendLine("	,UPDATE_DATE	DATETIME  ");
            sbQuryCreateTable.AppendLine("	,CONSTRAINT PK_BAS_DESIGN_COEFF PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	( ");
            sbQuryCreateTable.AppendLine("		SPEC ");
            sbQuryCreateTable.AppendLine("	) ");
            sbQuryCreateTable.AppendLine(") ");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }

        #endregion

        #region BAS_UNIT_TYPE

        /// <summary>
        /// Creates BAS_UNIT_TYPE and, only when the table was just created, seeds it through
        /// HardCoding.
        /// </summary>
        public void BAS_UNIT_TYPE_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_UNIT_TYPE ");
            sbQuryCreateTable.AppendLine("( ");
            // UNIT_TYPE is not part of the key, so the same UNIT_TYPE value may appear under
            // several names. Uniqueness rests on UNIT_TYPE_NAME alone.
            sbQuryCreateTable.AppendLine("	UNIT_TYPE NVARCHAR(50) NOT NULL ");
            sbQuryCreateTable.AppendLine("	,UNIT_TYPE_NAME NVARCHAR(50) NOT NULL ");
            // UNIT_PRICE and SYSTEM_USE_YN are NOT NULL with defaults, so an insert may leave them
            // out and still gets 0 and 'N'.
            sbQuryCreateTable.AppendLine("	,UNIT_PRICE NUMERIC(20, 6) NOT NULL DEFAULT 0 ");
            sbQuryCreateTable.AppendLine("	,SYSTEM_USE_YN NVARCHAR(1) NOT NULL DEFAULT 'N' ");
            sbQuryCreateTable.AppendLine("	,CONSTRAINT PK_BAS_UNIT_TYPE PRIMARY KEY CLUSTERED  ");
            sbQuryCreateTable.AppendLine("	( ");
            sbQuryCreateTable.AppendLine("		UNIT_TYPE_NAME ");
            sbQuryCreateTable.AppendLine("	) ");
            sbQuryCreateTable.AppendLine(") ");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();

            // This runs after Close, so it does not use this method's open connection. The early
            // return skips it, so it runs once per newly created table and not on every call.
            HardCoding.Bas_Unit_type_Unsert();
        }


        #endregion

        #region STANDARDCOST

        /// <summary>
        /// Creates STANDARDCOST with one row per cable number and revision, holding work time,
        /// labor and expense amounts, material and labor costs, and their rates.
        /// </summary>
        public void STANDARDCOST_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE STANDARDCOST");
            sbQuryCreateTable.AppendLine("(");
            // CABLE_NUM NVARCHAR(50) and REV NVARCHAR(3) have the same widths as in the PRD_DESIGN
            // tables in this file, so the pair can be matched across them without truncation.
            sbQuryCreateTable.AppendLine("	CABLE_NUM                       NVARCHAR(50) NOT NULL ");
            sbQuryCreateTable.AppendLine("	,REV							NVARCHAR(3) NOT NULL ");
            // COST_DATE and DESIGN_DATE are text of at most 8 characters, not DATE columns, so
            // their ordering and validity depend on how callers format them.
            sbQuryCreateTable.AppendLine("	,COST_DATE						NVARCHAR(8) ");
            sbQuryCreateTable.AppendLine("	,ITEM_CODE						NVARCHAR(50) ");
            sbQuryCreateTable.AppendLine("	,DESIGN_DATE					NVARCHAR(8) ");
            // NUMERIC(5,2) allows three whole digits and two decimals, so these hours, rates and
            // degree values go up to 999.99, and a value of 1000 or more is out of range.
            sbQuryCreateTable.AppendLine("	,MH_WORKTIME					NUMERIC(5,2) ");
            sbQuryCreateTable.AppendLine("	,MH_LABOR_COST					NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,MH_EXPENSE_COST				NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,INDI_METERIAL_COST_RATE		NUMERIC(5,2) ");
            sbQuryCreateTable.AppendLine("	,INDI_LABOR_COST_RATE			NUMERIC(5,2) ");
            sbQuryCreateTable.AppendLine("	,LABOR_TYPE						NVARCHAR(1) ");
            sbQuryCreateTable.AppendLine("	,EXPENSE_TYPE					NVARCHAR(1) ");
            sbQuryCreateTable.AppendLine("	,LABOR_RATE						NUMERIC(5,2) ");
            sbQuryCreateTable.AppendLine("	,EXPENSE_RATE					NUMERIC(5,2) ");
            sbQuryCreateTable.AppendLine("	,WORK_DEGREE					NUMERIC(5,2) ");
            sbQuryCreateTable.AppendLine("	,DI_METERIAL_COST				NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,INDI_METERIAL_COST				NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,DI_LABOR_COST					NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,INDI_LABOR_COST				NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("	,FACTORY_EXPENSE				NUMERIC(20,6) ");
            sbQuryCreateTable.AppendLine("");
            // INSERT_DATE here is DATE with no NOW() default, so it stays null unless the
            // inserting code sets it.
            sbQuryCreateTable.AppendLine("	,INSERT_ID NVARCHAR(15) NULL ");
            sbQuryCreateTable.AppendLine("	,INSERT_DATE DATE NULL ");
            sbQuryCreateTable.AppendLine("	,UPDATE_ID NVARCHAR(15) NULL ");
            sbQuryCreateTable.AppendLine("	,UPDATE_DATE DATE NULL ");
            sbQuryCreateTable.AppendLine("");
            // The key (CABLE_NUM, REV) allows one costing row per revision, so storing new figures
            // for an existing revision means updating that row, because a second insert is
            // rejected.
            sbQuryCreateTable.AppendLine("	,CONSTRAINT PK_STANDARDCOST PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	( ");
            sbQuryCreateTable.AppendLine("		CABLE_NUM ");
            sbQuryCreateTable.AppendLine("		,REV ");
            sbQuryCreateTable.AppendLine("	) ");
            sbQuryCreateTable.AppendLine(") ");


            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }

        #endregion

        #region BAS_CODE

        /// <summary>
        /// Creates BAS_CODE, a two-level code table keyed by MAIN_CODE and SUB_CODE, then seeds it
        /// through HardCoding on first creation only.
        /// </summary>
        public void BAS_CODE_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_CODE");
            sbQuryCreateTable.AppendLine("(");
            // This block puts the comma at the end of each line, unlike the leading-comma blocks
            // elsewhere, and the column before CONSTRAINT also ends with one. A new column must
            // keep that pattern.
            sbQuryCreateTable.AppendLine("	MAIN_CODE NVARCHAR(5) NOT NULL,");
            sbQuryCreateTable.AppendLine("	SUB_CODE NVARCHAR(10) NOT NULL,");
            sbQuryCreateTable.AppendLine("	CODE_NAME NVARCHAR(100) NOT NULL,");
            sbQuryCreateTable.AppendLine("	SYSTEM_CODE_YN NVARCHAR(1) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE1 NVARCHAR(100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE2 NVARCHAR(100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE3 NVARCHAR(100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE4 NVARCHAR(100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE5 NVARCHAR (100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE6 NVARCHAR (100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE7 NVARCHAR (100) NULL,");
            sbQuryCreateTable.AppendLine("	REF_CODE8 NVARCHAR (100) NULL,	");
            // SUB_LENGTH NUMERIC(2,0) holds whole numbers up to 99, and SORT NUMERIC(3,0) holds
            // whole numbers up to 999.
            sbQuryCreateTable.AppendLine("	SUB_LENGTH NUMERIC(2, 0) NULL,");
            sbQuryCreateTable.AppendLine("	SORT NUMERIC(3, 0) NULL,");
            // REMARK is a TEXT column with no stated length and no NOT NULL.
            sbQuryCreateTable.AppendLine("	REMARK TEXT,");
            sbQuryCreateTable.AppendLine("	USER_YN NVARCHAR(1) NULL,");
            sbQuryCreateTable.AppendLine("	ERP_CODE NVARCHAR(10) NULL,");
            sbQuryCreateTable.AppendLine("	INSERT_ID NVARCHAR(15) NULL,");
            // INSERT_DATE has no default here, so it is null unless the inserting code supplies
            // it.
            sbQuryCreateTable.AppendLine("	INSERT_DATE DATE NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_DATE DATE NULL,");
            // USER_REG_YN is NOT NULL with no default, so every insert into BAS_CODE must give it
            // a value or it is rejected.
            sbQuryCreateTable.AppendLine("	USER_REG_YN NVARCHAR(1) NOT NULL,");
            sbQuryCreateTable.AppendLine("	BIZ_GUBUN NVARCHAR (2) NULL,	");
            sbQuryCreateTable.AppendLine("	CONSTRAINT PK_BAS_CODE PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	( ");
            sbQuryCreateTable.AppendLine("		MAIN_CODE, ");
            sbQuryCreateTable.AppendLine("		SUB_CODE ");
            sbQuryCreateTable.AppendLine("	) ");
            sbQuryCreateTable.AppendLine(") ");


            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();

            // This is reached only after a successful CREATE, so seeding happens once per new
            // table.
            HardCoding.Bas_Code_Instrt();
        }
        #endregion

        #region PRD_DESIGN_DETAIL_MEMO

        /// <summary>
        /// Creates PRD_DESIGN_DETAIL_MEMO, which stores numbered memo rows per cable number and
        /// revision. SEQ in the key lets one revision hold many memos.
        /// </summary>
        private void PRD_DESIGN_DETAIL_MEMO_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE PRD_DESIGN_DETAIL_MEMO	");
            sbQuryCreateTable.AppendLine("(	");
            sbQuryCreateTable.AppendLine("	CABLE_NUM	NVARCHAR(50)	NOT NULL	,     ");
            sbQuryCreateTable.AppendLine("	REV			NVARCHAR(3)		NOT NULL	,");
            // SEQ is a whole NUMERIC(20,0) and is the part of the key that separates memos of the
            // same revision. Inserting cable C1, revision A, SEQ 1 twice is rejected, while SEQ 2
            // is accepted.
            sbQuryCreateTable.AppendLine("	SEQ			NUMERIC(20, 0)		NOT NULL	,");
            // TITLE is capped at 10 characters and MEMOS at 100, and both may be null.
            sbQuryCreateTable.AppendLine("	TITLE		NVARCHAR(10)					,");
            sbQuryCreateTable.AppendLine("	MEMOS		NVARCHAR(100)					,");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("	INSERT_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	INSERT_DATE DATETIME NULL DEFAULT NOW(),");
            sbQuryCreateTable.AppendLine("	UPDATE_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_DATE DATETIME NULL,");
            sbQuryCreateTable.AppendLine("	CONSTRAINT PK_PRD_DESIGN_DETAIL_MEMO PRIMARY KEY CLUSTERED");
            sbQuryCreateTable.AppendLine("	(	");
            sbQuryCreateTable.AppendLine("		CABLE_NUM,");
            sbQuryCreateTable.AppendLine("		REV,");
            sbQuryCreateTable.AppendLine("		SEQ");
            sbQuryCreateTable.AppendLine("	)");
            sbQuryCreateTable.AppendLine(")");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }
        #endregion

        #region PRD_DESIGN_DETAIL_CONT

        /// <summary>
        /// Creates PRD_DESIGN_DETAIL_CONT with one row per cable number and revision. Its
        /// measurement, pitch and print fields are all free text, plus an IMAGE column.
        /// </summary>
        private void PRD_DESIGN_DETAIL_CONT_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE PRD_DESIGN_DETAIL_CONT	");
            sbQuryCreateTable.AppendLine("(	");
            sbQuryCreateTable.AppendLine("	CABLE_NUM		NVARCHAR(50)	NOT NULL	,     ");
            sbQuryCreateTable.AppendLine("	REV				NVARCHAR(3)		NOT NULL	,");
            // These values are NVARCHAR(20) text rather than numbers, so any arithmetic on them
            // has to parse them first.
            sbQuryCreateTable.AppendLine("	COND_RES		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	AC_KV			NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	STRAND_PITCH	NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	UNIT_PITCH		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	WRAP_PITCH		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	TOTAL_DIA		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	PRINT_LIST		NVARCHAR(100)					,");
            sbQuryCreateTable.AppendLine("	START_TYPE		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	MIDWAY_TYPE		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	PRINT_TYPE		NVARCHAR(20)					,");
            sbQuryCreateTable.AppendLine("	LEN_DISP		NVARCHAR(5)						,");
            sbQuryCreateTable.AppendLine("	AVER_JOJANG		NVARCHAR(20)					,");
            // SECTION_IMG is an IMAGE column, which holds binary data.
            sbQuryCreateTable.AppendLine("	SECTION_IMG		IMAGE						,");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("	INSERT_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	INSERT_DATE DATETIME NULL DEFAULT NOW(),");
            sbQuryCreateTable.AppendLine("	UPDATE_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_DATE DATETIME NULL,");
            // The key covers only CABLE_NUM and REV, so each revision has at most one detail row
            // here.
            sbQuryCreateTable.AppendLine("	CONSTRAINT PRD_DESIGN_DETAIL_CONT PRIMARY KEY CLUSTERED");
            sbQuryCreateTable.AppendLine("	(	");
            sbQuryCreateTable.AppendLine("		CABLE_NUM,");
            sbQuryCreateTable.AppendLine("		REV");
            sbQuryCreateTable.AppendLine("	)");
            sbQuryCreateTable.AppendLine(")");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }

        #endregion

        #region PRD_DESIGN_DETAIL_THK

        /// <summary>
        /// Creates PRD_DESIGN_DETAIL_THK, which holds maximum, minimum and average length values
        /// per cable number, revision and formula code.
        /// </summary>
        private void PRD_DESIGN_DETAIL_THK_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE PRD_DESIGN_DETAIL_THK");
            sbQuryCreateTable.AppendLine("(	");
            sbQuryCreateTable.AppendLine("\tCABLE_NUM\tNVARCHAR(50)\tNOT NULL\t,     ");
            sbQuryCreateTable.AppendLine("\tREV\t\t\tNVARCHAR(3)\t\tNOT NULL\t,");
            // FORMULA_CODE is NVARCHAR(5), the same width as BAS_FORMULA.CODE. It is the third key
            // column, so one revision can hold one row per formula code.
            sbQuryCreateTable.AppendLine("	FORMULA_CODE	NVARCHAR(5)	NOT NULL    ,");
            // There are five nullable NUMERIC(20,6) values, each allowing 14 whole digits and 6
            // decimals.
            sbQuryCreateTable.AppendLine("\tMAX_LEN\t\tNUMERIC(20,6)\t\t\t\t,");
            sbQuryCreateTable.AppendLine("\tMAX_AVER\tNUMERIC(20,6)\t\t\t\t,");
            sbQuryCreateTable.AppendLine("\tAVER_LEN\tNUMERIC(20,6)\t\t\t\t,");
            sbQuryCreateTable.AppendLine("\tMIN_AVER\tNUMERIC(20,6)\t\t\t\t,");
            sbQuryCreateTable.AppendLine("\tMIN_LEN\t\tNUMERIC(20,6)\t\t\t\t,");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("	INSERT_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	INSERT_DATE DATETIME NULL DEFAULT NOW(),");
            sbQuryCreateTable.AppendLine("	UPDATE_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_DATE DATETIME NULL,");
            sbQuryCreateTable.AppendLine("	CONSTRAINT PK_PRD_DESIGN_DETAIL_THK PRIMARY KEY CLUSTERED");
            sbQuryCreateTable.AppendLine("	(	");
            sbQuryCreateTable.AppendLine("		CABLE_NUM,");
            sbQuryCreateTable.AppendLine("		REV,");
            sbQuryCreateTable.AppendLine("		FORMULA_CODE ");
            sbQuryCreateTable.AppendLine("	)");
            sbQuryCreateTable.AppendLine(")");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }


        #endregion

        #region CableFix_Option

        /// <summary>
        /// Creates CABLEFIX_OPTION, a name/value table keyed by OP_NAME, so each option name holds
        /// at most one value.
        /// </summary>
        private void CableFix_Option_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE CABLEFIX_OPTION						");
            sbQuryCreateTable.AppendLine("(	");
            // OP_NAME is limited to 20 characters. OP_VALUE is limited to 40 characters and may be
            // null.
            sbQuryCreateTable.AppendLine("     OP_NAME NVARCHAR(20) NOT NULL ");
            sbQuryCreateTable.AppendLine("     ,OP_VALUE NVARCHAR(40) NULL ");
            sbQuryCreateTable.AppendLine("     ,CONSTRAINT PK_CABLEFIX_OPTION PRIMARY KEY CLUSTERED  ");
            sbQuryCreateTable.AppendLine("	    ( ");
            sbQuryCreateTable.AppendLine("	       OP_NAME");
            sbQuryCreateTable.AppendLine("	    ) ");
            sbQuryCreateTable.AppendLine(")	");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }


        #endregion

        #region BAS_Base_Dia

        private void BAS_Base_Dia_TableMake(string strTableName)
        {
        }

        #endregion

        #region

        /// <summary>
        /// Creates BAS_ITEM keyed by REPRE_ITEM_NAME and SEQ rather than by ITEM_CODE, with weight,
        /// thickness, width, price and unit type per item.
        /// </summary>
        public void BAS_Item_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_ITEM								");
            sbQuryCreateTable.AppendLine("(	");
            // ITEM_CODE is nullable and outside the key, so an item may lack a code and two rows
            // may share one.
            sbQuryCreateTable.AppendLine("	ITEM_CODE NVARCHAR(50) NULL						");
            sbQuryCreateTable.AppendLine("	,ITEM_NAME NVARCHAR(100) NOT NULL					");
            sbQuryCreateTable.AppendLine("	,REPRE_ITEM_NAME NVARCHAR(50) NOT NULL				");
            sbQuryCreateTable.AppendLine("	,SEQ NUMERIC(20, 0) NOT NULL				");
            sbQuryCreateTable.AppendLine("	,SPEC NVARCHAR(255) NULL							");
            sbQuryCreateTable.AppendLine("	,ITEM_LEVEL2 NVARCHAR(50) NULL");
            sbQuryCreateTable.AppendLine("	,ITEM_LEVEL3 NVARCHAR(50) NULL");
            sbQuryCreateTable.AppendLine("	,ITEM_WEIGHT NUMERIC(20,6) NULL ");
            sbQuryCreateTable.AppendLine("	,ITEM_THICK  NUMERIC(20,6) NULL ");
            sbQuryCreateTable.AppendLine("	,ITEM_WIDTH  NUMERIC(20,6) NULL ");
            sbQuryCreateTable.AppendLine("	,UNIT_PRICE NUMERIC(20,6) NULL ");
            sbQuryCreateTable.AppendLine("	,UNIT_TYPE NVARCHAR(50) NULL ");
            // SYSTEM_USE_YN is NOT NULL with default 'N', the same as in BAS_UNIT_TYPE.
            sbQuryCreateTable.AppendLine("	,SYSTEM_USE_YN NVARCHAR(1) DEFAULT 'N' NOT NULL ");
            sbQuryCreateTable.AppendLine("	,INSERT_ID NVARCHAR(15) NULL");
            // INSERT_DATE is DATE with NOW() as its default.
            sbQuryCreateTable.AppendLine("	,INSERT_DATE DATE NULL DEFAULT NOW()");
            sbQuryCreateTable.AppendLine("	,UPDATE_ID NVARCHAR(15) NULL");
            sbQuryCreateTable.AppendLine("	,UPDATE_DATE DATE NULL");
            sbQuryCreateTable.AppendLine("	,CONSTRAINT BAS_ITEM PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	(	");
            // Rows are unique per representative name and sequence. For example, (X, 1) and (X, 2)
            // are two rows, but a second (X, 1) is rejected.
            sbQuryCreateTable.AppendLine("		REPRE_ITEM_NAME, SEQ ");
            sbQuryCreateTable.AppendLine("	)");
            sbQuryCreateTable.AppendLine(")");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }

        #endregion
        #region

        /// <summary>
        /// Creates BAS_FORMULA_PARAM, which holds parameter name/value pairs for each cable code
        /// and unit description.
        /// </summary>
        public void BAS_Formula_Param_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_FORMULA_PARAM						");
            sbQuryCreateTable.AppendLine("(	");
            // CABLE_CODE defaults to '5' when an insert omits it.
            sbQuryCreateTable.AppendLine("	CABLE_CODE NVARCHAR(3) NOT NULL DEFAULT '5' ");
            sbQuryCreateTable.AppendLine("	,UNIT_NAME NVARCHAR(20) NOT NULL				");
            sbQuryCreateTable.AppendLine("	,UNIT_VALUE NVARCHAR(20) NOT NULL				");
            // UNIT_CORES, UNIT_SQMM, UNIT_WIRENUM and UNIT_VALUE2 are key columns that are NOT
            // NULL with defaults of '' or 0. An insert that leaves them out still produces a
            // complete key.
            sbQuryCreateTable.AppendLine("	,UNIT_CORES NVARCHAR(6) NOT NULL DEFAULT ''				");
            sbQuryCreateTable.AppendLine("	,UNIT_SQMM NVARCHAR(20) NOT NULL DEFAULT ''			");
            sbQuryCreateTable.AppendLine("	,UNIT_WIRENUM NUMERIC(20, 0) NOT NULL DEFAULT 0			");
            sbQuryCreateTable.AppendLine("	,UNIT_VALUE2 NVARCHAR(20) NOT NULL DEFAULT ''				");
            // ITEM_SEQ and ITEM_SPEC are nullable and outside the key, so they play no part in
            // uniqueness.
            sbQuryCreateTable.AppendLine("\t,ITEM_SEQ NUMERIC(20, 0) NULL  \t\t\t\t");
            sbQuryCreateTable.AppendLine("	,ITEM_SPEC NVARCHAR(255) NULL				");
            sbQuryCreateTable.AppendLine("	,PARAM_NAME NVARCHAR(20) NOT NULL				");
            sbQuryCreateTable.AppendLine("	,PARAM_VALUE NVARCHAR(200) NOT NULL					");
            // PARAM_USE defaults to 'Y' and has no NOT NULL, so an explicit null is still
            // accepted.
            sbQuryCreateTable.AppendLine("	,PARAM_USE NVARCHAR(1) DEFAULT 'Y'				");
            sbQuryCreateTable.AppendLine("\t,INSERT_ID NVARCHAR(15) NULL ");
            sbQuryCreateTable.AppendLine("\t,INSERT_DATE DATE NULL DEFAULT NOW() ");
            sbQuryCreateTable.AppendLine("\t,UPDATE_ID NVARCHAR(15) NULL ");
            sbQuryCreateTable.AppendLine("\t,UPDATE_DATE DATE NULL ");
            sbQuryCreateTable.AppendLine("\t,CONSTRAINT PK_BAS_FORMULA PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	(	");
            // The key spans nine columns, including PARAM_VALUE. For example, two inserts giving
            // only UNIT_NAME A, UNIT_VALUE 1, PARAM_NAME P and PARAM_VALUE V both get CABLE_CODE
            // '5', blanks and 0 and collide, while PARAM_VALUE W gives a separate row.
            sbQuryCreateTable.AppendLine("		CABLE_CODE, UNIT_NAME, UNIT_VALUE, PARAM_NAME, PARAM_VALUE, UNIT_CORES, UNIT_SQMM, UNIT_WIRENUM, UNIT_VALUE2 ");
            sbQuryCreateTable.AppendLine("\t) ");
            sbQuryCreateTable.AppendLine(") ");
            sbQuryCreateTable.AppendLine("");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }
        #endregion
        #region BAS_Formula

        /// <summary>
        /// Creates BAS_FORMULA, keyed by CODE and CODE_SEQ, so one formula code can have many
        /// numbered entries.
        /// </summary>
        public void BAS_Formula_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();



            sbQuryCreateTable.AppendLine("CREATE TABLE BAS_FORMULA                          ");
            sbQuryCreateTable.AppendLine("(	                                             ");
            sbQuryCreateTable.AppendLine("	CODE NVARCHAR(5) NOT NULL						 ");
            sbQuryCreateTable.AppendLine("	,CODE_SEQ NUMERIC(20,0)	NOT NULL    			 ");
            sbQuryCreateTable.AppendLine("	,F_NAME NVARCHAR(200) NULL						 ");
            // F_USE defaults to 'N', while F_TYPE is NOT NULL with no default and must be supplied
            // on every insert.
            sbQuryCreateTable.AppendLine("	,F_USE NVARCHAR(1) DEFAULT 'N'					 ");
            sbQuryCreateTable.AppendLine("	,F_TYPE NVARCHAR(5) NOT NULL					 ");
            sbQuryCreateTable.AppendLine("	,INSERT_ID NVARCHAR(15) NULL                     ");
            sbQuryCreateTable.AppendLine("	,INSERT_DATE DATE NULL DEFAULT NOW()             ");
            sbQuryCreateTable.AppendLine("	,UPDATE_ID NVARCHAR(15) NULL                     ");
            sbQuryCreateTable.AppendLine("	,UPDATE_DATE DATE NULL                           ");
            sbQuryCreateTable.AppendLine("	,CONSTRAINT PK_BAS_FORMULA PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	(                                                ");
            sbQuryCreateTable.AppendLine("		CODE, CODE_SEQ                               ");
            sbQuryCreateTable.AppendLine("	)                                                ");
            sbQuryCreateTable.AppendLine(")                                                 ");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }
        #endregion
        #region Prd_Design_ProcInfo

        /// <summary>
        /// Creates PRD_DESIGN_PROCINFO, which holds named information values per cable number and
        /// revision, each tagged with a process number, location and type.
        /// </summary>
        public void Prd_Design_ProcInfo_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE PRD_DESIGN_PROCINFO(	");
            sbQuryCreateTable.AppendLine("	CABLE_NUM NVARCHAR(50) NOT NULL,      ");
            sbQuryCreateTable.AppendLine("	REV NVARCHAR(3) NOT NULL ,			  ");
            // INFO_SEQ NUMERIC(6,0) completes the key and allows whole-number sequences up to
            // 999999 per revision.
            sbQuryCreateTable.AppendLine("	INFO_SEQ NUMERIC(6, 0) NOT NULL,		");
            sbQuryCreateTable.AppendLine("	INFO_NAME NVARCHAR(50) NOT NULL,		");
            // INFO_VALUE is the only nullable data column in this table.
            sbQuryCreateTable.AppendLine("	INFO_VALUE NVARCHAR(50) NULL,			");
            // PROC_NUM, PROC_LOC and INFO_TYPE are required whole numbers up to 999, but they sit
            // outside the key.
            sbQuryCreateTable.AppendLine("	PROC_NUM NUMERIC(3, 0) NOT NULL,		");
            sbQuryCreateTable.AppendLine("	PROC_LOC NUMERIC(3, 0) NOT NULL,		");
            sbQuryCreateTable.AppendLine("	INFO_TYPE NUMERIC(3, 0) NOT NULL,		");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("	INSERT_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	INSERT_DATE DATETIME NULL DEFAULT NOW(),");
            sbQuryCreateTable.AppendLine("	UPDATE_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_DATE DATETIME NULL,");
            sbQuryCreateTable.AppendLine("	CONSTRAINT PK_PRD_DESIGN_PROCINFO PRIMARY KEY CLUSTERED");
            sbQuryCreateTable.AppendLine("	(	");
            sbQuryCreateTable.AppendLine("		CABLE_NUM,");
            sbQuryCreateTable.AppendLine("		REV,");
            sbQuryCreateTable.AppendLine("		INFO_SEQ");
            sbQuryCreateTable.AppendLine("	)");
            sbQuryCreateTable.AppendLine(")");

            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }
        #endregion
        #region Prd_Design_Proc

        /// <summary>
        /// Creates PRD_DESIGN_PROC, with one row per process step of a cable number and revision,
        /// holding item, material, dimension, color, quantity, price and cost fields.
        /// </summary>
        public void Prd_Design_Proc_TableMake(string strTableName)
        {
            if (DataTableCheck(strTableName))
            {
                return;
            }

            oleCon.Open();

            StringBuilder sbQuryCreateTable = new StringBuilder();

            sbQuryCreateTable.AppendLine("CREATE TABLE PRD_DESIGN_PROC(	");
            sbQuryCreateTable.AppendLine("	CABLE_NUM NVARCHAR(50) NOT NULL,     ");
            // REV defaults to 'A' when an insert omits it.
            sbQuryCreateTable.AppendLine("	REV NVARCHAR(3) NOT NULL DEFAULT 'A',");
            // PROC_SEQ NUMERIC(3,0) allows step numbers up to 999. PROC_LOC NUMERIC(2,0) allows up
            // to 99 and is not in the key, so two steps with the same PROC_SEQ collide even at
            // different PROC_LOC values.
            sbQuryCreateTable.AppendLine("	PROC_SEQ NUMERIC(3, 0) NOT NULL,	");
            sbQuryCreateTable.AppendLine("	PROC_LOC NUMERIC(2, 0) NOT NULL,	");
            sbQuryCreateTable.AppendLine("");

            // PROC_CODE defaults to '' but may be null. PROC_NAME is the only NOT NULL column
            // outside the key, so every insert must supply it.
            sbQuryCreateTable.AppendLine("	PROC_CODE NVARCHAR(10) NULL DEFAULT '', ");
            sbQuryCreateTable.AppendLine("	PROC_NAME NVARCHAR(10) NOT NULL,        ");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine(" PROC_SPEC NVARCHAR(50) NULL,	");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("	ITEM_CODE NVARCHAR(50) NULL,			");
            sbQuryCreateTable.AppendLine("	ITEM_NAME NVARCHAR(50) NULL,			");
            sbQuryCreateTable.AppendLine("	");
            sbQuryCreateTable.AppendLine("	M_ITEM_CODE NVARCHAR(100) NULL,			");
            sbQuryCreateTable.AppendLine("	M_ITEM_NAME NVARCHAR(100) NULL,			");
            // M_MAT_SEQ and M_ITEM_SEQ are NUMERIC(20,6), so they accept fractional values.
            sbQuryCreateTable.AppendLine("	M_MAT_SEQ NUMERIC(20, 6) NULL,			");
            sbQuryCreateTable.AppendLine("	M_ITEM_SEQ NUMERIC(20, 6) NULL,			");
            sbQuryCreateTable.AppendLine("");
            sbQuryCreateTable.AppendLine("	MAT_CODE NVARCHAR(10) NULL,				");
            sbQuryCreateTable.AppendLine("	MAT_NAME NVARCHAR(100) NULL,			");
            sbQuryCreateTable.AppendLine("	");
            // NUMERIC(9,4) allows five whole digits and four decimals, so THICKNESS, EXT_DIAM,
            // UNIT_Q and DEMAND_QTY go up to 99999.9999.
            sbQuryCreateTable.AppendLine("	THICKNESS NUMERIC(9, 4) NULL,			");
            sbQuryCreateTable.AppendLine("	EXT_DIAM NUMERIC(9, 4) NULL,			");
            sbQuryCreateTable.AppendLine("	DIRECTION NVARCHAR(10) NULL,				");
            sbQuryCreateTable.AppendLine("	COLOR NVARCHAR(20) NULL,					");
            sbQuryCreateTable.AppendLine("	GAP NVARCHAR(20) NULL,					");
            sbQuryCreateTable.AppendLine("	UNIT_Q NUMERIC(9, 4) NULL,				");
            sbQuryCreateTable.AppendLine("	DEMAND_QTY NUMERIC(9, 4) NULL,			");
            sbQuryCreateTable.AppendLine("	COND_ADD_IDX NUMERIC(9, 0) NULL,			");
            sbQuryCreateTable.AppendLine("	COND_IDX_SEQ NUMERIC(9, 0) NULL,			");
            // UNIT_PRICE and COST use NUMERIC(20,6), the same format as the cost columns in
            // STANDARDCOST.
            sbQuryCreateTable.AppendLine("	UNIT_PRICE NUMERIC(20, 6) NULL,			");
            sbQuryCreateTable.AppendLine("	COST NUMERIC(20, 6) NULL,			");
            // UNIT_TYPE NVARCHAR(50) has the same width as UNIT_TYPE in BAS_UNIT_TYPE and
            // BAS_ITEM.
            sbQuryCreateTable.AppendLine("	UNIT_TYPE NVARCHAR(50)  NULL,			");
            sbQuryCreateTable.AppendLine("	");
            sbQuryCreateTable.AppendLine("	INSERT_ID NVARCHAR(15) NULL,");
            // INSERT_DATE is DATE with NOW() as its default, unlike the DATETIME used in
            // PRD_DESIGN_PROCINFO.
            sbQuryCreateTable.AppendLine("	INSERT_DATE DATE NULL DEFAULT NOW(),");
            sbQuryCreateTable.AppendLine("	UPDATE_ID NVARCHAR(15) NULL,");
            sbQuryCreateTable.AppendLine("	UPDATE_DATE DATE NULL,");
            sbQuryCreateTable.AppendLine("	 CONSTRAINT PK_PRD_DESIGN_PROC PRIMARY KEY CLUSTERED ");
            sbQuryCreateTable.AppendLine("	(	");
            sbQuryCreateTable.AppendLine("		CABLE_NUM,");
            sbQuryCreateTable.AppendLine("		REV,");
            sbQuryCreateTable.AppendLine("		PROC_SEQ");
            sbQuryCreateTable.AppendLine("	)");
            sbQuryCreateTable.AppendLine(") ");




            oleCmd = new OleDbCommand(sbQuryCreateTable.ToString(), oleCon);
            oleCmd.ExecuteNonQuery();

            oleCon.Close();
        }
        #endregion


    }
}
