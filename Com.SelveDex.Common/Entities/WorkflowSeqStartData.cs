using System.Collections;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Содержит данные для запуска цепочки процессов.
    /// используется один из конструкторов (в зависимости от того, откуда хотим запустить)
    /// </summary>
    public sealed class WorkflowSeqStartData
    {
        /// <summary>
        /// хэш из свойств запускаемого процесса 
        /// reserved behavior: для запуска с класса данных
        /// </summary>
        private Hashtable startProperties;

        /// <summary>
        /// DataRow, из которого стартует процесс
        /// reserved behavior: для запуска из карточки
        /// </summary>
        private DataRow dataRow;

        /// <summary>
        /// Set only by the ImportRun constructor; null for the other start modes.
        /// </summary>
        private ImportRun importRun;

        /// <summary>
        /// Конструктор, соответствующий запуску цепочки процессов с карточки класса данных
        /// </summary>
        /// <param name="dataRow">запускаемый с карточки класса данных dataRow</param>
        public WorkflowSeqStartData(DataRow dataRow)
        {
            // startProperties stays null here; StartProperties creates an empty table on first
            // read.
            this.DataRow = dataRow;
        }

        /// <summary>
        /// Конструктор, соответствующий запуску цепочки процессов с карточки класса данных со свойствами процесса
        /// </summary>
        /// <param name="dataRow">запускаемый с карточки класса данных dataRow</param>
        /// <param name="startProperties">хэш из свойств запускаемого процесса</param>
        public WorkflowSeqStartData(DataRow dataRow, Hashtable startProperties)
        {
            // Both the row and the property table are kept; the table is stored as passed, not
            // copied.
            this.DataRow = dataRow;
            this.startProperties = startProperties;
        }

        /// <summary>
        /// Конструктор, соответствующий запуску цепочки процессов с карточки процесса импорта
        /// </summary>
        /// <param name="importRun">запускаемый с карточки процесса импорта importRun</param>
        public WorkflowSeqStartData(ImportRun importRun)
        {
            // Neither DataRow nor startProperties is set in this mode.
            this.ImportRun = importRun;
        }

        /// <summary>
        /// Конструктор, соответствующий запуску цепочки процессов не с карточки
        /// </summary>
        /// <param name="startProperties">хэш из свойств запускаемого процесса</param>
        public WorkflowSeqStartData(Hashtable startProperties)
        {
            // A null argument is accepted; StartProperties then returns a new empty table.
            this.startProperties = startProperties;
        }

        /// <summary>
        /// запускаемый с карточки класса данных dataRow. Если он есть, то свойства запускаемого процесса - это свойства класса, полученные по ссылке из запускаемой карточки класса
        /// </summary>
        public DataRow DataRow
        {
            get { return dataRow; }
            // Private setter: the start source is fixed once the object is built.
            private set { dataRow = value; }
        }

        /// <summary>
        /// запускаемый с карточки процесса импорта importRun. Если он есть, то свойства запускаемого процесса - это свойства процесса импорта, на карточке которого произошел запуск
        /// </summary>
        public ImportRun ImportRun
        {
            get { return importRun; }
            private set { importRun = value; }
        }

        /// <summary>
        /// хэш из свойств запускаемого процесса. Если хэш не задан в конструкторе, то он инициализируется как пустой новый хэш
        /// </summary>
        public Hashtable StartProperties
        {
            get
            {
                // Lazily created, so StartProperties never returns null and items added through it
                // persist on this object.
                if (startProperties == null)
                {
                    startProperties = new Hashtable();
                }
                return startProperties;
            }
        }
    }
}
