/*
 * Adds every counter path from the command line to an AxSystemMonitor whose added, deleted and
 * sample events print to the console. It then collects one sample, saves settings to
 * SystemMonitorExample.settings in the current directory and deletes the first counter it added;
 * without arguments it prints usage and returns 1.
 */
namespace SystemMonitorExample {
    using System;
    using System.IO;
    
    
    public class Program {
        public static int Main(string[] args) {
            if ((args.Length == 0)) {
                System.Console.Error.WriteLine("usage: SystemMonitorExample.exe COUNTER_PATH [COUNTER_PATH ...]");
                return 1;
            }
            AxSystemMonitor.AxSystemMonitor monitor = new AxSystemMonitor.AxSystemMonitor();
            SystemMonitor.Activation.Activate(monitor);
            monitor.OnCounterAdded += (sender, e) => System.Console.WriteLine("counter added: " + e.index);
            monitor.OnCounterDeleted += (sender, e) => System.Console.WriteLine("counter deleted: " + e.index);
            monitor.OnSampleCollected += (sender, e) => System.Console.WriteLine("sample collected");
            monitor.GraphTitle = "System Monitor example";
            SystemMonitor.ICounterItem first = null;
            foreach (string path in args) {
                SystemMonitor.ICounterItem item;
                monitor.AddCounter(path, out item);
                // Only the first path's item is kept, and the argument check above makes the loop
                // run at least once before the final DeleteCounter uses that item.
                if ((first == null)) {
                    first = item;
                }
            }
            monitor.CollectSample();
            string settings = System.IO.Path.GetFullPath("SystemMonitorExample.settings");
            monitor.SaveAs(settings, default(SystemMonitor.SysmonFileType));
            System.Console.WriteLine("settings saved: " + settings);
            monitor.DeleteCounter(first);
            return 0;
        }
    }
}
