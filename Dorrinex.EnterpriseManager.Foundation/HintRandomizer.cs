using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Dorrinex.EnterpriseManager
{
    /// <summary>
    /// Reads the tips file (root "Tipps", one "Hint" with Title and Text per tip) and picks one tip at random.
    /// </summary>
    public class HintRandomizer
    {
        public HintRandomizer(string sourceFilePath)
        {
            SourceFilePath = sourceFilePath;
            try
            {
                using (FileStream stream = File.OpenRead(sourceFilePath))
                {
                    Hints = (List<Hint>)new XmlSerializer(typeof(List<Hint>), new XmlRootAttribute("Tipps")).Deserialize(stream);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException)
            {
                return;     // Hints bleibt null: die Datei fehlt oder ist nicht lesbar.
            }

            if (Hints.Count > 0)
            {
                CurrentHint = Hints[new Random().Next(Hints.Count)];
            }
        }

        public string SourceFilePath { get; }

        /// <summary>
        /// The tips of the file, null if it cannot be read.
        /// </summary>
        public List<Hint> Hints { get; }

        public Hint CurrentHint { get; }
    }

    public class Hint
    {
        public string Title { get; set; }

        public string Text { get; set; }
    }
}
