using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// Embedded COM interop type. Its Guid is newly made, not the server's IID.
    /// </summary>
    [ComImport()]
    [Guid("15A3A224-712A-4D5A-A008-E404D5AAE6FC")]
    [TypeIdentifier()]
    public interface CGaudi {
    }
}
