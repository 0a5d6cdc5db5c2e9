/*
 * Checks by reflection that the FEMTET interop types keep their COM contract: the IFemtet GUID,
 * every member's DispId, OpenPDT's optional GUI flag, and the numbers of two enums.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using FEMTET;
using Xunit;

public class InteropTests {
    /// <summary>
    /// Because of the null-forgiving operator, a member without DispIdAttribute throws
    /// NullReferenceException here, so the test fails by exception rather than by assertion.
    /// </summary>
    static int DispId(MemberInfo m) => m.GetCustomAttribute<DispIdAttribute>()!.Value;

    [Fact]
    public void IFemtetBindsByTheFilesGuidAndDispIds() {
        var t = typeof(IFemtet);
        Assert.Equal("7095124d-fe53-4433-942c-5d73049f5821", t.GUID.ToString());
        var ids = new (string, int)[] { ("Analysis", 1), ("BodyAttribute", 2), ("Material", 3),
            ("Boundary", 4), ("Gaudi", 5), ("Gogh", 6), ("ProjectPath", 15), ("ProjectTitle", 16),
            ("RedrawMode", 35) };
        foreach (var (name, id) in ids) {
            var p = t.GetProperty(name)!;
            Assert.Equal(id, DispId(p));
            // The accessors are checked on their own because a DispId on a property is not copied
            // to its get and set methods.
            Assert.All(p.GetAccessors(), a => Assert.Equal(id, DispId(a)));
        }
        Assert.NotNull(t.GetProperty("RedrawMode")!.SetMethod);
        var methods = new (string, int)[] { ("NewProject", 10), ("Solve", 11), ("SavePDT", 13),
            ("SaveDataBase", 14), ("ShowLastError", 18), ("OpenPDT", 27), ("Redraw", 36) };
        foreach (var (name, id) in methods)
            Assert.Equal(id, DispId(t.GetMethod(name)!));
        var gui = t.GetMethod("OpenPDT")!.GetParameters()[1];
        Assert.True(gui.IsOptional);
        Assert.Equal(false, gui.DefaultValue);
    }

    [Fact]
    public void EnumValuesKeepTheirNumbersAndBits() {
        Assert.Equal(new[] { 0, 1, 2 }, new[] { OPEN_METHOD_T.NORMAL_C, OPEN_METHOD_T.ABC_C, OPEN_METHOD_T.PML_C }.Select(v => (int)v));
        var bits = System.Enum.GetNames<SOLVER_T>().Where(n => n != nameof(SOLVER_T.SOLVER_NONE_C))
            .Select(n => (int)System.Enum.Parse<SOLVER_T>(n)).ToList();
        Assert.Equal(0, (int)SOLVER_T.SOLVER_NONE_C);
        // b & (b - 1) clears the lowest set bit, so it is zero only for a single bit: 4 & 3 is 0,
        // but 6 & 5 is 4, which fails.
        Assert.All(bits, b => Assert.True(b != 0 && (b & (b - 1)) == 0, $"{b:X} is not one bit"));
        Assert.Equal(bits.Count, bits.Distinct().Count());
    }
}
