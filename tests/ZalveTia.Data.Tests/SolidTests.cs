/*
 * Exercises the solid geometry entities. Each test builds entities with object initializers and
 * reads the same properties back as tuples, so one Assert.Equal compares a whole set of values at
 * once. Other tests cover the clone helpers across many geometry classes, the placement a new
 * entity starts with, and how a disposed entity answers reads and writes. Most entities use using
 * declarations, so each is disposed when its test ends. The disposal test instead disposes its
 * entities explicitly before it uses them.
 */
using Xunit;

namespace ZalveTia.Data.Tests;

public class SolidTests
{
    [Fact]
    public void PrimitiveSolidsKeepTheirSizes()
    {
        // Each solid gets different values for its properties, so a swapped getter or setter shows
        // up as a mismatch in the tuples below.
        using var cylinder = new GSOGeoCylinderEntity { Radius = 2.5, Length = 10, Slices = 24 };
        using var frustum = new GSOGeoFrustumEntity { BottomRadius = 3, TopRadius = 1.5, Length = 6, Slices = 16 };
        using var ellipCylinder = new GSOGeoEllipCylinderEntity { XRadius = 4, YRadius = 2, Length = 5, Slices = 20 };
        using var ellipFrustum = new GSOGeoEllipFrustumEntity
        { BottomXRadius = 4, BottomYRadius = 3, TopXRadius = 2, TopYRadius = 1, Length = 7, Slices = 12 };
        using var box = new GSOGeoBoxEntity { Length = 8, Width = 3, Height = 2 };
        using var sphere = new GSOGeoSphereEntity { Radius = 5, Stacks = 10, Slices = 18 };
        using var ellipsoid = new GSOGeoEllipsoidEntity { XRadius = 6, YRadius = 4, ZRadius = 2, Stacks = 8, Slices = 14 };

        // The expected tuples follow the property types: doubles for radii and lengths, and ints
        // for Slices and Stacks.
        Assert.Equal((2.5, 10.0, 24), (cylinder.Radius, cylinder.Length, cylinder.Slices));
        Assert.Equal((3.0, 1.5, 6.0, 16), (frustum.BottomRadius, frustum.TopRadius, frustum.Length, frustum.Slices));
        Assert.Equal((4.0, 2.0, 5.0, 20), (ellipCylinder.XRadius, ellipCylinder.YRadius, ellipCylinder.Length, ellipCylinder.Slices));
        Assert.Equal((4.0, 3.0, 2.0, 1.0, 7.0, 12), (ellipFrustum.BottomXRadius, ellipFrustum.BottomYRadius,
            ellipFrustum.TopXRadius, ellipFrustum.TopYRadius, ellipFrustum.Length, ellipFrustum.Slices));
        Assert.Equal((8.0, 3.0, 2.0), (box.Length, box.Width, box.Height));
        Assert.Equal((5.0, 10, 18), (sphere.Radius, sphere.Stacks, sphere.Slices));
        Assert.Equal((6.0, 4.0, 2.0, 8, 14), (ellipsoid.XRadius, ellipsoid.YRadius, ellipsoid.ZRadius, ellipsoid.Stacks, ellipsoid.Slices));
    }

