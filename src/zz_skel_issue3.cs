// 임시 : 빌드를 위한 선언 (issue 3에서 실제 구현으로 바꾸고 이 파일은 지운다)
namespace CableBuilder
{
    static partial class HardCoding
    {
        public static void Bas_Code_Instrt() { }
    }
}
