/*
 * Represents a view as a display name plus the path of its ".grid.xml" file, and renames, moves or
 * copies that file on disk together with an optional companion ".grid_.xml" file. The companion
 * path comes from replacing ".grid.xml" in the path, so "C:\v\A.grid.xml" pairs with
 * "C:\v\A.grid_.xml". Renaming reports failure through its bool result and the Error property,
 * while moving and copying let exceptions propagate. Moving and copying can first delete an
 * existing view of the same name at the target through LoescheZielAnsicht. Moving updates this
 * item, while copying returns a new item and leaves this one on the source file.
 */
using System;
using System.IO;

namespace Dorrinex.Windows.DX
{
    internal class ListBoxItem : System.ComponentModel.IDataErrorInfo
    {
        #region ctor
        public ListBoxItem(string name, string entry)
        {
            Name = name;
            Entry = entry;
        }

        #endregion ctor

        #region Properties
        public string Name { get; set; }
        public string Entry { get; set; }

        #endregion Properties

        #region Interface

        /// <summary>
        /// Liefert den Fehler 
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName] { get { return ""; } }
        /// <summary>
        /// Filled only by AnsichtUmbenennen when it fails and never reset, so it holds the message
        /// of the last failed rename.
        /// </summary>
        public string Error { get; set; }
   
        #endregion Interface

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Liefert true, wenn ansicht umbenannt werden konnte.
        /// </summary>
        /// <param name="newEntry"></param>
        /// <returns></returns>
        public bool AnsichtUmbenennen(string newEntry)
        {
            bool ret = true;
            // Entry changes only after both moves succeed, so any exception leaves Entry on the
            // old path.
            try
            {
                // File.Move throws IOException when newEntry already exists, which produces the
                // uniqueness message below.
                File.Move(Entry,newEntry);

                string oldSerialized = Entry.Replace(".grid.xml", ".grid_.xml");
                string newSerialized = newEntry.Replace(".grid.xml", ".grid_.xml");
                //auch die Serialisierte datei verschieben
                if (File.Exists(oldSerialized ))
                {
                    File.Move(oldSerialized, newSerialized);

                }
                Entry = newEntry;


            }
            catch (System.IO.IOException )
            {
                ret = false;
                Error = "Ansichtsnamen müssen eindeutig sein und die Regeln für Dateinamen einhalten.";
            }
            catch (Exception ex)
            {
                ret = false;
                Error = $"Fehler beim Umbennen der Ansicht: {ex}";
            }
            return ret;
        }

        public void AnsichtVerschieben(string zielVerzeichnis, string ansichtName)
        {
            // Passes false, so an existing view at the target makes File.Move throw IOException.
            AnsichtVerschieben(zielVerzeichnis, ansichtName, false);


        }
        public ListBoxItem AnsichtKopieren(string zielVerzeichnis, string ansichtName)
        {
            // Passes false, so an existing view at the target makes File.Copy throw IOException,
            // because File.Copy does not overwrite.
            return AnsichtKopieren(zielVerzeichnis, ansichtName, false);
        }

        /// <summary>
        /// Kopiert die aktuelle ansicht ins angegebene verzeichnis. Ist Überschreiben=True,
        /// wird die ansicht vorher gelöscht. Liefert die Neue [ListBoxItem]
        /// </summary>
        /// <param name="zielVerzeichnis"></param>
        /// <param name="ansichtName"></param>
        public ListBoxItem AnsichtKopieren(string zielVerzeichnis, string ansichtName, bool ueberschreiben)
        {
            if (ueberschreiben)
            {
                // Clears the target first, because File.Copy below does not overwrite.
                LoescheZielAnsicht(zielVerzeichnis, ansichtName);
            }

            ListBoxItem ret = new ListBoxItem(this.Name,this.Entry);
            string lclFiletoMove = Path.Combine(zielVerzeichnis, ansichtName + ".grid.xml");
            File.Copy(Entry, lclFiletoMove);

            string sourceSerialized=Entry.Replace(".grid.xml", ".grid_.xml");
            //auch die Serialisierte datei kopieren
            if (File.Exists(sourceSerialized))
            {
                string serializedfiletomove = Path.Combine(zielVerzeichnis, ansichtName + ".grid_.xml");
                File.Copy(sourceSerialized, serializedfiletomove);

            }
            // Only the returned item points to the copy, and this instance still refers to the
            // source file.
            ret.Name = ansichtName;
            ret.Entry = lclFiletoMove;



            return ret;

        }
        /// <summary>
        /// Verschiebt die aktuelle ansicht ins angegebene verzeichnis. Ist Überschreiben=True,
        /// wird die ansicht vorher gelöscht.
        /// </summary>
        /// <param name="zielVerzeichnis"></param>
        /// <param name="ansichtName"></param>
        public void AnsichtVerschieben(string zielVerzeichnis, string ansichtName, bool ueberschreiben)
        {
            if (ueberschreiben)
            {
                // Clears the target first, because File.Move below fails if the destination
                // exists.
                LoescheZielAnsicht(zielVerzeichnis, ansichtName);
            }

            string lclFiletoMove = Path.Combine(zielVerzeichnis, ansichtName + ".grid.xml");
            File.Move(Entry, lclFiletoMove);

            // Entry still holds the old path here, so the companion is found next to the source,
            // which is why Entry is reassigned only at the end.
            string sourceSerialized = Entry.Replace(".grid.xml", ".grid_.xml");
            //auch die Serialisierte datei verschieben
            if (File.Exists(sourceSerialized))
            {
                string serializedfiletomove = Path.Combine(zielVerzeichnis, ansichtName + ".grid_.xml");
                File.Move(sourceSerialized, serializedfiletomove);

            }
            Name= ansichtName;
            Entry = lclFiletoMove;


        }

        /// <summary>
        /// The companion file is checked and deleted only when the main view file exists at the
        /// target.
        /// </summary>
        private static void LoescheZielAnsicht(string zielVerzeichnis, string ansichtName)
        {
            string existingView = Path.Combine(zielVerzeichnis, ansichtName + ".grid.xml");
            if (File.Exists(existingView))
            {
                File.Delete(existingView);
                string existingSerializedview = Path.Combine(zielVerzeichnis, ansichtName + ".grid_.xml");
                if (File.Exists(existingSerializedview))
                {
                    File.Delete(existingSerializedview);
                }


            }
        }
    }
}
