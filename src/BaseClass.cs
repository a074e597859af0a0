/*
 * Gives each derived instance its own Logger and, on first construction, builds one Licensing
 * object shared by all instances, which reads the application information.
 */
using System;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX
{
    public abstract class BaseClass
    {

        public Logger objLogger;
        private static Licensing objLicensing = null;
        public BaseClass()
        {
            // The null check means the static Licensing is built only once; later constructions
            // reuse it.
            if (objLicensing == null) objLicensing = new Licensing();
            objLogger = new Logger();;
            
        }

        internal class Licensing
        {
            public Licensing()
            {
                VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation info = new BasicApplicationLayer.ApplicationInformation.CApplicationInformation();
                // The company name is lowercased first, so the comparison ignores letter case.
                if (info.ApplicationCompanyName.ToLower() == "voithdiagnostictools")
                {
                }

            }

        }
    }
}
