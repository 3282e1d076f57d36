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
        ApplicationData
    }

    /// <summary>
    /// Beschreibt, wo ein Profil abgelegt wird: Art, Modul, Nummer und Name des Kontexts.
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
        /// <param name="type">Typ, dessen voller Name den Kontext benennt</param>
        public ProfileContext(ProfileType profileType, ModuleNumber moduleNumber, int nummer, Type type) : this(type.FullName)
        {
            ProfileType = profileType;
            ModuleNumber = moduleNumber;
            Nummer = nummer;
        }

        /// <summary>
        /// Initialisiert einen Kontext mit Namen
        /// </summary>
        /// <param name="profileType">Art des Profils</param>
        /// <param name="moduleNumber">Modul des Profils</param>
        /// <param name="nummer">Nummer innerhalb des Moduls, 0 für keine</param>
        /// <param name="contextName">Name des Kontexts, zugleich Name seines Ordners</param>
        public ProfileContext(ProfileType profileType, ModuleNumber moduleNumber, int nummer, string contextName) : this(contextName)
        {
            ProfileType = profileType;
            ModuleNumber = moduleNumber;
            Nummer = nummer;
        }

        public string ContextName { get; set; }

        public ProfileType ProfileType { get; set; }

        public ModuleNumber ModuleNumber { get; }

        public int Nummer { get; }
    }
}
