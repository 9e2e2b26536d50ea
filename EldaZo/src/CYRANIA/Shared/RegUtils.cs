/*
 * Wraps Microsoft.Win32 registry access behind the RegistryRootKeys enum. GetRegistryRootKey turns
 * an enum member into a hive, and the read, write and delete helpers then open the given path
 * under that hive. WriteValue walks the path one segment at a time and can create missing keys.
 * CollectRegistryInfo builds a text dump in the static registryKeysList, which it resets at the
 * start of each call and returns. For each full key path it tries five hives, and on a prefix
 * match it lists every value beneath that key, recursing through subkeys.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Win32;

namespace CYRANIA.Shared
{
    internal class RegUtils
    {
        //RootKeys for Registry
        public enum RegistryRootKeys
        {
            HKEY_CLASSES_ROOT = 0,
            HKEY_CURRENT_CONFIG = 1,
            HKEY_CURRENT_USER = 2,
            HKEY_DYN_DATA = 3,
            HKEY_LOCAL_MACHINE = 4,
            HKEY_PERFORMANCE_DATA = 5,
            HKEY_USERS = 6
        }

        /// <summary>
        /// Output buffer filled by collectRegistryHiveInfo. CollectRegistryInfo replaces it with a
        /// new collection on each call, so the collection a caller received earlier is not cleared
        /// by a later call.
        /// </summary>
        private static StringCollection registryKeysList;

        /// <summary>
        /// Returns null for any value outside the seven named members, because no case matches and
        /// rootReg keeps its initial null.
        /// </summary>
        private static RegistryKey GetRegistryRootKey(RegistryRootKeys rootKey)
        {
            RegistryKey rootReg = null;

            switch (rootKey)
            {
                case RegistryRootKeys.HKEY_CLASSES_ROOT:
                    rootReg = Registry.ClassesRoot;
                    break;
                case RegistryRootKeys.HKEY_CURRENT_CONFIG:
                    rootReg = Registry.CurrentConfig;
                    break;
                case RegistryRootKeys.HKEY_CURRENT_USER:
                    rootReg = Registry.CurrentUser;
                    break;
                case RegistryRootKeys.HKEY_DYN_DATA:
                    rootReg = Registry.DynData;
                    break;
                case RegistryRootKeys.HKEY_LOCAL_MACHINE:
                    rootReg = Registry.LocalMachine;
                    break;
                case RegistryRootKeys.HKEY_PERFORMANCE_DATA:
                    rootReg = Registry.PerformanceData;
                    break;
                case RegistryRootKeys.HKEY_USERS:
                    rootReg = Registry.Users;
                    break;
            }

            return rootReg;
        }

        /// <summary>
        /// Read a value from the registry
        /// </summary>
        /// <param name="rootKey"></param>
        /// <param name="keyPath"></param>
        /// <param name="valueName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static object ReadValue(RegistryRootKeys rootKey, string keyPath, string valueName, object defaultValue)
        {
            RegistryKey rootReg = GetRegistryRootKey(rootKey);
            
            // Opened read-only. If the key is missing, defaultValue is returned. GetValue also
            // falls back to defaultValue when only the value name is absent.
            RegistryKey subKey = rootReg.OpenSubKey(keyPath);
            object value = defaultValue;
            if (subKey != null)
                value = subKey.GetValue(valueName, defaultValue);

            return value;
        }

        public static void WriteValue(RegistryRootKeys rootKey, string keyPath, string valueName, object value, bool createIfNotExist)
        {
            RegistryKey rootReg = GetRegistryRootKey(rootKey);

            // Example: "Software\\App\\Settings" gives three segments, and each loop step opens
            // the next one writable under the previous key. If a segment is missing and
            // createIfNotExist is false, rootReg becomes null, the remaining iterations do
            // nothing, and the method throws below.
            string[] keypaths = keyPath.Split('\\');
            RegistryKey subKey = null;

            for (int i = 0; i < keypaths.Length; i++)
            {
                if (rootReg != null)
                {
                    subKey = rootReg.OpenSubKey(keypaths[i], true);
                    if (subKey == null)
                    {
                        if (createIfNotExist)
                            subKey = rootReg.CreateSubKey(keypaths[i]);
                    }
                    rootReg = subKey;
                }
            }

            // rootReg now holds the deepest key of the path, or null if any segment could not be
            // opened or created.
            if (rootReg != null)
            {
                // Write
                rootReg.SetValue(valueName, value);
            }
            else
                throw new Exception("Registrykey " + rootKey.ToString() + "\\" + keyPath + " not found");
        }

        public static void DeleteValue(RegistryRootKeys rootKey, string keyPath, string valueName)
        {
            RegistryKey rootReg = GetRegistryRootKey(rootKey);
            // Opened writable because deleting a value needs write access.
            RegistryKey subKey = rootReg.OpenSubKey(keyPath, true);
            if (subKey != null)
                // No exception if no value is there.
                subKey.DeleteValue(valueName, false);
            else
                throw new Exception("Registrykey " + rootKey.ToString() + "\\" + keyPath + " not found");
        }

        public static void DeleteKey(RegistryRootKeys rootKey, string keyPath)
        {
            // The path must contain a backslash, otherwise i is -1 and Substring throws. Example:
            // "Software\\App\\Old" yields parent "Software\\App" and child "Old". DeleteSubKey
            // throws if the child still has subkeys of its own.
            int i = keyPath.LastIndexOf("\\");
            string keypath = keyPath.Substring(0, i);
            string valuename = keyPath.Substring(i + 1, keyPath.Length - i - 1);

            RegistryKey rootReg = GetRegistryRootKey(rootKey);
            RegistryKey subKey = rootReg.OpenSubKey(keypath, true);
            if (subKey != null)
                subKey.DeleteSubKey(valuename);
            else
                throw new Exception("Registrykey " + rootKey.ToString() + "\\" + keyPath + " not found");
        }

        public static string[] ReadSubKeyNames(RegistryRootKeys rootKey, string keyPath)
        {
            // Returns null, not an empty array, when the key does not exist.
            string[] names = null;

            RegistryKey rootReg = GetRegistryRootKey(rootKey);

            RegistryKey subKey = rootReg.OpenSubKey(keyPath);
            if (subKey != null)
                names = subKey.GetSubKeyNames();

            return names;
        }

        public static StringCollection CollectRegistryInfo(StringCollection registryKeys)
        {
            registryKeysList = new StringCollection();

            RegistryKey registrybase;

            // Each entry is a full path that starts with a hive name, such as
            // "HKEY_CURRENT_USER\\Software\\App". All five hives are tried, but only the one whose
            // name prefixes the entry adds output.
            foreach (string keypath in registryKeys)
            {
                registrybase = Registry.ClassesRoot;
                collectRegistryHiveInfo(registrybase, keypath);

                registrybase = Registry.CurrentUser;
                collectRegistryHiveInfo(registrybase, keypath);

                registrybase = Registry.LocalMachine;
                collectRegistryHiveInfo(registrybase, keypath);

                registrybase = Registry.Users;
                collectRegistryHiveInfo(registrybase, keypath);

                registrybase = Registry.CurrentConfig;
                collectRegistryHiveInfo(registrybase, keypath);

            }

            return registryKeysList;
        }

        private static void collectRegistryHiveInfo(RegistryKey registrybase, string registryHive)
        {
            // The trailing backslash limits the match to a whole hive segment. For base
            // "HKEY_CURRENT_USER\\", the entry "HKEY_CURRENT_USER\\Software\\App" gives keyPath
            // "Software\\App", and a bare hive name does not match.
            string baseKeyPath = registrybase.Name + "\\";
            string keyPath = string.Empty;

            if (registryHive.StartsWith(baseKeyPath))
            {
                keyPath = registryHive.Substring(baseKeyPath.Length, registryHive.Length - baseKeyPath.Length);
                registryKeysList.Add(registrybase.Name + "\\" + keyPath);

                // If the key is absent, rKey is null, and both try blocks in listRegistryContent
                // add an exception line instead of values.
                RegistryKey rKey = registrybase.OpenSubKey(keyPath);
                listRegistryContent(rKey, ref registryKeysList);

                // The empty entry separates the block for one requested key from the next.
                registryKeysList.Add(string.Empty);
            }
        }

        /// <summary>
        /// Depth-first: this key's values come first as "KeyName - valueName - data", then each
        /// subkey in turn. A failure inside a subkey's own call is caught there. A failure while
        /// enumerating or opening subkeys here skips the remaining siblings and adds one
        /// Exception_03 line.
        /// </summary>
        private static void listRegistryContent(RegistryKey rKey, ref StringCollection keysAndValues)
        {
            try
            {
                foreach (string valName in rKey.GetValueNames())
                {
                    // The data becomes text through string concatenation, so array values such as
                    // multi-string or binary data show their type name rather than their contents.
                    string s = rKey.Name + " - " + valName + " - " + rKey.GetValue(valName);
                    keysAndValues.Add(s);
                }
            }
            catch (Exception ex)
            {
                keysAndValues.Add("Exception_02: " + ex.Message);
            }

            try
            {
                foreach (string keyName in rKey.GetSubKeyNames())
                    listRegistryContent(rKey.OpenSubKey(keyName), ref keysAndValues);
            }
            catch (Exception ex)
            {
                keysAndValues.Add("Exception_03: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists only this key's own values, in the same format, without recursion, and marks
        /// failures with Exception_01.
        /// </summary>
        private static void listRegistryHive(RegistryKey rKey, ref StringCollection keysAndValues)
        {
            try
            {
                foreach (string valName in rKey.GetValueNames())
                {
                    string s = rKey.Name + " - " + valName + " - " + rKey.GetValue(valName);
                    keysAndValues.Add(s);
                }
            }
            catch (Exception ex)
            {
                keysAndValues.Add("Exception_01: " + ex.Message);
            }
        }
    }
}
