/*
 * Eagerly created singleton that holds one data-source string. Init or the DataSource setter
 * replace that string, and any caller reads it through Instance.
 */
namespace WinValriVel.Core.ImportAndExport
{
    public sealed class LocalDataSource
    {
        static LocalDataSource m_Instance = new LocalDataSource();
        public static LocalDataSource Instance
        {
            get
            {
                return m_Instance;
            }
        }
        private string m_LineArgs = string.Empty;
        private LocalDataSource()
        {
        }

        public string DataSource
        {
            get
            {
                return m_LineArgs;
            }
            set
            {
                m_LineArgs = value;
            }
        }

        public bool Init(string[] lineArgs)
        {
            bool ret = false;
            try
            {
                // Reads the second argument. A null or too-short array throws, the catch swallows
                // the exception, and false is returned with the stored value unchanged. The same
                // happens when the second element is null or empty.
                if (!string.IsNullOrEmpty(lineArgs[1]))
                {
                    m_LineArgs = lineArgs[1];
                    ret = true;
                }
            }
            catch
            {

            }

            return ret;
        }

        public bool Init(string lineArg)
        {
            bool ret = false;
            try
            {
                m_LineArgs = lineArg;
                ret = true;
            }
            catch
            {

            }

            return ret;
        }
    }
}
