using System.Drawing;
using System.IO;
using System.Reflection;

namespace CableBuilder.Properties
{
    /// <summary>
    /// 프로그램 리소스 : 버튼/배경 그림은 빈 그림(원본 그림 없음), 기본 DB는 DATA\CableBuilderDatabase.rtf
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap button_down_4 { get { return Blank(); } }
        internal static Bitmap button_down_4_2 { get { return Blank(); } }
        internal static Bitmap button_down_4_3 { get { return Blank(); } }
        internal static Bitmap 메뉴배경 { get { return Blank(); } }
        internal static Bitmap Create { get { return Blank(); } }
        internal static Bitmap NewCablebuilder { get { return Blank(); } }

        internal static string CableBuilderDatabase
        {
            get
            {
                using (Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream("CableBuilder.CableBuilderDatabase.rtf"))
                using (StreamReader sr = new StreamReader(st))
                    return sr.ReadToEnd();
            }
        }

        private static Bitmap Blank()
        {
            return new Bitmap(1, 1);
        }
    }
}
