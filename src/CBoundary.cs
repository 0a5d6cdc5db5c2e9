using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// Embedded COM interop type. Its Guid is newly made, not the server's IID.
    /// </summary>
    [ComImport()]
    [Guid("DAB838B6-7D8F-4BE4-8459-606A88E1235D")]
    [TypeIdentifier()]
    public interface CBoundary {
    }
}
