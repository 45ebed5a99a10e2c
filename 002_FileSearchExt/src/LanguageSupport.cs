/*
 * Turns German words in a description into English by plain substring replacement. Replacement is
 * case-sensitive and also hits compounds, so "Textdatei" becomes "Textfile".
 */
using System;


namespace FileSearchExt
{
    public static class LanguageSupport
    {
        public static string TranslateStringDescription(string description)
        {
            // Capitalized and lowercase forms are listed separately because Replace matches case
            // exactly.
            description = description.Replace("Datei", "file");
            description = description.Replace("datei", "file");
            description = description.Replace("Dokument", "document");
            description = description.Replace("dokument", "document");
            description = description.Replace("Tabelle", "table");
            description = description.Replace("datenbank", "database");
            description = description.Replace("Programm", "program");
            description = description.Replace("Vorlage", "template");

            return description;
        }
    }
}
