/*
 * Declares the registry access contract. Every operation takes a RegistryKeyBase that picks the
 * user or machine root. Each read, write and delete has an overload without a sub-key and one with
 * an explicit SubKey. Integer and string values use separate calls. Setters take a Create flag,
 * and setters and deletes return bool.
 */
using System.Windows;
using Microsoft.Win32;
using VALLAREX.BasicApplicationLayer.IO.Logging;

#region Registry

namespace VALLAREX.BasicApplicationLayer.IO
{
    /// <summary>
    /// Pre Configured Key types for access
    /// </summary>
    public enum RegistryKeyBase
    {
        /// <summary>
        /// User is 0, so an unassigned RegistryKeyBase selects the user root.
        /// </summary>
        User,
        Machine
    }

    /// <summary>
    /// Access to values and keys in the registry
    /// </summary>
    public interface IRegistryAccess
    {
        int GetRegistryIValue(string ValueName, RegistryKeyBase Base);
        int GetRegistryIValue(string ValueName, string SubKey, RegistryKeyBase Base);
        /// <summary>
        /// The Create flag is passed on every write, and the result is reported as a bool rather
        /// than an exception.
        /// </summary>
        bool SetRegistryIValue(int Value, string ValueName, bool Create, RegistryKeyBase Base);
        bool SetRegistryIValue(int Value, string ValueName, string SubKey, bool Create, RegistryKeyBase Base);
        string GetRegistrySValue(string ValueName, RegistryKeyBase Base);
        string GetRegistrySValue(string ValueName, string SubKey, RegistryKeyBase Base);
        bool SetRegistrySValue(string Value, string ValueName, bool Create, RegistryKeyBase Base);
        bool SetRegistrySValue(string Value, string ValueName, string SubKey, bool Create, RegistryKeyBase Base);
        bool DeleteValue(string ValueName, RegistryKeyBase Base);
        bool DeleteValue(string ValueName, string SubKey, RegistryKeyBase Base);
        bool DeleteSubKeyTree(string SubKey, RegistryKeyBase Base);
        /// <summary>
        /// This overload names both the sub-key tree to remove and the sub-key that contains it.
        /// </summary>
        bool DeleteSubKeyTree(string SubKey, string InSubKey, RegistryKeyBase Base);
        bool DeleteAllEntries(RegistryKeyBase Base);
    }

}
#endregion
