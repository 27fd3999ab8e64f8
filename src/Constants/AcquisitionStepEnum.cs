namespace BrimerelFisher.Xcalibur.Gateshead.Constants
{
    /// <summary>
    ///     Setting acquisition enum
    /// </summary>
    public enum AcquisitionStepEnum
    {
        /// <summary>
        ///     Resume
        /// </summary>
        Resume,

        /// <summary>
        ///     Start
        /// </summary>
        Start,

        /// <summary>
        ///     Stop
        /// </summary>
        Stop,

        /// <summary>
        ///     None
        /// </summary>
        None
    }
}
