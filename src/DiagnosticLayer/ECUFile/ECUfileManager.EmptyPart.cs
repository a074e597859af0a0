using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    using VALLAREX.DiagnosticLayer.RuntimeData;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
    using VALLAREX.BasicApplicationLayer.Converter;

    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
    }
}
