using System;
using System.Diagnostics;
using System.IO;

namespace DalroRel.Reports.Interop
{
    internal class ShowFileProcess
    {
        private string m_FilePath = "";

        public string FilePath
        {
            get
            {
                return m_FilePath;
            }
            set
            {
                m_FilePath = value;
            }
        }

        /// <summary>
        /// Starting the PDF path as the file name opens it in the default viewer for that file
        /// type.
        /// </summary>
        public void ShowFile()
        {
            Process viewedApp = new Process();
            viewedApp.Exited += new System.EventHandler(ViewedAppExit);
            // Exited is raised only when this is true, and the file's deletion depends on that
            // event.
            viewedApp.EnableRaisingEvents = true;
            viewedApp.StartInfo.FileName = m_FilePath;
            // Where no viewer is registered for PDF files (no desktop), Start throws; on this
            // thread that would end the program, so the file is left in place unopened.
            try { viewedApp.Start(); }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>
        /// The file is deleted when the viewer process exits; the existence check avoids an error
        /// if it is already gone. One that cannot be deleted (in use, read-only) is left in place:
        /// this runs on the exit event's thread, where an exception would end the program.
        /// </summary>
        private void ViewedAppExit(object sender, EventArgs e)
        {
            if (File.Exists(m_FilePath))
            {
                try { File.Delete(m_FilePath); }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}
