using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// Embedded COM interop type. Its Guid is newly made, not the server's IID.
    /// </summary>
    [ComImport()]
    [Guid("B7423EF4-B2D6-42DD-BDAD-AFA3D9DF3903")]
    [TypeIdentifier()]
    public interface CAnalysis {
    }
}
