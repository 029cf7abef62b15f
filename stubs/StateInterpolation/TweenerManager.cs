// Stand-in for StateInterpolationPlugin: TweenerManager, which updates every running tweener each frame, and the Tween extension.
using System;
using System.Collections.Generic;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Glue.StateInterpolation;

namespace StateInterpolationPlugin
{
    public class TweenerManager
    {
        readonly List<Tweener> mTweeners = new List<Tweener>();

        public static TweenerManager Self { get; } = new TweenerManager();

        public void Add(Tweener tweener)
        {
            mTweeners.Add(tweener);
        }

        public void StopAllTweenersOwnedBy(object owner)
        {
            foreach (var tweener in mTweeners.Where(item => item.Owner == owner).ToList())
            {
                tweener.Stop();
                mTweeners.Remove(tweener);
            }
        }

        /// <summary>Called by the engine every frame with the frame's time.</summary>
        public void Update()
        {
            foreach (var tweener in mTweeners.ToList())
            {
                tweener.Update(TimeManager.SecondDifference);
            }
            mTweeners.RemoveAll(item => !item.Running);
        }
    }

    public static class TweenerExtensionMethods
    {
        /// <summary>A tweener owned by the object that calls the setter with each position; it runs once started.</summary>
        public static Tweener Tween(this object owner, Action<float> setter, float from, float to, float duration,
            InterpolationType interpolationType, Easing easing)
        {
            var tweener = new Tweener(from, to, duration, interpolationType, easing) { Owner = owner, PositionChanged = setter };
            TweenerManager.Self.Add(tweener);
            return tweener;
        }
    }
}
