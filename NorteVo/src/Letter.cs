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
            ArrayList li1 = new ArrayList();
            string st1 = pDirPath + "\\Letter Templates\\";

            DirectoryInfo di1 = new DirectoryInfo(st1);
            FileInfo[] fi1 = di1.GetFiles("Template*");
            foreach (FileInfo fil1 in fi1)
            {
                if (fil1.Name.Length >= 13)
                    li1.Add(fil1.Name.Remove(0, 9).Substring(0, fil1.Name.Length - 13));
            }

            return li1;
        }
    }
}
