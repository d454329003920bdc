/*
 * Checks process-wide engine settings and two small value helpers: the zero-tolerance bounds start
 * at their defaults and take new values, a pipeline parameter object keeps what it is built with
 * and later set to, and a colour sent to the engine form and back keeps its ARGB value.
 */
using System.Drawing;
using Xunit;
using ZalveTia.Builder;

namespace ZalveTia.Data.Tests;

public class EnvironmentTests
{
    [Fact]
    public void ZeroToleranceStartsAtItsDefaultsAndCanBeSet()
    {
        Assert.Equal((1E-10, -1E-10), (ZalveTia.Data.Environment.DefaultMaxEqualZeroPrecision, ZalveTia.Data.Environment.DefaultMinEqualZeroPrecision));
        Assert.Equal((1E-10, -1E-10), (ZalveTia.Data.Environment.MaxEqualZeroPrecision, ZalveTia.Data.Environment.MinEqualZeroPrecision));
        Assert.Null(ZalveTia.Data.Environment.CurrentLoadedEngine);
        // The tolerance bounds are static, so the finally block puts the defaults back even when
        // an assertion fails; without it later tests in the same process would see 1E-6 and -1E-7.
        try
        {
            ZalveTia.Data.Environment.MaxEqualZeroPrecision = 1E-6;
            ZalveTia.Data.Environment.MinEqualZeroPrecision = -1E-7;
            Assert.Equal((1E-6, -1E-7), (ZalveTia.Data.Environment.MaxEqualZeroPrecision, ZalveTia.Data.Environment.MinEqualZeroPrecision));
        }
        finally
        {
            ZalveTia.Data.Environment.MaxEqualZeroPrecision = ZalveTia.Data.Environment.DefaultMaxEqualZeroPrecision;
            ZalveTia.Data.Environment.MinEqualZeroPrecision = ZalveTia.Data.Environment.DefaultMinEqualZeroPrecision;
        }
    }

    [Fact]
    public void PipelineParamKeepsWhatItIsGiven()
    {
        var param = new GSOPipelineParam("gas", 0.3, Color.Yellow, 16, 8);
        Assert.Equal(("gas", 0.3, Color.Yellow, 16, 8), (param.PipeName, param.PipeRadius, param.PipeColor, param.PipeSlice, param.PipeCornerSlice));

        param.PipeName = "water";
        param.PipeRadius = 0.75;
        param.PipeColor = Color.Blue;
        param.PipeSlice = 24;
        param.PipeCornerSlice = 6;
        Assert.Equal(("water", 0.75, Color.Blue, 24, 6), (param.PipeName, param.PipeRadius, param.PipeColor, param.PipeSlice, param.PipeCornerSlice));
    }

    [Fact] // engine colours, as the converter reads them
    public void ConverterKeepsEachColourChannel()
    {
        // Alpha 40 and channels 10, 20 and 30 are all different, so a channel landing in another's
        // place would change the ToArgb result.
        Color color = Color.FromArgb(40, 10, 20, 30);
        Assert.Equal(color.ToArgb(), GSOConverter.ToColor(GSOConverter.ToGSColor(color)).ToArgb());
    }
}
