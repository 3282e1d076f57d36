namespace WeldeVia.Definitions.Fibu
{
    /// <summary> Legt fest, in welchem Ausmaß berichtspflichtige Bilanzpositionen angezeigt bzw. angedruckt werden. </summary>
    public enum DavonPositionsAusweis
    {
        /// <summary> Eine Davon-Position (ganz gleich, ob Aktiv- oder Passivseite) wird nur dann ausgewiesen, wenn sie wirklich berichtspflichtig ist. </summary>
        NurPflicht, 
        /// <summary> Eine Davon-Position (egal ob Aktiv- oder Passivseite) wird immer ausgewiesen, auch wenn es steuerlich keine Pflicht ist. </summary>
        Alle 
    }
}
