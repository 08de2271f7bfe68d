/*
 * Holds protected state for producing letters and lists the letter template names found in a
 * "Letter Templates" subfolder of a given directory.
 */
using System.Collections;
using System.IO;

namespace NorteVo
{
    public class Letter
    {
        protected string pMailDir;
        protected ArrayList pRecipient;
        protected ArrayList pInvoices;
        protected string pUserId;
        protected string pNewFileName;
        protected string pTemplateFile;
        protected string pL2LPath;            
        protected bool pViewinWord;        
        
        public Letter()
        {
        }
        
        private ArrayList LetterList(string pDirPath)
        {
            ArrayList templateNames = new ArrayList();
            string templateDir = pDirPath + "\\Letter Templates\\";

            DirectoryInfo templateDirInfo = new DirectoryInfo(templateDir);
            FileInfo[] templateFiles = templateDirInfo.GetFiles("Template*");
            foreach (FileInfo templateFile in templateFiles)
            {
                // The name is cut by 9 leading and 4 trailing characters, so shorter names are
                // skipped to avoid an out-of-range error. For example, "Template_Offer.doc" (18
                // characters) becomes "Offer.doc" after the Remove, and then "Offer" after the
                // Substring, whose length is 18-13 = 5.
                if (templateFile.Name.Length >= 13)
                    templateNames.Add(templateFile.Name.Remove(0, 9).Substring(0, templateFile.Name.Length - 13));
            }

            return templateNames;
        }
    }
}
