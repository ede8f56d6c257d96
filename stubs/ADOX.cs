// 대체 구현 (stand-in) : ADOX (Microsoft ADO Ext.) Catalog
// Create는 연결 문자열의 Data Source 파일을 새 데이터베이스로 만든다 (stubs/OleDb.cs를 거쳐 SQLite 파일).
using System.Data.OleDb;

namespace ADOX
{
    public class Catalog
    {
        public object Create(string ConnectString)
        {
            using (OleDbConnection con = new OleDbConnection(ConnectString))
            {
                con.Open();
                con.Close();
            }
            return null;
        }
    }
}
