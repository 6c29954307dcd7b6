namespace Dorvotro {
    /// <summary>
    /// The host program's dialog manager, handed in through Dlgmgr.set_this_dlgmgr.
    /// </summary>
    public interface IDlgmgr {
    }
}
