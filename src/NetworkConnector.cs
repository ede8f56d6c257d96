/*
 * Connects to the CableBuilder share on the given server with WNetAddConnection2 and returns its
 * code unchanged.
 */
using System.Runtime.InteropServices;

namespace CableBuilder
{
    /// <summary>
    /// 메인 컴퓨터 공유폴더(\\서버\CableBuilder) 연결 : 결과 0 = 성공, 그 밖에는 Windows 오류 코드
    /// </summary>
    public class NetworkConnector
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private class NETRESOURCE
        {
            /// <summary>
            /// dwType 1 is RESOURCETYPE_DISK, and lpLocalName stays null, so no drive letter is
            /// mapped.
            /// </summary>
            public int dwScope, dwType = 1, dwDisplayType, dwUsage;
            public string lpLocalName, lpRemoteName, lpComment, lpProvider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Auto)]
        private static extern int WNetAddConnection2(NETRESOURCE netResource, string password, string username, int flags);

        public int TryConnectNetwork(string sServer, string sUser, string sPassword)
        {
            NETRESOURCE nr = new NETRESOURCE { lpRemoteName = @"\\" + sServer.TrimStart('\\') + @"\CableBuilder" };
            // Flags 0 means the connection is not remembered for later logons.
            return WNetAddConnection2(nr, sPassword, sUser, 0);
        }
    }
}
