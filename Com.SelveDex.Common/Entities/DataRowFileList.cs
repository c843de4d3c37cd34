using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Typed list of row files.
    /// </summary>
    public sealed class DataRowFileList : EntityListBase<DataRowFile>
    {
        public DataRowFileList() { }

        /// <summary>
        /// kvuli upozoneni na to z toho hashtable neberu listbox ale file.asx
        /// a jeste na to, ze Value tem files, je ve tvaru: id|id|id: id:nazev|id:nzev
        /// pro dobre nacitani souboru
        /// </summary>
        /// <param name="files"></param>
        public DataRowFileList(string files)
        {
            if (!String.IsNullOrEmpty(files))
            {
                string[] filesArray = files.Split('|');
                string[] file;
                DataRowFile drf;

                foreach (string f in filesArray)
                {
                    if (!String.IsNullOrEmpty(f))
                    {
                        // Each entry needs at least three parts, or indexing throws. Non-numeric
                        // ids throw FormatException. A name containing ':' keeps only the part
                        // before it.
                        file = f.Split(':');
                        drf = new DataRowFile();
                        drf.Id = int.Parse(file[1]);
                        drf.ColumnClassDefId = int.Parse(file[0]);
                        drf.Name = file[2];
                        // Entries parsed here are always marked as real files.
                        drf.IsFile = true;
                        this.Add(drf);
                    }
                }
            }
        }

    }
}
