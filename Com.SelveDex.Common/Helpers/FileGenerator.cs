/*
 * Writes generated text files under a result root directory and reads template files, keeping each
 * template's text in memory after its first read. Files can be spread over one or two levels of
 * single-character subdirectories taken from the leading characters of a folder name, and
 * GenerateSubRootDirectories builds that tree ahead of time. File-system failures go through
 * SetIsError(Exception), which sets IsError and, unless ContinueOnError is true, logs the
 * exception and rethrows it.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using Com.SelveDex.Common.BusinessLayers;
using System.Web;

namespace Com.SelveDex.Common.Helpers
{
    public class FileGenerator
    {
        private string _resultRootDirectory;
        private bool _continueOnError;
        private bool _isError;
        /// <summary>
        /// Maps the combined template and file name to the text read from disk; entries are never
        /// removed, so edits to a template file after its first read are not seen by this instance.
        /// </summary>
        private Hashtable _templateCache = new Hashtable();

        public FileGenerator()
        {
            AddNumbersSubDirectory = false;
            ContinueOnError = false;
        }

        public string ResultRootDirectory
        {
            get { return _resultRootDirectory; }
            set { _resultRootDirectory = value; }
        }

        public bool ContinueOnError
        {
            get { return _continueOnError; }
            set { _continueOnError = value; }
        }

        public bool IsError
        {
            get { return _isError; }
        }

        private void SetIsError(bool value)
        {
            _isError = value;
        }

        private string _templateDirectory;
        public string TemplateDirectory
        {
            get { return _templateDirectory; }
            set { _templateDirectory = value; }
        }

        public FileContent GetTemplateFile(string templateName, string fileName, Encoding encoding)
        {
            // The key is a relative path, so TemplateDirectory must be set before the first
            // uncached lookup. The encoding only matters on that first read, since later calls get
            // the cached text whatever encoding they pass. A missing file is not cached, so each
            // call checks the disk again and returns null.
            string key = Path.Combine(templateName, fileName);
            if (_templateCache.ContainsKey(key))
            {
                return new FileContent((string)_templateCache[key]);
            }
            else
            {
                string fullTemplateFileName = Path.Combine(TemplateDirectory, key);
                if (File.Exists(fullTemplateFileName))
                {
                    string resultText = File.ReadAllText(fullTemplateFileName, encoding);
                    _templateCache[key] = resultText;
                    return new FileContent(resultText);
                }
                else
                {
                    return null;
                }
            }
        }

        private int _maxSubDirectoryLevel;
        public int MaxSubDirectoryLevel
        {
            get { return _maxSubDirectoryLevel; }
            set { _maxSubDirectoryLevel = value; }
        }

        private bool _addNumbersSubDirectory;
        public bool AddNumbersSubDirectory
        {
            get { return _addNumbersSubDirectory; }
            set { _addNumbersSubDirectory = value; }
        }

        public void GenerateSubRootDirectories()
        {
            if (MaxSubDirectoryLevel > 0)
            {
                if (Directory.Exists(ResultRootDirectory))
                {
                    // Without numbers the set has 26 characters, so two levels give 26 top folders
                    // with 26 children each (676 leaves); with numbers it has 36 characters and
                    // 1296 leaves.
                    string subChars = (AddNumbersSubDirectory ? "0123456789" : string.Empty) + "abcdefghijklmnopqrstuvwxyz";
                    foreach (char c in subChars)
                    {
                        string fullDirectoryName = Path.Combine(ResultRootDirectory, c.ToString());
                        if (!Directory.Exists(fullDirectoryName))
                        {
                            Directory.CreateDirectory(fullDirectoryName);
                        }
                        if (MaxSubDirectoryLevel > 1)
                        {
                            foreach (char subc in subChars)
                            {
                                string fullSubDirectoryName = Path.Combine(fullDirectoryName, subc.ToString());
                                if (!Directory.Exists(fullSubDirectoryName))
                                {
                                    Directory.CreateDirectory(fullSubDirectoryName);
                                }
                            }
                        }
                    }
                }
            }
        }

        public void DeleteAllFromRootDirectory()
        {
            // Files in the root are deleted first, then each subdirectory with its contents. With
            // ContinueOnError true each failure only sets IsError and the loop moves on; otherwise
            // the first failure is logged and thrown out of the method.
            try
            {
                // soubory
                foreach (string fileName in Directory.GetFiles(ResultRootDirectory))
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception ex)
                    {
                        SetIsError(ex);
                    }
                }
                // adresare
                foreach (string dirName in Directory.GetDirectories(ResultRootDirectory))
                {
                    try
                    {
                        Directory.Delete(dirName, true);
                    }
                    catch (Exception ex)
                    {
                        SetIsError(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                SetIsError(ex);
            }
        }

        public void CreateFile(string folderName, string fileName, FileContent fileContent, Encoding encoding)
        {
            CreateFile(folderName, fileName, fileContent.Content, encoding);
        }

        public void CreateFile(string folderName, string fileName, string contents, Encoding encoding)
        {
            try
            {
                // Only the first one or two characters of folderName pick the subfolder, and
                // folderName itself is not a directory: with MaxSubDirectoryLevel 2, folderName
                // "report" and fileName "a.html" the file goes to root/r/e/a.html. A folderName
                // shorter than the level count raises an index exception, which SetIsError handles
                // like any I/O failure.
                string fullFolderName = ResultRootDirectory;
                if (MaxSubDirectoryLevel > 0)
                {
                    fullFolderName = Path.Combine(fullFolderName, folderName[0].ToString());
                    if (MaxSubDirectoryLevel > 1)
                    {
                        fullFolderName = Path.Combine(fullFolderName, folderName[1].ToString());
                    }
                }

                // Creates any missing folder on the path, so writing works without
                // GenerateSubRootDirectories and for characters outside its set.
                Directory.CreateDirectory(fullFolderName);
                fullFolderName = Path.Combine(fullFolderName, fileName);
                // append is false, so an existing file of the same name is overwritten.
                using (StreamWriter sw = new StreamWriter(fullFolderName, false, encoding))
                {
                    sw.Write(contents);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                SetIsError(ex);
            }
        }

        public XImageMap CreateImageMap(int rows, int columns)
        {
            return new XImageMap(rows, columns);
        }

        /// <summary>
        /// IsError is only ever set to true here, so once a failure is recorded it stays set for
        /// the life of the instance.
        /// </summary>
        private void SetIsError(Exception ex)
        {
            SetIsError(true);
            if (!ContinueOnError)
            {
                BusinessLayerRegistry.Instance.Log.Write(ex);
                throw ex;
            }
        }
    }
}
