/*
 * Drives the ZalveTia.Data wrappers end to end and prints each result to the console. It sizes a
 * cylinder and adds three nodes to a power line, then styles the line's links. Last, it attaches a
 * ring emitter to a particle effect and reads it back.
 */
using System;
using ZalveTia.Data;

// A caller of ZalveTia.Data: sizes a cylinder, builds a power line, composes a particle effect.
class Program
{
    static void Main()
    {
        GSOGeoCylinderEntity cylinder = new GSOGeoCylinderEntity();
        cylinder.Radius = 2.5;
        cylinder.Length = 10.0;
        cylinder.Slices = 24;
        Console.WriteLine($"cylinder: radius {cylinder.Radius}, length {cylinder.Length}, slices {cylinder.Slices}");

        GSOGeoPowerLine line = new GSOGeoPowerLine();
        for (int i = 0; i < 3; i++)
        {
            line.AddNode(new GSOGeoPowerLineNode());
        }
        line.LinkLineStyle.CurveFactor = 0.2;
        line.LinkLineStyle.Segments = 16;
        Console.WriteLine($"power line: {line.NodeCount} nodes, {line.LinkCount} links, link style curve factor {line.LinkLineStyle.CurveFactor}, segments {line.LinkLineStyle.Segments}");

        GSOGeoParticle particle = new GSOGeoParticle();
        GSORingParticleEmitter ring = new GSORingParticleEmitter();
        ring.OuterRadius = 5f;
        ring.InnerRadius = 1f;
        particle.AddEmitter(ring);
        // Index 0 is expected to be the ring added above; the casts below throw
        // InvalidCastException if another emitter type comes back.
        GSOParticleEmitter emitter = particle.GetEmitterAt(0);
        Console.WriteLine($"particle effect: {particle.GetEmitterCount()} emitter, {emitter.GetType().Name} with outer radius {((GSORingParticleEmitter)emitter).OuterRadius}, inner radius {((GSORingParticleEmitter)emitter).InnerRadius}");
    }
}
