using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// Embedded COM interop type. Its Guid is newly made, not the server's IID.
    /// </summary>
    [ComImport()]
    [Guid("6C1FBA3B-606E-49CB-B59A-10FE654AA852")]
    [TypeIdentifier()]
    public interface CMaterial {
    }
}