    [Fact]
    public void SectorSolidsKeepTheirRangesAndRadii()
    {
        // The sector ellipsoid is bounded by longitude and latitude ranges, and the cylinder and
        // frustum by a start and end angle. The negative starts check that signed ranges are kept
        // as given.
        using var ellipsoid = new GSOGeoRangeEllipsoidEntity
        { XRadius = 10, YRadius = 8, ZRadius = 6, StartLon = -45, EndLon = 90, StartLat = -30, EndLat = 60 };
        using var cylinder = new GSOGeoRangeEllipCylinderEntity { XRadius = 3, YRadius = 2, Length = 4, StartAngle = 30, EndAngle = 270 };
        // Only some frustum properties are set, and the assertion reads just those, so nothing
        // here depends on the defaults of the rest.
        using var frustum = new GSOGeoRangeEllipFrustumEntity { BottomXRadius = 5, TopYRadius = 1, StartAngle = 15, EndAngle = 180 };

        Assert.Equal((10.0, 8.0, 6.0), (ellipsoid.XRadius, ellipsoid.YRadius, ellipsoid.ZRadius));
        Assert.Equal((-45.0, 90.0, -30.0, 60.0), (ellipsoid.StartLon, ellipsoid.EndLon, ellipsoid.StartLat, ellipsoid.EndLat));
        Assert.Equal((3.0, 2.0, 4.0, 30.0, 270.0), (cylinder.XRadius, cylinder.YRadius, cylinder.Length, cylinder.StartAngle, cylinder.EndAngle));
        Assert.Equal((5.0, 1.0, 15.0, 180.0), (frustum.BottomXRadius, frustum.TopYRadius, frustum.StartAngle, frustum.EndAngle));
    }

    [Fact]
    public void EveryGeometryClonesToAnIndependentCopyOfItsClass()
    {
        // Each Check call passes the original, a delegate that produces the clone, a selector for
        // the value being compared, and an action that changes it. The initial value 3 and the
        // changed value 7 differ, so the two states can be told apart.
        Clones.Check(new GSOGeoCylinderEntity { Radius = 3 }, g => g.Clone(), g => g.Radius, g => g.Radius = 7);
        Clones.Check(new GSOGeoFrustumEntity { TopRadius = 3 }, g => g.Clone(), g => g.TopRadius, g => g.TopRadius = 7);
        Clones.Check(new GSOGeoEllipCylinderEntity { YRadius = 3 }, g => g.Clone(), g => g.YRadius, g => g.YRadius = 7);
        Clones.Check(new GSOGeoEllipFrustumEntity { BottomYRadius = 3 }, g => g.Clone(), g => g.BottomYRadius, g => g.BottomYRadius = 7);
        Clones.Check(new GSOGeoEllipsoidEntity { Stacks = 3 }, g => g.Clone(), g => g.Stacks, g => g.Stacks = 7);
        Clones.Check(new GSOGeoRangeEllipsoidEntity { StartLat = 3 }, g => g.Clone(), g => g.StartLat, g => g.StartLat = 7);
        Clones.Check(new GSOGeoRangeEllipCylinderEntity { EndAngle = 3 }, g => g.Clone(), g => g.EndAngle, g => g.EndAngle = 7);
        Clones.Check(new GSOGeoRangeEllipFrustumEntity { StartAngle = 3 }, g => g.Clone(), g => g.StartAngle, g => g.StartAngle = 7);
        Clones.Check(new GSOGeoBoxEntity { Height = 3 }, g => g.Clone(), g => g.Height, g => g.Height = 7);
        Clones.Check(new GSOGeoSphereEntity { Slices = 3 }, g => g.Clone(), g => g.Slices, g => g.Slices = 7);
        Clones.Check(new GSOGeoWater { WaveSpeedY = 3 }, g => g.Clone(), g => g.WaveSpeedY, g => g.WaveSpeedY = 7);
        // The selector also includes the two constructor paths, so they are compared along with
        // the frame setting.
        Clones.Check(new GSOGeoFrameAnimation("walker.md2", "walker.png") { StartAnimationFrag = 3 }, g => g.Clone(),
            g => (g.FilePath, g.MD2TexturePath, g.StartAnimationFrag), g => g.StartAnimationFrag = 7);

        // Particle, power line and route are built first because their state lives in child
        // objects: an emitter, nodes and an actor geometry. Their selectors read counts or nested
        // values rather than a single field.
        var particle = new GSOGeoParticle();
        particle.AddEmitter(new GSORingParticleEmitter());
        Clones.Check(particle, g => g.Clone(), g => g.GetEmitterCount(), g => g.RemoveAllEmitters());

        var line = new GSOGeoPowerLine();
        line.AddNode(new GSOGeoPowerLineNode());
        line.AddNode(new GSOGeoPowerLineNode());
        Clones.Check(line, g => g.Clone(), g => (g.NodeCount, g.LinkCount), g => g.AddNode(new GSOGeoPowerLineNode()));

        // The link's style is a clone of the line's style with Segments set to 3, which gives the
        // link a value the selector can tell apart. Link 0 is taken after two nodes are in place.
        var style = (GSOElecLineStyle3D)line.LinkLineStyle.Clone();
        style.Segments = 3;
        GSOGeoPowerLineLink link = line.GetLink(0);
        link.LinkLineStyle = style;
        // The selector uses ?. because the change action sets LinkLineStyle to null.
        Clones.Check(link, g => g.Clone(), g => g.LinkLineStyle?.Segments, g => g.LinkLineStyle = null);

        var route = new GSOGeoDynamicRoute { ActorGeometry = new GSOGeoSphereEntity { Radius = 3 } };
        Clones.Check(route, g => g.Clone(), g => (g.ActorGeometry as GSOGeoSphereEntity)?.Radius, g => g.ActorGeometry = null);

        // These classes are checked with CheckClass only, with no selector or change action.
        Clones.CheckClass(new GSOGeoGroupEntity(), g => g.Clone());
        Clones.CheckClass(new GSOGeoFX(), g => g.Clone());
        Clones.CheckClass(new GSOGeoSpark(), g => g.Clone());
        Clones.CheckClass(new GSOGeoPowerLineNode(), g => g.Clone());
        Clones.CheckClass(new GSOGeoMarker(), g => g.Clone());
        Clones.CheckClass(new GSOGeoDynamicMarker(), g => g.Clone());
        Clones.CheckClass(new GSOGeoDynamicPoint3D(), g => g.Clone());
        Clones.CheckClass(new GSOGeoDynamicImagePolygon3D(), g => g.Clone());
    }

