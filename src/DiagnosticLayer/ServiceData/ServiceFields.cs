/*
 * Gives each service and record data field a one-byte numeric identifier. The high hex digit
 * groups the fields: 0x1 vehicle, 0x2 engine, 0x3 transmission, 0x4 customer, 0x5 service, 0x6
 * inverter. The value identifies a field, not its place in the list, so members can be reordered
 * but not renumbered without naming a different field.
 */
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    /// <summary>
    /// Describes the identifiers for the service and record data fields.
    /// </summary>
public enum ServiceFields {
	VehicleManufacturer	= 0x10,
	VehicleTypeDesignation	= 0x11,
	VehicleModel	= 0x12,
	VehicleChassisNr	= 0x13,
	VehicleVIN	= 0x14,
	/// <summary>
	/// Though listed out of order, 0x1C still falls in the vehicle range after 0x1B.
	/// </summary>
	VehicleBusNr	= 0x1C,
	VehicleCommissioningDate	= 0x15,
	VehicleCurbWeight	= 0x16,
	VehicleMaximumSpeed	= 0x17,
	VehicleApplication	= 0x18,
	VehicleTopography	= 0x19,
	VehicleTyreType	= 0x1A,
	VehicleAxleRatio	= 0x1B,
	EngineManufacturer	= 0x20,
	EngineTypeDesignation	= 0x21,
	EngineMaxTorque	= 0x22,
	EnginePower	= 0x23,
	EngineNominalSpeed	= 0x24,
	EngineCubicCapacity	= 0x25,
	EngineNrOfCylinders	= 0x26,
	EngineExhaustEmissionStandard	= 0x27,
	TransmissionSerialNr	= 0x30,
	TransmissionType	= 0x31,
	TransmissionModel	= 0x32,
	TransmissionTypeText	= 0x33,
	TransmissionVersion	= 0x34,
	TransmissionOilManufacturerNormal	= 0x35,
	TransmissionOilTypeNormal	= 0x36,
	TransmissionOilManufacturerLong	= 0x37,
	TransmissionOilTypeLong	= 0x38,
	TransmissionOutputAngelSerialNr	= 0x39,

	Customer	= 0x40,
	CustomerCountry	= 0x41,
	CustomerTown	= 0x42,
	/// <summary>
	/// Contact, phone and mail take 0x47 to 0x49, after depot at 0x46.
	/// </summary>
	CustomerContact	= 0x47,
	CustomerPhone	= 0x48,
	CustomerMail	= 0x49,
	CustomerBusNr	= 0x43,
	CustomerDepot	= 0x46,
	CustomerRegistrationNr	= 0x44,
	CustomerWarrantyCode	= 0x45,

	ServiceProvider	= 0x50,
	ServiceEditor	= 0x51,
	ServicePhone	= 0x55,
	ServiceMail	= 0x56,
	ServiceLocationOfControlUnit	= 0x53,
	ServiceLocationOfDiagnosticTermir	= 0x54,
	ServiceComment	= 0x52,
	ServiceGPRSModem	= 0x5A,
	ServiceFingerprint	= 0x5B,
	ServiceLastUser	= 0x5C,

	InverterSerial	= 0x65,
	InverterEngineSerial	= 0x66,
	InverterRackSerial	= 0x67,
	InverterEBoxSerial	= 0x68,
	InverterSuperCap1Serial	= 0x69,
	InverterSuperCap2Serial	= 0x6A,
	InverterSuperCap3Serial	= 0x6B,
	InverterSuperCap4Serial	= 0x6C,
	InverterSuperCap5Serial = 0x6D,

    /// <summary>
    /// Unknown is 0x63, decimal 99, which lies in the 0x6 hex range but matches no inverter field.
    /// </summary>
    Unknown = 0x63
};

}
