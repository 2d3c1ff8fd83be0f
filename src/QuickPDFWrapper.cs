using System;
using System.Windows.Forms;

namespace SimplePDFTools
{
    // Singleton PDFWrapper class that acts as the main interface to the PDF library
    // functionality.
    internal class QuickPDFWrapper
    {
        private QuickPDF.PDFLibrary qp = new QuickPDF.PDFLibrary("QuickPDF.dll");
        // Don't allow other code to create a new instance of the PDFWrapper class
        private QuickPDFWrapper()
        {
            try
            {
                // The library must be unlocked before it is used. If the unlock fails, the user is
                // warned, but the instance is still built and later calls go ahead.
                qp.UnlockKey("YOUR-QUICKPDF-LICENSE-KEY");
                if (qp.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.");
                }
            }
#pragma warning disable CS0168
            catch (Exception e)
            {
                MessageBox.Show("unexpectederror");
            }
        }

        public QuickPDF.PDFLibrary GetReference()
        {
            try
            {
                // The field is set when it is declared, so this branch is reached only if that
                // construction gave no object.
                if (qp == null)
                {
                    MessageBox.Show("Library not initialised.");
                    return null;
                }
                else
                {
                    return qp;
                }
            }
            catch
            {
                MessageBox.Show("unexpectederror");
                return null;
            }
        }


        /// <summary>
        /// Get the PDF information of the specified file
        /// </summary>
        /// <param name='filename'>
        /// PDF filename.
        /// </param>
        /// <param name='password'>
        /// For encrypted PDFs, the owner or user password must be provided.
        /// </param>
        /// <returns>
        /// PDF information
        /// </returns>
        public PDFInfo GetPDFInfo(string filename, string password)
        {
            PDFInfo PdfInfo;
            PdfInfo = default(PDFInfo);

            PdfInfo.InvalidPassword = false;
            PdfInfo.PageCount = 0;
            PdfInfo.isValid = true;
            PdfInfo.PDFVersion = 0;
            PdfInfo.PDFVersionString = "";
            int retval = 0;

            try
            {
                //Load the file
                retval = qp.LoadFromFile(filename, password);

                //Check if the file has been loaded
                if (retval == 1)
                {
                    PdfInfo.PDFVersionString = qp.GetInformation(0);

                    PdfInfo.PageCount = qp.PageCount();

                    //Retrieve security information
                    if (qp.SecurityInfo(0) == 0)
                    {
                        PdfInfo.SecurityMethod = false;
                    }
                    else
                    {
                        PdfInfo.SecurityMethod = true;
                    }

                    if (qp.SecurityInfo(1) == 3)
                    {
                        PdfInfo.UserPassword = true;
                    }
                    else
                    {
                        PdfInfo.UserPassword = false;
                    }

                    if (qp.SecurityInfo(2) == 3)
                    {
                        PdfInfo.OwnerPassword = true;
                    }
                    else
                    {
                        PdfInfo.OwnerPassword = false;
                    }

                    if (qp.SecurityInfo(3) == 5)
                    {
                        PdfInfo.Printing = false;
                    }
                    else
                    {
                        PdfInfo.Printing = true;
                    }

                    if (qp.SecurityInfo(4) == 6)
                    {
                        PdfInfo.ChangingTheDocument = true;
                    }
                    else
                    {
                        PdfInfo.ChangingTheDocument = false;
                    }

                    if (qp.SecurityInfo(5) == 6)
                    {
                        PdfInfo.ContentCopyingOrExtraction = true;
                    }
                    else
                    {
                        PdfInfo.ContentCopyingOrExtraction = false;
                    }

                    if (qp.SecurityInfo(6) == 6)
                    {
                        PdfInfo.AuthoringCommentsAndFormFields = true;
                    }
                    else
                    {
                        PdfInfo.AuthoringCommentsAndFormFields = false;
                    }

                    if (qp.SecurityInfo(7) == 6)
                    {
                        PdfInfo.FormFieldFillInOrSigning = true;
                    }
                    else
                    {
                        PdfInfo.FormFieldFillInOrSigning = false;
                    }

                    if (qp.SecurityInfo(8) == 6)
                    {
                        PdfInfo.ContentAccessibilityEnabled = true;
                    }
                    else
                    {
                        PdfInfo.ContentAccessibilityEnabled = false;
                    }

                    if (qp.SecurityInfo(9) == 6)
                    {
                        PdfInfo.DocumentAssembly = true;
                    }
                    else
                    {
                        PdfInfo.DocumentAssembly = false;
                    }


                    PdfInfo.EncryptionLevel = qp.SecurityInfo(10);

                    // The loaded file is removed once the fields are read, so repeated calls leave
                    // no documents open in the shared library instance.
                    qp.RemoveDocument(qp.SelectedDocument());
                }
                else
                {
                    // Error code 404 marks a password failure. Such a file is still reported as
                    // not valid, with InvalidPassword set so the caller can tell it apart from a
                    // damaged file.
                    if (qp.LastErrorCode() == 404)
                    {
                        PdfInfo.InvalidPassword = true;
                    }

                    //Not a valid PDF file
                    PdfInfo.isValid = false;
                    // These repeat the defaults set above, so a failed load always returns zero
                    // pages and an empty version.
                    PdfInfo.PageCount = 0;
                    PdfInfo.PDFVersion = 0;
                    PdfInfo.PDFVersionString = "";
                }
            }
            catch
            {
                // A loaded file is removed here too, so a failed read leaves no document open.
                if (retval == 1) qp.RemoveDocument(qp.SelectedDocument());
                PdfInfo.isValid = false;
                PdfInfo.PageCount = 0;
                PdfInfo.PDFVersion = 0;
                PdfInfo.PDFVersionString = "";
            }
            return PdfInfo;
        }

