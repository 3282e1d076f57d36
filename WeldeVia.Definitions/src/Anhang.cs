/*
 * Describes one attachment by its name, its content type and a Guid that points to its entry in an
 * archive. GetSuffix turns the content type into a file extension and accepts only
 * "application/pdf"; any other type throws ArgumentOutOfRangeException.
 */
using System;

namespace WeldeVia.Definitions
{
    public class Anhang
    {
        public string Bezeichnung { get; }
        public string ContentType { get; }
        public Guid RefGuid { get; }

        public Anhang(string bezeichnung, string dateityp, Guid refGuid)
        {
            Bezeichnung = bezeichnung;
            ContentType = dateityp;
            RefGuid = refGuid;
        }

        public string GetSuffix()
        {
            switch (ContentType)
            {
                case "application/pdf":
                    return ".pdf";

                default:
                    throw new ArgumentOutOfRangeException($"{ContentType} ist kein zugelassener Dateityp!");

            }
        }
    }
}
