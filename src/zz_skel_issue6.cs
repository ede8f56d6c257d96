// 임시 : 빌드를 위한 선언 (issue 6에서 실제 구현으로 바꾸고 이 파일은 지운다)
using System.Data;
using System.Windows.Forms;
namespace CableBuilder
{
    public class FmBasCode : Form { public FmBasCode(int i) { } }

    public class FmErpsetup : Form { }

    public class FmFormulaParamSetup : Form { public FmFormulaParamSetup(string t, int i) { } }

    public class FmUnitPriceSetup : Form { }

    public class FmFormulaAdd : Form { public TextBox txtFormula = new TextBox(); public ComboBox cboUse = new ComboBox(); public FmFormulaAdd(string f, string u) { } }
}
namespace CableBuilder.Forms
{
    public class FmStandardCost : Form { public delegate void DesignSaveHandler(DataTable dt); public event DesignSaveHandler DesignSave; public FmStandardCost(object[] o) { } }
}