        public int[] GetPageRotation(string filename, string password)
        {
            int doc = 0;
            try
            {
                doc = qp.DAOpenFileReadOnly(filename, password);
                // A result of 0 means the file could not be opened, and the caller gets null, the
                // same as when an exception is thrown.
                if (doc == 0)
                {
                    return null;
                }


                //PAGEROTATION
                int pageObject;

                int pageCount = qp.DAGetPageCount(doc);
                int rot, i;
                // The array has one extra slot so that page numbers, which start at 1, index it
                // directly. Slot 0 is unused and always 0. For a 3-page file the length is 4.
                int[] rotations = new int[pageCount + 1];
                rotations[0] = 0;

                for (i = 1; i <= pageCount; i++)
                {
                    pageObject = qp.DAFindPage(doc, i);

                    if (pageObject == 0)
                    {
                        // A page that cannot be found counts as unrotated rather than stopping the
                        // loop.
                        rotations[i] = 0;
                    }
                    else
                    {
                        rot = qp.DAPageRotation(doc, pageObject);
                        // The rotation is brought into the range 0 to 359. For example, 450
                        // becomes 90 and -90 becomes 270.
                        while (rot > 270)
                        {
                            rot = rot - 360;
                        }

                        while (rot < 0)
                        {
                            rot = rot + 360;
                        }

                        // Any angle that is not a quarter turn, such as 45, is recorded as 0.
                        if (rot != 0 & rot != 90 & rot != 180 & rot != 270)
                        {
                            rotations[i] = 0;
                        }
                        else
                        {
                            rotations[i] = rot;
                        }
                    }
                }
                // If a call above throws, the catch closes the file instead.
                qp.DACloseFile(doc);
                return rotations;
            }
            catch
            {
                if (doc != 0) qp.DACloseFile(doc);
                return null;
            }
        }

        /// <summary>
        /// This single shared instance is created once, the first time the class is used, so the
        /// unlock in the constructor runs only once.
        /// </summary>
        public static readonly QuickPDFWrapper Instance = new QuickPDFWrapper();
    }
}
