using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using AbbatoirIntergrade;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// The one game of the test run, started as Program starts it and kept on one thread of its own:
    /// MonoGame allows one Game a process, used from the thread that made it. Tests run their bodies
    /// on that thread through <see cref="Invoke"/>.
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        readonly BlockingCollection<Action> mWork = new BlockingCollection<Action>();

        public GameFixture()
        {
            new Thread(() =>
            {
                foreach (var work in mWork.GetConsumingEnumerable())
                {
                    work();
                }
            }) { IsBackground = true, Name = "Game" }.Start();
            Invoke(() =>
            {
                Game = new Game1();
                Game.RunOneFrame();
            });
        }

        public Game1 Game { get; private set; }

        public void Invoke(Action action)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                mWork.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        /// <summary>
        /// Runs whole frames of the game (one update and a draw each); call it from inside Invoke. The
        /// elapsed time is reset first, so that time spent in the test between frames brings no catch-up updates.
        /// </summary>
        public void RunFrames(int count)
        {
            for (var i = 0; i < count; i++)
            {
                Game.ResetElapsedTime();
                Game.Tick();
            }
        }

        public void Dispose()
        {
            Invoke(() => Game.Dispose());
            mWork.CompleteAdding();
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }
}
