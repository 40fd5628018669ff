// Stand-in for the registry utility class Utility.ModifyRegistry.ModifyRegistry (not served by
// any package registry): reads and writes one value under SubKey of BaseRegistryKey through
// Microsoft.Win32.Registry, which Mono keeps in files.
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    public class ModifyRegistry
    {
        public RegistryKey BaseRegistryKey { get; set; } = Registry.LocalMachine;

        public string SubKey { get; set; }

        /// <summary>The value as text, or null when the key or the value is missing or cannot be read.</summary>
        public string Read(string keyName)
        {
            try
            {
                using (RegistryKey key = BaseRegistryKey.OpenSubKey(SubKey))
                    return key?.GetValue(keyName)?.ToString();
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>Creates the key where needed and stores the value; false when that fails.</summary>
        public bool Write(string keyName, object value)
        {
            try
            {
                using (RegistryKey key = BaseRegistryKey.CreateSubKey(SubKey))
                    key.SetValue(keyName, value);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
