namespace CableBuilder
{
    /// <summary>
    /// 계산식(숫자로 치환된 식)의 값 : MoMain.Calc(csCalculation)로 계산한다
    /// </summary>
    public static class csCalculator
    {
        public static decimal calculate(string Formula)
        {
            // Val yields a float, so the decimal cast gains no precision.
            return (decimal)MoMain.Val(MoMain.Calc.Calculated(Formula));
        }
    }
}
