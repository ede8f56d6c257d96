using System.Drawing;
using System.IO;
using System.Reflection;

namespace CableBuilder.Properties
{
    /// <summary>
    /// 프로그램 리소스 : 원본 그림이 없어 버튼 그림은 도구 모음 버튼 색 한 가지의 빈 그림, 배경 그림은 투명한 빈 그림, 기본 DB는 DATA\CableBuilderDatabase.rtf
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each access builds a new 64×64 bitmap, which the caller then owns.
        /// </summary>
        internal static Bitmap button_down_4 { get { return Blank(ButtonColor); } }
        internal static Bitmap button_down_4_2 { get { return Blank(ButtonColor); } }
        internal static Bitmap button_down_4_3 { get { return Blank(ButtonColor); } }
        internal static Bitmap 메뉴배경 { get { return Blank(Color.Transparent); } }
        internal static Bitmap Create { get { return Blank(ButtonColor); } }
        internal static Bitmap NewCablebuilder { get { return Blank(Color.Transparent); } }

        internal static string CableBuilderDatabase
        {
            get
            {
                // The name must match the embedded resource exactly. If it is missing the stream
                // is null and the StreamReader constructor throws.
                using (Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream("CableBuilder.CableBuilderDatabase.rtf"))
                using (StreamReader sr = new StreamReader(st))
                    return sr.ReadToEnd();
            }
        }

        /// <summary>버튼 그림의 색 (도구 모음 버튼의 색)</summary>
        private static readonly Color ButtonColor = Color.FromArgb(138, 142, 170);

        /// <summary>
        /// The returned bitmap is not disposed here.
        /// </summary>
        private static Bitmap Blank(Color color)
        {
            // 늘려 그려도 가장자리까지 한 색이 되도록 (1×1 은 Mono 에서 가장자리가 투명하게 번진다)
            Bitmap bmp = new Bitmap(64, 64);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(color);
            return bmp;
        }
    }
}
