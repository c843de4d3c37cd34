namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// The entity for a workflow activity.
    /// </summary>
    public class JSWFSeqActivityForCycle
    {
        private int from;
        private int to;
        private int step;

        /// <summary>
        /// Plain holder for cycle bounds; no relation between From, To and Step is checked here.
        /// </summary>
        public JSWFSeqActivityForCycle()
        {
        }

        /// <summary>
        /// Cycle from
        /// </summary>
        public int From
        {
            get { return from; }

            // Any int is accepted, and all three fields start at zero.
            set { from = value; }
        } //property

        /// <summary>
        /// Cycle To
        /// </summary>
        public int To
        {
            get { return to; }

            set { to = value; }
        } //property

        /// <summary>
        /// Cycle Step
        /// </summary>
        public int Step
        {
            get { return step; }

            set { step = value; }
        } //property
    }//class
}//namespace
