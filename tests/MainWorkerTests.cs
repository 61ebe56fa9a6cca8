/*
 * End-to-end test of Main that writes a temporary watch list and serves a LoTW user list from a
 * local HTTP listener. It points the program at that listener through the environment, captures
 * console output, and checks one line per call sign.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace ZalleDor
{
    public class MainWorkerTests
    {
        [Fact]
        public void StartPrintsWatchListAndLoTWLines()
        {
            String Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(Root, "ACLog"));
            File.WriteAllText(Path.Combine(Root, "ACLog") + @"\WatchList.txt", "K7ABC,Club\n\nW1AW,\"Hiram, CT\"\n");
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:8765/");
            Listener.Start();
            Byte[] Body = Encoding.ASCII.GetBytes("W1AW,2026-12-01,10:00:00\r\nN0CALL,2026-12-01,10:00:00");
            // Only the first incoming request is answered, and Close sends the body and ends the
            // response.
            Listener.GetContextAsync().ContinueWith(Context => Context.Result.Response.Close(Body, false));
            Environment.SetEnvironmentVariable("LOTW_USERS_URL", "http://127.0.0.1:8765/");
            StringWriter Output = new StringWriter();
            Console.SetOut(Output);
            MainWorker.Main(new[] { Path.Combine(Root, "AZ-QSO-Party-OutOfState"), "K7ABC", "W1AW", "N0CALL", "KA1XYZ" });
            // Carriage returns are stripped so the expected text matches whatever newline the
            // platform writes.
            Assert.Equal("K7ABC: Club\nW1AW: Hiram, CT, LoTW user\nN0CALL: not on watch list, LoTW user\nKA1XYZ: not on watch list\n", Output.ToString().Replace("\r", ""));
        }
    }
}
