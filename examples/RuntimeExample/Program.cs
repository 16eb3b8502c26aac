using System;
using System.Linq;
using System.Reflection;

namespace RuntimeExample
{
    /// <summary>The jobs of the runtime parts; each part adds its own in a file of its own.</summary>
    public static partial class Jobs { }

    public static class Program
    {
        /// <summary>Runs the jobs named on the command line, or all of them.</summary>
        public static int Main(string[] args)
        {
            var jobs = typeof(Jobs).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.GetParameters().Length == 0)
                .Where(m => args.Length == 0 || args.Contains(m.Name, StringComparer.OrdinalIgnoreCase))
                .OrderBy(m => m.Name);
            foreach (var job in jobs)
            {
                Console.WriteLine("== " + job.Name);
                job.Invoke(null, null);
            }
            return 0;
        }
    }
}
