using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Exceptions;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.ErrorHandling;
using VALLAREX.BasicApplicationLayer.JobLog;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    using VALLAREX.DiagnosticLayer.RuntimeData;
    using VALLAREX.DiagnosticLayer.DTC;
    using VALLAREX.DiagnosticLayer.ECUInformationFile;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
    using VALLAREX.BasicApplicationLayer.Converter;

    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
    }
}
