/*
 * These tests drive the AxSystemMonitor wrapper against the SystemMonitorClass object that
 * Activation.Activate puts into each host. Each assertion reads a value back either through the
 * wrapper or straight from that object, so a value must pass through the wrapper in both
 * directions to satisfy the checks. Events raised by the object reach test handlers through the
 * sink that Activate connects. xUnit builds a new class instance for every test, so each test
 * starts with its own freshly activated control and an empty counter list.
 */
namespace AxSystemMonitor.Tests {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using SystemMonitor;
    using Xunit;
    
    
    public class AxSystemMonitorTests {
        private AxSystemMonitor control = new AxSystemMonitor();
        private SystemMonitorClass standIn;
        /// <summary>
        /// Activation has to happen before any call on the wrapper, because until it does every
        /// property and method of the control throws, as the first test checks.
        /// </summary>
        public AxSystemMonitorTests() {
            this.standIn = Activation.Activate(this.control);
        }
        /// <summary>
        /// Counters is cast to IEnumerable&lt;ICounterItem&gt;, and each item is cast to
        /// SystemMonitorCounterItem, so an item of any other type throws InvalidCastException. The
        /// paths come back in enumeration order, so the equality checks below also check order.
        /// </summary>
        private static List<string> Paths(SystemMonitorClass monitor) {
            return ((IEnumerable<ICounterItem>)(monitor.Counters)).Select(item => ((SystemMonitorCounterItem)(item)).Path).ToList();
        }
        [Fact]
        public void EveryJobThrowsUntilTheControlIsAttached() {
            // This host is never activated, so getters, setters and methods of the control all
            // throw InvalidActiveXStateException. BackColor still round-trips because the host
            // itself keeps it.
            AxSystemMonitor detached = new AxSystemMonitor();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.GraphTitle);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.ShowLegend = true);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.CollectSample());
            detached.BackColor = Color.Red;
            Assert.Equal(Color.Red, detached.BackColor);
        }
        [Fact]
        public void DisplaySettingsReachTheControl() {
            this.control.GraphTitle = "CPU";
            this.control.YAxisLabel = "%";
            this.control.ShowLegend = true;
            this.control.MaximumScale = 200;
            this.control.UpdateInterval = 2.5F;
            this.control.DisplayType = ((DisplayTypeConstants)(2));
            this.control.ReadOnly = true;
            // Reads alternate between the wrapper and the object, so each value is checked after a
            // set through the wrapper and a get through either side.
            Assert.Equal("CPU", this.control.GraphTitle);
            Assert.Equal("%", this.standIn.YAxisLabel);
            Assert.True(this.standIn.ShowLegend);
            Assert.Equal(200, this.control.MaximumScale);
            Assert.Equal(2.5F, this.standIn.UpdateInterval);
            Assert.Equal(((DisplayTypeConstants)(2)), this.control.DisplayType);
            Assert.True(this.control.ReadOnly);
        }
        [Fact]
        public void CountersAreAddedFoundAndDeleted() {
            List<int> added = new List<int>();
            List<int> deleted = new List<int>();
            this.control.OnCounterAdded += (sender, e) => added.Add(e.index);
            this.control.OnCounterDeleted += (sender, e) => deleted.Add(e.index);
            ICounterItem first;
            ICounterItem second;
            ICounterItem found;
            // Indexes are zero-based in insertion order, so the added events report 0 and then 1,
            // and Counter(1) returns the second item.
            this.control.AddCounter(@"\Processor(_Total)\% Processor Time", out first);
            this.control.AddCounter(@"\Memory\Available Bytes", out second);
            this.control.Counter(1, out found);
            Assert.Same(second, found);
            Assert.Equal(new[] { 0, 1 }, added);
            // Deleting the first counter reports index 0 and leaves only the memory path. Reset
            // then empties the list completely.
            this.control.DeleteCounter(first);
            Assert.Equal(new[] { 0 }, deleted);
            Assert.Equal(new[] { @"\Memory\Available Bytes" }, Paths(this.standIn));
            this.control.Reset();
            Assert.Empty(Paths(this.standIn));
        }
        [Fact]
        public void SamplesAreCollectedAndCleared() {
            int collected = 0;
            this.control.OnSampleCollected += (sender, e) => collected++;
            this.control.CollectSample();
            this.control.CollectSample();
            DateTime start;
            DateTime stop;
            this.control.LogSourceStartTime(out start);
            this.control.LogSourceStopTime(out stop);
            // Each CollectSample raises one OnSampleCollected, so two calls give two. After
            // ClearData no samples are left, and the start-time query throws
            // ArgumentOutOfRangeException.
            Assert.Equal(2, collected);
            Assert.True((start <= stop));
            this.control.ClearData();
            Assert.Throws<ArgumentOutOfRangeException>(() => this.control.LogSourceStartTime(out start));
        }
        [Fact]
        public void LogViewAndDataSourceReachTheControl() {
            DateTime start = new DateTime(2026, 1, 1, 8, 0, 0);
            DateTime stop = new DateTime(2026, 1, 1, 9, 0, 0);
            this.control.SetLogViewRange(start, stop);
            DateTime readStart;
            DateTime readStop;
            this.control.GetLogViewRange(out readStart, out readStop);
            Assert.Equal(start, readStart);
            Assert.Equal(stop, readStop);
            Assert.Equal(start, this.control.LogViewStart);
            Assert.Equal(stop, this.control.LogViewStop);
            this.control.LogFileName = "perf.blg";
            this.control.DataSourceType = ((DataSourceTypeConstants)(2));
            this.control.SqlDsnName = "PerfDsn";
            this.control.SqlLogSetName = "Nightly";
            Assert.Equal("perf.blg", this.standIn.LogFileName);
            Assert.Equal(((DataSourceTypeConstants)(2)), this.standIn.DataSourceType);
            Assert.Equal("PerfDsn", this.standIn.SqlDsnName);
            Assert.Equal("Nightly", this.standIn.SqlLogSetName);
        }
        [Fact]
        public void SettingsFilesKeepCountersAndRelogWritesSamples() {
            string settings = Path.GetTempFileName();
            string relogged = Path.GetTempFileName();
            ICounterItem item;
            this.control.AddCounter(@"\Processor(_Total)\% Processor Time", out item);
            this.control.AddCounter(@"\Memory\Available Bytes", out item);
            // A second control is activated on its own and loads the saved file. Its counter paths
            // must equal the first control's paths, in the same order.
            this.control.SaveAs(settings, default(SysmonFileType));
            AxSystemMonitor other = new AxSystemMonitor();
            SystemMonitorClass otherStandIn = Activation.Activate(other);
            other.LoadSettings(settings);
            Assert.Equal(Paths(this.standIn), Paths(otherStandIn));
            this.control.CollectSample();
            this.control.CollectSample();
            this.control.CollectSample();
            // Three samples are collected and Relog is given 2 as its last argument, so the
            // written file must hold exactly two lines.
            this.control.Relog(relogged, default(SysmonFileType), 2);
            Assert.Equal(2, File.ReadAllLines(relogged).Length);
            File.Delete(settings);
            File.Delete(relogged);
        }
        [Fact]
        public void CopyAndPasteCarryCountersBetweenControls() {
            ICounterItem item;
            this.control.AddCounter(@"\Memory\Available Bytes", out item);
            this.control.Copy();
            AxSystemMonitor other = new AxSystemMonitor();
            SystemMonitorClass otherStandIn = Activation.Activate(other);
            // The other control never had counters added, so the single path it ends up with can
            // only come from the Copy on the first control.
            other.Paste();
            Assert.Equal(new[] { @"\Memory\Available Bytes" }, Paths(otherStandIn));
        }
        [Fact]
        public void ClicksOnTheLegendReachTheControl() {
            object selectedSender = null;
            int selected = -1;
            int doubleClicked = -1;
            this.control.OnCounterSelected += (sender, e) => { selectedSender = sender; selected = e.index; };
            this.control.OnDblClick += (sender, e) => doubleClicked = e.index;
            // The clicks are made on the object directly, as a legend click would be. The events
            // must arrive through the sink with the AxSystemMonitor wrapper as sender and the
            // index passed unchanged.
            this.standIn.ClickCounter(1);
            this.standIn.DoubleClickCounter(2);
            Assert.Same(this.control, selectedSender);
            Assert.Equal(1, selected);
            Assert.Equal(2, doubleClicked);
        }
    }
}
