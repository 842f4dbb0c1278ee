namespace Obdavia.Synchronization.Google
{
    /// <summary>
    /// Google error klass.
    /// </summary>
    public class GoogleError
    {
        /// <summary>
        /// Error.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Error object.
        /// </summary>
        public object Target { get; set; }

        /// <summary>
        /// Error kind.
        /// </summary>
        public GoogleErrorKinds ErrorKind { get; set; }

        /// <summary>
        /// Is error.
        /// </summary>
        public bool IsError
        {
            // Only Message decides whether an error exists; setting ErrorKind alone, as the
            // overlap and period checks do, leaves IsError false.
            get { return !string.IsNullOrEmpty(Message); }
        }
    }

    /// <summary>
    /// Google error kinds.
    /// </summary>
    public enum GoogleErrorKinds
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Other error
        /// </summary>
        OtherError,

        /// <summary>
        /// Event exists
        /// </summary>
        EventExists,

        /// <summary>
        /// Event without period
        /// </summary>
        EventWithoutPeriod
    }
}
