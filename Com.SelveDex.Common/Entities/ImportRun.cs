using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One execution of an import; DateTimeEnd stays null while it is still running.
    /// </summary>
    [Serializable]
    public sealed partial class ImportRun : EntityBase
    {
        public ImportRun() { }

        /// <summary>Import, ke kteremu se pripadny log vaze</summary>
        public int ImportId { get; set; }
        /// <summary>Cas zacatku spousteni importu</summary>
        public DateTime DateTimeStart { get; set; }
        /// <summary>Cas konce spousteni importu nebo NULL, pokud jeste nedobehlo.</summary>
        public DateTime? DateTimeEnd { get; set; }
        /// <summary>Nemusi byt vyplnen, protoze muze run inicializovat system</summary>
        public PersonInfo Person { get; set; }
        /// <summary>Nazev souboru, ktery je zdrojem dat importu</summary>
        public string FileName { get; set; }
        /// <summary>Prubezny nebo vysledny stav importu, hodnota ResultStatus</summary>
        public int ResultStatus { get; set; }
        /// <summary>Prubezny stav importu zpravy</summary>
        public string ProgressMessage { get; set; }
        /// <summary>Chybova hlaska, pokud vysledek importu je chyba.</summary>
        public string ErrorMessage { get; set; }
        /// <summary>Test je soubor, nebo nezmeni data</summary>
        public bool IsFile { get; set; }
        /// <summary>Velikost importovaneho souboru v B</summary>
        public int? FileSize { get; set; }
        /// <summary>Pocet radku importovaneho souboru</summary>
        public int? FileRowCount { get; set; }
        /// <summary>Vlozeni, testovano mozna nebude na FK</summary>
        public int? InsertRowCount { get; set; }
        /// <summary>Aktualizace, testovano mozna nebude na FK</summary>
        public int? UpdateRowCount { get; set; }
        /// <summary>Smazani PK, testovano mozna nebude na FK</summary>
        public int? DeleteRowCount { get; set; }
        /// <summary>Smazani v SqlTransaction (if p.a.r.am.DeleteAllRows)</summary>
        public int? DeleteBeforeRowCount { get; set; }
        /// <summary>Smazani podle LookupDelete bezprostredne po provedeni jedne dvojice MapColumn</summary>
        public int? DeleteAfterRowCount { get; set; }
        /// <summary>Pocet aktualizaci sloupcu na NULL bezprostredne po provedeni jednoh dvojice MapColumn</summary>
        public int? SetNullRowCount { get; set; }
        
        /*---------------------------------------------------Readonly-----------------------------------------------------*/
        /// <summary>Vraci textovou informaci o importovanych radcich.</summary>
        public string CountInfo
        {
            // Null counts print as empty text, e.g. "File: 1024 B ( 10 ), Insert: 5, Update: ,
            // ...".
            get
            {
                return string.Format("File: {0} B ( {1} ), Insert: {2}, Update: {3}, Delete: {4}, DeleteBefore: {5}, DeleteAfter: {6}, SetNull: {7}", 
                    this.FileSize, this.FileRowCount, this.InsertRowCount, this.UpdateRowCount, this.DeleteRowCount,
                    this.DeleteBeforeRowCount, this.DeleteAfterRowCount, this.SetNullRowCount);
            }
        }
        /// <summary>
        /// Turns stored line breaks into HTML breaks for display; null gives an empty string.
        /// </summary>
        public string ProgressMessageBr
        {
            get
            {
                if (this.ProgressMessage != null)
                {
                    return this.ProgressMessage.Replace(Environment.NewLine, "<br />");
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Adds a line break only between entries, so the message never starts with one.
        /// </summary>
        internal void AppendProgressMessage(string progressInfo)
        {
            if (string.IsNullOrEmpty(this.ProgressMessage))
            {
                this.ProgressMessage = progressInfo;
            }
            else
            {
                this.ProgressMessage += Environment.NewLine + progressInfo;
            }
        }
        /// <summary>
        /// Relative link to the log page for this run's Id.
        /// </summary>
        public string LogUrl { get { return "/A/import-log.aspx?Id=" + this.Id; } }
        /*---------------------------------------------------Readonly-----------------------------------------------------*/
    }
}
