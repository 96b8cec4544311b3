// Stand-in for the System Monitor ActiveX control itself (CLSID c4d2d8e0-d1dd-11ce-940f-008029004347),
// which exists only on Windows. Properties keep what is set; counters, samples, settings files and the
// clipboard are kept in memory and in plain text files; drawing, batching and dialogs are not rebuilt.
namespace SystemMonitor {
    using System;
    using System.Collections.Generic;
    using System.IO;
    
    
    public class SystemMonitorClass : SystemMonitor.DISystemMonitor {
        /// <summary>
        /// This list is shared by all instances in the process and never reaches the Windows
        /// clipboard, unlike the real control, whose Copy and Paste use the system clipboard; Copy
        /// replaces the list with a fresh one built from the current counter paths.
        /// </summary>
        private static System.Collections.Generic.List<string> clipboard = new System.Collections.Generic.List<string>();
        private SystemMonitorCounters counters = new SystemMonitorCounters();
        private System.Collections.Generic.List<System.DateTime> samples = new System.Collections.Generic.List<System.DateTime>();
        private SystemMonitorLogFiles logFiles = new SystemMonitorLogFiles();
        public SystemMonitor.DISystemMonitorEvents Sink;
        public int Appearance { get; set; }
        public uint BackColor { get; set; }
        public int BorderStyle { get; set; }
        public uint ForeColor { get; set; }
        public stdole.IFontDisp Font { get; set; }
        public SystemMonitor.Counters Counters {
            get {
                return this.counters;
            }
        }
        public bool ShowVerticalGrid { get; set; }
        public bool ShowHorizontalGrid { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowScaleLabels { get; set; }
        public bool ShowValueBar { get; set; }
        public int MaximumScale { get; set; }
        public int MinimumScale { get; set; }
        public float UpdateInterval { get; set; }
        public SystemMonitor.DisplayTypeConstants DisplayType { get; set; }
        public bool ManualUpdate { get; set; }
        public string GraphTitle { get; set; }
        public string YAxisLabel { get; set; }
        public uint BackColorCtl { get; set; }
        public string LogFileName { get; set; }
        public System.DateTime LogViewStart { get; set; }
        public System.DateTime LogViewStop { get; set; }
        public uint GridColor { get; set; }
        public uint TimeBarColor { get; set; }
        public bool Highlight { get; set; }
        public bool ShowToolbar { get; set; }
        public bool ReadOnly { get; set; }
        public SystemMonitor.ReportValueTypeConstants ReportValueType { get; set; }
        public bool MonitorDuplicateInstances { get; set; }
        public int DisplayFilter { get; set; }
        public SystemMonitor.LogFiles LogFiles {
            get {
                return this.logFiles;
            }
        }
        public SystemMonitor.DataSourceTypeConstants DataSourceType { get; set; }
        public string SqlDsnName { get; set; }
        public string SqlLogSetName { get; set; }
        public bool EnableDigitGrouping { get; set; }
        public bool EnableToolTips { get; set; }
        public bool ShowTimeAxisLabels { get; set; }
        public bool ChartScroll { get; set; }
        public int DataPointCount { get; set; }
        public void ScaleToFit(bool bSelectedCountersOnly) {
        }
        /// <summary>
        /// The file type is ignored and one counter path is written per line, whereas the real
        /// control writes its settings in the format the file type names; LoadSettings reads this
        /// layout back.
        /// </summary>
        public void SaveAs(string bstrFileName, SystemMonitor.SysmonFileType eSysmonFileType) {
            System.IO.File.WriteAllLines(bstrFileName, this.CounterPaths());
        }
        /// <summary>
        /// Writes the times of every iFilter-th collected sample, not relogged counter data as the
        /// real control does: with seven samples and iFilter 3, samples 0, 3 and 6 are written, one
        /// ISO 8601 round-trip time per line.
        /// </summary>
        public void Relog(string bstrFileName, SystemMonitor.SysmonFileType eSysmonFileType, int iFilter) {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            for (int i = 0; (i < this.samples.Count); i = (i + 1)) {
                if (((i % iFilter) == 0)) {
                    lines.Add(this.samples[i].ToString("o"));
                }
            }
            System.IO.File.WriteAllLines(bstrFileName, lines);
        }
        public void ClearData() {
            this.samples.Clear();
        }
        public void LogSourceStartTime(out System.DateTime pDate) {
            pDate = this.samples[0];
        }
        public void LogSourceStopTime(out System.DateTime pDate) {
            pDate = this.samples[(this.samples.Count - 1)];
        }
        public void SetLogViewRange(System.DateTime startTime, System.DateTime stopTime) {
            this.LogViewStart = startTime;
            this.LogViewStop = stopTime;
        }
        public void GetLogViewRange(out System.DateTime startTime, out System.DateTime stopTime) {
            startTime = this.LogViewStart;
            stopTime = this.LogViewStop;
        }
        public void BatchingLock(bool fLock, SystemMonitor.SysmonBatchReason eBatchReason) {
        }
        public void LoadSettings(string bstrSettingFileName) {
            this.AddCounters(System.IO.File.ReadAllLines(bstrSettingFileName));
        }
        public void CollectSample() {
            this.samples.Add(System.DateTime.Now);
            if ((this.Sink != null)) {
                this.Sink.OnSampleCollected();
            }
        }
        public void UpdateGraph() {
        }
        public void BrowseCounters() {
        }
        public void DisplayProperties() {
        }
        public void Counter(int iIndex, out SystemMonitor.ICounterItem ppICounter) {
            ppICounter = this.counters[iIndex];
        }
        public void AddCounter(string bsPath, out SystemMonitor.ICounterItem ppICounter) {
            ppICounter = new SystemMonitorCounterItem(bsPath);
            this.counters.Add(ppICounter);
            if ((this.Sink != null)) {
                this.Sink.OnCounterAdded((this.counters.Count - 1));
            }
        }
        public void DeleteCounter(SystemMonitor.ICounterItem pCtr) {
            int index = this.counters.IndexOf(pCtr);
            this.counters.RemoveAt(index);
            if ((this.Sink != null)) {
                this.Sink.OnCounterDeleted(index);
            }
        }
        public void Paste() {
            this.AddCounters(SystemMonitorClass.clipboard.ToArray());
        }
        public void Copy() {
            SystemMonitorClass.clipboard = this.CounterPaths();
        }
        public void Reset() {
            this.counters.Clear();
        }
        // Stands in for a user's click on the counter at index in the legend.
        public void ClickCounter(int index) {
            if ((this.Sink != null)) {
                this.Sink.OnCounterSelected(index);
            }
        }
        // Stands in for a user's double click on the counter at index in the legend.
        public void DoubleClickCounter(int index) {
            if ((this.Sink != null)) {
                this.Sink.OnDblClick(index);
            }
        }
        private System.Collections.Generic.List<string> CounterPaths() {
            return this.counters.ConvertAll<string>(item => ((SystemMonitorCounterItem)(item)).Path);
        }
        private void AddCounters(string[] paths) {
            SystemMonitor.ICounterItem item;
            foreach (string path in paths) {
                this.AddCounter(path, out item);
            }
        }
    }
    
    public class SystemMonitorCounters : System.Collections.Generic.List<SystemMonitor.ICounterItem>, SystemMonitor.Counters {
    }
    
    public class SystemMonitorCounterItem : SystemMonitor.ICounterItem {
        public string Path;
        public SystemMonitorCounterItem(string path) {
            this.Path = path;
        }
    }
    
    public class SystemMonitorLogFiles : SystemMonitor.LogFiles {
    }
}
