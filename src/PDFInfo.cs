namespace SimplePDFTools
{
    /// <summary>
    /// What QuickPDFWrapper.GetPDFInfo reads of a PDF file.
    /// </summary>
    public struct PDFInfo
    {
        public bool isValid;
        public bool InvalidPassword;
        public int PageCount;
        public int PDFVersion;
        public string PDFVersionString;
        public bool SecurityMethod;
        public bool UserPassword;
        public bool OwnerPassword;
        public bool Printing;
        public bool ChangingTheDocument;
        public bool ContentCopyingOrExtraction;
        public bool AuthoringCommentsAndFormFields;
        public bool FormFieldFillInOrSigning;
        public bool ContentAccessibilityEnabled;
        public bool DocumentAssembly;
        public int EncryptionLevel;
    }
}
