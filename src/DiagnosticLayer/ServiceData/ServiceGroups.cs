using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    /// <summary>
    /// Identifiers for service data groups
    /// </summary>
public enum ServiceGroups {
	/// <summary>
	/// Group identifiers are 1 to 7, and Unknown is 0x63, the same value as ServiceFields.Unknown.
	/// </summary>
	Vehicle	= 0x01,
	Engine	= 0x02,
	Transmission	= 0x03,
	Customer	= 0x04,
	Service	= 0x05,
	ServiceComment	= 0x06,
	Hybrid	= 0x07,
    Unknown = 0x63
};

}
