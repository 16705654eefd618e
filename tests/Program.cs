/*
 * Runs the NUnit tests in this assembly in-process, with an instance of Program receiving the
 * results. Only leaf tests are counted. Each failure is printed with its message and stack trace,
 * followed by a summary line. The exit code is 0 only when nothing failed and at least one test
 * passed.
 */
using System;
using System.Reflection;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace TeknikServis.Tests
{
    // Runs the tests in this program's own folder, where the program's DATA and reports lie.
    class Program : ITestListener
    {
        /// <summary>
        /// Captured when the listener is built, before any test runs.
        /// </summary>
        readonly System.IO.TextWriter cikti = Console.Out;
        int gecen, kalan;

        static int Main(string[] args)
        {
            Program dinleyici = new Program();
            NUnitTestAssemblyRunner calistirici = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
            calistirici.Load(Assembly.GetExecutingAssembly(), new System.Collections.Generic.Dictionary<string, object>());
            calistirici.Run(dinleyici, TestFilter.Empty);
            Console.WriteLine(dinleyici.gecen + " passed, " + dinleyici.kalan + " failed");
            // For example, 0 passed and 0 failed gives 1, so an empty run counts as a failure.
            return dinleyici.kalan == 0 && dinleyici.gecen > 0 ? 0 : 1;
        }

        public void TestFinished(ITestResult sonuc)
        {
            // Results with children are fixtures and suites, so each test is counted once.
            if (sonuc.HasChildren) return;
            if (sonuc.ResultState.Status == TestStatus.Passed) { gecen++; return; }
            kalan++;
            cikti.WriteLine("FAILED " + sonuc.FullName + ": " + sonuc.Message + "\n" + sonuc.StackTrace);
        }

        public void TestStarted(ITest test) { }
        public void TestOutput(TestOutput cikti) { }
        public void SendMessage(TestMessage mesaj) { }
    }
}
