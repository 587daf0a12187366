using System;


namespace DasLocalLauncherLib
{
    public class DasLocalConfiguration
    {
        public TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(300);
        public TimeSpan JobTimeout { get; set; } = TimeSpan.FromMinutes(10);
        /// <summary>
        /// A quarter of the processor count, never below one: 8 processors give 2, while 3 give 0,
        /// raised to 1.
        /// </summary>
        public int MaxParallelism { get; set; } = Math.Max(1, Environment.ProcessorCount / 4);
        public int PreferredPort { get; set; } = 3000;
    }
}
