/*
 * Tests that HostStore returns entries in the order saved, and returns an empty list when the file
 * is absent, holds JSON null or is malformed.
 */
using System;
using System.IO;
using Xunit;

namespace WOLit.Tests
{
    public class HostStoreTests
    {
        /// <summary>
        /// xUnit constructs a new instance per test, so each test points XDG_CONFIG_HOME at its own
        /// new, empty temp directory.
        /// </summary>
        public HostStoreTests()
        {
            var dir = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        }

        [Fact]
        public void SavedHostsLoadBackInOrder()
        {
            HostStore.Save(new[]
            {
                new HostEntry { Name = "nas", MacAddress = "00:11:22:33:44:55" },
                new HostEntry { Name = "pc", MacAddress = "AA-BB-CC-DD-EE-FF" }
            });
            var hosts = HostStore.Load();
            Assert.Equal(new[] { "nas", "pc" }, hosts.ConvertAll(h => h.Name));
            // MAC strings must load back unchanged, whether written with colon or dash separators.
            Assert.Equal(new[] { "00:11:22:33:44:55", "AA-BB-CC-DD-EE-FF" }, hosts.ConvertAll(h => h.MacAddress));
        }

        [Fact]
        public void LoadFallsBackToEmptyList()
        {
            Assert.Empty(HostStore.Load());
            var path = Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), "WOLit", "hosts.json");
            // "null" is valid JSON that yields no list, unlike the malformed text below.
            File.WriteAllText(path, "null");
            Assert.Empty(HostStore.Load());
            File.WriteAllText(path, "{ broken");
            Assert.Empty(HostStore.Load());
        }
    }
}
