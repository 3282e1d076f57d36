/*
 * Resolves a Beleg link to its document, returned either as a file path or as a stream.
 */
using System;

namespace WeldeVia.Definitions.Fibu
{
    public interface IFibuDokumentVerwaltung : IDisposable
    {
        void Open();
        void Close();
        string GetDokumentAsFile(string belegLink);
        System.IO.Stream GetDokumentAsStream(string belegLink);
    }
}
