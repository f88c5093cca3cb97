/*
 * Tracks files whose most recent transfer failed: a failure adds the file once, a later success
 * removes it, and Count gives how many still remain failed.
 */
using System.Collections.Generic;

namespace FTPSync
{
    public class FailedTransferTracer
    {
        private Dictionary<string, bool> failedFiles = new Dictionary<string, bool>();

        public void Failed(string file)
        {
            if (!failedFiles.ContainsKey(file))
                failedFiles.Add(file, true);
        }

        public void Succeeded(string file)
        {
            if (failedFiles.ContainsKey(file))
                failedFiles.Remove(file);
        }

        public int Count()
        {
            return failedFiles.Count;
        }

    }
}
