/*
 * Unit tests for the static helpers of MoMain. CS picks one side of a "text//text" string
 * according to the shared UseKorean flag. Val and IntVal read the leading number of a value.
 * Calc.Calculated evaluates expressions using variables, unit and temperature conversions,
 * character codes and determinants.
 */
using Xunit;

namespace CableBuilder.Tests
{
    public class MoMainTests
    {
        [Fact]
        public void CsPicksTheLanguageSideAndLeavesPlainTextAlone()
        {
            // UseKorean is static and shared by every test, so its old value is saved and restored
            // in finally; otherwise a failed assert would leave the flag changed for later tests.
            bool bOld = MoMain.UseKorean;
            try
            {
                MoMain.UseKorean = true;
                Assert.Equal("한국어", MoMain.CS("English//한국어"));
                MoMain.UseKorean = false;
                // Spaces around the separator are trimmed from the chosen side, text without a
                // double slash comes back whole, and null gives an empty string.
                Assert.Equal("Stranding", MoMain.CS("Stranding // 연선"));
                Assert.Equal("N : ACSR", MoMain.CS("N : ACSR"));
                Assert.Equal("", MoMain.CS(null));
            }
            finally { MoMain.UseKorean = bOld; }
        }

        /// <summary>
        /// Only the leading numeric run counts: "0.6/1kV" stops at the slash, leading spaces are
        /// skipped and exponents are read, so " -1.5E2x" gives -150, while empty, non-numeric and
        /// null text give 0.
        /// </summary>
        [Theory]
        [InlineData("0.6/1kV", 0.6f)]
        [InlineData("3C", 3f)]
        [InlineData("90%-0.1mm", 90f)]
        [InlineData(" -1.5E2x", -150f)]
        [InlineData("", 0f)]
        [InlineData("X", 0f)]
        [InlineData(null, 0f)]
        public void ValReadsTheLeadingNumber(string sText, float fExpected)
        {
            Assert.Equal(fExpected, MoMain.Val(sText), 5);
        }

        [Fact]
        public void ValTakesNumbersAndCharsAndIntValTakesTheWholePart()
        {
            Assert.Equal(2.5f, MoMain.Val(2.5f));
            Assert.Equal(7f, MoMain.Val('7'));
            Assert.Equal(3, MoMain.IntVal("3C"));
            // -0.3 gives -1, so the whole part is taken downward rather than by cutting toward
            // zero.
            Assert.Equal(-1, MoMain.IntVal("-0.3"));
            Assert.Equal(0, MoMain.IntVal(""));
        }
    
        [Fact]
        public void CalcSubtractsAVariable()
        {
            // The second argument binds names to values, so "1-DTol" with DTol=0.01 gives 0.99; a
            // leading minus applies to a variable as well.
            Assert.Equal(0.99f, (float)MoMain.Calc.Calculated("1-DTol", "DTol=0.01"), 5);
            Assert.Equal(-3f, (float)MoMain.Calc.Calculated("-A", "A=3"), 5);
        }

        [Fact]
        public void CalcConvertsUnitsAndTemperatures()
        {
            // mm to m gives the factor 0.001, litres to cc gives 1000, 212 turned into C gives
            // 100, and ascii(A) is 65, so adding 1 gives 66.
            Assert.Equal(0.001f, (float)MoMain.Calc.Calculated("convert(mm,m)", ""), 5);
            Assert.Equal(1000f, (float)MoMain.Calc.Calculated("convert(l,cc)", ""), 2);
            Assert.Equal(100f, (float)MoMain.Calc.Calculated("temp(212,C)", ""), 3);
            Assert.Equal(66f, (float)MoMain.Calc.Calculated("ascii(A)+1", ""), 3);
        }

        [Fact]
        public void CalcTakesTheDeterminantOfAMatrix()
        {
            // Four arguments form a 2x2 matrix, 1*4-2*3 = -2; nine form a 3x3,
            // 1*(50-48)-2*(40-42)+3*(32-35) = 2+4-9 = -3.
            Assert.Equal(-2f, (float)MoMain.Calc.Calculated("matrix(1,2,3,4)", ""), 3);
            Assert.Equal(-3f, (float)MoMain.Calc.Calculated("matrix(1,2,3,4,5,6,7,8,10)", ""), 3);
        }
    }
}
