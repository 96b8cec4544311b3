// Stand-in for stdole's IFontDisp, the OLE font interface that the System Monitor control's Font property takes.
namespace stdole {
    
    
    public interface IFontDisp {
    }
}