    [Fact]
    public void NewEntityReadsTheEngineStartingPlacement()
    {
        // The entity is new and untouched, so the values read are its starting placement: zero
        // position, offset and rotation, and unit scale.
        using var entity = new GSOGeoBoxEntity();

        Assert.Equal((0.0, 0.0, 0.0), (entity.PositionX, entity.PositionY, entity.PositionZ));
        Assert.Equal((0.0, 0.0, 0.0), (entity.OffsetMetersX, entity.OffsetMetersY, entity.OffsetMetersZ));
        Assert.Equal((1.0, 1.0, 1.0), (entity.ScaleX, entity.ScaleY, entity.ScaleZ));
        Assert.Equal((0.0, 0.0, 0.0), (entity.RotateX, entity.RotateY, entity.RotateZ));
    }

    [Fact]
    public void DisposedSolidGivesNullHandleValuesAndIgnoresSetters()
    {
        // Values are set both before and after Dispose. The assertions expect zeros for every one
        // of them, so neither the earlier nor the later values are read back.
        var cylinder = new GSOGeoCylinderEntity { Radius = 2, Length = 3, Slices = 8 };
        var ellipsoid = new GSOGeoRangeEllipsoidEntity { XRadius = 2, Stacks = 4, EndLon = 30 };
        var box = new GSOGeoBoxEntity { Width = 2 };
        cylinder.Dispose();
        ellipsoid.Dispose();
        box.Dispose();
        cylinder.Radius = 9;
        ellipsoid.EndLon = 9;
        box.Width = 9;

        Assert.Equal((0.0, 0.0, 0), (cylinder.Radius, cylinder.Length, cylinder.Slices));
        Assert.Equal((0.0, 0, 0.0), (ellipsoid.XRadius, ellipsoid.Stacks, ellipsoid.EndLon));
        Assert.Equal(0.0, box.Width);
        Assert.Equal((0.0, 0.0, 0.0), (cylinder.PositionX, cylinder.OffsetMetersY, cylinder.RotateZ));
        // Scale still reads 1.0 after disposal, while the other placement values read 0.0.
        Assert.Equal((1.0, 1.0, 1.0), (cylinder.ScaleX, cylinder.ScaleY, cylinder.ScaleZ));
    }
}
