/*
 * Starts the Windows Forms application with MainForm after hooking assembly resolution. Referenced
 * assemblies that fail to load normally can then be loaded from byte arrays stored in the project
 * resources.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace TermoLogger
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Example: "Foo.Bar, Culture=neutral" becomes "Foo.Bar" and then the resource name
            // "Foo_Bar".
            string dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");

            dllName = dllName.Replace(".", "_");

            // Requests for satellite resource assemblies return null without a lookup.
            if (dllName.EndsWith("_resources")) return null;

            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("ThermoLogger.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());

            byte[] bytes = (byte[])rm.GetObject(dllName);

            // Also null when no resource has that name, letting the load fail as usual.
            if (bytes == null) return null;

            return System.Reflection.Assembly.Load(bytes);
        }
    }
}
