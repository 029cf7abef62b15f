// Stand-in for the FlatRedBall engine: Emitter, a positioned source of particles (no particles are made: nothing is drawn).
namespace FlatRedBall.Graphics.Particle
{
    public class Emitter : PositionedObject
    {
    }
}
