/*
 * Apart from SOLVER_NONE_C at zero, each member is a distinct single bit, so a bitwise AND tests
 * for it; for example COULOMB_C | WATT_C is 0x0005, and ANDing that with WATT_C gives 0x0004.
 */
using System.Runtime.InteropServices;

namespace FEMTET {
    [TypeIdentifier("7d1a10d9-22ce-4ede-80fb-26a1e307d9fa", "FEMTET.SOLVER_T")]
    public enum SOLVER_T : int {
        SOLVER_NONE_C = 0,

        COULOMB_C = 0x0001,

        GAUSS_C = 0x0002,

        WATT_C = 0x0004,

        GALILEO_C = 0x0008,

        HERTZ_C = 0x0010,

        RAYLEIGH_C = 0x0020,

        MACH_C = 0x0040,

        WG3D_C = 0x0200,

        RAY_TRAN_C = 0x0800,

        SYZ_C = 0x1000,

        PASCAL_C = 0x2000,

        GAL_LIFE_C = 0x4000,

        USER_DEFINE_C = 0x8000,

        LUVENS_C = 0x10000,

        RAY_STATIC_C = 0x20000,

        NEUTRAL_C = 0x40000,

        BERNOULLI_C = 0x80000,

        GAL_STATIC_C = 0x100000,

        HERTZ_TABLE_C = 0x200000,

        HERTZ_XYZ_C = 0x400000,
    }
}
