using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class MainWorkerTests
    {
        [Fact]
        public void StartPrintsWatchListLines()
        {
            String Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(Root, "ACLog"));
            File.WriteAllText(Path.Combine(Root, "ACLog") + @"\WatchList.txt", "K7ABC,Club\n\nW1AW,\"Hiram, CT\"\n");
            StringWriter Output = new StringWriter();
            Console.SetOut(Output);
            MainWorker.Main(new[] { Path.Combine(Root, "AZ-QSO-Party-OutOfState"), "K7ABC", "W1AW", "N0CALL" });
            Assert.Equal("K7ABC: Club\nW1AW: Hiram, CT\nN0CALL: not on watch list\n", Output.ToString().Replace("\r", ""));
        }
    }
}
