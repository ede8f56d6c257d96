namespace CableBuilder.Forms.Setup
{
    /// <summary>
    /// 함수 계산식 설정 : 엑셀 함수로 계산하는 테이프 폭/두께 계산식.
    /// FmFormulaSetup 의 BAS_FORMULA 편집을 그대로 쓰며, "BAS_EXC_FORMULA" 는 계산식타입(F_TYPE) "EXC" 의 식을
    /// 함수 계산식 공정목록(HardCoding.ProcNameList("T"))으로 다룬다. 호출하는 창은 BAS_FORMULA 에서 다시 읽는다.
    /// </summary>
    public class FmExcFormulaSetup : FmFormulaSetup
    {
        public FmExcFormulaSetup(int iConCnts, string sTableName, string sProcCode) : base(iConCnts, sTableName, sProcCode)
        {
            Text = "함수 계산식 설정";
        }
    }
}
