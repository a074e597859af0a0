using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ZuordTabX
{
    /// <summary>
    /// Flat list view of the assignment table that ZuordTabXManager.GetDataSets hands out and
    /// SetDataSets takes back.
    /// </summary>
    public class ObservableZuordTab
    {
        public List<ObservableZuordEntrie> entries { get; set; } = new List<ObservableZuordEntrie>();
    }
}
