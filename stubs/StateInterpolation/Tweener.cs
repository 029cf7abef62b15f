// Stand-in for FlatRedBall.Glue.StateInterpolation: Tweener, which moves a value from one number to another over a time with an easing curve.
using System;

namespace FlatRedBall.Glue.StateInterpolation
{
    /// <summary>The curves the game's code names.</summary>
    public enum InterpolationType
    {
        Linear,
        Quadratic,
        Exponential,
        Instant
    }

    /// <summary>
    /// Only Out and InOut exist in this stub; FlatRedBall's Easing also has In.
    /// </summary>
    public enum Easing
    {
        Out,
        InOut
    }

    public class Tweener
    {
        readonly float mFrom;
        readonly float mTo;
        readonly float mDuration;
        readonly InterpolationType mInterpolationType;
        readonly Easing mEasing;
        float mElapsed;

        public Tweener(float from, float to, float duration, InterpolationType interpolationType, Easing easing)
        {
            mFrom = from;
            mTo = to;
            mDuration = duration;
            mInterpolationType = interpolationType;
            mEasing = easing;
            Position = from;
        }

        public object Owner { get; set; }

        /// <summary>Called with the new position on every update while running.</summary>
        public Action<float> PositionChanged { get; set; }

        /// <summary>Raised once, when the duration has passed.</summary>
        public event Action Ended;

        public float Position { get; private set; }

        public bool Running { get; private set; }

        public void Start()
        {
            mElapsed = 0;
            Position = mFrom;
            Running = true;
        }

        public void Stop()
        {
            Running = false;
        }

        public void Update(float secondsPassed)
        {
            if (!Running)
            {
                return;
            }
            mElapsed = System.Math.Min(mElapsed + secondsPassed, mDuration);
            var ratio = mDuration <= 0 ? 1 : mElapsed / mDuration;
            Position = mFrom + (mTo - mFrom) * Ease(ratio);
            PositionChanged?.Invoke(Position);
            if (mElapsed >= mDuration)
            {
                Running = false;
                Ended?.Invoke();
            }
        }

        float Ease(float t)
        {
            switch (mInterpolationType)
            {
                case InterpolationType.Instant:
                    return t > 0 ? 1 : 0;
                case InterpolationType.Quadratic:
                    return mEasing == Easing.Out
                        ? 1 - (1 - t) * (1 - t)
                        : t < .5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
                case InterpolationType.Exponential:
                    if (t <= 0 || t >= 1)
                    {
                        return t <= 0 ? 0 : 1;
                    }
                    return mEasing == Easing.Out
                        ? 1 - (float)System.Math.Pow(2, -10 * t)
                        : t < .5f ? .5f * (float)System.Math.Pow(2, 20 * t - 10) : 1 - .5f * (float)System.Math.Pow(2, 10 - 20 * t);
                default:
                    return t;
            }
        }
    }
}
