/*
 * Computes a unit's outer, center-string and side-string diameters from the cores listed in the
 * shared MoMain.ZCable array, then records material quantities for the unit's center interstice
 * and filler. The constructor must run first: it counts cores, derives the diameters and writes
 * them into the entry at the given index, after copying that entry's earlier values into its
 * BeforeUnit fields. DesignInterStice and DesignFiller then each work out the area the cores leave
 * free inside the unit and set the entry's density. They also replace the entry's OuterDia with
 * UnitDia and write a row through MoMain.DesignSheet.WriteDesign, which DesignInterStice does only
 * when blCenter is set.
 */
using System;
using System.Windows.Forms;


namespace CableBuilder
{
	public class csUnit
	{
		public float CoreDia;
		public float UnitDia;
		public Enum iemUnitCenterInterstice_Type; //Center
		public Enum iemUnitOutSideInterstice_Type; //Side
		public string Matname;
		public string Matname2;
		/// <summary>
		/// When non-empty, sFormula replaces the built-in quantity: it is expanded by
		/// MoMain.Formula.FormulaString, evaluated by csCalculator, and the expanded text is stored
		/// back here.
		/// </summary>
		public string sFormula;
		public string sFormula2;
		public bool blCenter = false;
		public bool blOutside = false;
		/// <summary>
		/// Zero means each design method uses its own default density: 1.4 in DesignInterStice, 0.9
		/// in DesignFiller.
		/// </summary>
		public float IntersticeDensity = 0;
		public float IntersticeDensity2 = 0;
		private float CStringDia = 0;
		private float CArea = 0;
		/// <summary>
		/// Given as a percentage; DesignInterStice divides it by 100 in place, so 70 becomes 0.7.
		/// </summary>
		public float fCenRate = 0;
		public float fOutRate = 0;

