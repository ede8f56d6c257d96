/*
 * Holds a tape shield and a concentric wire shield for the cable at index iConCnt, both created at
 * construction from that index and the process code.
 */
namespace CableBuilder
{
    public class csShield
    {
        public string Name;
        public string Code;
        public int iConCnt;
        public csTaping TapeShield;
        public string sProc_Code;
        public csConcentricWire WireShield;

        public csShield(int iConCnts, string sProcCode)
        {
            iConCnt = iConCnts;
            TapeShield = new csTaping(iConCnt);
            sProc_Code = sProcCode;
            WireShield = new csConcentricWire(sProc_Code, iConCnt);
        }
    }
}
