/*
 * Maps each supported column type to one shared worker object. The static constructor builds one
 * worker per type before any member of the class is first used, and stores each in a private
 * static field behind a property with a private setter, so other code can read the workers but
 * cannot replace them. GetWorker switches on the column type and returns the matching property, so
 * every caller that asks for the same type gets the same instance. A type with no case in the
 * switch falls through to an exception instead of returning null.
 */
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Factory for column workers.
    /// </summary>
    public static class ColumnWorkerFactory
    {
        #region Static Properties

        /// <summary>
        /// Small Text column worker.
        /// </summary>
        public static ColumnWorkerSmallText SmallText
        {
            // Reads the field set by the static constructor, which the runtime runs before this
            // getter can be reached, so the value is never null here.
            get { return ColumnWorkerFactory.smallText; }
            // The setter is private and is only called from the static constructor, so each worker
            // is assigned exactly once.
            private set { ColumnWorkerFactory.smallText = value; }
        }
        /// <summary>
        /// Backing field for SmallText; the other twelve fields below follow the same pattern of
        /// one field per worker property.
        /// </summary>
        private static ColumnWorkerSmallText smallText;
        /// <summary>
        /// Long Text column worker.
        /// </summary>
        public static ColumnWorkerLongText LongText
        {
            get { return ColumnWorkerFactory.longText; }
            private set { ColumnWorkerFactory.longText = value; }
        }
        private static ColumnWorkerLongText longText;
        /// <summary>
        /// Integer column worker.
        /// </summary>
        public static ColumnWorkerInteger Integer
        {
            get { return ColumnWorkerFactory.integer; }
            private set { ColumnWorkerFactory.integer = value; }
        }
        private static ColumnWorkerInteger integer;
        /// <summary>
        /// Double column worker.
        /// </summary>
        public static ColumnWorkerDouble Double
        {
            // The property is named Double, but it reads the field doubleType.
            get { return ColumnWorkerFactory.doubleType; }
            private set { ColumnWorkerFactory.doubleType = value; }
        }
        /// <summary>
        /// Named doubleType because double is a C# keyword and cannot be used as a plain
        /// identifier.
        /// </summary>
        private static ColumnWorkerDouble doubleType;
        /// <summary>
        /// Date Time column worker.
        /// </summary>
        public static ColumnWorkerDateTime DateTime
        {
            get { return ColumnWorkerFactory.dateTime; }
            private set { ColumnWorkerFactory.dateTime = value; }
        }
        private static ColumnWorkerDateTime dateTime;
        /// <summary>
        /// Boolean column worker.
        /// </summary>
        public static ColumnWorkerBoolean Boolean
        {
            get { return ColumnWorkerFactory.boolean; }
            private set { ColumnWorkerFactory.boolean = value; }
        }
        private static ColumnWorkerBoolean boolean;
        /// <summary>
        /// File column worker.
        /// </summary>
        public static ColumnWorkerFile File
        {
            get { return ColumnWorkerFactory.file; }
            private set { ColumnWorkerFactory.file = value; }
        }
        private static ColumnWorkerFile file;
        /// <summary>
        /// Class Link column worker.
        /// </summary>
        public static ColumnWorkerClassLink ClassLink
        {
            get { return ColumnWorkerFactory.classLink; }
            private set { ColumnWorkerFactory.classLink = value; }
        }
        private static ColumnWorkerClassLink classLink;
        /// <summary>
        /// Guid column worker.
        /// </summary>
        public static ColumnWorkerGuid Guid
        {
            get { return ColumnWorkerFactory.guid; }
            private set { ColumnWorkerFactory.guid = value; }
        }
        private static ColumnWorkerGuid guid;
        /// <summary>
        /// Middle Text column worker.
        /// </summary>
        public static ColumnWorkerMiddleText MiddleText
        {
            get { return ColumnWorkerFactory.middleText; }
            private set { ColumnWorkerFactory.middleText = value; }
        }
        private static ColumnWorkerMiddleText middleText;
        /// <summary>
        /// Class Definition column worker.
        /// </summary>
        public static ColumnWorkerClassDef ClassDef
        {
            get { return ColumnWorkerFactory.classDef; }
            private set { ColumnWorkerFactory.classDef = value; }
        }
        private static ColumnWorkerClassDef classDef;
        /// <summary>
        /// Color column worker.
        /// </summary>
        public static ColumnWorkerColor Color
        {
            get { return ColumnWorkerFactory.color; }
            private set { ColumnWorkerFactory.color = value; }
        }
        private static ColumnWorkerColor color;
        /// <summary>
        /// Server Image column worker.
        /// </summary>
        public static ColumnWorkerServerImage ServerImage
        {
            get { return ColumnWorkerFactory.serverImage; }
            private set { ColumnWorkerFactory.serverImage = value; }
        }
        private static ColumnWorkerServerImage serverImage;
        #endregion
        /// <summary>
        /// Runs once per application domain, before the first access to any static member, so
        /// GetWorker always sees all thirteen workers already created. The assignments do not
        /// depend on each other, so their order does not matter.
        /// </summary>
        static ColumnWorkerFactory()
        {
            SmallText = new ColumnWorkerSmallText();
            LongText = new ColumnWorkerLongText();
            Integer = new ColumnWorkerInteger();
            Double = new ColumnWorkerDouble();
            DateTime = new ColumnWorkerDateTime();
            Boolean = new ColumnWorkerBoolean();
            File = new ColumnWorkerFile();
            ClassLink = new ColumnWorkerClassLink();
            Guid = new ColumnWorkerGuid();
            MiddleText = new ColumnWorkerMiddleText();
            ClassDef = new ColumnWorkerClassDef();
            Color = new ColumnWorkerColor();
            // ServerImage is the last of the thirteen workers, and each has a matching case in
            // GetWorker.
            ServerImage = new ColumnWorkerServerImage();
        }
        /// <summary>
        /// Gets the column worker for specified column type.
        /// </summary>
        /// <param name="type">Column type.</param>
        /// <returns>Column worker instanse.</returns>
        public static ColumnWorkerBase GetWorker(ColumnType type)
        {
            // Returns through the property rather than the field; both give the same object,
            // because the setter is private.
            switch (type)
            {
                // Each case returns the shared instance created in the static constructor, for
                // example ColumnType.Integer gives the same ColumnWorkerInteger object on every
                // call.
                case ColumnType.SmallText:
                    return ColumnWorkerFactory.SmallText;
                case ColumnType.LongText:
                    return ColumnWorkerFactory.LongText;
                case ColumnType.Integer:
                    return ColumnWorkerFactory.Integer;
                case ColumnType.Double:
                    return ColumnWorkerFactory.Double;
                case ColumnType.DateTime:
                    return ColumnWorkerFactory.DateTime;
                case ColumnType.Boolean:
                    return ColumnWorkerFactory.Boolean;
                case ColumnType.File:
                    return ColumnWorkerFactory.File;
                case ColumnType.ClassLink:
                    return ColumnWorkerFactory.ClassLink;
                case ColumnType.Guid:
                    return ColumnWorkerFactory.Guid;
                case ColumnType.MiddleText:
                    return ColumnWorkerFactory.MiddleText;
                case ColumnType.ClassDef:
                    return ColumnWorkerFactory.ClassDef;
                case ColumnType.Color:
                    return ColumnWorkerFactory.Color;
                // Any ColumnType value without a case here, including an integer cast to
                // ColumnType that matches no defined member, leaves the switch and reaches the
                // throw below.
                case ColumnType.ServerImage:
                    return ColumnWorkerFactory.ServerImage;
            }
            // The message ends with the type, which prints as the enum member name or, for an
            // undefined value, as its number; callers get an exception instead of a null worker.
            throw new System.ApplicationException("[ColumnWorkerFactory.GetWorker] Undefined column worker for the column type " + type);
        }
    }
}