		public string Filler = string.Empty;
		/// <summary>
		/// Given as a percentage; DesignFiller divides it by 100 in place, so the default 70
		/// becomes 0.7.
		/// </summary>
		public float FillRate = 70;
		private int iConCnt = 0;
		private int iCoreNum = 0;
		private int iECoreNum = 0;
		private float fCoreDia = 0;
		private float fEcoreDia = 0;
		private float OStringDia;
		private float OArea = 0;
		private float FDia;
		/// <summary>
		/// Set when any ZCable entry has iCondType 2. It switches the diameters to a count-weighted
		/// mean and the core area to a sum over all entries.
		/// </summary>
		private bool blECoreCheck = false;
		public int CoreN = 0;
		/// <summary>
		/// iConCnts indexes the MoMain.ZCable entry that stands for this unit; that entry supplies
		/// CoreDia and FictiDia and receives the results.
		/// </summary>
		public csUnit(int iConCnts)
		{
			iConCnt = iConCnts;

			if (MoMain.ZCable.Length != 0)
			{
				for (int t = 0; t < MoMain.ZCable.Length; t++)
				{
					//도체
					if (MoMain.ZCable[t].iCondType.Equals(1) == true)
					{ iCoreNum += MoMain.ZCable[t].CoreNbrs; fCoreDia = MoMain.ZCable[t].OuterDia; }
					//보조선
					else if (MoMain.ZCable[t].iCondType.Equals(2) == true)
					{ blECoreCheck = true; iECoreNum += MoMain.ZCable[t].CoreNbrs;fEcoreDia = MoMain.ZCable[t].OuterDia; }
				}
			}
			// CoreN, the total of both counts, selects the diameter constants below.
			CoreN = iCoreNum + iECoreNum;


			CoreDia = MoMain.ZCable[iConCnt].OuterDia;
			FDia = MoMain.ZCable[iConCnt].FictiDia;

			//공하나도 보조선이 있으면 보조선 포함된 걸로 잡는다.
			if (blECoreCheck == true)
			{
				// Uses the count-weighted mean core diameter: 3 cores of 2.0 and 1 of 1.0 give
				// CoreN 4 and (6.0 + 1.0) / 4 = 1.75, which the constant for 4 cores then scales.
				UnitDia = (float)Math.Round((MoMain.ew.UnitOuterDiaConstant(CoreN) * ((iCoreNum * fCoreDia) + (iECoreNum * fEcoreDia))) / CoreN, 6);
				CStringDia = (float)Math.Round((MoMain.ew.UnitCenterDiaConstant(CoreN) * ((iCoreNum*fCoreDia) + (iECoreNum*fEcoreDia))) / CoreN, 6);
				OStringDia = (float)Math.Round((MoMain.ew.UnitSideDiaConstant(CoreN) * ((iCoreNum * fCoreDia) + (iECoreNum * fEcoreDia))) / CoreN, 6);
				FDia = (float)Math.Round((MoMain.ew.UnitOuterDiaConstant(CoreN) * ((iCoreNum * fCoreDia) + (iECoreNum * fEcoreDia))) / CoreN, 6);
			}
			else
			{
				// Without type 2 entries, the unit entry's own OuterDia and FictiDia are scaled
				// directly.
				CStringDia = (float)MoMain.ew.UnitCenterDiaConstant(CoreN) * CoreDia;
				OStringDia = (float)MoMain.ew.UnitSideDiaConstant(CoreN) * CoreDia;
				UnitDia = (float)Math.Round(MoMain.ew.UnitOuterDiaConstant(CoreN) * CoreDia, 6);
				FDia = (float)MoMain.ew.UnitOuterDiaConstant(CoreN) * FDia;
			}

			// The pre-unit values must be copied before the assignments below overwrite FictiDia.
			MoMain.ZCable[iConCnt].BeforeUnitDia = MoMain.ZCable[iConCnt].OuterDia;
			MoMain.ZCable[iConCnt].BeforeUnitFictiDia = MoMain.ZCable[iConCnt].FictiDia;
			MoMain.ZCable[iConCnt].BeforeUnitTwistFactor = MoMain.ZCable[iConCnt].TwistFactor;
			MoMain.ZCable[iConCnt].BeforeUnitCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;
			
			MoMain.ZCable[iConCnt].UnitDia = UnitDia;
			MoMain.ZCable[iConCnt].FictiDia = FDia;
			MoMain.ZCable[iConCnt].CoreDia = CoreDia;
			MoMain.ZCable[iConCnt].iCoreNum = iCoreNum;
			MoMain.ZCable[iConCnt].iECoreNum = iECoreNum;
			MoMain.ZCable[iConCnt].CoreN = CoreN;
			MoMain.ZCable[iConCnt].EcoreDia = fEcoreDia;
		}
	public bool? DesignInterStice(string sProcCode)
		{
			// Converts the percentage to a fraction in place before it is used in the quantity.
			fCenRate = fCenRate / 100;

			string sProcName = UserMethod.ProcNameCheck(sProcCode);
			if (string.IsNullOrEmpty(sProcName))
			{ sProcName = MoMain.CS("Unit//연합"); }

            FDia = (float)Math.Round(MoMain.ew.UnitOuterDiaConstant(CoreN) * FDia, 1);

			MoMain.ZCable[iConCnt].Density = IntersticeDensity;

			float aa = MoMain.ew.AreaSolid(UnitDia, 1);  // Empty space not consider.
			float bb = 0.0f;

			if (blECoreCheck == true)
			{
				float fECoreArea= 0.0f;
				// With type 2 entries, core area is summed over every ZCable entry whatever its
				// type, weighted by CoreNbrs; otherwise all CoreN cores are taken to have CoreDia.
				for (int i = 0; i < MoMain.ZCable.Length; i++)
				{
					fECoreArea += MoMain.ew.AreaSolid(MoMain.ZCable[i].OuterDia, 1) * MoMain.ZCable[i].CoreNbrs;
				}
				bb = fECoreArea;
			}
			else bb = MoMain.ew.AreaSolid(CoreDia, 1) * CoreN;

			// cc is the unit area minus the core area, and it is stored as EmptyArea.
			float cc = aa - bb;
			string strCStringDia = CStringDia.ToString("mmD");
			float s = 0.0f;

			// From here on the entry reports the unit diameter as OuterDia; its pre-unit value
			// stays in BeforeUnitDia.
			MoMain.ZCable[iConCnt].OuterDia = UnitDia;

			if (IntersticeDensity != 0) MoMain.ZCable[iConCnt].Density = IntersticeDensity;
			else
			{
				MoMain.ZCable[iConCnt].Density = 1.4f;
			}

			// Only the center string gets a design row; without blCenter the method just records
			// density and EmptyArea.
			if (blCenter == true)
			{
				if (string.IsNullOrEmpty(sFormula))
				{
					CArea = MoMain.ew.AreaSolid(CStringDia,1);
					strCStringDia = MoMain.ZCable[iConCnt].sUserSpec;
					// When sUserSpec is empty, the spec text falls back to CStringDia with one
					// decimal, e.g. 2.34 gives 2.3mmD.
					if (string.IsNullOrEmpty(strCStringDia)) { strCStringDia = CStringDia.ToString("0.0mmD"); }
					 // Quantity is center-string area times density times rate: area 3.14, density
					 // 1.4 and rate 0.7 give about 3.077.
					 s = CArea * MoMain.ZCable[iConCnt].Density * fCenRate;
					double totprice = s * MoMain.ZCable[iConCnt].dUserUnitPrice;

					MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, (int)iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProcName, (string)Matname,
					strCStringDia, (float)0.0, UnitDia, "", "", "", 1, (float)s, MoMain.ZCable[iConCnt].sMatSeq, 
					MoMain.ZCable[iConCnt].sUserSeq, MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, MoMain.ZCable[iConCnt].dUserUnitPrice, totprice);
					MoMain.ZCable[iConCnt].EmptyArea = cc;
				}
				else
				{
					// sFormula is overwritten with its expanded text, and the result is rounded to
					// two decimals; EmptyArea is not set on this path.
					sFormula = MoMain.Formula.FormulaString(sFormula, iConCnt);
					decimal d = csCalculator.calculate(sFormula);
					s = (float)Math.Round(d, 2);
					strCStringDia = MoMain.ZCable[iConCnt].sUserSpec;
					double totprice = s * MoMain.ZCable[iConCnt].dUserUnitPrice;
					MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, (int)iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProcName, (string)Matname,
					strCStringDia, (float)0.0, UnitDia, "", "", "", 1, (float)s, MoMain.ZCable[iConCnt].sMatSeq,
					MoMain.ZCable[iConCnt].sUserSeq, MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, MoMain.ZCable[iConCnt].dUserUnitPrice, totprice);
				}

			}
			else MoMain.ZCable[iConCnt].EmptyArea = cc;
			// Returns true on completion.
			return true;
		}
		/// <summary>
		/// Same area and density setup as DesignInterStice, but with a default density of 0.9. It
		/// writes its row in every case, under the Filler material and the entry's sUserSpec, and
		/// does not set EmptyArea.
		/// </summary>
		public bool? DesignFiller(string sProcCode)
		{
			FillRate = FillRate / 100;

			string sProcName = UserMethod.ProcNameCheck(sProcCode);
			if (string.IsNullOrEmpty(sProcName))
			{ sProcName = MoMain.CS("Unit//연합"); }

			float aa = MoMain.ew.AreaSolid(UnitDia, 1);
			float bb = 0.0f;

			if (blECoreCheck == true)
			{
				float fECoreArea = 0.0f;
				for (int i = 0; i < MoMain.ZCable.Length; i++)
				{
					fECoreArea += MoMain.ew.AreaSolid(MoMain.ZCable[i].OuterDia, 1) * MoMain.ZCable[i].CoreNbrs;
				}
				bb = fECoreArea;
			}
			else bb = MoMain.ew.AreaSolid(CoreDia, 1) * CoreN;

			float cc = aa - bb;

			string strCStringDia = CStringDia.ToString("mmD");
			float s = 0.0f;

			MoMain.ZCable[iConCnt].OuterDia = UnitDia;

			if (IntersticeDensity != 0) MoMain.ZCable[iConCnt].Density = IntersticeDensity;
			else
			{
				MoMain.ZCable[iConCnt].Density = 0.9f;
			}

			if (string.IsNullOrEmpty(sFormula))
			{
				// Fill quantity is empty area times density times fraction: 10.0 × 0.9 × 0.7 =
				// 6.3.
				s = cc * MoMain.ZCable[iConCnt].Density * (float)FillRate;
			}
			else
			{
				sFormula = MoMain.Formula.FormulaString(sFormula, iConCnt);
				decimal d = csCalculator.calculate(sFormula);
				s = (float)Math.Round(d, 2);
			}
			// Total price is quantity times dUserUnitPrice, and it is passed as the last
			// WriteDesign argument.
			double totprice = s * MoMain.ZCable[iConCnt].dUserUnitPrice;
			MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, (int)iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProcName, (string)Filler, 
				MoMain.ZCable[iConCnt].sUserSpec, (float)0.0, UnitDia, "", "", "", 1, 
				(float)s, MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq, MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, MoMain.ZCable[iConCnt].dUserUnitPrice, totprice);
			return true;
		}
	}
}
