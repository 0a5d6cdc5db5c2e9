using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// Embedded COM interop type. Its Guid is newly made, not the server's IID.
    /// </summary>
    [ComImport()]
    [Guid("07F4F5A2-56D7-41EE-AB9D-07D2649B2B50")]
    [TypeIdentifier()]
    public interface CBodyAttribute {
    }
}
