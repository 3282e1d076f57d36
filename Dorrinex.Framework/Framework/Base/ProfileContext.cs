using System;
using Dorrinex.Configuration;

namespace Dorrinex.Framework.Base
{
    /// <summary>
    /// Art eines Profils.
    /// </summary>
    public enum ProfileType
    {
        /// <summary>Profil des angemeldeten Benutzers</summary>
        UserProfile,
        /// <summary>Gemeinsames Profil, das jeder Benutzer wie sein eigenes verwendet</summary>
        AsUser,
        /// <summary>Anwendungsdaten des Programms</summary>
        ApplicationData,
        /// <summary>Daten des Hauptprogramms, die alle Module teilen</summary>
        Main
    }

    /// <summary>
    /// Wurzel, unter der ein Profil liegt.
    /// </summary>
    public enum ProfileRoot
    {
        /// <summary>Anwendungsdaten des Benutzers</summary>
        UserApplicationData,
        /// <summary>Ordner des Programms; hier liegt das Standardprofil, das mit dem Programm kommt</summary>
        ApplicationRoot,
        /// <summary>Lokale Daten des Herstellers auf diesem Rechner</summary>
        VendorApplicationData
    }

    /// <summary>
    /// Beschreibt, wo ein Profil abgelegt wird: unter seiner Wurzel nach Art, Modul, Nummer, Kontext und Name.
    /// </summary>
    public class ProfileContext
    {
        /// <summary>
        /// Initialisiert einen Kontext des Benutzerprofils im gemeinsamen Modul
        /// </summary>
        /// <param name="contextName">Name des Kontexts, zugleich Name seines Ordners</param>
        public ProfileContext(string contextName)
        {
            ContextName = contextName;
        }

        /// <summary>
        /// Initialisiert einen Kontext, der nach einem Typ benannt ist
        /// </summary>
        /// <param name="profileType">Art des Profils</param>
        /// <param name="moduleNumber">Modul des Profils</param>
        /// <param name="nummer">Nummer innerhalb des Moduls, 0 für keine</param>
        /// <param name="type">Typ, dessen voller Name das Profil benennt</param>
        public ProfileContext(ProfileType profileType, ModuleNumber moduleNumber, int nummer, Type type) : this(profileType, moduleNumber, nummer, type.FullName)
        {
        }

        /// <summary>
        /// Initialisiert einen Kontext ohne Nummer, der nach einem Typ benannt ist
        /// </summary>
        public ProfileContext(ProfileType profileType, ModuleNumber moduleNumber, Type type) : this(profileType, moduleNumber, 0, type)
        {
        }

        /// <summary>
        /// Initialisiert einen Kontext mit Namen
        /// </summary>
        /// <param name="profileType">Art des Profils</param>
        /// <param name="moduleNumber">Modul des Profils</param>
        /// <param name="nummer">Nummer innerhalb des Moduls, 0 für keine</param>
        /// <param name="name">Name des Profils, zugleich Name seines Ordners im Kontext</param>
        public ProfileContext(ProfileType profileType, ModuleNumber moduleNumber, int nummer, string name)
        {
            ProfileType = profileType;
            ModuleNumber = moduleNumber;
            Nummer = nummer;
            Name = name;
        }

        /// <summary>
        /// Name des Kontexts, z. B. der Benutzer, dem das Profil gehört; zugleich Name seines Ordners.
        /// </summary>
        public string ContextName { get; set; }

        /// <summary>
        /// Name des Profils im Kontext, zugleich Name seines Ordners; er darf Unterordner nennen.
        /// </summary>
        public string Name { get; }

        public ProfileRoot ProfileRoot { get; set; }

        public ProfileType ProfileType { get; set; }

        public ModuleNumber ModuleNumber { get; }

        public int Nummer { get; }
    }
}
