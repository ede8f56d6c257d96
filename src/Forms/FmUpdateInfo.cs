/*
 * Builds the dialog's release-notes text and shows it. The constructor first lets the designer
 * code create the controls, then UpdateInfo assembles a fixed list of version entries, newest
 * first, in one StringBuilder and assigns the result to the read-only, fill-docked rich text box
 * rtbUpdateInfo. The only run-time input is the version string passed to the constructor, which
 * appears in the heading of the top entry; every other heading has its version written into the
 * code. The text is built once per form instance and is not refreshed afterwards.
 */
using System.Windows.Forms;
using System.Text;

namespace CableBuilder.Forms
{
    /// <summary>
    /// 버전별 업데이트 확인
    /// </summary>
    public partial class FmUpdateInfo : Form
    {
        /// <summary>
        ///  버전별 업데이트 확인
        /// </summary>
        public FmUpdateInfo(string sver)
        {
            // Must run before UpdateInfo, because rtbUpdateInfo is only created here; swapping the
            // two calls would throw a NullReferenceException when the text is assigned.
            InitializeComponent();
            // sver is passed through unchanged with no format check, so any string, including an
            // empty one, becomes part of the top heading.
            UpdateInfo(sver);
        }

        /// <summary>
        /// Rebuilds the whole text on each call and replaces what the box held before, so calling
        /// it again with another version would not add a second copy of the list.
        /// </summary>
        private void UpdateInfo(string sver)
        {
            // Every line is collected here first so that the box's Text is set only once, rather
            // than updating the control for each appended line.
            StringBuilder sb = new StringBuilder();

            // Only this heading uses sver. String concatenation turns a null sver into an empty
            // string, so a null argument gives a heading with two adjacent spaces instead of an
            // exception.
            sb.AppendLine("2021-06-28 CableBuilder " + sver + " 업데이트 내역");
            // Item lines start with two tab characters, which the rich text box shows as
            // indentation under each heading; continuation lines add spaces after the tabs so they
            // line up under the item text.
            sb.AppendLine("		1. ERP 연동 기능 추가");
            sb.AppendLine("		   (기존 설계는 연동 할수 없습니다.)");
            // Lines holding only tabs look blank and separate one version entry from the next.
            // AppendLine adds Environment.NewLine after each call, so each call produces exactly
            // one visible row.
            sb.AppendLine("		");
            sb.AppendLine("		");
            // From here down, every heading is fixed text with its own version, kept in order from
            // newest to oldest; only the entry above follows the version given to the constructor.
            sb.AppendLine("2021-06-02 CableBuilder V4.0.21060201 업데이트 내역");
            sb.AppendLine("		1. 보도도체 설계시 특정상황에 이미지가 변경되던 문제 수정");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2021-05-20 CableBuilder V4.0.21052001 업데이트 내역");
            sb.AppendLine("		1. 초기 설치후 실행에러 해결");
            sb.AppendLine("		2. 로그인 체크방식변경");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2021-03-10 CableBuilder V4.0.21031001 업데이트 내역");
            sb.AppendLine("		1. 설계설정 -> 원가기준설정 에서 UI가 일부 짤리는 현상 수정, 원가설정 타이틀이 다른이름으로 나오던 문제수정");
            sb.AppendLine("		               경비계산방법 리스트에서 작업시간 X 임율 로 되어있던 부분을 작업시간 X 경비율 로 수정");
            sb.AppendLine("		2. 원가계산 그리드 컬럼중 사용자가 필요없는 컬럼 안보이게 처리");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2021-03-09 CableBuilder V4.0.21030901 업데이트 내역");
            sb.AppendLine("		1. USA 사양의 원형연선 기본데이터 추가및 보완");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2021-03-08 CableBuilder V4.0.21030801 업데이트 내역");
            sb.AppendLine("		1. 로그인 화면 개선");
            sb.AppendLine("		2. 설계상세내역 입력시 특정순간 다운되는 현상 수정");
            sb.AppendLine("		3. 공통코드 프로세스의 오류나는부분 수정");
            sb.AppendLine("		4. 원가계산 UI개선");
            sb.AppendLine("		5. 자재비용메뉴삭제(원가계산에 포함되어있음)");
            sb.AppendLine("		6. 불러오기 -> 공정취소 -> 압출, 연합공정을 할때 정상적으로 이미지가 표현안되던 문제 수정");
            sb.AppendLine("		7. 설계설정 메뉴 개편, 공통코드, 자재추가등 프로세스 추가 및 변경");
            sb.AppendLine("		8. 여러COPY본을 구입시 데이터베이스를 하나로 이용할수 있도록 프로세스 변경");
            sb.AppendLine("		   => 같은네트워크상에서 메인 컴퓨터와 SUB컴퓨터를 구분하여 ");
            sb.AppendLine("		       메인컴퓨터의 IP 또는 컴퓨터 이름으로 접속할수 있도록 변경");
            sb.AppendLine("		9. 고객지원 -> 사용자 관리 메뉴추가");
            sb.AppendLine("		   => 이곳에서 구입한 Copy수만큼 E-mail 을 생성, 삭제, 초기화등 관리할수있도록 추가");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2021-02-25 CableBuilder V4.0.21022502 업데이트 내역");
            sb.AppendLine("		1. 로그인 및 신규가입화면 수정");
            sb.AppendLine("		2. 제품키 입력 기능 추가");
            sb.AppendLine("		3. 평가판, 정식판 구분 기능 추가");
            sb.AppendLine("		4. 공정취소시 일부공정에서 데이터가 정상적으로들어가지 않던 문제 수정");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2021-02-22 CableBuilder 배포용 V4.0.21022202 업데이트 내역");
            sb.AppendLine("		1. 불러오기시 규격의 기본값이 정상적으로 표기가 안되던문제 수정");
            sb.AppendLine("		2. 보조도체 추가후 연합공정이후 압출 공정시 단면도가 정상적으로 안나오던문제 수정");
            sb.AppendLine("		3. ");
            sb.AppendLine("2021-02-22 CableBuilder 배포용 V4.0.21022201 업데이트 내역");
            sb.AppendLine("		1. 케이블 코드를 생성 할수 있도록 프로세스 추가");
            sb.AppendLine("		   (추후 ERP연동 기능 관련 프로세스)");
            sb.AppendLine("		2. 원가 계산 기능 추가");
            sb.AppendLine("		3. 모든공정의 사용자 재료 삭제, 시스템재료와 통합하여 설계를 더욱 쉽게 할수 있도록 변경");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2020-12-02 CableBuilder 배포용 V4.0.20120201 업데이트 내역");
            sb.AppendLine("		1. 설계에따라 단면도 출력 기능 추가");
            sb.AppendLine("		2. 기존 순차적으로 진행하던 것을 좀더 자유롭게 진행할수 있도록 변경");
            sb.AppendLine("		3. 보조도체도 추가할수 있도록 변경");
            sb.AppendLine("		4. 케이블 규격 표기 방법 변경");
            sb.AppendLine("2020-12-02 CableBuilder 전문가용 V4.0 업데이트 내역");
            sb.AppendLine("		1. 설계에따라 단면도 출력 기능 추가");
            sb.AppendLine("		2. 저장, 불러오기 기능 추가");
            sb.AppendLine("		3. 케이블 규격 표기 방법 변경");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2020-10-08 CableBuilder 평가판 V3.5 업데이트 내역");
            sb.AppendLine("		1. 기존 순차적으로 진행하던 버전(배포용 및 초보자용) 과 조금더 자유롭게 진행하는 상용버전(전문가용)으로 분리");
            sb.AppendLine("		2. 기존 보조도체내용을 도체쪽으로 합친후 보조도체 대신 도체 테이핑을 할수 있게 수정");
            sb.AppendLine("		3. 도체를비롯한 모든공정을 두개 이상 처리 가능하도록 수정");
            sb.AppendLine("		3. 중성선 및 철(알)선외장의 연입률을 바로 구해서 계산식에 적용할수 있도록 수정");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("		");
            sb.AppendLine("2020-10-08 CableBuilder  V3.3 업데이트 내역");
            sb.AppendLine("		1. 팝업창이 열린상태에 x버튼을 눌러종료하거나 닫을때 상단의 메뉴가 실행되던문제 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-10-08 CableBuilder  V3.2 업데이트 내역");
            sb.AppendLine("		1. 절연체 팝업 확인, 취소버튼 이미지 수정");
            sb.AppendLine("		2. 환경설정의 각종 팝업 => 기본적으로모두 검색할수 있게 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-10-08 CableBuilder V3.1 업데이트 내역");
            sb.AppendLine("		1. 설명서 버튼 추가(각 공정설명으로 링크");
            sb.AppendLine("		2. 소요량계산시 도체외경 수치를 소수점 2째자리까지만 계산하던 문제 수정");
            sb.AppendLine("		     (약간의 소요량 차이 해결)");
            sb.AppendLine("		3. 설계표 => 공정명 공정에 맞게 표기될수 있도록 수정");
            sb.AppendLine("		4. 일부공정중 비중 표기가 소수점3자리밖에 표현못하던 문제 수정");
            sb.AppendLine("		5. 설계표 => 일부공정에 규격, 층주께, 외경이 정상적으로 출력이 안되던 문제 수정");
            sb.AppendLine("		6. 환경설정->계산식추가-> 계산식 버튼 수정");
            sb.AppendLine("		      (계산식명이 길어 짤리던 문제 수정)");
            sb.AppendLine("		7. 절연체공정=> 내도, 외도의 절연두꼐 및 비중이 비정상적으로 나오던 문제 수정");
            sb.AppendLine("		8. 설계표 => 공정명 출력방법 일부 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-10-05 CableBuilder 3.0 업데이트 내역");
            sb.AppendLine("		1. 환경설정 추가, 환경설정에서 소요량 공식, 자재등록, 계산식 기준정보 등록 등 설정 추가");
            sb.AppendLine("		2. 모든 공정은 계산식에 의해 계산 될수 있도록 변경, 계산식이 없을경우 기본식으로 계산");
            sb.AppendLine("		");
            sb.AppendLine("2020-08-25 CableBuilder 2.5 업데이트 내역");
            sb.AppendLine("		1. 환경설정 버튼 추가");
            sb.AppendLine("		2. 환경설정 -> 도체중량계수, 소요량식 저장,삭제, 수정 기능 추가");
            sb.AppendLine("		3. 기본 사양데이터일부 MDB로 이동");
            sb.AppendLine("		4. 도체 소요량식을 사용자가 선택 또는 직접 입력하여 계산할수있게 변경");
            sb.AppendLine("		    (단선, 원형연선, 압축연선만 적용)");
            sb.AppendLine("		5. 도체 공정의 소요량식에 유니트피치(연합연입율) 계산 추가");
            sb.AppendLine("		6. 차폐, 피복등 특정전력인경우 절연두께값이 0으로 나오던 문제 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-08-12 CableBuilder 2.41 업데이트 내역");
            sb.AppendLine("		1. 도체공정의 소요량 계산식에 유니트 피치 계산식 추가");
            sb.AppendLine("		2. 차폐, 피복등 특정전력인경우 절연두께값이 0으로 나오던 문제 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-08-05 CableBuilder 2.4 업데이트 내역");
            sb.AppendLine("		1. 공정, 설계 순서에따른 입력제한 설정");
            sb.AppendLine("		2. 개발자에게 문의하기 => 간편하게 문의하기 후가");
            sb.AppendLine("		3. 엑셀양식 서버에서 양식 매번 받아서 실행하게끔 변경");
            sb.AppendLine("		4. 불러오기 할때 공정 입력값 정보가 비정상적으로 들어가던부분 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-07-30 CableBuilder 2.32 업데이트 내역");
            sb.AppendLine("		1. 마우스이벤트가 연속 두번으로 들어가던 문제 수정");
            sb.AppendLine("		");
            sb.AppendLine("2020-07-28 CableBuilder 2.31 업데이트 내역");
            sb.AppendLine("		1. 도체 => 압축연선 => 소요량 공식 변경(점적율추가)");
            sb.AppendLine("		2. 피복, 유니트, 차페공정의 일부 DB 추가 및 수정");
            sb.AppendLine("		3. 업데이트 내용을 한눈에 볼수있게 도움말에 업데이트 정보 추가");
            sb.AppendLine("		4. 개발자에게 문의하기 버튼 추가");
            // An empty AppendLine argument gives the same visible blank row as the tab-only lines
            // above, because trailing tabs are not drawn.
            sb.AppendLine("");
            sb.AppendLine("2020-07-15 CableBuilder 2.2 업데이트내역");
            sb.AppendLine("		1. 기본사양정보 추가등록");
            sb.AppendLine("			IEC에대한 도체정보의 원형연선에대한 사양 데이터 추가");
            sb.AppendLine("		2. 입력정보 => 엑셀 저장 기능 추가");
            sb.AppendLine("		3. 도움말 메뉴정리");
            sb.AppendLine("");

            // Assigning Text instead of Rtf shows the content as plain text in the control's
            // default font. The designer makes rtbUpdateInfo read-only and docks it to fill the
            // form, so the user can scroll through and select the notes but cannot edit them.
            rtbUpdateInfo.Text = sb.ToString();
        }
    }
}
