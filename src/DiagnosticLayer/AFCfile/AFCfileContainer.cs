namespace VALLAREX.DiagnosticLayer.AFCfile
{
    /// <summary>
    /// Flash container (.afc) content: serialised to XML by AFCfileManager.CreateAFCFile and read
    /// back by ExtractAFCFile. HEX contents hold "|" for line breaks. A normal container carries
    /// data set, software and loader; an E200 container (IsE200FlashContainer) a COD data set and
    /// a software HEX. The *FullFileName members are set by ExtractAFCFile to the written files.
    /// </summary>
    public class AFCfileContainer
    {
        public bool IsE200FlashContainer { get; set; }

        public string DataSetName { get; set; } = string.Empty;
        public string SoftwareName { get; set; } = string.Empty;
        public string LoaderName { get; set; } = string.Empty;
        public string DataSetHEXContent { get; set; } = string.Empty;
        public string SoftwareHEXContent { get; set; } = string.Empty;
        public string LoaderHEXContent { get; set; } = string.Empty;
        public string DataSetFullFileName { get; set; } = string.Empty;
        public string SoftwareFullFileName { get; set; } = string.Empty;
        public string LoaderFullFileName { get; set; } = string.Empty;

        public string E200DataSetCodName { get; set; } = string.Empty;
        public string E200SoftwareHEXName { get; set; } = string.Empty;
        public string E200DataSetCodContent { get; set; } = string.Empty;
        public string E200SoftwareHEXContent { get; set; } = string.Empty;
        public string E200DataSetCodFullFileName { get; set; } = string.Empty;
        public string E200SoftwareHEXFullFileName { get; set; } = string.Empty;
    }
}
