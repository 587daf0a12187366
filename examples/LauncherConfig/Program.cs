// Prints the launcher library's default configuration.
using System;
using DasLocalLauncherLib;

static class Program
{
    static void Main()
    {
        // A freshly built configuration carries the library defaults, such as a 300-second idle
        // timeout, a 10-minute job timeout and port 3000.
        DasLocalConfiguration config = new DasLocalConfiguration();
        Console.WriteLine("IdleTimeout: " + config.IdleTimeout);
        Console.WriteLine("JobTimeout: " + config.JobTimeout);
        Console.WriteLine("MaxParallelism: " + config.MaxParallelism);
        Console.WriteLine("PreferredPort: " + config.PreferredPort);
    }
}
