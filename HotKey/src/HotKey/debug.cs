/*
 * Keeps a log file writer: InitLog opens it and records in bWrite whether that worked, and
 * CloseLog closes it if one was opened.
 */
using System.IO;

namespace HotKey {
    class debug {
        private const bool bDebug = false;

        private StreamWriter sw;
        bool bWrite;

        private string filename = @"C:\log.txt";
        public debug(string name) {
        }
        void InitLog() {
            try {
                // Any exception from opening the file is caught and leaves bWrite false instead of
                // propagating.
                sw = new StreamWriter(filename);
                bWrite = true;
            } catch {
                bWrite = false;
            }
        }

        public void CloseLog() {
            if (sw != null)
                sw.Close();
        }

        public void WriteLog(string log) {
        }
    }
}
