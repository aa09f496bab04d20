using PdfSharpCore.Fonts;
using System;
using System.IO;
using System.Linq;

namespace LanveRia.Business.Common
{
    /// <summary>
    /// Resolves every font to a system font with Turkish letters: Arial on Windows, DejaVu Sans
    /// elsewhere.
    /// </summary>
    public class PdfFontResolver : IFontResolver
    {
        public string DefaultFontName => "Arial";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(OperatingSystem.IsWindows() ? (isBold ? "arialbd.ttf" : "arial.ttf") : (isBold ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf"));
        }

        public byte[] GetFont(string faceName)
        {
            var folder = OperatingSystem.IsWindows() ? Environment.GetFolderPath(Environment.SpecialFolder.Fonts) : "/usr/share/fonts";
            return File.ReadAllBytes(Directory.GetFiles(folder, faceName, SearchOption.AllDirectories).First());
        }
    }
}
