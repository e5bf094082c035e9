using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace RealScary.Tests
{
    // Runs the one real Game1 of this test process on its own thread and plays the tests'
    // key scripts through a GameComponent, which Game1.Update updates after its own work each frame.
    public class GameDriver : IDisposable
    {
        /// <summary>
        /// Runs the driver's per-frame work on the game thread, so scripts touch Game1 only there.
        /// </summary>
        class EveryFrame : GameComponent
        {
            readonly Action on_frame;
            public EveryFrame(Game game, Action on_frame) : base(game) { this.on_frame = on_frame; }
            public override void Update(GameTime gameTime) { on_frame(); }
        }

        public Game1 game;
        public int frame;
        /// <summary>
        /// Written by the test thread and read by the game thread each frame.
        /// </summary>
        volatile Func<bool> step;
        Exception failure;
        readonly ManualResetEventSlim step_done = new ManualResetEventSlim(false);
        List<Keys> keys;

        public GameDriver()
        {
            var started = new ManualResetEventSlim(false);
            var thread = new Thread(() =>
            {
                // Game1 is built on this thread so Run, and with it every Update, stays on the
                // same thread.
                game = new Game1();
                game.Components.Add(new EveryFrame(game, on_frame));
                // Set before Run, which does not return until exit, so the constructor gets back
                // with game assigned.
                started.Set();
                game.Run();
            });
            // A background thread cannot keep the test process alive if the game never exits.
            thread.IsBackground = true;
            thread.Start();
            started.Wait();
        }

        void on_frame()
        {
            frame++;
            if (keys == null)
            {
                // Keyboard's private _keys list, taken by reflection on the first frame; adding to
                // or removing from it makes a key read as down or up.
                keys = (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            }
            // Read step once, so a step published during this frame is not half-run.
            Func<bool> current = step;
            if (current == null) { return; }
            try
            {
                // false leaves step in place to be tried again next frame.
                if (!current()) { return; }
            }
            catch (Exception e)
            {
                // The step ends here as well; run rethrows this on the test thread.
                failure = e;
            }
            // Cleared before Set: once Set, the test thread may publish the next step, which
            // clearing afterwards would lose.
            step = null;
            step_done.Set();
        }

        // Runs check on the game thread once a frame until it answers true.
        void run(Func<bool> check)
        {
            // Reset failure and the event before publishing step, since the game thread may finish
            // it within the same frame.
            failure = null;
            step_done.Reset();
            step = check;
            if (!step_done.Wait(TimeSpan.FromMinutes(10)))
            {
                throw new TimeoutException("the game stopped updating");
            }
            if (failure != null)
            {
                throw new Exception("failed on the game thread", failure);
            }
        }

        public T read<T>(Func<Game1, T> get)
        {
            T value = default(T);
            run(() => { value = get(game); return true; });
            return value;
        }

        public void act(Action<Game1> action)
        {
            run(() => { action(game); return true; });
        }

        public void wait(int frames)
        {
            // end is fixed on the first call: at frame 100, wait(3) sets end to 103 and returns on
            // the frame numbered 103.
            int end = -1;
            run(() => { if (end < 0) { end = frame + frames; } return frame >= end; });
        }

        // Waits until done holds, for at most the given frames (the game runs 60 a second).
        public void until(Func<Game1, bool> done, int frames, string what)
        {
            int end = -1;
            bool reached = false;
            run(() =>
            {
                if (end < 0) { end = frame + frames; }
                reached = done(game);
                return reached || frame >= end;
            });
            // Checked after run, so running out of frames fails as an assertion naming what was
            // awaited.
            Assert.True(reached, "not within " + frames + " frames: " + what);
        }

        public void hold(Keys key) { act(g => keys.Add(key)); }
        public void release(Keys key) { act(g => keys.Remove(key)); }

        // Down for one frame, then up: Game1's PressedKey sees it once.
        public void tap(Keys key)
        {
            // hold and release are separate acts on successive frames, so exactly one Game1.Update
            // sees the key down.
            hold(key);
            release(key);
        }

        public void hold_for(Keys key, int frames)
        {
            hold(key);
            wait(frames);
            release(key);
        }

        // Holds the key until done holds, then lets it go in the same frame.
        public void hold_until(Keys key, Func<Game1, bool> done, int frames, string what)
        {
            hold(key);
            // Removed inside the check so Game1 does not see the key on the next frame; the
            // finally release also clears it on failure, so later tests do not start with it held.
            try { until(g => { bool reached = done(g); if (reached) { keys.Remove(key); } return reached; }, frames, what); }
            finally { release(key); }
        }

        // Moves to a scene as the game does (current_scene, loading, camera_index, looking_at), waits
        // through its loading and black screen, and answers the camera that came up as that ended.
        public camera.camera_name_enum enter(ContentLoader.scene_enum scene)
        {
            act(g => { g.current_scene = scene; g.loading = true; g.camera_index = 0; g.looking_at = 0; });
            until(g => !g.loading, 60 * 120, "loading " + scene);
            camera.camera_name_enum first = default(camera.camera_name_enum);
            // first is overwritten each frame, so it holds the camera of the frame the black
            // screen ended.
            until(g => { first = g.my_camera; return !g.black_screen; }, 60 * 20, "the black screen after " + scene);
            until(g => !g.change_camera, 60, "the first camera of " + scene);
            return first;
        }

        public static T field<T>(object owner, string name)
        {
            // Finds only non-public fields declared on the owner's own type; an unknown name makes
            // GetValue throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public void Dispose()
        {
            // Exit is called on the game thread, and act waits for that frame to run.
            act(g => g.Exit());
        }
    }

    /// <summary>
    /// Every class in this collection gets the one GameDriver, so all game tests drive the same
    /// Game1.
    /// </summary>
    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<GameDriver> { }

    // The game tests share one Game1, so they run in the order they are written.
    public class InWrittenOrder : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            // Metadata tokens follow the order the methods are declared, so each test starts in
            // the state the one above it left.
            return testCases.OrderBy(t => t.TestMethod.Method.ToRuntimeMethod().MetadataToken);
        }
    }
}
