/*
 * Finds and creates the fixer plug-ins. The first read of Fixers scans the Plugins folder beside
 * the running assembly, loads each .dll and wraps one new instance of every concrete IFixer type
 * in a FixerHost. The list is then kept in a static field and returned on every later read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Library.PluginCore;

namespace Library.Plugin
{
    /// <summary>
    /// Loads the fixers from the Plugins folder beside the program.
    /// </summary>
    public static class FixerHostProvider
    {
        static List<FixerHost> _fixers;

        /// <summary>
        /// Every class that implements IFixer in the Plugins folder's .dll files, loaded once.
        /// </summary>
        public static List<FixerHost> Fixers
        {
            get
            {
                if (_fixers == null)
                    _fixers = Load();
                return _fixers;
            }
        }

        static List<FixerHost> Load ()
        {
            var fixers = new List<FixerHost>();
            string folder = Path.Combine(Path.GetDirectoryName(typeof(FixerHostProvider).Assembly.Location), "Plugins");
            // A missing folder yields an empty list, which is cached, so the folder is not checked
            // again.
            if (!Directory.Exists(folder))
                return fixers;

            string[] files = Directory.GetFiles(folder, "*.dll");
            // Sorting makes the list's order follow the file names rather than the file system's
            // order.
            Array.Sort(files);
            foreach (string file in files)
            {
                foreach (Type type in Assembly.LoadFrom(file).GetTypes())
                {
                    if (typeof(IFixer).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface)
                        fixers.Add(new FixerHost((IFixer) Activator.CreateInstance(type)));
                }
            }
            return fixers;
        }
    }
}
