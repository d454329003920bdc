/*
 * Tests the particle wrappers: an effect's list of emitters, the shape settings of each emitter
 * class, the settings of each effector class, cloning, and behaviour after Dispose. Values the
 * wrappers only let you set are read straight from the engine structs behind gscHandle by the four
 * pointer helpers at the top, which is why the class is unsafe. The clone test passes these
 * helpers to Clones.Check as the reader, so copies are compared on engine state, while classes
 * with nothing to read are only checked to give a new object of the same class.
 */
using System;
using Xunit;

namespace ZalveTia.Data.Tests;

public unsafe class ParticleTests
{
    // Engine values behind the wrappers that have setters only.
    private static object PositionOf(GSOPointParticleEmitter e)
    {
        // gscHandle is cast to the engine struct to reach the stored position; the fields are
        // boxed into a tuple so Assert.Equal can compare them with an expected tuple as objects,
        // and they compare as doubles, (1.0, 2.0, 3.0) below.
        var p = (GSC.GSPointParticleEmitter*)e.gscHandle;
        return (p->m_position.x, p->m_position.y, p->m_position.z);
    }

    private static object ScaleOf(GSOScaleParticleEffector e)
    {
        // Scale is compared as a pair of floats, so a GSOPoint2d(2, 3) set through the wrapper
        // reads back as (2f, 3f).
        var p = (GSC.GSScaleParticleEffector*)e.gscHandle;
        return (p->m_fX, p->m_fY);
    }

    private static object IncreaseOf(GSOIncreaseSizeParticleEffector e)
    {
        // m_fX and m_fY hold what IncreasePerSecond or SetIncreasePerSecond last wrote, as the
        // tests below check.
        var p = (GSC.GSIncreseSizeParticleEffector*)e.gscHandle;
        return (p->m_fX, p->m_fY);
    }

    private static object ColorOf(GSOColorParticleEffector e)
    {
        var p = (GSC.GSColorParticleEffector*)e.gscHandle;
        // The four channels are read in R, G, B, A order, matching the argument order of
        // SetColorChanged.
        return (p->m_fR, p->m_fG, p->m_fB, p->m_fA);
    }

    [Fact]
    public void ParticleEffectListsItsEmitters()
    {
        using var particle = new GSOGeoParticle();
        using var ring = new GSORingParticleEmitter();
        using var box = new GSOBoxParticleEmitter();
        using var point = new GSOPointParticleEmitter();

        particle.AddEmitter(ring);
        particle.AddEmitter(box);
        // Inserting at 1 places point between ring and box, so the order becomes ring, point, box.
        particle.InsertEmitterAt(1, point);
        Assert.Equal(3, particle.GetEmitterCount());
        Assert.True(particle.GetEmitterAt(0).gscHandle == ring.gscHandle);
        Assert.True(particle.GetEmitterAt(1).gscHandle == point.gscHandle);
        Assert.True(particle.GetEmitterAt(2).gscHandle == box.gscHandle);

        // Removing index 0 shifts the rest down: point moves to 0 and box to 1.
        particle.RemoveEmitterAt(0);
        Assert.Equal(2, particle.GetEmitterCount());
        Assert.True(particle.GetEmitterAt(0).gscHandle == point.gscHandle);

        particle.RemoveAllEmitters();
        Assert.Equal(0, particle.GetEmitterCount());
    }

    [Fact]
    public void GetEmitterAtReturnsTheEmitterAsItsOwnClass()
    {
        using var particle = new GSOGeoParticle();
        // Each emitter goes in through the base-class parameter, and GetEmitterAt still returns
        // its subclass, carrying the value set before adding.
        particle.AddEmitter(new GSOPointParticleEmitter());
        particle.AddEmitter(new GSORectParticleEmitter { Width = 2 });
        particle.AddEmitter(new GSOBoxParticleEmitter { Height = 3 });
        particle.AddEmitter(new GSORingParticleEmitter { OuterRadius = 4 });
        particle.AddEmitter(new GSOSphereParticleEmitter { InnerRadius = 5 });

        Assert.IsType<GSOPointParticleEmitter>(particle.GetEmitterAt(0));
        Assert.Equal(2f, Assert.IsType<GSORectParticleEmitter>(particle.GetEmitterAt(1)).Width);
        Assert.Equal(3f, Assert.IsType<GSOBoxParticleEmitter>(particle.GetEmitterAt(2)).Height);
        Assert.Equal(4f, Assert.IsType<GSORingParticleEmitter>(particle.GetEmitterAt(3)).OuterRadius);
        Assert.Equal(5f, Assert.IsType<GSOSphereParticleEmitter>(particle.GetEmitterAt(4)).InnerRadius);
    }

