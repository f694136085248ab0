/*
 * Finds each public [Fact] method in this assembly by reflection, ordered by type name and then
 * declaration order, and runs it on the STA main thread. Command-line arguments filter the tests
 * by substring. The exit code is 0 only when no test failed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// Runs every [Fact] on one STA thread (the program's UI thread), pumping messages while an
    /// async test runs, and ends with the line "N passed, N failed".
    /// </summary>
    static class Runner
    {
        [STAThread]
        static int Main(string[] args)
        {
            int passed = 0, failed = 0;
            foreach (Type type in typeof(Runner).Assembly.GetTypes().OrderBy(t => t.Name))
                foreach (MethodInfo m in type.GetMethods().Where(m => m.IsDefined(typeof(FactAttribute), false)).OrderBy(m => m.MetadataToken))
                {
                    string name = type.Name + "." + m.Name;
                    // A test runs if its "Type.Method" name contains any argument, and with no
                    // arguments every test runs. For example, "SequenceTests.Zero" selects the
                    // three zero-sequence tests.
                    if (args.Length > 0 && !args.Any(a => name.Contains(a))) continue;
                    try
                    {
                        object o = m.IsStatic ? null : Activator.CreateInstance(type);
                        Task t = m.Invoke(o, null) as Task;
                        if (t != null)
                        {
                            while (!t.IsCompleted) Application.DoEvents();
                            // Once the task has completed, GetResult rethrows the test's own
                            // exception without an AggregateException wrapper.
                            t.GetAwaiter().GetResult();
                        }
                        (o as IDisposable)?.Dispose();
                        Console.WriteLine("PASS " + name);
                        passed++;
                    }
                    catch (Exception e)
                    {
                        // Invoke wraps exceptions from a synchronous test in
                        // TargetInvocationException, so the inner exception is printed.
                        Console.WriteLine("FAIL " + name + ": " + (e is TargetInvocationException ? e.InnerException : e));
                        failed++;
                    }
                }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
