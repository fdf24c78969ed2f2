namespace DalroRel.GUI.Process.CaptureProcess
{
    /// <summary>
    /// Single shared instance; the internal constructor allows instances only within this assembly.
    /// </summary>
    class CaptureProcessFactory
    {
        static CaptureProcessFactory s_instance = new CaptureProcessFactory();
        public static CaptureProcessFactory Instance
        {
            get
            {
                return s_instance;
            }
        }
        
        internal CaptureProcessFactory()
        { 
        }
    }
}
