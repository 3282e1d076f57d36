/*
 * Read-only Bescheid summary; date and amount are nullable, so either may be absent.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IBescheid : System.IDisposable
    {
        string Id { get; }
        string Status { get; }
        uint MandantNr { get; }
        DateTime? Bescheiddatum { get; }
        Double? Betrag { get; }
    }
}
