/*
 * Exercises geometry wrappers over engine objects: marker text, water wave settings, a frame
 * animation read from a small MD2 file, and a dynamic route's actor and route. Each MD2 test makes
 * a fresh folder with NewTempDir, writes the model with WriteMd2 and deletes the folder in
 * finally, so no file outlives the test. The last test disposes several wrappers first and then
 * expects getters to fall back to zero, false, -1, empty text or null while setters and Load
 * change nothing.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace ZalveTia.Data.Tests;

public unsafe class GeometryTests
{
    // A Quake 2 MD2 file: 17-int header, then frames of scale, translate, a 16-byte name and 3 vertices.
    private static string WriteMd2(string dir, params string[] frameNames)
    {
        // frameSize is 12 bytes of scale, 12 of translate, a 16-byte name and 4 bytes per vertex:
        // 40 + 4 × 3 = 52; frames start right after the 68-byte header, so five frames end at 68 +
        // 5 × 52 = 328.
        const int numXyz = 3, frameSize = 40 + 4 * numXyz, ofsFrames = 17 * 4;
        int ofsEnd = ofsFrames + frameNames.Length * frameSize;
        string path = Path.Combine(dir, "model.md2");
        using var w = new BinaryWriter(File.Create(path));
        // The counts of skins, texture coordinates, triangles and GL commands are zero, and their
        // offsets point at the frame block or its end, so the frames are the only data the file
        // holds.
        foreach (int v in new[] { 0x32504449, 8, 64, 64, frameSize, 0, numXyz, 0, 0, 0, frameNames.Length,
                     ofsFrames, ofsFrames, ofsFrames, ofsFrames, ofsEnd, ofsEnd })
            w.Write(v);
        foreach (string name in frameNames)
        {
            foreach (float f in new[] { 1f, 1f, 1f, 0f, 0f, 0f })
                w.Write(f);
            // The name is copied into a zeroed 16-byte field, so shorter names are padded with
            // zero bytes; a name longer than 16 ASCII bytes would make CopyTo throw.
            var bytes = new byte[16];
            Encoding.ASCII.GetBytes(name).CopyTo(bytes, 0);
            w.Write(bytes);
            // With scale 1 and translate 0, vertex k decodes to (k, 2, 3); the fourth byte is the
            // normal index.
            for (int k = 0; k < numXyz; k++)
                w.Write(new byte[] { (byte)k, 2, 3, 0 });
        }
        return path;
    }

    private static string NewTempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "zt-md2-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void NewMarkersHaveEmptyText()
    {
        using var marker = new GSOGeoMarker();
        using var dynamicMarker = new GSOGeoDynamicMarker();

        Assert.Equal("", marker.Text);
        Assert.Equal("", dynamicMarker.Text);
    }

    [Fact]
    public void WaterKeepsItsWaveSettings()
    {
        using var water = new GSOGeoWater
        { WaveSpeedX = 1.5, WaveSpeedY = -0.25, WaveWidth = 3, LightType = 2, ReflectSky = true, UseWaveLOD = true };

        Assert.Equal((1.5, -0.25, 3.0, 2, true, true),
            (water.WaveSpeedX, water.WaveSpeedY, water.WaveWidth, water.LightType, water.ReflectSky, water.UseWaveLOD));
    }

    [Fact]
    public void FrameAnimationLoadsItsMd2Fragments()
    {
        string dir = NewTempDir();
        try
        {
            // Runs of stand, run, then stand again give the three fragments the test expects, so a
            // name that returns after another counts as a new fragment.
            string file = WriteMd2(dir, "stand01", "stand02", "run01", "run02", "stand03");
            string skin = Path.Combine(dir, "skin.pcx");
            using var animation = new GSOGeoFrameAnimation(file, skin);

            animation.Load();
            animation.StartAnimationFrag = 1;
            animation.EndAnimationFrag = 2;
            animation.IsSlerpPlayed = true;
            // Speeds are set on fragments 0 and 2 only and read back below by the same indexes.
            animation.SetAnimationFragSpeed(0, 12);
            animation.SetAnimationFragSpeed(2, 30);

            Assert.Equal((file, skin), (animation.FilePath, animation.MD2TexturePath));
            Assert.True(animation.IsLoaded());
            Assert.True(animation.IsCoordInfoValid());
            Assert.Equal(3, animation.AnimationFragNum);
            Assert.Equal((1, 2, true), (animation.StartAnimationFrag, animation.EndAnimationFrag, animation.IsSlerpPlayed));
            Assert.Equal((12, 30), (animation.GetAnimationFragSpeed(0), animation.GetAnimationFragSpeed(2)));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void FrameAnimationLoadsBaseAndCoordInfoSeparately()
    {
        string dir = NewTempDir();
        try
        {
            using var animation = new GSOGeoFrameAnimation(WriteMd2(dir, "walk1", "walk2", "walk3", "jump1"), "");

            // LoadCFABaseInfo alone is enough for IsLoaded and the fragment count (walk then jump
            // gives 2); the coordinate check is only made after LoadCFACoordInfo.
            animation.LoadCFABaseInfo();
            Assert.True(animation.IsLoaded());
            Assert.Equal(2, animation.AnimationFragNum);

            animation.LoadCFACoordInfo();
            Assert.True(animation.IsCoordInfoValid());
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void FrameAnimationOfMissingFileStaysUnloaded()
    {
        string missing = Path.Combine(Path.GetTempPath(), "zt-missing-" + Guid.NewGuid().ToString("N") + ".md2");
        using var animation = new GSOGeoFrameAnimation(missing, "");

        // Load on a path that does not exist must leave the wrapper unloaded with no fragments,
        // without throwing.
        animation.Load();

        Assert.False(animation.IsLoaded());
        Assert.False(animation.IsCoordInfoValid());
        Assert.Equal(0, animation.AnimationFragNum);
    }

    [Fact]
    public void DynamicRouteHoldsItsActorAndRoute()
    {
        using var dynamicRoute = new GSOGeoDynamicRoute();
        using var sphere = new GSOGeoSphereEntity { Radius = 4 };
        var route = new GSORoute();

        dynamicRoute.ActorGeometry = sphere;
        dynamicRoute.Route = route;
        Assert.Equal(4.0, Assert.IsType<GSOGeoSphereEntity>(dynamicRoute.ActorGeometry).Radius);
        // Comparing gscHandle checks that the getter refers to the same engine route, whichever
        // wrapper object it returns.
        Assert.True(dynamicRoute.Route.gscHandle == route.gscHandle);

        dynamicRoute.ActorGeometry = null;
        dynamicRoute.Route = null;
        Assert.Null(dynamicRoute.ActorGeometry);
        Assert.Null(dynamicRoute.Route);
    }

    [Fact]
    public void DisposedGeometriesGiveNullHandleValuesAndIgnoreSetters()
    {
        var water = new GSOGeoWater { WaveWidth = 2, LightType = 1, ReflectSky = true };
        var animation = new GSOGeoFrameAnimation("walker.md2", "") { StartAnimationFrag = 1, EndAnimationFrag = 2, IsSlerpPlayed = true };
        var marker = new GSOGeoMarker();
        var dynamicRoute = new GSOGeoDynamicRoute();
        water.Dispose();
        animation.Dispose();
        marker.Dispose();
        dynamicRoute.Dispose();
        water.WaveWidth = 5;
        water.UseWaveLOD = true;
        animation.StartAnimationFrag = 4;
        animation.Load();
        dynamicRoute.ActorGeometry = new GSOGeoSphereEntity();

        Assert.Equal((0.0, 0.0, 0, false, false), (water.WaveWidth, water.WaveSpeedX, water.LightType, water.ReflectSky, water.UseWaveLOD));
        // A disposed animation reports -1 for its fragment bounds, not 0 as the other numeric
        // getters do.
        Assert.Equal((-1, -1, false), (animation.StartAnimationFrag, animation.EndAnimationFrag, animation.IsSlerpPlayed));
        Assert.Equal((0, 0, false, false), (animation.AnimationFragNum, animation.GetAnimationFragSpeed(0), animation.IsLoaded(), animation.IsCoordInfoValid()));
        Assert.Equal("", marker.Text);
        Assert.Null(dynamicRoute.ActorGeometry);
        Assert.Null(dynamicRoute.Route);
    }
}
