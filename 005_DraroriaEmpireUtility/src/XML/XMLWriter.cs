namespace Draroria.Empire.Utility.XML
{
    public class XMLWriter
    {
        private string filename;
        
        /// <summary>
        /// Only stores the path. Filename can be changed after construction.
        /// </summary>
        public XMLWriter(string Filename)
        {
            this.Filename = Filename;       
        }
        
        /// <summary>
		/// Path to an XML file to open
		/// </summary>
        public string Filename
        {
            get {return filename;}
            set {filename = value;}
        }
    }
}
