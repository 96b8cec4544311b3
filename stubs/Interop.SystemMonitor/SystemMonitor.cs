// Stand-in for the interop assembly that tlbimp makes on Windows from the type library of the
// System Monitor ActiveX control (sysmon.ocx). Only the types and members that AxSystemMonitor uses,
// in plain C#: no COM GUIDs and no DispIds.
namespace SystemMonitor {
    using System;
    
    
    public interface DISystemMonitor {
        int Appearance { get; set; }
        uint BackColor { get; set; }
        int BorderStyle { get; set; }
        uint ForeColor { get; set; }
        stdole.IFontDisp Font { get; set; }
        SystemMonitor.Counters Counters { get; }
        bool ShowVerticalGrid { get; set; }
        bool ShowHorizontalGrid { get; set; }
        bool ShowLegend { get; set; }
        bool ShowScaleLabels { get; set; }
        bool ShowValueBar { get; set; }
        int MaximumScale { get; set; }
        int MinimumScale { get; set; }
        float UpdateInterval { get; set; }
        SystemMonitor.DisplayTypeConstants DisplayType { get; set; }
        bool ManualUpdate { get; set; }
        string GraphTitle { get; set; }
        string YAxisLabel { get; set; }
        uint BackColorCtl { get; set; }
        string LogFileName { get; set; }
        System.DateTime LogViewStart { get; set; }
        System.DateTime LogViewStop { get; set; }
        uint GridColor { get; set; }
        uint TimeBarColor { get; set; }
        bool Highlight { get; set; }
        bool ShowToolbar { get; set; }
        bool ReadOnly { get; set; }
        SystemMonitor.ReportValueTypeConstants ReportValueType { get; set; }
        bool MonitorDuplicateInstances { get; set; }
        int DisplayFilter { get; set; }
        SystemMonitor.LogFiles LogFiles { get; }
        SystemMonitor.DataSourceTypeConstants DataSourceType { get; set; }
        string SqlDsnName { get; set; }
        string SqlLogSetName { get; set; }
        bool EnableDigitGrouping { get; set; }
        bool EnableToolTips { get; set; }
        bool ShowTimeAxisLabels { get; set; }
        bool ChartScroll { get; set; }
        int DataPointCount { get; set; }
        void ScaleToFit(bool bSelectedCountersOnly);
        void SaveAs(string bstrFileName, SystemMonitor.SysmonFileType eSysmonFileType);
        void Relog(string bstrFileName, SystemMonitor.SysmonFileType eSysmonFileType, int iFilter);
        void ClearData();
        void LogSourceStartTime(out System.DateTime pDate);
        void LogSourceStopTime(out System.DateTime pDate);
        void SetLogViewRange(System.DateTime startTime, System.DateTime stopTime);
        void GetLogViewRange(out System.DateTime startTime, out System.DateTime stopTime);
        void BatchingLock(bool fLock, SystemMonitor.SysmonBatchReason eBatchReason);
        void LoadSettings(string bstrSettingFileName);
        void CollectSample();
        void UpdateGraph();
        void BrowseCounters();
        void DisplayProperties();
        void Counter(int iIndex, out SystemMonitor.ICounterItem ppICounter);
        void AddCounter(string bsPath, out SystemMonitor.ICounterItem ppICounter);
        void DeleteCounter(SystemMonitor.ICounterItem pCtr);
        void Paste();
        void Copy();
        void Reset();
    }
    
    public interface DISystemMonitorEvents {
        void OnCounterSelected(int index);
        void OnCounterAdded(int index);
        void OnCounterDeleted(int index);
        void OnSampleCollected();
        void OnDblClick(int index);
    }
    
    public interface Counters {
    }
    
    public interface LogFiles {
    }
    
    /// <summary>
    /// This interface declares no members in this stub, while the ICounterItem that tlbimp builds
    /// from the type library exposes the counter's path, value, color, width and scale factor.
    /// </summary>
    public interface ICounterItem {
    }
    
    public enum DisplayTypeConstants {
    }
    
    public enum ReportValueTypeConstants {
    }
    
    public enum DataSourceTypeConstants {
    }
    
    /// <summary>
    /// This enum has no named values in this stub, unlike the type-library enum, which names the
    /// file formats that SaveAs and Relog can write; here default(SysmonFileType) is just zero.
    /// </summary>
    public enum SysmonFileType {
    }
    
    public enum SysmonBatchReason {
    }
}
