/*
 * Holds one INI entry, made of section, key, value and an IniItemState, each readable and writable
 * through a plain property.
 */
namespace VALLAREX.BasicApplicationLayer.IO
{
    /// <summary>
    /// Being a struct, an IniItem read from a List&lt;IniItem&gt; is a copy, so property changes
    /// take effect only once the item is written back into the list.
    /// </summary>
    public struct IniItem
    {
        string strSection;
        string strKey;
        string strValue;
        IniItemState mState;

        /// <summary>
        /// The constructor sets all four fields; default(IniItem) instead leaves the three strings
        /// null and State at the enum's zero value.
        /// </summary>
        public IniItem(string Section, string Key, string Value, IniItemState State)
        {
            strSection = Section;
            strKey = Key;
            strValue = Value;

            mState = State;
        }
        public string Value
        {
            get
            {
                return strValue;
            }
            set
            {
                strValue = value;
            }
        }

        public string Section
        {
            get
            {
                return strSection;
            }
            set
            {
                strSection = value;
            }
        }

        public string Key
        {
            get
            {
                return strKey;
            }
            set
            {
                strKey = value;
            }
        }

        public IniItemState State
        {
            get
            {
                return mState;
            }
            set
            {
                mState = value;
            }
        }
    }
}
