/*
 * Appends each message as one line to c:\temp\<name>.txt, where the name is given at construction.
 */
using System.Linq;
using System.IO;

namespace DalroRel.REI
{
    public class WSDebugLogger
    {
        private string m_fileName;
        
        public WSDebugLogger(string fileName)
        {
            this.m_fileName = fileName;
        }

        public void Write(string msg)
        {
            // Append mode with ReadWrite sharing: each call adds to the end of the file while
            // others may still hold it open.
            FileStream f = new FileStream("c:\\temp\\" + this.m_fileName + ".txt",
              FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter s = new StreamWriter(f);
            s.WriteLine(msg);
            s.Close();
        }

    }
}
