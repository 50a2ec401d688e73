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
        /// Has no body yet, so it publishes nothing and template and PubDir are never read.
        /// </summary>
        public void makePage(string file)
        {
                
        
            
        }
        

    /////////////////////////////////////////////////////////////////

    }

}
