using System;
using System.Diagnostics;

namespace DeepL.Utilities
{
    /// <summary>
    /// Reads what a running process is called, once, when the instance is created.
    /// </summary>
    public class ProcessInfo
    {
        /// <summary>
        /// The file description of the process's main module where it has one, else its process
        /// name; null where no process has the id.
        /// </summary>
        public string DisplayName { get; }

        public ProcessInfo(int processId)
        {
            try
            {
                using (var process = Process.GetProcessById(processId))
                {
                    var description = process.MainModule?.FileVersionInfo.FileDescription;
                    this.DisplayName = string.IsNullOrEmpty(description) ? process.ProcessName : description;
                }
            }
            catch (ArgumentException)
            {
                this.DisplayName = null;
            }
        }
    }
}
