using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    /// <summary> 
    /// Describes which mileage is used for lubricant level calculation
    /// </summary>
    public enum LubricantMileage
  {
    /// <summary>
    /// normal mileage interval may be used
    /// </summary>
    normalInterval,

    /// <summary>
    /// long mileage interval may be used
    /// </summary>
    longInterval,

    /// <summary>
    /// last mileage interval shall be used
    /// </summary>
    lastInterval
  }
}
