/*
 * Runs other programs' entry points in this process with Console input and output swapped for
 * strings, and checks what they print. Test parallelization is turned off because Console is
 * shared by the whole process.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DBBat.Tests
{
    public class ConsoleTests
    {
        internal static string RunMain(string assembly, string input)
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // The input string serves the program's reads, such as a wait for Enter. The old
            // writer and reader are put back in finally even when the entry point throws.
            Console.SetIn(new StringReader(input));
            try
            {
                Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            return output.ToString();
        }

        [Fact]
        public void ArrayList_PrintsAllThenWhatRemainsAfterRemovingIndexesZeroToFour()
        {
            string[] lines = RunMain("001_ArrayList", "").Replace("\r", "").Split('\n');
            Assert.Equal("1 2 3 4 5 6 7 8 9 ", lines[1]);
            Assert.Equal("6 7 8 9 ", lines[3]);
        }

        [Fact]
        public void Test5_EndsSilentlyAgainstTheServer_AndReportsAFailedConnectionUntilEnter()
        {
            SqlServerStandIn.Program server = new SqlServerStandIn.Program("sa", "", "db_11");
            server.Start();
            try
            {
                Assert.Equal("", RunMain("002_Test5", ""));
            }
            finally { server.Stop(); }

            // Clears pooled connections so the second run opens a new connection to the stopped
            // server instead of reusing a pooled one; its input newline ends the wait for Enter.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            string output = RunMain("002_Test5", "\n");
            Assert.NotEqual("", output.Trim());
        }
    }
}
