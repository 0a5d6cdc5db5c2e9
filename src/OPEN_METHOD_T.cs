/*
 * Integer-backed enum whose values 0 to 2 must match the COM server.
 */
using System.Runtime.InteropServices;

namespace FEMTET {
    [TypeIdentifier("7d1a10d9-22ce-4ede-80fb-26a1e307d9fa", "FEMTET.OPEN_METHOD_T")]
    public enum OPEN_METHOD_T : int {
        NORMAL_C = 0,

        ABC_C = 1,

        PML_C = 2,
    }
}
