/*
 * Declares the contract for INI file access and the modification states of its items. Behaviour
 * options come as getter/setter pairs: file name, encoding, case sensitivity, auto-save, writing
 * of empty keys or sections, and a file header. Values are addressed by section and key. Bulk
 * queries return lists of key names, section names or IniItem entries, either for one section or
 * for all. Two events notify listeners when data changes and when the file is saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;



#region IO

namespace VALLAREX.BasicApplicationLayer.IO
{
    #region Events

    public delegate void OnIniDataChanged(object sender, CIniDataChangedEventArgs e);
    /// <summary>
    /// The saved notification reuses the framework's FileSystemEventArgs, so a handler receives a
    /// path and a change type rather than a custom argument.
    /// </summary>
    public delegate void OnIniFileSaved(object sender, FileSystemEventArgs e);

    #endregion

    #region Interfaces

    /// <summary>
    /// Access to an ini file
    /// </summary>
    public interface IiniFileAccess
    {
        string GetFilename();
        void SetFilename(string Filename);
        Encoding GetEncoding();
        void SetEncoding(Encoding Encoder);
        bool GetCaseSensitivity();
        void SetCaseSensitivity(bool IsCaseSensitive);
        void SetAutoSave(bool value);
        bool GetAutoSave();
        void SetWriteEmptyKeys(bool value);
        bool GetWriteEmptyKeys();
        void SetWriteEmptySections(bool value);
        bool GetWriteEmptySections();
        bool Save();
        /// <summary>
        /// SaveCopy takes its own target file name, while Save takes none and uses whatever
        /// SetFilename last set.
        /// </summary>
        bool SaveCopy(string Filename);
        string GetValue(string Section, string Key);
        /// <summary>
        /// This overload adds an EmptyMarker argument alongside the plain section/key lookup.
        /// </summary>
        string GetValue(string Section, string Key, string EmptyMarker);
        bool DeleteValue(string Section, string Key);
        bool DeleteSection(string Section);
        bool SetValue(string Section, string Key, string Value);
        bool CheckSection(string Section);
        List<string> GetAllSections();
        List<string> GetAllKeys();
        List<string> GetAllKeys(string Section);
        List<IniItem> GetAllValues();
        List<IniItem> GetAllValues(string Section);
        void SetUseFileHeader(bool value);
        bool GetUseFileHeader();
        void SetNewFileHeader(string[] header);
        string GetFileHeader();

        event OnIniDataChanged IniDataChanged;
        event OnIniFileSaved IniFileSaved;
    }

    #endregion

    #region Enums

    /// <summary>
    /// Modification State
    /// </summary>
    public enum IniItemState
    {
        /// <summary>
        /// Modified is declared first, so an unassigned IniItemState is Modified, not Idle.
        /// </summary>
        Modified,
        New,
        Deleted,
        Idle
    }

    #endregion
}
#endregion
