/*
 * Declares what an ECU file manager exposes: get-only properties about the file, its format and
 * the detected device, plus methods to set the file path, detect the device, test for an empty
 * file, read the file and hand out an IECUfileParserDIWA5.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Diagnostics;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.StringLocalizing;
using VALLAREX.CalculationLayer.Common;
using VALLAREX.CalculationLayer.Common.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Converter = VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public interface IECUFileManager
    {
        #region Properties
        ECUDetection GetDetection { get; }

        bool IsZipFile { get; }

        DeviceApplicationModes DeviceApplicationMode { get; }

        VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp EcuHardwareFileTyp { get; }

        VALLAREX.DiagnosticLayer.Defines.ECUFileformat EcuFileformat { get; }

        string UnzippedECUFilePathAndName { get; }

        /// <summary>
        /// Declared get-only; SetCalculationVATVersion is the matching method that takes a VAT
        /// version.
        /// </summary>
        uint CalculationVATVersion { get; }

        /// <summary>
        /// Declared get-only; SetCalculationETKVersion is the matching method that takes an ETK
        /// calculation version.
        /// </summary>
        uint CalculationETKVersion { get; }

        uint DiagnosticIdentifier { get; }
        #endregion Properties

        #region Methods

        IECUfileParserDIWA5 GetECUParser();

        void SetECUFilePath(string filename);

        void DetectDevice();

        bool IsFileEmpty();

        void ReadECUFile(uint globalHelperProgress);

        void SetCalculationVATVersion(uint VATVersion);

        void SetCalculationETKVersion(uint ETKCalculationVersion);

        #endregion Methods
    }
}
