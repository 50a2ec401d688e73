using System.IO;

namespace Project2
{
    public class Publish
    {
        string template;   
        string PubDir;     
   
    /////////////////////////////////////////////////////////////////
    //   Typical Operations

    /////////////////////////////////////////////////////////////////

        // Set Template
        public void setTemplate(string templfile)
        {
        
            // Only stores the name; the file is not opened or checked here.
            template = templfile;
            
        }

        // set publication destination

        public void setPubDir(string path)
        {
            PubDir = path;
        }

        /// <summary>
        /// Publishes file as PubDir/(file name).htm: the template with the file's lines inserted.
        /// </summary>
        public void makePage(string file)
        {
            string page = Path.Combine(PubDir, Path.GetFileName(file) + ".htm");
            new Inserter().TextInsertion(template, file, page);
        }
        

    /////////////////////////////////////////////////////////////////

    }

}
