/*
 * Holds the data for one entry of the shared MoMain.ZCable array, covering construction,
 * dimensions, material and pricing. csUnit reads the core counts and diameters here and writes the
 * unit results back, keeping the earlier values in the BeforeUnit fields.
 */
namespace CableBuilder
{
	public class csZCable
	{
		public string ConstructionStyle;
		public string BaseSpec;
		public string SpecNbr;
		public string Cores;
		public string sUnit_pitch = string.Empty;

		public float SystemKV;
		public float Sqmm;
		public float TwistFactor;
		/// <summary>
		/// The BeforeUnit fields receive the values the csUnit constructor copies before it
		/// overwrites this entry.
		/// </summary>
		public float BeforeUnitTwistFactor;
		public float Sfactor;
		public float InsThickness;
		public float InsIS;
		public float InsOS;
		public float Conductivity = 100;
		public string Cable_Code = "5";
		public string sTapeCalKey = string.Empty;
		public float CondDia = 0;

		public float ShWidth = 0;
		public float ShieldWidth = 0;
		public float NeutralWidth = 0;	
		public float SWireFactor = 0;
		public float Dwgt = 0;
		/// <summary>
		/// csUnit counts entries with 1 as cores and 2 as extra cores; it ignores other values.
		/// </summary>
		public int iCondType = 0;
		public int CoreNbrs;
		public int BeforeUnitCoreNbrs;
		public int iECoreNum = 0;
		public float EcoreDia = 0;
		public int CoreN = 0;
		public int iCoreNum = 0;
		public float CoreDia = 0;
		public float UnitDia = 0;
		public bool blUnitDiaChang = false;
		public bool blEmtpyUnitDiaChang = false;
		public int iEmptyinCore = 0;

		public bool IsFlexible;
		public float insDia;
		public float ShieldDia;
		/// <summary>
		/// csUnit design methods replace OuterDia with the unit diameter.
		/// </summary>
		public float OuterDia;
		public float FictiDia;
		public float BeforeUnitFictiDia;
		/// <summary>
		/// Unit area not taken by cores, set by csUnit.
		/// </summary>
		public float EmptyArea;
		public float WireNumbers;
		public float SWireNumbers;
		public float WireDiameter;
		public float SWireDiameter;
		public float Density;
		public float AddCondInsDia;

		public int TotCondNbr;
		public float TapeThickness;
		public float TapeWidth;
		public string MaterialName;
		public float AddFactor;
		public float TapeQty;
		public float InnerDia;
		public float fTapecal;
		public bool InsChecked = false;
		public object[] SFormula;

		public int iConProcSeq = 0;
		public float BeforeUnitDia = 0;
		public string sRealSpec = string.Empty;
		public string sProcCode = string.Empty;
		public string sUserItemName = string.Empty;
		public string sUserItemCode = string.Empty;
		public string sMatSeq = string.Empty;
		public string sUserSeq = string.Empty;
		public string sUserSpec = string.Empty;
		public double dUserUnitPrice = 0;
		public object[] ProcColor;
		public string ProcColorList = string.Empty;
		public bool UnitCenterMat = false;
		public float CondReg = 0;
		public float Strand_pitch = 0;
		public float Unit_pitch = 0;
		public float Wrap_pitch = 0;
		public int iCondIdx = 0;
		/// <summary>
		/// A new entry counts as one core, with FictiDia zero and a single null colour slot.
		/// </summary>
		public csZCable()
		{
			FictiDia = 0;
			CoreNbrs = 1;
			Cores = "1C";
			ProcColor = new object[1];
			ProcColor[0] = null;
		}

		/// <summary>
		/// Adds a layer of thickness Thick on both sides, so 5.0 with 0.8 becomes 6.6.
		/// </summary>
		public void AddFictiDia(float Thick)
		{
			FictiDia += 2 * Thick;
		}

		public void AAA() {
			
		}
	}
	
}
