/*
 * Runs the stub through an open, solve and save-as cycle in a fresh temporary folder, checking
 * that the copy keeps the input's text, that the title is the file name without extension, and
 * that opening a missing file fails.
 */
using System.IO;
using FEMTET;
using Xunit;

public class ExampleTests {
    [Fact]
    public void OpensSolvesAndSavesAProjectUnderAnotherName() {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var input = Path.Combine(dir, "coil.pdt");
        var output = Path.Combine(dir, "coil2.pdt");
        File.WriteAllText(input, "model");
        IFemtet femtet = new Stubs.Femtet();
        femtet.RedrawMode = false;
        Assert.True(femtet.OpenPDT(input));
        Assert.True(femtet.Solve());
        Assert.True(femtet.SavePDT(output, true));
        Assert.Equal("model", File.ReadAllText(output));
        Assert.Equal("coil", femtet.ProjectTitle);
        Assert.False(femtet.OpenPDT(Path.Combine(dir, "missing.pdt")));
    }
}