    [Fact]
    public void EmittersTakeTheirShapes()
    {
        // Position is set once through the property and again through SetPosition, and the first
        // value is read before the second call overwrites it.
        using var point = new GSOPointParticleEmitter { Position = new GSOPoint3d(1, 2, 3) };
        object first = PositionOf(point);
        point.SetPosition(-4, 5, 6);
        using var rect = new GSORectParticleEmitter { Length = 2.5f, Width = 1.5f };
        using var box = new GSOBoxParticleEmitter { Length = 4, Width = 3, Height = 2 };
        using var ring = new GSORingParticleEmitter { OuterRadius = 5, InnerRadius = 2, StartAngle = 30, EndAngle = 300 };
        using var sphere = new GSOSphereParticleEmitter { OuterRadius = 6, InnerRadius = 1, StartAngle = 10, EndAngle = 20 };

        Assert.Equal((1.0, 2.0, 3.0), first);
        Assert.Equal((-4.0, 5.0, 6.0), PositionOf(point));
        Assert.Equal((2.5f, 1.5f), (rect.Length, rect.Width));
        Assert.Equal((4f, 3f, 2f), (box.Length, box.Width, box.Height));
        Assert.Equal((5f, 2f, 30f, 300f), (ring.OuterRadius, ring.InnerRadius, ring.StartAngle, ring.EndAngle));
        Assert.Equal((6f, 1f, 10f, 20f), (sphere.OuterRadius, sphere.InnerRadius, sphere.StartAngle, sphere.EndAngle));
    }

    [Fact]
    public void EffectorsTakeTheirSettings()
    {
        using var move = new GSOMoveParticleEffector { StartAcceleration = 1.5f, EndAcceleration = -2f, AngleXZ = 45, AngleXY = 30 };
        Assert.Equal((1.5f, -2f, 45f, 30f), (move.StartAcceleration, move.EndAcceleration, move.AngleXZ, move.AngleXY));
        // The two-argument SetAcceleration sets start and end separately; the one-argument form
        // below gives both the same value.
        move.SetAcceleration(3, 4);
        Assert.Equal((3f, 4f), (move.StartAcceleration, move.EndAcceleration));
        move.SetAcceleration(0.5f);
        Assert.Equal((0.5f, 0.5f), (move.StartAcceleration, move.EndAcceleration));

        using var rotation = new GSORotParticleEffector { Rotation = 90 };
        using var scale = new GSOScaleParticleEffector { Scale = new GSOPoint2d(2, 3) };
        object firstScale = ScaleOf(scale);
        scale.SetScale(4, 5);
        using var grow = new GSOIncreaseSizeParticleEffector { IncreasePerSecond = new GSOPoint2d(0.5, 0.25) };
        object firstIncrease = IncreaseOf(grow);
        grow.SetIncreasePerSecond(1, 2);
        using var color = new GSOColorParticleEffector();
        color.SetColorChanged(0.25f, 0.5f, 0.75f, 1f);

        Assert.Equal(90f, rotation.Rotation);
        Assert.Equal((2f, 3f), firstScale);
        Assert.Equal((4f, 5f), ScaleOf(scale));
        Assert.Equal((0.5f, 0.25f), firstIncrease);
        Assert.Equal((1f, 2f), IncreaseOf(grow));
        Assert.Equal((0.25f, 0.5f, 0.75f, 1f), ColorOf(color));
    }

    [Fact]
    public void EmitterAndEffectorClonesAreIndependentCopies()
    {
        // For example the rect emitter: Width 3 is read, the clone must read 3, setting the
        // clone's Width to 7 must change what the clone reads, and the original must still read 3.
        Clones.Check(new GSOPointParticleEmitter { Position = new GSOPoint3d(1, 2, 3) }, e => e.Clone(), PositionOf, e => e.SetPosition(7, 7, 7));
        Clones.Check(new GSORectParticleEmitter { Width = 3 }, e => e.Clone(), e => e.Width, e => e.Width = 7);
        Clones.Check(new GSOBoxParticleEmitter { Height = 3 }, e => e.Clone(), e => e.Height, e => e.Height = 7);
        Clones.Check(new GSORingParticleEmitter { EndAngle = 3 }, e => e.Clone(), e => e.EndAngle, e => e.EndAngle = 7);
        Clones.Check(new GSOSphereParticleEmitter { InnerRadius = 3 }, e => e.Clone(), e => e.InnerRadius, e => e.InnerRadius = 7);
        Clones.Check(new GSOMoveParticleEffector { AngleXZ = 3 }, e => e.Clone(), e => e.AngleXZ, e => e.AngleXZ = 7);
        Clones.Check(new GSORotParticleEffector { Rotation = 3 }, e => e.Clone(), e => e.Rotation, e => e.Rotation = 7);
        Clones.Check(new GSOScaleParticleEffector { Scale = new GSOPoint2d(3, 3) }, e => e.Clone(), ScaleOf, e => e.SetScale(7, 7));
        Clones.Check(new GSOIncreaseSizeParticleEffector { IncreasePerSecond = new GSOPoint2d(3, 3) }, e => e.Clone(), IncreaseOf,
            e => e.SetIncreasePerSecond(7, 7));
        // The colour effector gets its starting value through SetColorChanged before the check,
        // since no initializer is used for it.
        var color = new GSOColorParticleEffector();
        color.SetColorChanged(0.5f, 0.5f, 0.5f, 0.5f);
        Clones.Check(color, e => e.Clone(), ColorOf, e => e.SetColorChanged(1, 1, 1, 1));
        // These three effectors are only checked for a distinct object of their own class, as the
        // test sets nothing on them to compare.
        Clones.CheckClass(new GSOCentripParticleEffector(), e => e.Clone());
        Clones.CheckClass(new GSOPathParticleEffector(), e => e.Clone());
        Clones.CheckClass(new GSODeflectorPlaneParticleEffector(), e => e.Clone());
    }

