/*
 * Validates files attached to data rows and hands them to DL.DataRowFileService. SaveFile checks a
 * global size cap first, then the column's type, byte limit and file count, and stores nothing if
 * any check fails. Delete applies the column's FileDeleteType. BindTempFile attaches files
 * uploaded under a temp code to a row once the row exists. Column definitions come from the
 * registry's ColumnClassDef layer, and files already stored are read back through GetByFilter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class DataRowFileBL : BLBase
    {
        /// <summary>
        /// Byte limit that SaveFile applies to every file before any column limit. As an Int32
        /// field it starts at 0, so until it is set every non-empty file is rejected.
        /// </summary>
        private Int32 _MaxFileSize;

        #region Konstruktor

        public DataRowFileBL()
            : base()
        {
        }

        public DataRowFileBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion Konstruktor

        #region Public properties

        public Int32 MaxFileSize
        {
            get { return _MaxFileSize; }
            set { _MaxFileSize = value; }
        }

        #endregion Public properties

        public override IList GetByFilter(FilterBase entity)
        {
            return DL.DataRowFileService.Search((DataRowFileFilter)entity);
        }

        /// <summary>
        /// Uloží soubor do datavé vrstvy.
        /// </summary>
        /// <param name="trans">Transakce použitá pro uložení souboru.</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="file">Soubor</param>
        /// <param name="fileMimeType">Formát souboru</param>
        public void SaveFile(SqlTransaction trans, String tmpCode, Int32? columnClassDefId, Int32? dataRowId, String fileName, Byte[] file, String fileMimeType, ClassDef classDef)
        {
            // The first failed check throws an ApplicationException with a localized message,
            // before anything reaches the data layer.
            if (file.Length > MaxFileSize)
                throw new System.ApplicationException(String.Format(LocalizedResources.LocalizedText019(), UniteConversion.AutomaticConversion(file.Length), UniteConversion.AutomaticConversion(MaxFileSize)));

            ColumnClassDef columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnClassDefId);
            // Only columns of type File may hold attachments.
            if (columnClassDef.ColumnType != ColumnType.File)
                throw new System.ApplicationException(LocalizedResources.LocalizedText020());

            // kontrola maximalni velikosti souboru
            if (columnClassDef.FileMaxLengthInBytes != null)
            {
                if (file.Length > columnClassDef.FileMaxLengthInBytes.Value)
                    throw new System.ApplicationException(String.Format(LocalizedResources.LocalizedText021(), UniteConversion.AutomaticConversion(file.Length), UniteConversion.AutomaticConversion(columnClassDef.FileMaxLengthInBytes.Value)));
            }

            // kontrola maximálního počtu souboru
            if (columnClassDef.FileMaxFiles != null)
            {
                // Counts the files already stored for this column, row and temp code; with a null
                // row the temp code groups files uploaded before the row exists.
                DataRowFileFilter filter = new DataRowFileFilter();
                filter.ClassDefId = columnClassDef.ParentId;
                filter.DataRowId = dataRowId;
                filter.TmpCode = tmpCode;
                IList files = this.GetByFilter(filter);
                if (files != null)
                {
                    Int32 columnFileCount = 0;
                    // Only files of this exact column are counted. Files of other columns in the
                    // same result set are skipped.
                    foreach (DataRowFile columnFile in files)
                        if (columnFile.ColumnClassDefId == columnClassDefId)
                            columnFileCount++;
                    // The test is >= because the new file is not stored yet. With FileMaxFiles 3,
                    // two stored files let a third through, while three stored files reject it.
                    if (columnFileCount >= columnClassDef.FileMaxFiles.Value)
                        throw new System.ApplicationException(String.Format(LocalizedResources.LocalizedText022(), columnClassDef.FileMaxFiles.Value));
                }
            }

            // trim file name
            if (fileName.Length > 150)
            {
                // FileInfo.Name drops any directory part. The base name is cut so that it plus the
                // extension makes 150 characters; for example, a 200-character name ending in
                // ".pdf" keeps its first 146 characters and then ".pdf".
                System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
                fileName = fi.Name.Substring(0, 150 - fi.Extension.Length) + fi.Extension;
            }

            DL.DataRowFileService.SaveFile(trans, tmpCode, columnClassDefId, dataRowId, fileName, file, fileMimeType, classDef);
        }

        /// <summary>
        /// Deletes by the column's FileDeleteType: 0 removes the file outright, 1 and 2 soft-delete
        /// it (the flag is true only for 2), 3 forbids deletion and any other value throws. An id
        /// that matches no file is ignored, and a file already marked Deleted throws.
        /// </summary>
        public void Delete(Int32 id, Int32 classDefId)
        {
            DataRowFileFilter filter = new DataRowFileFilter();
            filter.Id = id;
            filter.ClassDefId = classDefId;
            DataRowFile file = this.GetFirst<DataRowFile>(this.GetByFilter(filter));
            if (file != null)
            {
                if (file.Deleted != null)
                    throw new ApplicationException(LocalizedResources.LocalizedText024());
                ColumnClassDef columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetById(file.ColumnClassDefId);
                if (columnClassDef.FileDeleteType == 3)
                    throw new ApplicationException(LocalizedResources.LocalizedText025());
                if (columnClassDef.FileDeleteType == 0)
                    DL.DataRowFileService.DeleteFileById(id, classDefId);
                else if (columnClassDef.FileDeleteType == 1 || columnClassDef.FileDeleteType == 2)
                    DL.DataRowFileService.SoftDelete(id, classDefId, columnClassDef.FileDeleteType == 2);
                else
                    throw new ApplicationException(String.Format(LocalizedResources.LocalizedText026(), columnClassDef.FileDeleteType));
            }
        }

        public void DeleteByColumnClassDef(SqlTransaction trans, Int32 columnClassDefId)
        {
            DL.DataRowFileService.DeleteColumnFiles(trans, columnClassDefId);
        }

        /// <summary>
        /// A null or empty temp code does nothing. Otherwise Rename is called with the row id and
        /// temp code, then CleanupFileColumns runs, both on trans.
        /// </summary>
        public void BindTempFile(Int32 dataRowId, String tempCode, Int32 classDefId, SqlTransaction trans)
        {
            if (!String.IsNullOrEmpty(tempCode))
            {
                DL.DataRowFileService.Rename(dataRowId, tempCode, classDefId, trans);
                DL.DataRowFileService.CleanupFileColumns(trans);
            }
        }

        public Byte[] GetFileContent(Int32 id, Int32 classDefId)
        {
            return DL.DataRowFileService.GetFileContent(id, classDefId);
        }

        /// <summary>
        /// Forwards every scope and paging argument unchanged to WriteAudit.
        /// </summary>
        internal void ApplyFileOptions(Boolean onlyFileContentDeleted, Int32 classDefId, Int32 columnClassDefId, Int32 pageSize, Int32 pageNumber, Int32 maxRowCount)
        {
            DL.DataRowFileService.WriteAudit(onlyFileContentDeleted, classDefId, columnClassDefId, pageSize, pageNumber, maxRowCount);
        }
    }
}
