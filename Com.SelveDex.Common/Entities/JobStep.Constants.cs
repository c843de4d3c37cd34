namespace Com.SelveDex.Common.Entities
{
    public sealed partial class JobStep
    {
        /// <summary>
        /// Gap between the numbers of consecutive steps (a new step gets the highest number plus
        /// this), so a step can be moved between two others.
        /// </summary>
        public const int STEP_INCREASE = 5;
    }
}
