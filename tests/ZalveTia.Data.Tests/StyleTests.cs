/*
 * Exercises the 3D line styles. It covers setting round trips on line, pipe and power-line link
 * styles; circle and ellipse section points with rotation and anchoring; section points taken from
 * a geometry; clones; and the values styles report after disposal. The section-point tests first
 * call a create, rotate or anchor method and then read GetSectionPoints. Each step works on the
 * points the style currently holds.
 */
using System;
using Xunit;

namespace ZalveTia.Data.Tests;

public class StyleTests
{
    /// <summary>
    /// Compares to 9 decimal places because values such as √2 are not exact. Z must be 0 for every
    /// section point checked.
    /// </summary>
    private static void AssertPoint(double x, double y, GSOPoint3d point)
    {
        Assert.Equal(x, point.X, 9);
        Assert.Equal(y, point.Y, 9);
        Assert.Equal(0.0, point.Z, 9);
    }

    [Fact]
    public void LinePipeAndElecStylesKeepTheirSettings()
    {
        // The flags mix true and false, so each one's round trip is checked on its own.
        using var line = new GSOLineStyle3D
        {
            UsingDepthTest = true, UsingTexture = false, UsingLight = false, UsingSingleColor = false, UsingBothFace = false,
            VertexVisible = true, ArrowVisible = true,
        };
        using var pipe = new GSOPipeLineStyle3D { Radius = 0.4, Thickness = 0.05, CornerSliceAngle = 15, Slice = 12 };
        using var owner = new GSOGeoPowerLine();
        // The elec style is fetched from a power line rather than constructed. The assertion reads
        // it back through owner.LinkLineStyle, so changes made on the fetched object must show
        // through the owner.
        GSOElecLineStyle3D elec = owner.LinkLineStyle;
        elec.CurveFactor = 0.3;
        elec.Segments = 25;

        Assert.Equal((true, false, false, false, false, true, true), (line.UsingDepthTest, line.UsingTexture, line.UsingLight,
            line.UsingSingleColor, line.UsingBothFace, line.VertexVisible, line.ArrowVisible));
        Assert.Equal((0.4, 0.05, 15.0, 12), (pipe.Radius, pipe.Thickness, pipe.CornerSliceAngle, pipe.Slice));
        Assert.Equal((0.3, 25), (owner.LinkLineStyle.CurveFactor, owner.LinkLineStyle.Segments));
    }

    [Fact]
    public void ExtendedSectionKeepsItsSettingsAndMakesCirclePoints()
    {
        using var style = new GSOExtendSectionLineStyle3D
        { IsClosed = false, IsNormalSmooth = false, IsConerSmooth = false, CornerAxisOffset = 0.5, Thickness = 0.2, CornerSliceAngle = 10 };

        // Radius 2 with 8 points steps 45 degrees from the +X axis. Point 1 is (2·cos 45°, 2·sin
        // 45°) = (√2, √2), and point 2 is (0, 2).
        style.CreateSectionPoints(2.0, 8);
        GSOPoint3ds points = style.GetSectionPoints();

        Assert.Equal((false, false, false, 0.5, 0.2, 10.0), (style.IsClosed, style.IsNormalSmooth, style.IsConerSmooth,
            style.CornerAxisOffset, style.Thickness, style.CornerSliceAngle));
        Assert.Equal(8, points.Count);
        AssertPoint(2, 0, points[0]);
        AssertPoint(Math.Sqrt(2), Math.Sqrt(2), points[1]);
        AssertPoint(0, 2, points[2]);
    }

    [Fact]
    public void EllipseSectionPointsRotateAndAnchor()
    {
        using var style = new GSOExtendSectionLineStyle3D();

        // X radius 2, Y radius 1 and 4 points at 90-degree steps give (2,0), (0,1), (-2,0) and
        // (0,-1).
        style.CreateSectionPoints(2, 1, 4);
        GSOPoint3ds ellipse = style.GetSectionPoints();
        // Rotating by 90 degrees maps (x, y) to (-y, x): (2,0) becomes (0,2), (0,1) becomes
        // (-1,0), and (0,-1) becomes (1,0).
        style.RotateSectionPoints(90);
        GSOPoint3ds rotated = style.GetSectionPoints();
        style.SetAnchorByAlign(EnumAlign.TopLeft);
        GSOPoint3ds anchored = style.GetSectionPoints();

        Assert.Equal(4, ellipse.Count);
        AssertPoint(2, 0, ellipse[0]);
        AssertPoint(0, 1, ellipse[1]);
        AssertPoint(-2, 0, ellipse[2]);
        AssertPoint(0, -1, ellipse[3]);
        AssertPoint(0, 2, rotated[0]);
        AssertPoint(-1, 0, rotated[1]);
        AssertPoint(1, 0, rotated[3]);
        // bounds x -1..1, y -2..2: the top-left corner (-1, 2) moves to the origin
        AssertPoint(1, 0, anchored[0]);
        AssertPoint(0, -2, anchored[1]);
        AssertPoint(1, -4, anchored[2]);
        AssertPoint(2, -2, anchored[3]);
    }

