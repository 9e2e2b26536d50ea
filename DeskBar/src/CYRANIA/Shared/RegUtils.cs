using System;
using System.Collections.Specialized;
using Microsoft.Win32;

namespace CYRANIA.Shared
{
    /// <summary>
    /// Thin helpers over Microsoft.Win32 registry access by symbolic root key.
    /// </summary>
    class RegUtils
    {

        /// <summary>
        /// Possible RootKeys.
        /// </summary>
        public enum RegistryRootKeys : int
        {
            HKEY_CLASSES_ROOT,
            HKEY_CURRENT_CONFIG,
            HKEY_CURRENT_USER,
            HKEY_DYN_DATA,
            HKEY_LOCAL_MACHINE,
            HKEY_PERFORMANCE_DATA,
            HKEY_USERS,
        }



        /// <summary>
        /// Searches the choosen root-key and returns string representation.
        /// </summary>
        /// <param name="rootKey">The rootkey from type RegistryRootKeys.</param>
        /// <returns>Microsoft.Win32.RegistryKey</returns>
        private static RegistryKey GetRegistryRootKey(RegistryRootKeys rootKey)
        {
            RegistryKey regRoot = null;

            switch (rootKey)
            {
                case RegistryRootKeys.HKEY_CLASSES_ROOT:
                    regRoot = Registry.ClassesRoot;
                    break;
                case RegistryRootKeys.HKEY_CURRENT_CONFIG:
                    regRoot = Registry.CurrentConfig;
                    break;
                case RegistryRootKeys.HKEY_CURRENT_USER:
                    regRoot = Registry.CurrentUser;
                    break;
                case RegistryRootKeys.HKEY_DYN_DATA:
                    regRoot = Registry.DynData;
                    break;
                case RegistryRootKeys.HKEY_LOCAL_MACHINE:
                    regRoot = Registry.LocalMachine;
                    break;
                case RegistryRootKeys.HKEY_PERFORMANCE_DATA:
                    regRoot = Registry.PerformanceData;
                    break;
                case RegistryRootKeys.HKEY_USERS:
                    regRoot = Registry.Users;
                    break;
            }

            return regRoot;

        }

        /// <summary>
        /// Reads the value of the keypath and valueName if valueName == string.empty
        /// the default-value is read.
        /// </summary>
        /// <param name="rootKey">The rootkey from type RegistryRootKeys.</param>
        /// <param name="keyPath">path of the registry-key.</param>
        /// <param name="valueName">if empty reads the default value...</param>
        /// <returns>Return value fomr type object.</returns>
        public static object ReadValue(RegistryRootKeys rootKey, string keyPath, string valueName, object defaultValue)
        {
            RegistryKey regRoot = GetRegistryRootKey(rootKey);
            RegistryKey subKey = regRoot.OpenSubKey(keyPath);
            // Missing key or missing value both return defaultValue; the opened key is not closed
            // here.
            object result = defaultValue;

            if (subKey != null)
                result = subKey.GetValue(valueName, defaultValue);

            return result;

        }

