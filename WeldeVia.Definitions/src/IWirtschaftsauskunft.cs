/*
 * Read-only view of one Wirtschaftsauskunft with its client, project and account, the subject's
 * identity and address, a version and a retrieval date.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IWirtschaftsauskunft : IDisposable
    {
        WA_Modus Modus { get; }
        uint Mandant { get; }
        ProjektSachgebiet Projekt { get; }
        double KontoNummer { get; }
        string IdentNummer { get; }
        string Name { get; }
        string Strasse { get; }
        string PLZOrt { get; }
        short AuskunftVersion { get; }
        string Referencenumber { get; }

        DateTime Abrufdatum { get; }
        string PDFPfad { get; }

        /// <summary>
        /// Both getters hand their result back through a ref string and return an int.
        /// </summary>
        int GetPDFAuskunftsPfad(ref string pdfAuskunftsPfad);
        int GetTextAuskunft(ref string auskunft);
    }
}
