// Stand-in for the ISE FreeType font library: it loads no font file and draws no text. The
// constructor accepts any path, also the Windows font path, so the forms keep a font object and
// their paint code runs.
namespace ISE
{
    public enum FTFontAlign
    {
        FTFONT_ALIGN_CENTER,
        FT_ALIGN_CENTERED = FTFONT_ALIGN_CENTER
    }

    public class FTFontGL
    {
        public FTFontAlign FT_ALIGN;

        public FTFontGL(string fontPath, out int error)
        {
            error = 0;
        }

        public void ftRenderToTexture(int pointSize) { }
        public void ftRenderToTexture(int pointSize, int resolution) { }
        public void ftPreload(string characters) { }
        public void ftBeginFont(bool blend, float pixelSize) { }
        public string ftWrapText(string text, float width) { return text; }
        public void ftWrite(string text) { }
        public void ftEndFont() { }
    }
}
