using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    /// <summary>
    /// One field of a service report: its value, the grouped choice list for that value, and a set
    /// of derived status flags. Most setters re-run CheckData, so the flags and Info always follow
    /// the current Value and choice list.
    /// </summary>
    public class ServiceDataItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Stores the group ID of this ServiceDataItem object.
        /// </summary>
        private ServiceGroups objGroup;
        /// <summary>
        /// Stores the group ID of this ServiceDataItem object.
        /// </summary>
        private int iGroupID;
        /// <summary>
        /// Stores the field ID of this ServiceDataItem object.
        /// </summary>
        private ServiceFields objField;
        /// <summary>
        /// Stores the field ID of this ServiceDataItem object.
        /// </summary>
        private int iFieldID;
        /// <summary>
        /// Stores the value of the field in this ServiceDataItem object.
        /// </summary>
        private string strValue;
        /// <summary>
        /// Stores the info of the field in this ServiceDataItem object.
        /// </summary>
        private string strInfo;
        /// <summary>
        /// Stores the filtered DataSource of the field in this ServiceDataItem object.
        /// </summary>
        private Dictionary<string, string> objFilteredInfoSource;

        /// <summary>
        /// Stores the flag which indicates if the filtered or complete data source is in use.
        /// </summary>
        private bool bUseFilter;
        /// <summary>
        /// Indicates if the current value in this ServiceDataItem object is a free text.
        /// </summary>
        private bool bValueIsFreeText;
        /// <summary>
        /// Indicates if the filtered data source of this ServiceDataItem object contains the current value.
        /// </summary>
        private bool bValueIsNotInFilteredList;
        /// <summary>
        /// Indicates if this ServiceDataItem objects value is available.
        /// </summary>
        private bool bValueIsAvailable;
        /// <summary>
        /// Indicates if this ServiceDataItem object is mandatory.
        /// </summary>
        private bool bValueIsMandatory;
        /// <summary>
        /// Indicates if the data of this ServiceDataItem object is missing.
        /// </summary>
        private bool bValueIsMissing;
        /// <summary>
        /// Indicates if the value of this ServiceDataItem object was set automatically.
        /// </summary>
        private bool bValueIsAutoSet;
        /// <summary>
        /// ndicates if the value of this ServiceDataItem object has been successfully saved.
        /// </summary>
        private bool bValueIsSaved;

        /// <summary>
        /// Stores the group of this ServiceDataItem object.
        /// </summary>
        public ServiceGroups Group
        {
            get { return objGroup; }
            set
            {
                if (objGroup != value)
                {
                    objGroup = value;
                    SendPropertyChanged("Group");
                    // The partner setter calls back into this one. That call stops at the equality
                    // check because objGroup is already assigned, so the two setters cannot
                    // recurse endlessly.
                    GroupID = (int)value;
                }
            }
        }
        /// <summary>
        /// Stores the group of this ServiceDataItem object.
        /// </summary>
        public int GroupID
        {
            get { return iGroupID; }
            set
            {
                if (iGroupID != value)
                {
                    iGroupID = value;
                    SendPropertyChanged("GroupID");
                    // Any int is accepted and cast to ServiceGroups, including numbers with no
                    // named member.
                    Group = (ServiceGroups)value;
                }
            }
        }
        /// <summary>
        /// Stores the field of this ServiceDataItem object.
        /// </summary>
        public ServiceFields Field
        {
            get { return objField; }
            set
            {
                if (objField != value)
                {
                  objField = value;
                  SendPropertyChanged("Field");
                  // Same mutual sync as Group/GroupID: objField is assigned first, so the call
                  // back from FieldID finds no change.
                  FieldID = (int)value;
                }
            }
        }
        /// <summary>
        /// Stores the field of this ServiceDataItem object.
        /// </summary>
        public int FieldID
        {
            get { return iFieldID; }
            set
            {
                if (iFieldID != value)
                {
                    iFieldID = value;
                    SendPropertyChanged("FieldID");
                    Field = (ServiceFields)value;
                }
            }
        }
        /// <summary>
        /// Stores the current value of this ServiceDataItem object.
        /// </summary>
        public string Value
        {
            get { return strValue; }
            set
            {
                // Both flags are cleared on every assignment, even when the value is unchanged.
                // Any write through Value counts as a manual edit.
                ValueIsSaved = false;
                ValueIsAutoSet = false;
                // The comparison uses the untrimmed input, so " A" against a stored "A" counts as
                // a change, stores "A" again and raises the event again. The input must not be
                // null when it differs from the stored value, because Trim is called on it.
                if (strValue != value)
                {
                    strValue = value.Trim();
                    SendPropertyChanged("Value");
                    // The choice list does not depend on Value, so only the flags and Info are
                    // recomputed.
                    CheckData(false);
                }
            }
        }
        /// <summary>
        /// Stores the current info of this ServiceDataItem object.
        /// </summary>
        public string Info
        {
            get { return strInfo; }
            set
            {
                if (strInfo != value)
                {
                    strInfo = value.Trim();
                    SendPropertyChanged("Info");
                }
            }
        }
        /// <summary>
        /// Stores the current value of this ServiceDataItem object.
        /// </summary>
        public string ValueAutoSet
        {
            get { return strValue; }
            set
            {
                if (strValue != value)
                {
                    // Unlike Value, this is stored without trimming.
                    strValue = value;
                    // strValue is assigned first so that the CheckData run by this setter already
                    // sees the new value. ValueIsAutoSet also clears ValueIsSaved.
                    ValueIsAutoSet = true;
                    SendPropertyChanged("Value");
                    CheckData();
                }
            }
        }
        /// <summary>
        /// Stores the data source of the field in this ServiceDataItem object.
        /// </summary>
        public Dictionary<string, List<DataSourceItem>> DataSource
        {
            get { return objDataSource; }
            set
            {
                if (objDataSource != value)
                {
                    objDataSource = value;
                    // The list is rebuilt before the event, so a handler for DataSource already
                    // sees the matching FilteredDataSource.
                    CheckData();
                    SendPropertyChanged("DataSource");
                }
            }
        }
        /// <summary>
        /// Stores the data filter of this ServiceDataItem object.
        /// </summary>
        public string DataFilter
        {
            get { return strDataFilter; }
            set
            {
                if (strDataFilter != value)
                {
                    strDataFilter = value;
                    CheckData();
                    SendPropertyChanged("DataFilter");
                }
            }
        }
        /// <summary>
        /// Stores the filtered data source of this ServiceDataItem object.
        /// </summary>
        public List<string> FilteredDataSource
        {
            get { return objFilteredDataSource; }
        }
        /// <summary>
        /// Indicates if the filtered or the complete data source of this ServiceDataItem object is beening used.
        /// </summary>
        public bool UseFilter
        {
            get { return bUseFilter; }
            set
            {
                if (bUseFilter != value)
                {
                    bUseFilter = value;
                    CheckData();
                    SendPropertyChanged("UseFilter");
                }
            }
        }
        /// <summary>
        /// Indicates if the value of this ServiceDataItem object is a free text.
        /// </summary>
        public bool ValueIsFreeText
        {
            get { return bValueIsFreeText; }
        }
        /// <summary>
        /// Indicates if the data source of this ServiceDataItem object contains the currently selected value.
        /// </summary>
        public bool ValueIsNotInFilteredList
        {
            get { return bValueIsNotInFilteredList; }
        }
        /// <summary>
        /// Indicates if the value of this ServiceDataItem object is available.
        /// </summary>
        public bool ValueIsAvailable
        {
            get { return bValueIsAvailable; }
            set
            {
                if (bValueIsAvailable != value)
                {
                    bValueIsAvailable = value;
                    SendPropertyChanged("ValueIsAvailable");
                    // CheckData recomputes this flag from Value straight away. An assigned value
                    // that disagrees is replaced at once, after listeners saw it briefly.
                    CheckData();
                }
            }
        }
        /// <summary>
        /// Indicates if the value of this ServiceDataItem object is mandatory.
        /// </summary>
        public bool ValueIsMandatory
        {
            get { return bValueIsMandatory; }
            set
            {
                if (bValueIsMandatory != value)
                {
                    bValueIsMandatory = value;
                    SendPropertyChanged("ValueIsMandatory");
                    CheckData();
                }
            }
        }
        /// <summary>
        /// Indicates if the data of this ServiceDataItem object is missing.
        /// </summary>
        public bool ValueIsMissing
        {
            get { return bValueIsMissing; }
            set
            {
                if (bValueIsMissing != value)
                {
                    bValueIsMissing = value;
                    SendPropertyChanged("ValueIsMissing");
                    // As with ValueIsAvailable, CheckData overwrites this from ValueIsMandatory
                    // and Value.
                    CheckData();
                }
            }
        }
        /// <summary>
        /// Indicates if the data of this ServiceDataItem object was set automatically.
        /// </summary>
        public bool ValueIsAutoSet
        {
            get { return bValueIsAutoSet; }
            set
            {
                // Setting either true or false marks the value as not saved.
                ValueIsSaved = false;
                if (bValueIsAutoSet != value)
                {
                    bValueIsAutoSet = value;
                    SendPropertyChanged("ValueIsAutoSet");
                    CheckData();
                }
            }
        }
        /// <summary>
        /// Indicates if the value of this ServiceDataItem object has been successfully saved.
        /// </summary>
        public bool ValueIsSaved
        {
            get { return bValueIsSaved; }
            set
            {
                if (bValueIsSaved != value)
                {
                    bValueIsSaved = value;
                    SendPropertyChanged("ValueIsSaved");
                    CheckData();
                }
            }
        }
        /// <summary>
        /// Stores the DataSource of the field in this ServiceDataItem object.
        /// </summary>
        private Dictionary<string, List<DataSourceItem>> objDataSource = null;
        /// <summary>
        /// Stores the data filter of this ServiceDataItem object.
        /// </summary>
        private string strDataFilter = null;
        /// <summary>
        /// Stores the filtered DataSource of the field in this ServiceDataItem object.
        /// </summary>
        private List<string> objFilteredDataSource = null;

        public ServiceDataItem()
        {
            Group = ServiceGroups.Unknown;
            Field = ServiceFields.Unknown;
            Value = Constants.strNotAvailable;
            // The flags and lists are written directly to avoid the setters' events and repeated
            // CheckData runs.
            bValueIsFreeText = true;
            bUseFilter = false;
            bValueIsNotInFilteredList = true;
            bValueIsAvailable = false;
            bValueIsMandatory = false;
            bValueIsMissing = false;
            bValueIsAutoSet = false;
            bValueIsSaved = false;
            objDataSource = new Dictionary<string, List<DataSourceItem>>();
            strDataFilter = "";
            strInfo = "";
            objFilteredDataSource = new List<string>();
            objFilteredInfoSource = new Dictionary<string, string>();
        }

        private void CheckData()
        {
            CheckData(true);
        }

        /// <summary>
        /// IncludeSources rebuilds the choice list and the value-to-info map from DataSource and
        /// the filter before recomputing the flags. Otherwise only the flags and Info are
        /// recomputed.
        /// </summary>
        private void CheckData(bool IncludeSources)
        {
            if (IncludeSources)
            {
                if (objDataSource != null)
                {
                    // With no filter, all groups are merged. Each value appears once, and a
                    // value's info is taken from the first group in key order where it is
                    // non-empty. Example: "A": [x "i1", y ""], "B": [x "i2", y "i3"] gives the
                    // list [x, y] and the info map {x: i1, y: i3}.
                    if (!bUseFilter || strDataFilter == "")
                    {
                        objFilteredDataSource = new List<string>();
                        objFilteredInfoSource = new Dictionary<string, string>();
                        foreach (string strCurrentFilter in objDataSource.Keys)
                        {
                            foreach (DataSourceItem Item in DataSource[strCurrentFilter])
                            {
                                if (!objFilteredDataSource.Contains(Item.Value)) objFilteredDataSource.Add(Item.Value);
                                if (!objFilteredInfoSource.Keys.Contains(Item.Value))
                                {
                                    // Empty info is never stored, so a later group can still
                                    // supply info for that value.
                                    if (Item.Info != "") objFilteredInfoSource.Add(Item.Value, Item.Info);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (objDataSource.Keys.Contains(strDataFilter))
                        {
                            objFilteredDataSource = new List<string>();
                            objFilteredInfoSource = new Dictionary<string, string>();
                            foreach (DataSourceItem Item in objDataSource[strDataFilter])
                            {
                                if (!objFilteredDataSource.Contains(Item.Value))
                                {
                                    objFilteredDataSource.Add(Item.Value);
                                }
                                if (!objFilteredInfoSource.Keys.Contains(Item.Value))
                                {
                                    if (Item.Info != "") objFilteredInfoSource.Add(Item.Value, Item.Info);
                                }
                            }
                        }
                        else
                        {
                            // For a filter key that is not in DataSource, filtering is switched
                            // off. Each of the two setters below re-enters CheckData and rebuilds
                            // the full unfiltered list. This outer call then carries on with that
                            // rebuilt list.
                            objFilteredDataSource = new List<string>();
                            UseFilter = false;
                            DataFilter = "";
                        }
                    }
                    // List.Sort with the default comparer orders the choices by the current
                    // culture's string comparison.
                    if (objFilteredDataSource != null) objFilteredDataSource.Sort();
                }
                // This event is raised even when DataSource is null and the previous list was
                // kept.
                SendPropertyChanged("FilteredDataSource");
            }
            // ValueIsFreeText and ValueIsNotInFilteredList come from the same test, so they always
            // hold the same value.
            if (objFilteredDataSource.Contains(Value))
            {
                bValueIsFreeText = false;
            }
            else
            {
                bValueIsFreeText = true;
            }
            SendPropertyChanged("ValueIsFreeText");
            if (objFilteredDataSource.Contains(Value))
            {
                bValueIsNotInFilteredList = false;
            }
            else
            {
                bValueIsNotInFilteredList = true;
            }
            SendPropertyChanged("ValueIsNotInFilteredList");
            // The error and not-available markers, null, and whitespace-only text all count as no
            // value.
            if ((Value != null) && (Value != Constants.strError) && (Value != Constants.strNotAvailable) && (Value.Trim() != ""))
            {
                bValueIsAvailable = true;
            }
            else
            {
                bValueIsAvailable = false;
            }
            SendPropertyChanged("ValueIsAvailable");
            // A value can only be missing when the field is mandatory. A non-mandatory field
            // always reports false.
            if (ValueIsMandatory)
            {
                if (!bValueIsAvailable) bValueIsMissing = true;
                else bValueIsMissing = false;
            }
            else
            {
                bValueIsMissing = false;
            }
            SendPropertyChanged("ValueIsMissing");
            // Info is replaced from the info map on every check and set to empty when the value
            // has no entry. An Info assigned from outside lasts only until the next CheckData.
            if ((Value != null) && (objFilteredInfoSource != null) && (objFilteredInfoSource.Keys.Contains(Value)))
            {
                // Written to the field directly, so the Info setter's trimming does not apply
                // here.
                strInfo = objFilteredInfoSource[Value];
                SendPropertyChanged("Info");
            }
            else
            {
                strInfo = "";
                SendPropertyChanged("Info");
            }
        }

        #region INotifyPropertyChangedImpl

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// CheckData raises events for every flag even when the flag did not change.
        /// </summary>
        private void SendPropertyChanged(String value)
        {
            NotifyPropertyChanged(value);
        }

        #endregion INotifyPropertyChangedImpl
    }
}
