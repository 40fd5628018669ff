using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Tests
{
    /// <summary>
    /// A run's registry as Mono keeps it: a values file a key, under the run's folder for
    /// LocalMachine (MONO_REGISTRY_PATH) and under its HOME for the current user (see
    /// ProgramRun.Install); key folders lowercased.
    /// </summary>
    static class RunRegistry
    {
        /// <summary>The values file of a key of the run's registry (hive LocalMachine or CurrentUser).</summary>
        public static string KeyFile(this ProgramRun run, string hive, string key) =>
            Path.Combine(run.Folder, hive == "CurrentUser" ? ".mono/registry" : "registry", hive, key.ToLowerInvariant().Replace('\\', '/'), "values.xml");

        /// <summary>The values stored under a key of the run's registry (none when the key has no file).</summary>
        public static Dictionary<string, string> Values(this ProgramRun run, string hive, string key) =>
            File.Exists(run.KeyFile(hive, key))
                ? XDocument.Load(run.KeyFile(hive, key)).Root.Elements("value").ToDictionary(v => (string)v.Attribute("name"), v => v.Value)
                : new Dictionary<string, string>();

        /// <summary>Stores string values under a key of the run's registry, in Mono's file format.</summary>
        public static void Store(this ProgramRun run, string hive, string key, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(run.KeyFile(hive, key)));
            new XElement("values", values.Select(v => new XElement("value", new XAttribute("name", v.Key), new XAttribute("type", "string"), v.Value))).Save(run.KeyFile(hive, key));
        }
    }
}
