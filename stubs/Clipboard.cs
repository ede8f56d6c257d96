// 대체 구현 (stand-in) : Windows 클립보드의 그림. Mono 의 System.Windows.Forms.Clipboard 는 글자만 담고 그림은 담지 못한다.
// 클립보드에 넣은 그림은 이 프로세스 안에도 두어 Excel 대체 구현(stubs/Excel.cs)의 Worksheet.Paste 가 읽고, 모든 것은 실제 클립보드로도 넘긴다.
namespace CableBuilder
{
    public static class Clipboard
    {
        private static System.Drawing.Image image;

        public static void SetDataObject(object data, bool copy = false)
        {
            image = data as System.Drawing.Image;
            System.Windows.Forms.Clipboard.SetDataObject(data, copy);
        }

        public static void SetText(string text)
        {
            image = null;
            System.Windows.Forms.Clipboard.SetText(text);
        }

        public static string GetText() { return System.Windows.Forms.Clipboard.GetText(); }

        /// <summary>
        /// The kept image wins over the real clipboard.
        /// </summary>
        public static System.Drawing.Image GetImage() { return image ?? System.Windows.Forms.Clipboard.GetImage(); }
    }
}
