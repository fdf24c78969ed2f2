using System;
using System.Diagnostics;

namespace DalroRel.Util
{
    /// <summary>
    /// This is a specialized class whose purpose it is to show a file from its path and take care 
    /// eventually of the file that has been shown.
    /// </summary>
    public class ShowFileProcess
    {
        private string m_FilePath = "";
        /// <summary>
        /// This is the path to the file that we want to show.
        /// </summary>
        public string FilePath
        {
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }
        /// <summary>
        /// This method displays the file managed by the class.
        /// </summary>
        public void ShowFile()
        {
            Process pp = new Process();
            pp.Exited += new EventHandler(ViewedAppExit);
            pp.EnableRaisingEvents = true;
            pp.StartInfo.FileName = m_FilePath;
            pp.Start();
        }
        /// <summary>
        /// Invoked evey time the external application that shows the file exits,
        /// it deletes the file that it has shown.
        /// </summary>
        /// <param name="sender">Process that exited.</param>
        /// <param name="e">Event arguments.</param>
        private void ViewedAppExit(Object sender, System.EventArgs e)
        {
            if (System.IO.File.Exists(m_FilePath))
            {
                try
                {
                    System.IO.File.Delete(m_FilePath);
                }
                // This is just a temporary file that we create that does not really matter
                // so no serious attention will be given to exceptions thrown when we remove it.
                catch (System.IO.IOException)
                {
                    // Cannot do anything if we can't delete a file that is already not needed by us.
                }
                // Nor if it may not be deleted (read-only): this runs on the viewer's exit event
                // thread, where an exception passed on would end the program.
                catch (System.UnauthorizedAccessException)
                {
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }
    }
}
