using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// Embedded COM interop type. Its Guid is newly made, not the server's IID.
    /// </summary>
    [ComImport()]
    [Guid("130A548F-5053-4345-BFDF-94C1F877BA42")]
    [TypeIdentifier()]
    public interface CGogh {
    }
}