    [Fact]
    public void CloneOfDisposedEmitterOrEffectorThrowsWithTheResourceMessage()
    {
        string message = InternationalResources.GetString(InternationalResources.InnerHandelNull);
        GSOParticleEmitter[] emitters =
        {
            new GSOPointParticleEmitter(), new GSORectParticleEmitter(), new GSOBoxParticleEmitter(),
            new GSORingParticleEmitter(), new GSOSphereParticleEmitter(),
        };
        GSOParticleEffector[] effectors =
        {
            new GSOMoveParticleEffector(), new GSOCentripParticleEffector(), new GSOPathParticleEffector(),
            new GSODeflectorPlaneParticleEffector(), new GSOColorParticleEffector(), new GSORotParticleEffector(),
            new GSOScaleParticleEffector(), new GSOIncreaseSizeParticleEffector(),
        };

        // Contains with an empty string would match any message, so the resource text must be
        // non-empty for the checks below to mean anything.
        Assert.False(string.IsNullOrEmpty(message));
        // Each part is disposed just before its Clone call, which must throw
        // ObjectDisposedException rather than return a copy.
        foreach (GSOParticleEmitter emitter in emitters)
        {
            emitter.Dispose();
            Assert.Contains(message, Assert.Throws<ObjectDisposedException>(() => emitter.Clone()).Message);
        }
        foreach (GSOParticleEffector effector in effectors)
        {
            effector.Dispose();
            Assert.Contains(message, Assert.Throws<ObjectDisposedException>(() => effector.Clone()).Message);
        }
    }

    [Fact]
    public void DisposedParticlePartsGiveNullHandleValuesAndIgnoreSetters()
    {
        var box = new GSOBoxParticleEmitter { Length = 2, Width = 3, Height = 4 };
        var ring = new GSORingParticleEmitter { OuterRadius = 2, InnerRadius = 1, StartAngle = 3, EndAngle = 4 };
        var move = new GSOMoveParticleEffector { StartAcceleration = 1, EndAcceleration = 2, AngleXZ = 3, AngleXY = 4 };
        var rotation = new GSORotParticleEffector { Rotation = 5 };
        var particle = new GSOGeoParticle();
        particle.AddEmitter(new GSOPointParticleEmitter());
        // The effect is disposed with an emitter still in it; afterwards its count reads 0 and
        // GetEmitterAt(0) gives null instead of throwing.
        foreach (IDisposable d in new IDisposable[] { box, ring, move, rotation, particle })
            d.Dispose();
        // These setters and the AddEmitter call act on disposed objects and are expected to do
        // nothing and not throw.
        box.Height = 9;
        ring.OuterRadius = 9;
        move.SetAcceleration(9);
        rotation.Rotation = 9;
        box.SetPosition(1, 2, 3);
        particle.AddEmitter(ring);

        Assert.Equal((0f, 0f, 0f), (box.Length, box.Width, box.Height));
        Assert.Equal((0f, 0f, 0f, 0f), (ring.OuterRadius, ring.InnerRadius, ring.StartAngle, ring.EndAngle));
        Assert.Equal((0f, 0f, 0f, 0f), (move.StartAcceleration, move.EndAcceleration, move.AngleXZ, move.AngleXY));
        Assert.Equal(0f, rotation.Rotation);
        Assert.Equal(0, particle.GetEmitterCount());
        Assert.Null(particle.GetEmitterAt(0));
    }
}
