// Stand-in for the ActiveX activation that AxHost does on Windows when its handle is made: it creates
// the control by its CLSID, calls AttachInterfaces and CreateSink, and connects the sink to the control.
namespace SystemMonitor {
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    
    
    public static class Activation {
        // Mono's AxHost makes no ActiveX control on Linux: CreateHandle throws, GetOcx() returns its private
        // field "instance", and AxHost.ConnectionPointCookie throws. So the stand-in goes into that field, and
        // the protected AttachInterfaces and CreateSink and the control's private sink field are reached by reflection.
        public static SystemMonitor.SystemMonitorClass Activate(System.Windows.Forms.AxHost host) {
            System.Reflection.BindingFlags flags = (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            SystemMonitor.SystemMonitorClass control = new SystemMonitor.SystemMonitorClass();
            typeof(System.Windows.Forms.AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(System.Windows.Forms.AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
            typeof(System.Windows.Forms.AxHost).GetMethod("CreateSink", flags).Invoke(host, null);
            for (System.Type type = host.GetType(); (type != typeof(System.Windows.Forms.AxHost)); type = type.BaseType) {
                foreach (System.Reflection.FieldInfo field in type.GetFields(flags)) {
                    if (typeof(SystemMonitor.DISystemMonitorEvents).IsAssignableFrom(field.FieldType)) {
                        control.Sink = ((SystemMonitor.DISystemMonitorEvents)(field.GetValue(host)));
                    }
                }
            }
            return control;
        }
    }
}
