using System.Drawing;

namespace I4EditLib
{
    /// <summary>
    /// Window icons for the state of an editor's document: a page whose corner mark shows new,
    /// modified, saved or remote (network).
    /// </summary>
    public static class FormIcon
    {
        private static Icon newFile, modifyFile, saveModifyFile, netwokModify, save, netwok;

        /// <summary>새 문서</summary>
        public static Icon NewFile { get { return newFile ?? (newFile = MakeIcon(Color.White, Color.Empty)); } }
        /// <summary>수정된 새 문서</summary>
        public static Icon ModifyFile { get { return modifyFile ?? (modifyFile = MakeIcon(Color.White, Color.Red)); } }
        /// <summary>수정된 로컬 파일</summary>
        public static Icon SaveModifyFile { get { return saveModifyFile ?? (saveModifyFile = MakeIcon(Color.LightYellow, Color.Red)); } }
        /// <summary>수정된 원격(FTP) 파일</summary>
        public static Icon NetwokModify { get { return netwokModify ?? (netwokModify = MakeIcon(Color.LightSkyBlue, Color.Red)); } }
        /// <summary>저장된 로컬 파일</summary>
        public static Icon Save { get { return save ?? (save = MakeIcon(Color.LightYellow, Color.Green)); } }
        /// <summary>저장된 원격(FTP) 파일</summary>
        public static Icon Netwok { get { return netwok ?? (netwok = MakeIcon(Color.LightSkyBlue, Color.Green)); } }

        private static Icon MakeIcon(Color page, Color mark)
        {
            using (Bitmap bitmap = new Bitmap(16, 16))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.Transparent);
                    using (Brush brush = new SolidBrush(page))
                        g.FillRectangle(brush, 2, 1, 11, 14);
                    g.DrawRectangle(Pens.DimGray, 2, 1, 11, 14);
                    for (int y = 4; y < 13; y += 3)
                        g.DrawLine(Pens.Gray, 4, y, 11, y);
                    if (!mark.IsEmpty)
                    {
                        using (Brush brush = new SolidBrush(mark))
                            g.FillEllipse(brush, 9, 9, 6, 6);
                    }
                }
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }
}
