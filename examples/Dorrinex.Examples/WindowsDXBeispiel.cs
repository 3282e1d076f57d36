using System;
using Dorrinex.Windows.DX;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Wandelt einen RTF-Text über den RTFFormatHelper in HTML (braucht eine Anzeige, z. B. unter xvfb-run).
    /// </summary>
    internal static class WindowsDXBeispiel
    {
        internal static void Ausfuehren()
        {
            string rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Mandant {\b Muster GmbH}\par Frist {\i 31.07.2026}}";
            Console.WriteLine(rtf);
            Console.WriteLine(new RTFFormatHelper().ConvertRtfToHtml(rtf));
        }
    }
}
