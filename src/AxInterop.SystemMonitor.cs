/*
 * Wraps a COM control in a Windows Forms control so managed code can host it, read and write its
 * properties, call its methods and receive its events. The AxSystemMonitor constructor passes a
 * class id to AxHost, which creates the control. AttachInterfaces then stores the control's
 * dispatch interface in ocx, and almost every member forwards through that field, throwing
 * InvalidActiveXStateException while it is null. Events travel the other way: CreateSink registers
 * an AxSystemMonitorEventMulticaster as a connection-point sink, each callback on it builds an
 * argument object and calls a RaiseOn method on the parent, and DetachSink disconnects that sink.
 * Color and font members convert between OLE and System.Drawing types on every access, so no
 * converted value is cached.
 */
namespace AxSystemMonitor {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The attributes make the control visible to the designer and pick Counters and
    /// OnCounterSelected as the defaults the designer selects. ClsidAttribute carries the same
    /// class id string that the constructor hands to AxHost.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [DefaultPropertyAttribute("Counters")]
    [ClsidAttribute("{c4d2d8e0-d1dd-11ce-940f-008029004347}")]
    [DefaultEventAttribute("OnCounterSelected")]
    public class AxSystemMonitor : AxHost {
        /// <summary>
        /// The control's dispatch interface, set only by AttachInterfaces. It stays null until that
        /// cast succeeds, and each pass-through member tests it before use, so a null here turns
        /// every call into InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private SystemMonitor.DISystemMonitor ocx;
        /// <summary>
        /// The sink object built in CreateSink. Holding it in a field keeps a managed reference to
        /// the object the COM control calls back into for as long as this wrapper lives.
        /// </summary>
        private AxSystemMonitorEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection-point registration returned when the sink is attached; DetachSink calls
        /// Disconnect on it. It remains null if CreateSink failed before the cookie was assigned.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Only the class id reaches the base class here; ocx, the sink and the cookie are all
        /// filled in later by the AxHost overrides, not by this constructor.
        /// </summary>
        public AxSystemMonitor() : 
                base("c4d2d8e0-d1dd-11ce-940f-008029004347") {
        }
        /// <summary>
        /// Plain int pass-through. The negative DispIds on this and the next few properties are COM
        /// stock-property ids. Hidden serialization keeps the designer from writing the value into
        /// form code, so setting it at design time does not produce a code assignment.
        /// </summary>
        [DispIdAttribute(-520)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Appearance {
            // Throws with the PropertyGet kind when ocx is null, that is, before AttachInterfaces
            // has run or after its cast failed; there is no fallback value.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            // Throws with the PropertySet kind when ocx is null. The value is not stored anywhere
            // on the managed side, so a set made before the control exists is rejected, not
            // replayed later.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        /// <summary>
        /// Overrides Control.BackColor and, unlike most members here, never throws on a missing
        /// control: it falls back to the base value. ComAliasName records that the COM side uses a
        /// 32-bit unsigned OLE color.
        /// </summary>
        [BrowsableAttribute(true)]
        [DispIdAttribute(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor {
            // The control is consulted only when ocx exists and PropsValid reports that its
            // properties can be read. GetColorFromOleColor turns the control's OLE color into a
            // Color; otherwise the base value is returned.
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            // The base property is written first, so the managed copy is kept even while ocx is
            // null. For example, setting Color.Red before the control exists stores it in base
            // only; once ocx exists and PropsValid is true, the getter returns the control's own
            // color instead.
            set {
                base.BackColor = value;
                if ((this.ocx != null)) {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        /// <summary>
        /// Another stock-property pass-through with the same null check as Appearance; any value
        /// range is left to the control.
        /// </summary>
        [DispIdAttribute(-504)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        /// <summary>
        /// Follows the BackColor pattern: base fallback on read, base write then control write on
        /// set, with OLE color conversion in both directions.
        /// </summary>
        [DispIdAttribute(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(true)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color ForeColor {
            // Reads the control only when it exists and PropsValid is true; otherwise returns the
            // inherited Control.ForeColor.
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            // Writing base before the control means a later read without a control still reports
            // the last color set through this property.
            set {
                base.ForeColor = value;
                if ((this.ocx != null)) {
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        /// <summary>
        /// Font maps to the control's IFontDisp, per ComAliasName. It never throws on a missing
        /// control and falls back to Control.Font.
        /// </summary>
        [BrowsableAttribute(true)]
        [DispIdAttribute(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font {
            // GetFontFromIFont builds a System.Drawing.Font from the control's font object; a new
            // Font is produced on each read.
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            // GetIFontFromFont returns object, so the result is cast to stdole.IFontDisp before
            // being handed to the control.
            set {
                base.Font = value;
                if ((this.ocx != null)) {
                    this.ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                }
            }
        }
        /// <summary>
        /// Read-only and hidden from the property grid. DispId 0 is the dispatch default member.
        /// The getter returns the control's own collection object, so changes made through it act
        /// directly on the live control.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispIdAttribute(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SystemMonitor.Counters Counters {
            // No setter exists; only the null check guards the read.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Counters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Counters;
            }
        }
        /// <summary>
        /// Boolean flags from here on follow the same shape: check ocx, then forward the value
        /// unchanged in either direction.
        /// </summary>
        [DispIdAttribute(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowVerticalGrid {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowVerticalGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowVerticalGrid;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowVerticalGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowVerticalGrid = value;
            }
        }
        /// <summary>
        /// Same pass-through as ShowVerticalGrid; the two grid flags are independent properties on
        /// the control.
        /// </summary>
        [DispIdAttribute(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowHorizontalGrid {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowHorizontalGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowHorizontalGrid;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowHorizontalGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowHorizontalGrid = value;
            }
        }
        /// <summary>
        /// Boolean pass-through; throws in both accessors while ocx is null.
        /// </summary>
        [DispIdAttribute(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowLegend {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowLegend", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowLegend;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowLegend", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowLegend = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowScaleLabels {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowScaleLabels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowScaleLabels;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowScaleLabels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowScaleLabels = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowValueBar {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowValueBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowValueBar;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowValueBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowValueBar = value;
            }
        }
        /// <summary>
        /// MaximumScale and MinimumScale are forwarded as given, one at a time; any rule about
        /// their order or range lives in the control, not in this wrapper.
        /// </summary>
        [DispIdAttribute(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaximumScale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaximumScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaximumScale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaximumScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaximumScale = value;
            }
        }
        /// <summary>
        /// Set separately from MaximumScale, so a caller changing both sends two independent calls.
        /// </summary>
        [DispIdAttribute(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinimumScale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinimumScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinimumScale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinimumScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinimumScale = value;
            }
        }
        /// <summary>
        /// Float pass-through; the wrapper does no rounding or range check on the interval.
        /// </summary>
        [DispIdAttribute(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float UpdateInterval {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UpdateInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateInterval;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UpdateInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateInterval = value;
            }
        }
        /// <summary>
        /// Uses the enum type from the interop assembly directly, so values cross without
        /// conversion.
        /// </summary>
        [DispIdAttribute(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SystemMonitor.DisplayTypeConstants DisplayType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplayType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisplayType = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ManualUpdate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ManualUpdate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ManualUpdate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ManualUpdate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ManualUpdate = value;
            }
        }
        /// <summary>
        /// String pass-through; null or empty strings are forwarded exactly as given.
        /// </summary>
        [DispIdAttribute(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string GraphTitle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GraphTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GraphTitle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GraphTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GraphTitle = value;
            }
        }
        /// <summary>
        /// String pass-through, same shape as GraphTitle.
        /// </summary>
        [DispIdAttribute(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string YAxisLabel {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("YAxisLabel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisLabel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("YAxisLabel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisLabel = value;
            }
        }
        /// <summary>
        /// Unlike the BackColor override, this color has no base fallback and no PropsValid check:
        /// it throws while ocx is null and otherwise converts through OLE color in both directions.
        /// </summary>
        [DispIdAttribute(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BackColorCtl {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackColorCtl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BackColorCtl);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackColorCtl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackColorCtl = GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// String pass-through; the path is handed to the control untouched, with no existence or
        /// format check here.
        /// </summary>
        [DispIdAttribute(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LogFileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogFileName = value;
            }
        }
        /// <summary>
        /// DateTime pass-through. LogViewStart and LogViewStop are set one at a time here, whereas
        /// SetLogViewRange sends both in one call.
        /// </summary>
        [DispIdAttribute(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime LogViewStart {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogViewStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogViewStart;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogViewStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogViewStart = value;
            }
        }
        /// <summary>
        /// DateTime pass-through paired with LogViewStart.
        /// </summary>
        [DispIdAttribute(36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime LogViewStop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogViewStop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogViewStop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogViewStop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogViewStop = value;
            }
        }
        /// <summary>
        /// Color property with the BackColorCtl shape: throws on null ocx, converts OLE color on
        /// read and write.
        /// </summary>
        [DispIdAttribute(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color GridColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.GridColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridColor = GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Same conversion and null handling as GridColor.
        /// </summary>
        [DispIdAttribute(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TimeBarColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TimeBarColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TimeBarColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TimeBarColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimeBarColor = GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Highlight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Highlight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Highlight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Highlight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Highlight = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowToolbar {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowToolbar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowToolbar;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowToolbar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowToolbar = value;
            }
        }
        /// <summary>
        /// Boolean pass-through; the wrapper itself does not consult this flag before forwarding
        /// other calls.
        /// </summary>
        [DispIdAttribute(50)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ReadOnly {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadOnly;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadOnly = value;
            }
        }
        /// <summary>
        /// Enum pass-through using the interop assembly's type.
        /// </summary>
        [DispIdAttribute(51)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SystemMonitor.ReportValueTypeConstants ReportValueType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReportValueType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReportValueType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReportValueType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReportValueType = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MonitorDuplicateInstances {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MonitorDuplicateInstances", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonitorDuplicateInstances;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MonitorDuplicateInstances", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonitorDuplicateInstances = value;
            }
        }
        /// <summary>
        /// Int pass-through; the number is forwarded as given.
        /// </summary>
        [DispIdAttribute(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DisplayFilter {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayFilter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplayFilter;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayFilter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisplayFilter = value;
            }
        }
        /// <summary>
        /// Read-only and hidden from the property grid like Counters; returns the control's own
        /// collection object rather than a copy made here.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispIdAttribute(54)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SystemMonitor.LogFiles LogFiles {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LogFiles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogFiles;
            }
        }
        /// <summary>
        /// Enum pass-through using the interop assembly's type.
        /// </summary>
        [DispIdAttribute(55)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SystemMonitor.DataSourceTypeConstants DataSourceType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSourceType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSourceType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSourceType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSourceType = value;
            }
        }
        /// <summary>
        /// String pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(56)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SqlDsnName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SqlDsnName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SqlDsnName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SqlDsnName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SqlDsnName = value;
            }
        }
        /// <summary>
        /// String pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(57)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SqlLogSetName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SqlLogSetName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SqlLogSetName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SqlLogSetName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SqlLogSetName = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(58)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableDigitGrouping {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableDigitGrouping", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableDigitGrouping;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableDigitGrouping", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableDigitGrouping = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(59)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableToolTips {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableToolTips", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableToolTips;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableToolTips", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableToolTips = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(60)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowTimeAxisLabels {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowTimeAxisLabels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTimeAxisLabels;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowTimeAxisLabels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTimeAxisLabels = value;
            }
        }
        /// <summary>
        /// Boolean pass-through with the standard null check.
        /// </summary>
        [DispIdAttribute(61)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ChartScroll {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ChartScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChartScroll;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ChartScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ChartScroll = value;
            }
        }
        /// <summary>
        /// Int pass-through; no bounds are applied by the wrapper.
        /// </summary>
        [DispIdAttribute(62)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DataPointCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataPointCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataPointCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataPointCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataPointCount = value;
            }
        }
        /// <summary>
        /// These events are raised only through the internal RaiseOn methods, which the multicaster
        /// calls from COM callbacks. The sender passed to handlers is this control, not the COM
        /// object.
        /// </summary>
        public event DISystemMonitorEvents_OnCounterSelectedEventHandler OnCounterSelected;
        public event DISystemMonitorEvents_OnCounterAddedEventHandler OnCounterAdded;
        public event DISystemMonitorEvents_OnCounterDeletedEventHandler OnCounterDeleted;
        /// <summary>
        /// Uses plain EventHandler because the matching callback carries no arguments.
        /// </summary>
        public event EventHandler OnSampleCollected;
        public event DISystemMonitorEvents_OnDblClickEventHandler OnDblClick;
        /// <summary>
        /// Methods follow the property pattern but throw with the MethodInvoke kind when ocx is
        /// null; the flag is forwarded unchanged.
        /// </summary>
        public virtual void ScaleToFit(bool bSelectedCountersOnly) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScaleToFit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScaleToFit(bSelectedCountersOnly);
        }
        /// <summary>
        /// File name and file type are both passed straight to the control.
        /// </summary>
        public virtual void SaveAs(string bstrFileName, SystemMonitor.SysmonFileType eSysmonFileType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAs(bstrFileName, eSysmonFileType);
        }
        /// <summary>
        /// All three arguments, including the int filter, are forwarded as given.
        /// </summary>
        public virtual void Relog(string bstrFileName, SystemMonitor.SysmonFileType eSysmonFileType, int iFilter) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Relog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Relog(bstrFileName, eSysmonFileType, iFilter);
        }
        /// <summary>
        /// Forwards to the control with no arguments and returns nothing.
        /// </summary>
        public virtual void ClearData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearData();
        }
        /// <summary>
        /// The out value is assigned only by the control call; if the null check throws first, the
        /// caller receives no value.
        /// </summary>
        public virtual void LogSourceStartTime(out System.DateTime pDate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LogSourceStartTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogSourceStartTime(out pDate);
        }
        /// <summary>
        /// Same out-parameter behaviour as LogSourceStartTime.
        /// </summary>
        public virtual void LogSourceStopTime(out System.DateTime pDate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LogSourceStopTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogSourceStopTime(out pDate);
        }
        /// <summary>
        /// Sends start and stop together in one call; whether stop may precede start is decided by
        /// the control.
        /// </summary>
        public virtual void SetLogViewRange(System.DateTime startTime, System.DateTime stopTime) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLogViewRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLogViewRange(startTime, stopTime);
        }
        /// <summary>
        /// Both out values come from a single control call.
        /// </summary>
        public virtual void GetLogViewRange(out System.DateTime startTime, out System.DateTime stopTime) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLogViewRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetLogViewRange(out startTime, out stopTime);
        }
        /// <summary>
        /// Lock and unlock calls are forwarded independently; the wrapper keeps no count of
        /// outstanding locks, so pairing them is left to the caller.
        /// </summary>
        public virtual void BatchingLock(bool fLock, SystemMonitor.SysmonBatchReason eBatchReason) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BatchingLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BatchingLock(fLock, eBatchReason);
        }
        /// <summary>
        /// The settings file name is forwarded as given.
        /// </summary>
        public virtual void LoadSettings(string bstrSettingFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadSettings(bstrSettingFileName);
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void CollectSample() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CollectSample", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CollectSample();
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void UpdateGraph() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UpdateGraph", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateGraph();
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void BrowseCounters() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BrowseCounters", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BrowseCounters();
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void DisplayProperties() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisplayProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisplayProperties();
        }
        /// <summary>
        /// Index and returned item pass straight through; the wrapper does no bounds check on the
        /// index.
        /// </summary>
        public virtual void Counter(int iIndex, out SystemMonitor.ICounterItem ppICounter) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Counter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Counter(iIndex, out ppICounter);
        }
        /// <summary>
        /// The path is forwarded and the item the control creates is returned through the out
        /// parameter.
        /// </summary>
        public virtual void AddCounter(string bsPath, out SystemMonitor.ICounterItem ppICounter) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddCounter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddCounter(bsPath, out ppICounter);
        }
        /// <summary>
        /// The item object is handed back to the control unchanged.
        /// </summary>
        public virtual void DeleteCounter(SystemMonitor.ICounterItem pCtr) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteCounter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteCounter(pCtr);
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void Paste() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Paste();
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void Copy() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Copy();
        }
        /// <summary>
        /// Forwards to the control with no arguments.
        /// </summary>
        public virtual void Reset() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Reset();
        }
        /// <summary>
        /// Builds the multicaster with a back reference to this control, then connects it to the
        /// control's DISystemMonitorEvents connection point. Any exception is caught and dropped,
        /// so if the connection cannot be made no events ever reach the public handlers, and the
        /// cookie may stay null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSystemMonitorEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SystemMonitor.DISystemMonitorEvents));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// Disconnect stops the COM callbacks. If the cookie was never assigned, the resulting
        /// exception is caught along with any disconnect failure, so teardown proceeds regardless.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// GetOcx returns the created COM object, and the cast asks it for the dispatch interface.
        /// If that fails, the exception is swallowed and ocx stays null, which makes every later
        /// pass-through member throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((SystemMonitor.DISystemMonitor)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// Skips the call when no handler is subscribed; otherwise the multicast delegate runs
        /// every handler in subscription order.
        /// </summary>
        internal void RaiseOnOnCounterSelected(object sender, DISystemMonitorEvents_OnCounterSelectedEvent e) {
            if ((this.OnCounterSelected != null)) {
                this.OnCounterSelected(sender, e);
            }
        }
        /// <summary>
        /// Same null check and dispatch as RaiseOnOnCounterSelected.
        /// </summary>
        internal void RaiseOnOnCounterAdded(object sender, DISystemMonitorEvents_OnCounterAddedEvent e) {
            if ((this.OnCounterAdded != null)) {
                this.OnCounterAdded(sender, e);
            }
        }
        /// <summary>
        /// Same null check and dispatch as RaiseOnOnCounterSelected.
        /// </summary>
        internal void RaiseOnOnCounterDeleted(object sender, DISystemMonitorEvents_OnCounterDeletedEvent e) {
            if ((this.OnCounterDeleted != null)) {
                this.OnCounterDeleted(sender, e);
            }
        }
        /// <summary>
        /// Same null check and dispatch, with plain EventArgs.
        /// </summary>
        internal void RaiseOnOnSampleCollected(object sender, System.EventArgs e) {
            if ((this.OnSampleCollected != null)) {
                this.OnSampleCollected(sender, e);
            }
        }
        /// <summary>
        /// Same null check and dispatch as RaiseOnOnCounterSelected.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, DISystemMonitorEvents_OnDblClickEvent e) {
            if ((this.OnDblClick != null)) {
                this.OnDblClick(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler type for the counter-selected event, matching the argument class below.
    /// </summary>
    public delegate void DISystemMonitorEvents_OnCounterSelectedEventHandler(object sender, DISystemMonitorEvents_OnCounterSelectedEvent e);
    
    /// <summary>
    /// A plain class, not an EventArgs subclass. Its public index field holds the value from the
    /// COM callback, and because one instance is shared by all handlers in a single raise, a change
    /// made by one handler is seen by the next.
    /// </summary>
    public class DISystemMonitorEvents_OnCounterSelectedEvent {
        public int index;
        public DISystemMonitorEvents_OnCounterSelectedEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Handler type for the counter-added event.
    /// </summary>
    public delegate void DISystemMonitorEvents_OnCounterAddedEventHandler(object sender, DISystemMonitorEvents_OnCounterAddedEvent e);
    
    /// <summary>
    /// Same single public index field as the selected-event class, filled from the callback
    /// argument.
    /// </summary>
    public class DISystemMonitorEvents_OnCounterAddedEvent {
        public int index;
        public DISystemMonitorEvents_OnCounterAddedEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Handler type for the counter-deleted event.
    /// </summary>
    public delegate void DISystemMonitorEvents_OnCounterDeletedEventHandler(object sender, DISystemMonitorEvents_OnCounterDeletedEvent e);
    
    /// <summary>
    /// Same single public index field, filled from the callback argument.
    /// </summary>
    public class DISystemMonitorEvents_OnCounterDeletedEvent {
        public int index;
        public DISystemMonitorEvents_OnCounterDeletedEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Handler type for the double-click event.
    /// </summary>
    public delegate void DISystemMonitorEvents_OnDblClickEventHandler(object sender, DISystemMonitorEvents_OnDblClickEvent e);
    
    /// <summary>
    /// Same single public index field, filled from the callback argument.
    /// </summary>
    public class DISystemMonitorEvents_OnDblClickEvent {
        public int index;
        public DISystemMonitorEvents_OnDblClickEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Implements the COM event interface so the connection point can call it. Each method wraps
    /// the raw callback arguments in a new object and forwards it to the parent, always naming the
    /// parent as sender.
    /// </summary>
    public class AxSystemMonitorEventMulticaster : SystemMonitor.DISystemMonitorEvents {
        /// <summary>
        /// Set once in the constructor and used by every callback; a null parent would make each
        /// callback fail.
        /// </summary>
        private AxSystemMonitor parent;
        public AxSystemMonitorEventMulticaster(AxSystemMonitor parent) {
            this.parent = parent;
        }
        /// <summary>
        /// A new argument object is created for every callback, so handlers never see values left
        /// over from an earlier event.
        /// </summary>
        public virtual void OnCounterSelected(int index) {
            this.parent.RaiseOnOnCounterSelected(this.parent, new DISystemMonitorEvents_OnCounterSelectedEvent(index));
        }
        /// <summary>
        /// Wraps the index and forwards it to the parent.
        /// </summary>
        public virtual void OnCounterAdded(int index) {
            this.parent.RaiseOnOnCounterAdded(this.parent, new DISystemMonitorEvents_OnCounterAddedEvent(index));
        }
        /// <summary>
        /// Wraps the index and forwards it to the parent.
        /// </summary>
        public virtual void OnCounterDeleted(int index) {
            this.parent.RaiseOnOnCounterDeleted(this.parent, new DISystemMonitorEvents_OnCounterDeletedEvent(index));
        }
        /// <summary>
        /// The callback carries no data, so a fresh empty EventArgs is sent.
        /// </summary>
        public virtual void OnSampleCollected() {
            this.parent.RaiseOnOnSampleCollected(this.parent, new System.EventArgs());
        }
        /// <summary>
        /// Wraps the index and forwards it to the parent.
        /// </summary>
        public virtual void OnDblClick(int index) {
            this.parent.RaiseOnOnDblClick(this.parent, new DISystemMonitorEvents_OnDblClickEvent(index));
        }
    }
}
