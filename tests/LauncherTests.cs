/*
 * Pins down the launcher configuration's default timeouts, port and parallelism.
 */
using System;
using DasLocalLauncherLib;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void ConfigurationHasItsDefaults()
    {
        DasLocalConfiguration config = new DasLocalConfiguration();

        Assert.Equal(TimeSpan.FromSeconds(300), config.IdleTimeout);
        Assert.Equal(TimeSpan.FromMinutes(10), config.JobTimeout);
        Assert.Equal(3000, config.PreferredPort);
        // With 8 processors this gives 8 / 4 = 2. With 2 processors integer division gives 0, so
        // Math.Max raises it to 1.
        Assert.Equal(Math.Max(1, Environment.ProcessorCount / 4), config.MaxParallelism);
    }
}
