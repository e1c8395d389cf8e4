using System.Net;
using Xunit;

// The program keeps its state in statics and in the current directory: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValdeVel.Tests
{
    internal static class TestSetup
    {
        /// <summary>
        /// The program's config file points its HTTP clients at this machine; the test runner does
        /// not read it, so the same setting is made here before any test runs (a closed loopback
        /// port unless a test starts the stand-in update server and points it there).
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void PointHttpAtLoopback()
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
