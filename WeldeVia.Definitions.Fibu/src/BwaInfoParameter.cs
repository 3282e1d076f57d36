using System;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Diese Klasse ist der für die Businesslayerklasse BwaDienst obligatorische Parameter beim Abruf der BWA-Informationen und enthält alle Informationen, die der Bilanzdienst braucht, um
    /// die richtige BWA zu liefern.
    /// </summary>
    public class BwaInfoParameter : AuswInfoParameter
    {
        /// <summary>
        /// Angabe des BWA-Rahmens.
        /// </summary>
        public int BwaRahmen { get; set; }
        /// <summary>
        /// Angabe der Dichte.
        /// </summary>
        public int BwaDichte { get; set; }
        /// <summary>
        /// Die Vermerke bei aktuellem Dienstmandant in BWA.        
        /// </summary>
        public String Vermerk { set; get; }
        /// <summary>
        /// Angabe, ob Vermerk in einer Vorschau einer BWA angezeigt/angedruckt werden soll.
        /// </summary>
        public bool MitVermerk { set; get; }
        /// <summary>
        /// Die Ermittlung des Wareneinsatzes.
        /// </summary>
        public EnumWareneinsatzErmittlung WareneinsatzErmittlung { set; get; }
        /// <summary>
        /// Der Prozentsatz, auf den des Wareneinsatzes bezogen werden soll.
        /// </summary>
        public decimal WareneinsatzProzent { set; get; }
        /// <summary>
        /// Die Basiszeile des Wareneinsatzes, die bestimmt, wie der prozentuale Anteil umgliedert wird.
        /// </summary>
        public uint WareneinsatzBasisZeile { set; get; }
        /// <summary>
        /// Die Zielzeile des Wareneinsatzes, in denen der prozentuale Anteil rein umgegliedert wird. 
        /// </summary>
        public uint WareneinsatzZeile { set; get; }
        /// <summary>
        /// Gibt an, ob in der Auswertung Zeilen, die für das Andrucken markiert worden sind, nicht angedruckt werden sollen.
        /// </summary>
        public bool MitZeileNichtAndrucken { set; get; }

        /// <summary>
        /// Every option keeps its type default: percentage 0, rows 0 and WareneinsatzErmittlung
        /// Buchungen.
        /// </summary>
        public BwaInfoParameter()
        {
        }
    }
}
