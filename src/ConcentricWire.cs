/*
 * Works out the size, pitch, coverage and weight of a layer of wires wound over the cable built so
 * far, then writes the results back to the shared cable state and to the design sheet. Design
 * takes its inner diameter from the current outer diameter of MoMain.ZCable[iConCnt], so the layer
 * beneath must be designed first. It then overwrites that outer diameter, which becomes the
 * starting point for the next layer. SpecifiedPitch is separate and reports the pitch multiplier
 * against a 6 to 10 range.
 */
using System;

namespace CableBuilder
{
    /// <summary>
    /// 동심 소선층 : 층 위에 소선을 나선으로 감은 층 (동선 차폐 / 중성선, 철선·알루미늄선 외장)
    /// </summary>
    public class csConcentricWire
    {
        public string Name;                     // 재료명
        public float Density;                   // 비중
        public float WireDiameter;              // 소선경
        public int WireCount;                   // 소선수
        public float PitchTimes = 9;            // 피치 배수
        public string PitchBase = "OD";         // 피치 기준 (OD : 외경, CD : 층심경)
        public string Direction = string.Empty; // 꼬임 방향 S/Z
        /// <summary>
        /// When this is zero or less, Design fills it from the pitch ratio. The filled value stays
        /// in the field, so a later Design call reuses it instead of working it out again.
        /// </summary>
        public float sWireFactor;               // 연입률 (0 이면 피치로 계산)
        public string sFormula = string.Empty;  // 중량 계산식
        public string sProcCode;
        public int iConCnt;

        public float InnerDia;   // 내경
        public float OuterDia;   // 소선층 외경
        public float Pitch;      // 피치 (mm)
        public float Coverage;   // 원주 점유율 (%)
        public float TotalArea;  // 소선 단면적 합계 (mm2)
        public float Weight;     // 중량 (kg/km)

        public csConcentricWire(string sProcCode, int iConCnts)
        {
            this.sProcCode = sProcCode;
            iConCnt = iConCnts;
        }

        /// <summary>
        /// 피치 규제 : 피치 기준 직경의 6~10배
        /// </summary>
        public coCableData SpecifiedPitch()
        {
            coCableData cd = new coCableData("Pitch//피치", " x " + PitchBase, "0");
            cd.Nom = PitchTimes;
            cd.Min = 6;
            cd.Max = 10;
            return cd;
        }

        // 설계
        public void Design()
        {
            csZCable z = MoMain.ZCable[iConCnt];

            InnerDia = z.OuterDia;
            float fCenterDia = InnerDia + WireDiameter;
            OuterDia = InnerDia + 2 * WireDiameter;
            // For example, inner 20 and wire 2 give a centre diameter of 22 and an outer diameter
            // of 24. At 9 times "OD" the pitch is 216; any other base uses the centre diameter,
            // giving 198.
            Pitch = PitchTimes * (PitchBase == "OD" ? OuterDia : fCenterDia);
            if (sWireFactor <= 0) sWireFactor = MoMain.ew.TwistingFactor(Pitch / fCenterDia);

            // This is the summed wire widths, stretched by the lay factor, over the circumference
            // at the centre diameter. For example, 30 × 2 × 1.0 / (π × 22) = 0.868, which gives
            // 86.8%. Enough wires can push it past 100.
            Coverage = (float)Math.Round(WireCount * WireDiameter * sWireFactor / (Math.PI * fCenterDia) * 100, 1);    // 층심경 기준 원주 점유율 (%)
            // For example, 30 wires of 2 mm give 30 × π/4 × 4 = 94.25 mm².
            TotalArea = (float)Math.Round(WireCount * Math.PI / 4 * WireDiameter * WireDiameter, 2);

            int iCoreNbrs = z.CoreNbrs;
            z.SWireDiameter = WireDiameter;
            z.SWireNumbers = WireCount;
            z.SWireFactor = sWireFactor;
            z.Density = Density;
            z.InnerDia = InnerDia;
            // Overwriting OuterDia here moves the shared cable outward, so any layer designed
            // after this one starts on top of it.
            z.OuterDia = OuterDia;

            if (string.IsNullOrEmpty(sFormula))
            {
                // A twist factor of zero is treated as 1 so that it does not zero the weight. The
                // weight is also multiplied by the core count.
                float fTwist = z.TwistFactor == 0 ? 1 : z.TwistFactor;
                Weight = (float)Math.Round(Density * TotalArea * sWireFactor * iCoreNbrs * fTwist, 2);
            }
            else
            {
                // A user formula is expanded against this cable's state, then evaluated in place
                // of the built-in weight rule.
                string sF = MoMain.Formula.FormulaString(sFormula, iConCnt);
                Weight = (float)Math.Round(csCalculator.calculate(sF), 2);
            }

            // Without a user spec this gives text such as "30/2.00 (94.25mm²)".
            string sSpec = string.IsNullOrEmpty(z.sUserSpec) ? WireCount + "/" + WireDiameter.ToString("0.00") + " (" + TotalArea + "mm²)" : z.sUserSpec;
            double d = Weight * z.dUserUnitPrice;

            MoMain.DesignSheet.WriteDesign(z.sProcCode, iConCnt, z.iConProcSeq,
                                           UserMethod.ProcNameCheck(sProcCode), Name, sSpec, WireDiameter, OuterDia,
                                           PitchTimes + PitchBase + "/" + Direction, "", Coverage + "%", iCoreNbrs, Weight,
                                           z.sMatSeq, z.sUserSeq, z.sUserItemName, z.sUserItemCode, z.dUserUnitPrice, d);

            z.AddFictiDia(WireDiameter);

            // Only the "ST1" process records this layer's outer diameter as the shield diameter.
            if (sProcCode == "ST1")
            {
                z.ShieldDia = OuterDia;
            }
        }
    }
}
