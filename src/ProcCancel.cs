/*
 * Keeps per-index snapshots of cable process values so a step can be looked up again later. Each
 * slot of objProcOrder holds a seven-item object array: index, stage, outer diameter, fictitious
 * diameter, core count, twist factor and process code. The constructor and ProcValues copy these
 * from MoMain.ZCable[iConCnt], while ProcData stores values passed in by the caller.
 * btnProcCancelClick returns a slot, and objRollBack empties all of them.
 */
namespace CableBuilder
    {
        class ProcCancel
        {
            /// <summary>
            /// Slots 0 to 998 are valid, and an unfilled slot reads as null. Any idx of 999 or more
            /// throws IndexOutOfRangeException.
            /// </summary>
            object[] objProcOrder = new object[999];
            /// <summary>
            /// Chooses which ZCable entry the constructor and ProcValues read from, and is fixed at
            /// construction.
            /// </summary>
            int iConCnt = 0;
            public ProcCancel(int idx,int iConCnts)
            {
                iConCnt = iConCnts;
            objProcOrder[idx] = new object[] {
                idx,
                EnumProcCancel.Start,
                MoMain.ZCable[iConCnt].OuterDia,
                MoMain.ZCable[iConCnt].FictiDia,
                MoMain.ZCable[iConCnt].CoreNbrs,
                MoMain.ZCable[iConCnt].TwistFactor,
                MoMain.ZCable[iConCnt].sProcCode
            };
            }
            /// <summary>
            /// The slot is chosen by iCnt, and the stage is idx cast to EnumProcCancel, so idx 3 is
            /// stored as Insulator. A CoreNbrs or TwistFactor left at the default -999 is stored as
            /// null.
            /// </summary>
            public void ProcData(int iCnt, int idx, float OuterDia, float FictiDia, string sProcCode, int CoreNbrs = -999, float TwistFactor = -999)
            {
               objProcOrder[iCnt] = new object[] { idx, (EnumProcCancel)idx, OuterDia, FictiDia, (CoreNbrs != -999 ? CoreNbrs : (int?)null),(TwistFactor != -999 ? TwistFactor : (float?)null), sProcCode };
            }
            public void ProcValues(int idx, EnumProcCancel emPc)
            {
            objProcOrder[idx] = new object[] {
                idx,
                emPc,
                MoMain.ZCable[iConCnt].OuterDia,
                MoMain.ZCable[iConCnt].FictiDia,
                MoMain.ZCable[iConCnt].CoreNbrs,
                MoMain.ZCable[iConCnt].TwistFactor,
                MoMain.ZCable[iConCnt].sProcCode
            };
            }

            public object btnProcCancelClick(int idx)
            {

                return objProcOrder[idx];
            }

            /// <summary>
            /// Sets every slot back to null, so a later btnProcCancelClick on any index returns
            /// null.
            /// </summary>
            public void objRollBack()
            {
                for (int i = 0; i < objProcOrder.Length; i++)
                {
                    objProcOrder [i] = null;
                }
            }
            /// <summary>
            /// ProcData casts raw indices through these values, so renumbering them changes which
            /// stage an index maps to. For example, 12 maps to Taping.
            /// </summary>
            public enum EnumProcCancel
            {
                SysTemDefault = 0,
                Conductor = 1,
                AssistConductor = 2,
                Taping = 12,
                Insulator = 3,
                Shielding = 4,
                ShieldingBiding = 5,
                Unit = 6,
                Sheath = 7,
                SheathBiding = 8,
                Cover = 9,
                End = 10,
                Start = 11


            }

        }
    }
