// 임시 : 빌드를 위한 선언 (issue 7에서 실제 구현으로 바꾸고 이 파일은 지운다)
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace CableBuilder
{
    public class FmDesignDetail : Form { public DataSet dsMain = new DataSet(); public FmDesignDetail(string n, string r, Image i) { } }

    public class FmOpenData : Form { public Hashtable RunData() { return new Hashtable(); } }

    internal class FmCableCodeMake : Form { public bool _blErpUpLoad { get; set; } public TextBox _txtRev = new TextBox(), _txtCablenum = new TextBox(); public DataSet dsDesign, dsDesignInfos; public bool blErp; public ccTextBox tbCableName, tbSpec; public string sCableCodeMain; public FmCableCodeMake(int i, string c, Hashtable h, Image im) { } }

    public class FmPopupErpMapping : Form { public DataSet dsDesign; public FmPopupErpMapping(int i) { } }

    public class FmQuestion : Form { }

    public class FmUserManage : Form { public FmUserManage(string e, int m) { } }

    public class FmUserPassWord : Form { public TextBox tbPassword = new TextBox(); }
}
namespace CableBuilder.Forms
{
    public class MatCostView : Form { public MatCostView(DataSet ds, object[] o) { } }
}
namespace CableBuilder.Forms.Setup
{
    public class FmSubUserManage : Form { public FmSubUserManage(emMemberType t) { } }
}