    [Fact]
    public void SectionPointsByGeometryTakeTheNoneAGeometryHolds()
    {
        using var style = new GSOExtendSectionLineStyle3D();
        using var box = new GSOGeoBoxEntity { Length = 2, Width = 2, Height = 2 };
        style.CreateSectionPoints(1.0, 6);

        // Passing null leaves the six circle points in place. Passing the box replaces them with
        // an empty list.
        style.SetSectionPointsByGeometry(null);
        Assert.Equal(6, style.GetSectionPoints().Count);

        style.SetSectionPointsByGeometry(box);
        Assert.Empty(style.GetSectionPoints());
    }

    [Fact]
    public void StyleClonesAreIndependentCopiesOfTheirClass()
    {
        Clones.Check(new GSOLineStyle3D { ArrowVisible = true }, s => s.Clone(), s => s.ArrowVisible, s => s.ArrowVisible = false);
        Clones.Check(new GSOPipeLineStyle3D { Radius = 3 }, s => s.Clone(), s => s.Radius, s => s.Radius = 7);
        using var owner = new GSOGeoPowerLine();
        Clones.Check(owner.LinkLineStyle, s => s.Clone(), s => s.Segments, s => s.Segments = 7);
        var section = new GSOExtendSectionLineStyle3D { Thickness = 3 };
        section.CreateSectionPoints(1.0, 6);
        // The selector reads both the point count and the thickness. The change rebuilds the
        // points with 3 instead of 6, so the point list is compared as well as plain properties.
        Clones.Check(section, s => s.Clone(), s => (s.GetSectionPoints().Count, s.Thickness), s => s.CreateSectionPoints(1.0, 3));
    }

    [Fact]
    public void DisposedStylesGiveNullHandleValuesAndIgnoreSetters()
    {
        var line = new GSOLineStyle3D { UsingDepthTest = true, UsingTexture = false, VertexVisible = true };
        var pipe = new GSOPipeLineStyle3D { Radius = 2, Thickness = 1, CornerSliceAngle = 3, Slice = 4 };
        var section = new GSOExtendSectionLineStyle3D { IsClosed = false, IsNormalSmooth = false, IsConerSmooth = false, Thickness = 1 };
        section.CreateSectionPoints(1.0, 4);
        // Setters and CreateSectionPoints run after disposal. The assertions show each read
        // falling back to a fixed value, whatever was set.
        line.Dispose();
        pipe.Dispose();
        section.Dispose();
        line.UsingDepthTest = true;
        line.UsingLight = false;
        line.ArrowVisible = true;
        pipe.Slice = 9;
        section.IsClosed = false;
        section.CreateSectionPoints(1.0, 4);

        // After disposal, UsingDepthTest reads false and the other four flags read true. The
        // section flags read true even though false was set both before and after Dispose.
        Assert.Equal((false, true, true, true, true), (line.UsingDepthTest, line.UsingTexture, line.UsingLight, line.UsingSingleColor, line.UsingBothFace));
        Assert.Equal((false, false), (line.VertexVisible, line.ArrowVisible));
        Assert.Equal((0.0, 0.0, 0.0, 0), (pipe.Radius, pipe.Thickness, pipe.CornerSliceAngle, pipe.Slice));
        Assert.Equal((true, true, true, 0.0), (section.IsClosed, section.IsNormalSmooth, section.IsConerSmooth, section.Thickness));
        // Section points read null after disposal. Clone is the only call in this test expected to
        // throw ObjectDisposedException.
        Assert.Null(section.GetSectionPoints());
        Assert.Throws<ObjectDisposedException>(() => line.Clone());
    }
}
