using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs a static callback in a fresh AppDomain, for parts whose static tables allow one load
    /// per process. Data goes in and out through the domain's named slots.
    /// </summary>
    static class Isolation
    {
        public static object Run(CrossAppDomainDelegate callback, params object[] input)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory };
            AppDomain domain = AppDomain.CreateDomain("isolated", null, setup);
            try
            {
                domain.SetData("input", input);
                domain.DoCallBack(callback);
                return domain.GetData("output");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public static object[] Input => (object[])AppDomain.CurrentDomain.GetData("input");

        public static void Output(object value) => AppDomain.CurrentDomain.SetData("output", value);

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "parts-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
