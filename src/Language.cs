using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace SimplePDFTools
{
    /// <summary>
    /// The program's English and German texts. Controls and list columns carry their text's key
    /// in Tag; code asks for messages with getMsg.
    /// </summary>
    public class Language
    {
        private Dictionary<string, string> texts = english;

        private Language()
        {
        }

        public string getMsg(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }

        public void SetUserDefaultLanguage()
        {
            texts = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de" ? german : english;
        }

        /// <summary>
        /// Switches to "de" or "en" and stores the choice for the next start.
        /// </summary>
        public void SetUserLanguage(string language)
        {
            texts = language == "de" ? german : english;
            Properties.Settings.Default.Language = language;
            Properties.Settings.Default.Save();
        }

        public void SetFormLanguage(Form form)
        {
            SetControlLanguage(form);
        }

        private void SetControlLanguage(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string key = control.Tag as string;
                if (!string.IsNullOrEmpty(key)) control.Text = getMsg(key);
                ListView listView = control as ListView;
                if (listView != null)
                {
                    foreach (ColumnHeader column in listView.Columns)
                    {
                        key = column.Tag as string;
                        if (!string.IsNullOrEmpty(key)) column.Text = getMsg(key);
                    }
                }
                SetControlLanguage(control);
            }
        }

        private static readonly Dictionary<string, string> english = new Dictionary<string, string>
        {
            { "about", "About" },
            { "addfiles", "Add file(s)..." },
            { "backtomenu", "Back to Menu" },
            { "cancel", "Cancel" },
            { "captioncomparepages", "Compare pages" },
            { "captionmerr", "Merge / Extract / Reorder / Rotate" },
            { "captionencrypt", "Encrypt" },
            { "captiondecrypt", "Decrypt" },
            { "helpshortdecrypt", "Select an encrypted PDF file and create a copy of it without encryption." },
            { "createdecryptedpdf", "Create decrypted PDF..." },
            { "notencrypted", "The file is not encrypted." },
            { "decryptencrypted", "Encrypted:" },
            { "decryptuserpassword", "User password:" },
            { "decryptownerpassword", "Owner password:" },
            { "decryptprinting", "Printing:" },
            { "decryptchanging", "Changing the document:" },
            { "decryptcopying", "Content copying:" },
            { "decryptcomments", "Comments and form fields:" },
            { "decryptformfill", "Form fill-in or signing:" },
            { "decryptaccessibility", "Accessibility:" },
            { "decryptassembly", "Document assembly:" },
            { "decryptencryptionlevel", "Encryption level:" },
            { "decryptyes", "Yes" },
            { "decryptno", "No" },
            { "decryptallowed", "Allowed" },
            { "decryptnotallowed", "Not allowed" },
            { "captionextracttext", "Extract text" },
            { "captionimagestopdf", "Convert images to PDF" },
            { "captionmetadata", "Edit metadata" },
            { "captionextractimages", "Extract images" },
            { "captionrasterize", "Convert to images" },
            { "captionsimpleextract", "Simple extract" },
            { "captionsimplemerge", "Simple merge" },
            { "colorbackground", "Background" },
            { "colors", "Colors" },
            { "colorsgray", "Grayscale" },
            { "colorsoriginal", "Original colors" },
            { "colorssingle", "Single color" },
            { "colortransparent", "Transparent" },
            { "comparedpi", "DPI" },
            { "comparedpihelp", "Resolution used to render the pages (60-600)." },
            { "comparepages", "Compare pages" },
            { "convertimagestopdf", "Convert images to PDF" },
            { "converttoimages", "Convert to images" },
            { "createnewpdf", "Create new PDF..." },
            { "decrypt", "Decrypt" },
            { "deselectall", "Deselect all" },
            { "down", "Down" },
            { "editmetadata", "Edit metadata" },
            { "encrypt", "Encrypt" },
            { "enterpassword", "Please enter the password:" },
            { "exit", "Exit" },
            { "extractimages", "Extract images" },
            { "extractimagesbutton", "Extract images..." },
            { "extracttext", "Extract text" },
            { "file1", "File 1" },
            { "file2", "File 2" },
            { "filename", "Filename" },
            { "gdiplusmissing1", "GDI+ (gdiplus.dll) was not found. Please install it from:" },
            { "gdiplusmissing2", "Then restart SimplePDFTools." },
            { "helpshortcomparepages", "Select two PDF files and a page of each to overlay them." },
            { "helpshortextract", "Open a PDF file, tick the pages to keep and create a new PDF." },
            { "helpshortextractimages", "Select a PDF file to count its images, then extract them to a folder." },
            { "helpshortmerge", "Add PDF files, put them in order and create one new PDF." },
            { "helpshortrasterize", "Select a PDF file and save each page as an image." },
            { "images", "Images" },
            { "imagesextracted", "Saved" },
            { "include", "Include" },
            { "intersect", "Intersection" },
            { "mergeextractreorderrotate", "Merge / Extract / Reorder / Rotate" },
            { "move", "Move" },
            { "movehelp", "Offset in pixels" },
            { "noresize", "No resizing" },
            { "ok", "OK" },
            { "openfile", "Open file..." },
            { "options", "Options" },
            { "order", "Order" },
            { "page", "Page" },
            { "page1ontop", "Page 1 on top" },
            { "page2ontop", "Page 2 on top" },
            { "pages", "Pages" },
            { "passwordneeded", "This file is protected by a password." },
            { "path", "Path" },
            { "pleasewait", "Please wait..." },
            { "rastercreateimages", "Create images..." },
            { "rasterdpi", "DPI" },
            { "rasterdpihelp", "60 - 600" },
            { "rasterfilename", "Filename" },
            { "rasterfilenamehelp", "The page number and file type are appended." },
            { "rasterfiletype", "File type" },
            { "rasterjpeg", "JPEG quality" },
            { "resize", "Resize" },
            { "resizefit1to2", "Fit page 1 to page 2" },
            { "resizefit2to1", "Fit page 2 to page 1" },
            { "right", "Right" },
            { "rotation", "Rotation" },
            { "selectall", "Select all" },
            { "selectfile", "Select file..." },
            { "selectfile1", "Select file 1..." },
            { "selectfile2", "Select file 2..." },
            { "showpreviewonselect", "Show preview on selection" },
            { "simpleextract", "Simple extract" },
            { "simplemerge", "Simple merge" },
            { "space", " " },
            { "totalnumberofimages", "Total number of images:" },
            { "updateview", "Update view" },
            { "version", "Version" },
            { "couldnotopenfile", "The file could not be opened." },
            { "couldnotstartpdfviewer", "The PDF viewer could not be started." },
            { "delete", "Delete" },
            { "done", "Done." },
            { "encryptedpdfowner", "This PDF file is protected by an owner password:" },
            { "encryptedpdfuser", "This PDF file is protected by a user password:" },
            { "fileexists", "The file already exists. Please choose another name." },
            { "invalidfile", "The file is not a valid PDF file." },
            { "invalidpdf", "Not a valid PDF file:" },
            { "movedown", "Move down" },
            { "moveup", "Move up" },
            { "nofilesinlist", "There are no files in the list." },
            { "nopageselected", "No page is selected." },
            { "norasterizepage1", "Page 1 is already rendered." },
            { "norasterizepage2", "Page 2 is already rendered." },
            { "nothingtodelete", "Please select an entry to delete." },
            { "nothingtomove", "Please select an entry to move." },
            { "novalidfilesinlist", "There are no valid files in the list." },
            { "onlyonefileinlist", "At least two files are needed." },
            { "paintingpage1", "Painting page 1..." },
            { "paintingpage2", "Painting page 2..." },
            { "rasterdpiinvalid", "Please enter a DPI value from 60 to 600." },
            { "rastererrors", "%1 page(s) could not be converted." },
            { "rasterfilenameinvalid", "Please enter a filename." },
            { "rasterize1failed", "Page 1 could not be rendered." },
            { "rasterize2failed", "Page 2 could not be rendered." },
            { "rasterizepage1", "Rendering page 1..." },
            { "rasterizepage2", "Rendering page 2..." },
            { "resizing", "Resizing..." },
            { "rotatingpage1", "Rotating page 1..." },
            { "rotatingpage2", "Rotating page 2..." },
            { "toomanyfiles", "No more than {0} files can be added." },
            { "unexpectederror", "An unexpected error occurred." },
            { "unknownimages", "%1 image(s) have an unknown type and were saved as .unknown." },
            { "writingfileerror", "The file could not be written." },
            { "wrongpassword", "The password is wrong." },
            { "youhavetodecrypt", "Please decrypt it first." },
            { "zoomonetoone", "Zoom 1:1" },
            { "zoomtofit", "Zoom to fit" }
        };

        private static readonly Dictionary<string, string> german = new Dictionary<string, string>
        {
            { "about", "Über" },
            { "addfiles", "Datei(en) hinzufügen..." },
            { "backtomenu", "Zurück zum Menü" },
            { "cancel", "Abbrechen" },
            { "captioncomparepages", "Seiten vergleichen" },
            { "captionmerr", "Zusammenfügen / Extrahieren / Sortieren / Drehen" },
            { "captionencrypt", "Verschlüsseln" },
            { "captiondecrypt", "Entschlüsseln" },
            { "helpshortdecrypt", "Wählen Sie eine verschlüsselte PDF-Datei und erstellen Sie eine Kopie ohne Verschlüsselung." },
            { "createdecryptedpdf", "Entschlüsselte PDF erstellen..." },
            { "notencrypted", "Die Datei ist nicht verschlüsselt." },
            { "decryptencrypted", "Verschlüsselt:" },
            { "decryptuserpassword", "Benutzerpasswort:" },
            { "decryptownerpassword", "Besitzerpasswort:" },
            { "decryptprinting", "Drucken:" },
            { "decryptchanging", "Ändern des Dokuments:" },
            { "decryptcopying", "Kopieren von Inhalten:" },
            { "decryptcomments", "Kommentare und Formularfelder:" },
            { "decryptformfill", "Ausfüllen von Formularfeldern oder Signieren:" },
            { "decryptaccessibility", "Barrierefreiheit:" },
            { "decryptassembly", "Zusammenstellen des Dokuments:" },
            { "decryptencryptionlevel", "Verschlüsselungsstufe:" },
            { "decryptyes", "Ja" },
            { "decryptno", "Nein" },
            { "decryptallowed", "Erlaubt" },
            { "decryptnotallowed", "Nicht erlaubt" },
            { "captionextracttext", "Text extrahieren" },
            { "captionimagestopdf", "Bilder in PDF umwandeln" },
            { "captionmetadata", "Metadaten bearbeiten" },
            { "captionextractimages", "Bilder extrahieren" },
            { "captionrasterize", "In Bilder umwandeln" },
            { "captionsimpleextract", "Einfaches Extrahieren" },
            { "captionsimplemerge", "Einfaches Zusammenfügen" },
            { "colorbackground", "Hintergrund" },
            { "colors", "Farben" },
            { "colorsgray", "Graustufen" },
            { "colorsoriginal", "Originalfarben" },
            { "colorssingle", "Eine Farbe" },
            { "colortransparent", "Transparent" },
            { "comparedpi", "DPI" },
            { "comparedpihelp", "Auflösung, mit der die Seiten gerendert werden (60-600)." },
            { "comparepages", "Seiten vergleichen" },
            { "convertimagestopdf", "Bilder in PDF umwandeln" },
            { "converttoimages", "In Bilder umwandeln" },
            { "createnewpdf", "Neue PDF erstellen..." },
            { "decrypt", "Entschlüsseln" },
            { "deselectall", "Alle abwählen" },
            { "down", "Unten" },
            { "editmetadata", "Metadaten bearbeiten" },
            { "encrypt", "Verschlüsseln" },
            { "enterpassword", "Bitte geben Sie das Passwort ein:" },
            { "exit", "Beenden" },
            { "extractimages", "Bilder extrahieren" },
            { "extractimagesbutton", "Bilder extrahieren..." },
            { "extracttext", "Text extrahieren" },
            { "file1", "Datei 1" },
            { "file2", "Datei 2" },
            { "filename", "Dateiname" },
            { "gdiplusmissing1", "GDI+ (gdiplus.dll) wurde nicht gefunden. Bitte installieren Sie es von:" },
            { "gdiplusmissing2", "Starten Sie danach SimplePDFTools neu." },
            { "helpshortcomparepages", "Wählen Sie zwei PDF-Dateien und je eine Seite, um sie zu überlagern." },
            { "helpshortextract", "Öffnen Sie eine PDF-Datei, markieren Sie die gewünschten Seiten und erstellen Sie eine neue PDF." },
            { "helpshortextractimages", "Wählen Sie eine PDF-Datei, um ihre Bilder zu zählen, und extrahieren Sie sie in einen Ordner." },
            { "helpshortmerge", "Fügen Sie PDF-Dateien hinzu, ordnen Sie sie und erstellen Sie eine neue PDF." },
            { "helpshortrasterize", "Wählen Sie eine PDF-Datei und speichern Sie jede Seite als Bild." },
            { "images", "Bilder" },
            { "imagesextracted", "Gespeichert" },
            { "include", "Übernehmen" },
            { "intersect", "Schnittmenge" },
            { "mergeextractreorderrotate", "Zusammenfügen / Extrahieren / Sortieren / Drehen" },
            { "move", "Verschieben" },
            { "movehelp", "Versatz in Pixeln" },
            { "noresize", "Keine Größenänderung" },
            { "ok", "OK" },
            { "openfile", "Datei öffnen..." },
            { "options", "Optionen" },
            { "order", "Reihenfolge" },
            { "page", "Seite" },
            { "page1ontop", "Seite 1 oben" },
            { "page2ontop", "Seite 2 oben" },
            { "pages", "Seiten" },
            { "passwordneeded", "Diese Datei ist durch ein Passwort geschützt." },
            { "path", "Pfad" },
            { "pleasewait", "Bitte warten..." },
            { "rastercreateimages", "Bilder erstellen..." },
            { "rasterdpi", "DPI" },
            { "rasterdpihelp", "60 - 600" },
            { "rasterfilename", "Dateiname" },
            { "rasterfilenamehelp", "Seitennummer und Dateityp werden angehängt." },
            { "rasterfiletype", "Dateityp" },
            { "rasterjpeg", "JPEG-Qualität" },
            { "resize", "Größe anpassen" },
            { "resizefit1to2", "Seite 1 an Seite 2 anpassen" },
            { "resizefit2to1", "Seite 2 an Seite 1 anpassen" },
            { "right", "Rechts" },
            { "rotation", "Drehung" },
            { "selectall", "Alle auswählen" },
            { "selectfile", "Datei auswählen..." },
            { "selectfile1", "Datei 1 auswählen..." },
            { "selectfile2", "Datei 2 auswählen..." },
            { "showpreviewonselect", "Vorschau bei Auswahl anzeigen" },
            { "simpleextract", "Einfaches Extrahieren" },
            { "simplemerge", "Einfaches Zusammenfügen" },
            { "space", " " },
            { "totalnumberofimages", "Gesamtzahl der Bilder:" },
            { "updateview", "Ansicht aktualisieren" },
            { "version", "Version" },
            { "couldnotopenfile", "Die Datei konnte nicht geöffnet werden." },
            { "couldnotstartpdfviewer", "Der PDF-Betrachter konnte nicht gestartet werden." },
            { "delete", "Löschen" },
            { "done", "Fertig." },
            { "encryptedpdfowner", "Diese PDF-Datei ist durch ein Besitzerpasswort geschützt:" },
            { "encryptedpdfuser", "Diese PDF-Datei ist durch ein Benutzerpasswort geschützt:" },
            { "fileexists", "Die Datei existiert bereits. Bitte wählen Sie einen anderen Namen." },
            { "invalidfile", "Die Datei ist keine gültige PDF-Datei." },
            { "invalidpdf", "Keine gültige PDF-Datei:" },
            { "movedown", "Nach unten" },
            { "moveup", "Nach oben" },
            { "nofilesinlist", "Die Liste enthält keine Dateien." },
            { "nopageselected", "Es ist keine Seite ausgewählt." },
            { "norasterizepage1", "Seite 1 ist bereits gerendert." },
            { "norasterizepage2", "Seite 2 ist bereits gerendert." },
            { "nothingtodelete", "Bitte wählen Sie einen Eintrag zum Löschen." },
            { "nothingtomove", "Bitte wählen Sie einen Eintrag zum Verschieben." },
            { "novalidfilesinlist", "Die Liste enthält keine gültigen Dateien." },
            { "onlyonefileinlist", "Es werden mindestens zwei Dateien benötigt." },
            { "paintingpage1", "Seite 1 wird gezeichnet..." },
            { "paintingpage2", "Seite 2 wird gezeichnet..." },
            { "rasterdpiinvalid", "Bitte geben Sie einen DPI-Wert von 60 bis 600 ein." },
            { "rastererrors", "%1 Seite(n) konnten nicht umgewandelt werden." },
            { "rasterfilenameinvalid", "Bitte geben Sie einen Dateinamen ein." },
            { "rasterize1failed", "Seite 1 konnte nicht gerendert werden." },
            { "rasterize2failed", "Seite 2 konnte nicht gerendert werden." },
            { "rasterizepage1", "Seite 1 wird gerendert..." },
            { "rasterizepage2", "Seite 2 wird gerendert..." },
            { "resizing", "Größe wird angepasst..." },
            { "rotatingpage1", "Seite 1 wird gedreht..." },
            { "rotatingpage2", "Seite 2 wird gedreht..." },
            { "toomanyfiles", "Es können höchstens {0} Dateien hinzugefügt werden." },
            { "unexpectederror", "Ein unerwarteter Fehler ist aufgetreten." },
            { "unknownimages", "%1 Bild(er) haben einen unbekannten Typ und wurden als .unknown gespeichert." },
            { "writingfileerror", "Die Datei konnte nicht geschrieben werden." },
            { "wrongpassword", "Das Passwort ist falsch." },
            { "youhavetodecrypt", "Bitte entschlüsseln Sie sie zuerst." },
            { "zoomonetoone", "Zoom 1:1" },
            { "zoomtofit", "Einpassen" }
        };

        // Declared after the tables, which static initialisation must fill first.
        public static readonly Language Instance = new Language();
    }
}
