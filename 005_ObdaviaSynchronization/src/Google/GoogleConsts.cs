namespace Obdavia.Synchronization.Google
{
    /// <summary>
    /// Google Consts.
    /// </summary>
    public static class GoogleConsts
    {
        /// <summary>
        /// Canceled.
        /// </summary>
        public const string CANCELED = "cancelled";

        /// <summary>
        /// Calendar kind.
        /// </summary>
        public const string CALENDAR_KIND = "calendar#calendar";

        /// <summary>
        /// Timze zone Warsaw.
        /// </summary>
        public const string TIME_ZONE_WARSAW = "Europe/Warsaw";
    }
}