        /// <summary>
        /// Write value to a choosen registryPath. The valueName has to be String.Empty to write a default-value.
        /// </summary>
        /// <param name="rootKey">The rootkey from type RegistryRootKeys.</param>
        /// <param name="keyPath">path of the registry-key.</param>
        /// <param name="valueName">if String.Empty writes the default-value...</param>
        /// <param name="value">the value...</param>
        public static void WriteValue(RegistryRootKeys rootKey, string keyPath, string valueName, object value, bool createIfNotExist)
        {
            RegistryKey regRoot = GetRegistryRootKey(rootKey);

            // Opens each path part in turn with write access, creating missing parts if allowed;
            // "A\B" walks A then B.
            string[] regString = keyPath.Split(@"\".ToCharArray());
            RegistryKey returnSubKey = null;

            for (int i = 0; i < regString.Length; i++)
            {
                if (regRoot != null)
                {
                    returnSubKey = regRoot.OpenSubKey(regString[i], true);

                    if (returnSubKey == null)
                    {
                        if (createIfNotExist)
                            returnSubKey = regRoot.CreateSubKey(regString[i]);   
                    }
                    regRoot = returnSubKey;
                }
            }

            if (regRoot != null)
                regRoot.SetValue(valueName, value);
            else
                throw new Exception("Registrykey " + rootKey.ToString() + @"\" + keyPath + " not found");
        }

        /// <summary>
        /// Deletes the registryvalue of the choosen key...
        /// </summary>
        /// <param name="rootKey">The rootkey from type RegistryRootKeys.</param>
        /// <param name="keyPath">path of the registry-key.</param>
        /// <param name="valueName">the name of the registry-value</param>
        public static void DeleteValue(RegistryRootKeys rootKey, string keyPath, string valueName)
        {
            RegistryKey regRoot = GetRegistryRootKey(rootKey);
            RegistryKey subKey = regRoot.OpenSubKey(keyPath, true);

            if (subKey != null)
                subKey.DeleteValue(valueName, false);
            else
                throw new Exception("Registrykey " + rootKey.ToString() + @"\" + keyPath + " not found");
        }

        /// <summary>
        /// Deletes a registry-key.
        /// </summary>
        /// <param name="rootKey">The rootkey from type RegistryRootKeys.</param>
        /// <param name="keyPath">path of the registry-key.</param>
        public static void DeleteKey(RegistryRootKeys rootKey, string keyPath)
        {
            // keyPath must contain a backslash: with none, pathPos is -1 and Substring throws.
            int pathPos = keyPath.LastIndexOf(@"\");

            string parentPath = keyPath.Substring(0, pathPos);
            string deletePath = keyPath.Substring(pathPos + 1, keyPath.Length - pathPos - 1);

            RegistryKey regRoot = GetRegistryRootKey(rootKey);
            RegistryKey subKey = regRoot.OpenSubKey(parentPath, true);

            if (subKey != null)
                subKey.DeleteSubKey(deletePath);
            else
                throw new Exception("Registrykey " + rootKey.ToString() + @"\" + keyPath + " not found");
        }

        /// <summary>
        /// Read name of the subkeys from a registry-hive.
        /// </summary>
        /// <param name="rootKey">The rootkey from type RegistryRootKeys.</param>
        /// <param name="keyPath">keyPath path of the registry-key.</param>
        /// <returns>string[]</returns>
        public static string[] ReadSubKeyNames(RegistryRootKeys rootKey, string keyPath)
        {
            string[] result = null;

            RegistryKey regRoot = GetRegistryRootKey(rootKey);
            RegistryKey returnSubKey = regRoot.OpenSubKey(keyPath);

            // A missing key returns null rather than an empty array.
            if (returnSubKey != null)
                result = returnSubKey.GetSubKeyNames();

            return result;
        }
        #region Registrydump
        /// <summary>
        /// Static buffer shared by the collect methods and reset on each CollectRegistryInfo call,
        /// so concurrent calls would mix output.
        /// </summary>
        private static StringCollection registryKeysList;
        /// <summary>
        /// Returns all the registry content under keys contaning the searchresult 
        /// </summary>
        /// <returns>Stringcollectin with information of all the keys and values</returns>
        public static StringCollection CollectRegistryInfo(StringCollection registryKeys)
        {
            registryKeysList = new StringCollection();

            RegistryKey rootkey;

            // Each full key path is tried against every root; only the root whose name prefixes it
            // adds output.
            foreach (string regKey in registryKeys)
            {
                rootkey = Registry.ClassesRoot;
                collectRegistryHiveInfo(rootkey, regKey);
                rootkey = Registry.CurrentUser;
                collectRegistryHiveInfo(rootkey, regKey);
                rootkey = Registry.LocalMachine;
                collectRegistryHiveInfo(rootkey, regKey);
                rootkey = Registry.Users;
                collectRegistryHiveInfo(rootkey, regKey);
                rootkey = Registry.CurrentConfig;
                collectRegistryHiveInfo(rootkey, regKey);
            }
            return registryKeysList;
        }

        /// <summary>
        /// Searchs the registry keys
        /// </summary>
        /// <param name="registrybase">Registry rootkey</param>
        /// <param name="registryHive">The registrykey to be searched</param>
        private static void collectRegistryHiveInfo(RegistryKey registrybase, string registryHive)
        {
            // Root names such as "HKEY_CURRENT_USER" plus a backslash must prefix the entry
            // exactly, including case.
            string root = registrybase.Name + @"\";
            string registryHiveName = string.Empty;

            if (registryHive.StartsWith(root))
            {
                registryHiveName = registryHive.Substring(root.Length, registryHive.Length - root.Length);
                registryKeysList.Add(registrybase.Name + @"\" + registryHiveName);
                // If the subkey is missing, rk is null and the recursion below records an
                // exception line instead.
                RegistryKey rk = registrybase.OpenSubKey(registryHiveName);
                listRegistryContent(rk, ref registryKeysList);
                // Empty entry separates the dumps of different keys.
                registryKeysList.Add(string.Empty);
            }
        }
        
        /// <summary>
        /// Lists the content of defined registrykey
        /// </summary>
        /// <param name="rKey">Registrykey</param>
        /// <param name="keysAndValues">The values of the registrykey</param>
        private static void listRegistryContent (RegistryKey rKey, ref StringCollection keysAndValues)
        {
            // Values and subkeys are read in separate try blocks so a failure in one still lets
            // the other be listed.
            try
            {
                foreach (string name in rKey.GetValueNames())
                {
                    string result = rKey.Name + @" - " + name + " - " + rKey.GetValue(name);
                    keysAndValues.Add(result);
                }
            }
            catch (Exception ex)
            {
                 keysAndValues.Add("Exception_02: " + ex.Message);
            }
            try
            {
                foreach (string name in rKey.GetSubKeyNames())
                {
                    // Recurses depth first; subkeys that cannot be opened appear as Exception_03
                    // lines.
                    listRegistryContent(rKey.OpenSubKey(name), ref keysAndValues);
                }
            }
            catch (Exception ex)
            {
                keysAndValues.Add("Exception_03: " + ex.Message);
            }
        
        }

        /// <summary>
        /// Lists the content of the registryhive
        /// </summary>
        /// <param name="rKey">Registryrootkey</param>
        /// <param name="keysAndValues">The subkeys of the registyrrootkey</param>
        private static void listRegistryHive (RegistryKey rKey, ref StringCollection keysAndValues)
        {
            // Lists only the values of rKey itself, without descending into subkeys.
            try
            {
                foreach (string name in rKey.GetValueNames())
                {
                    string result = rKey.Name + @" - " + name + " - " + rKey.GetValue(name);
                    keysAndValues.Add(result);
                }
            }
            catch (Exception ex)
            {
                keysAndValues.Add("Exception_01: " + ex.Message);
            }
        }
        #endregion
    }//class
}
