// 대체 구현 (stand-in) : 업체의 간편인증 WCF 서비스 (CableFixCert.svc)의 클라이언트 프록시
// 로그인/좌석 관리 서비스는 다시 만들지 않는다 : 접속 기록은 남기지 않고, 서브 사용자 좌석 조회/등록은 거절한다.
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CableBuilder.CableFixCertService
{
    public class CertInfoClient
    {
        public CertInfoClient(Binding binding, EndpointAddress remoteAddress)
        {
        }

        /// <summary>접속 기록 : 저장하지 않는다</summary>
        public void ConnectLogSave(string sEmail, string sDate, string sTime, string sIp, string sComputer, string sMac)
        {
        }

        /// <summary>기본 이메일 지정 : 거절 (빈 응답)</summary>
        public string SetDefaultEmail(string sEmail)
        {
            return "";
        }

        /// <summary>서브 사용자 조회 : 등록된 좌석 없음</summary>
        public string GetSearch_Subuser(string sEmail, string sMac)
        {
            return "";
        }

        /// <summary>서브 사용자 등록/삭제 : 거절</summary>
        public string SaveSubCertInfo(string sEmail, string sDeleted, string sAdded)
        {
            return "FAIL";
        }
    }
}
