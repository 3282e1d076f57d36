/*
 * Read-only contact person: name parts, salutation, role and an IKontakt; disposable.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IAnsprechpartner : System.IDisposable
    {
        string Name { get; }
        string Vorname { get; }
        string Anrede { get; }
        string Funktion { get; }
        IKontakt Kontakt { get; }
    }
}
