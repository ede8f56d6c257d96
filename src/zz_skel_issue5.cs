// 임시 : 빌드를 위한 선언 (issue 5에서 실제 구현으로 바꾸고 이 파일은 지운다)
using System.Windows.Forms;
namespace CableBuilder.Forms.Setup
{
    public class FmFormulaProcSetup : Form { public ComboBox cbFormula = new ComboBox(); public FmFormulaProcSetup(int i) { } public FmFormulaProcSetup(string a, int i, string t) { } }

    public class FmItemSetup : Form { public FmItemSetup(int i, string t, string g) { } }

    public class FmExcFormulaSetup : Form { public FmExcFormulaSetup(int i, string t, string g) { } }
}
namespace CableBuilder
{
    public class csConcentricWire { public float Density; public string Direction, Name, PitchBase, sFormula; public float PitchTimes, WireDiameter, sWireFactor; public int WireCount; public csConcentricWire(string a, int b) { } public void Design() { } public coCableData SpecifiedPitch() { return null; } }

    public class csArmour { public string Code, Name; }

    public class FmWireShield : FmWireArmour { public Label Label6, Label11; public ComboBox cmbCoverage; public TextBox tbTotalArea; public FmWireShield(int i) : base(i) { } public FmWireShield(string s, int i) : base(s, i) { } }
}
