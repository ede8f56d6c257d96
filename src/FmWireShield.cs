namespace CableBuilder
{
    /// <summary>
    /// 소선 차폐 / 소선 외장 : FmWireArmour 와 같은 창 (공정코드 "ST"는 동선 차폐, "ACM"은 철(알)선 외장)
    /// </summary>
    public class FmWireShield : FmWireArmour
    {
        /// <summary>
        /// Adds no behaviour of its own; both constructors pass straight to FmWireArmour.
        /// </summary>
        public FmWireShield(int iConCnts) : base(iConCnts)
        {
        }

        public FmWireShield(string sProcCode, int iConCnts) : base(sProcCode, iConCnts)
        {
        }
    }
}
