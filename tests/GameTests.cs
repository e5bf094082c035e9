/*
 * Plays the one shared Game1 through GameDriver by tapping and holding keys, and reads its private
 * fields by reflection. The tests run in the order written, and several start from what an earlier
 * one left behind: the pause test uses the couch scene that the menu test started, and the wolf
 * test clears has_axe before the secret ending. Most scene tests jump in through enter, which
 * waits out the loading and the black screen. The last test builds a separate ContentLoader for
 * each scene and checks its tables without playing.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RealScary.Tests
{
    [Collection("game")]
    [TestCaseOrderer("RealScary.Tests.InWrittenOrder", "RealScary.Tests")]
    public class GameTests
    {
        /// <summary>
        /// The same driver, and so the same running game, serves every test in the collection.
        /// </summary>
        readonly GameDriver play;

        public GameTests(GameDriver driver)
        {
            play = driver;
        }

        /// <summary>
        /// If the named field does not exist, GetField returns null and the read throws, so
        /// renaming a Game1 field breaks these tests at run time.
        /// </summary>
        static T field<T>(object owner, string name) { return GameDriver.field<T>(owner, name); }
        static ContentLoader loader(Game1 g) { return field<ContentLoader>(g, "_contentLoader"); }

        [Fact]
        public void space_at_the_menu_starts_the_couch_scene()
        {
            // The menu may take up to 30 seconds (60 * 30 frames) to appear.
            play.until(g => field<bool>(g, "menu"), 60 * 30, "the menu");
            play.tap(Keys.Space);
            // The tap step finishes within a frame, so loading must already be set and the menu
            // flag cleared when it returns.
            Assert.True(play.read(g => g.loading && !field<bool>(g, "menu")));
            Assert.Equal("I've done well forgetting and my", play.read(g => field<string[]>(g, "black_text")[0]));

            // The loading screen must be drawn within one second of the tap.
            play.until(g => g.draw_loaded, 60, "the loading screen");
            play.until(g => !g.loading, 60 * 120, "the couch scene loading");
            // Nine matches the loop in LoadTeddy.Load, which counts teddy1 to teddy9.
            Assert.Equal(9, play.read(g => field<LoadTeddy>(g, "_loadteddy").ted.Count));
            // When loading finishes, the black screen is still up and the cameras are already set
            // up.
            Assert.True(play.read(g => g.black_screen && loader(g).setup_cameras.Count > 0));

            play.until(g => !g.black_screen, 60 * 12, "the end of the black screen");
            // The two extra frames let the first camera settle before its values are read.
            play.wait(2);
            Assert.Equal(camera.camera_name_enum.sitting_on_couch_initially, play.read(g => g.my_camera));
            // The couch camera opens at index 12, not 0, and looking_at matches it.
            Assert.Equal(12, play.read(g => g.camera_index));
            Assert.Equal(12, play.read(g => g.looking_at));
        }

        [Fact]
        public void escape_pauses_and_n_resumes()
        {
            // Relies on the couch scene left running by the previous test.
            play.tap(Keys.Escape);
            Assert.True(play.read(g => field<bool>(g, "is_paused")));
            int index = play.read(g => g.camera_index);
            // The timer is saved here so the test can show it stands still during the pause.
            float timer = play.read(g => field<float>(g, "win_timer"));

            // A full second of Right while paused must change neither the camera index nor
            // win_timer.
            play.hold_for(Keys.Right, 60);
            Assert.Equal(index, play.read(g => g.camera_index));
            Assert.Equal(timer, play.read(g => field<float>(g, "win_timer")));

            play.tap(Keys.N);
            Assert.False(play.read(g => field<bool>(g, "is_paused")));
            // The test passes only if Right moves the camera one step within a second after N, so
            // the pause has really ended.
            play.hold_until(Keys.Right, g => g.camera_index == index + 1, 60, "the camera moving after N");
            Assert.NotEqual(timer, play.read(g => field<float>(g, "win_timer")));
        }

        [Fact]
        public void arrows_look_around_walk_and_wrap()
        {
            // enter sets the scene, loading, camera_index and looking_at the way the game does,
            // then waits for the first camera.
            play.enter(ContentLoader.scene_enum.couch);
            // sitting on the couch: a left-right camera over shots 0..32
            play.hold_until(Keys.Left, g => g.camera_index == 0, 60 * 5, "the left end");
            // Holding Left for another half second at index 0 leaves it at 0, so the couch range
            // stops at its ends instead of wrapping.
            play.hold_for(Keys.Left, 30);
            Assert.Equal(0, play.read(g => g.camera_index));
            play.hold_until(Keys.Right, g => g.camera_index == 32, 60 * 10, "the right end");
            play.hold_for(Keys.Right, 30);
            Assert.Equal(32, play.read(g => g.camera_index));
            // At index 32, looking_at is also 32, because the couch camera's shots are 0 to 32 in
            // order.
            Assert.Equal(32, play.read(g => g.looking_at));

            // the escape: Up walks down the stairs, Down walks back, the hall below is a circle
            play.enter(ContentLoader.scene_enum.escape);
            // The escape scene opens on scene6_hall.
            Assert.Equal(camera.camera_name_enum.scene6_hall, play.read(g => g.my_camera));
            // Holding Up is released the frame the stairs camera reaches index 3.
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene6_hall_to_downstairs && g.camera_index == 3, 60 * 5, "walking down");
            // Here looking_at is 4 while the index is 3, so the frame shown comes from the
            // camera's shot list, not from the index itself.
            Assert.Equal(4, play.read(g => g.looking_at));
            // Down walks the same way back to scene6_hall.
            play.hold_until(Keys.Down, g => g.my_camera == camera.camera_name_enum.scene6_hall, 60 * 5, "walking back");
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene6_downhall, 60 * 10, "the foot of the stairs");
            play.wait(1);
            // The extra frame lets the downhall camera take its opening index, 27.
            Assert.Equal(27, play.read(g => g.camera_index));
            play.hold_until(Keys.Right, g => g.camera_index != 27, 60, "turning right");
            // Right from 27 wraps around to 0.
            Assert.Equal(0, play.read(g => g.camera_index));
            play.hold_until(Keys.Left, g => g.camera_index != 0, 60, "turning left");
            // Left from 0 wraps back to 27, unlike the couch camera, which stops at its ends.
            Assert.Equal(27, play.read(g => g.camera_index));
        }

        [Fact]
        public void the_right_key_in_the_window_follows_the_prompt()
        {
            // Re-entering the couch puts the camera back at index 12, away from the paper.
            play.enter(ContentLoader.scene_enum.couch);
            // the paper's A prompt stands at index 0 only
            play.tap(Keys.A);
            play.wait(1);
            // At index 12 the A key changes nothing.
            Assert.Equal(camera.camera_name_enum.sitting_on_couch_initially, play.read(g => g.my_camera));
            // A key pressed where no prompt stands does not start the failure timer.
            Assert.Equal(0, play.read(g => field<int>(g, "fail_timer")));

            play.hold_until(Keys.Left, g => g.camera_index == 0, 60 * 5, "the paper");
            // S is the wrong key at the paper's A prompt, so it starts fail_timer.
            play.tap(Keys.S);
            Assert.True(play.read(g => field<int>(g, "fail_timer")) > 0);
            play.tap(Keys.A);
            play.wait(1);
            // While fail_timer runs, even the right key is ignored.
            Assert.Equal(camera.camera_name_enum.sitting_on_couch_initially, play.read(g => g.my_camera));

            // The failure must wear off within two seconds.
            play.until(g => field<int>(g, "fail_timer") == 0, 60 * 2, "the failure wearing off");
            play.tap(Keys.A);
            play.wait(1);
            Assert.Equal(camera.camera_name_enum.grabbing_paper, play.read(g => g.my_camera));
            // The option's target camera becomes my_camera, and its final target becomes
            // final_target.
            Assert.Equal(camera.camera_name_enum.holding_paper, play.read(g => g.final_target));
        }

        [Fact]
        public void every_scene_loads_and_shows_its_first_camera()
        {
            // Goes through every value of scene_enum in order, each time on the same running game.
            foreach (ContentLoader.scene_enum scene in System.Enum.GetValues(typeof(ContentLoader.scene_enum)))
            {
                camera.camera_name_enum first = play.enter(scene);
                Assert.Equal(scene, play.read(g => g.current_scene));
                // The camera seen as the black screen ends must be the scene's first set-up
                // camera.
                Assert.Equal(play.read(g => loader(g).setup_cameras[0].camera_name), first);
                // looking_at must be the shot at camera_index and lie inside the loaded textures.
                // The scene name is the failure message.
                Assert.True(play.read(g => g.looking_at == loader(g).camera_shots[g.camera_index]
                    && g.looking_at < loader(g).all_level_textures.Count), scene.ToString());
            }
        }

        [Fact]
        public void the_mails_open_turn_and_close_and_all_four_read_leave_the_computer()
        {
            play.enter(ContentLoader.scene_enum.computer);
            // The computer scene waits on scene9_computer_wait with the mail menu open.
            Assert.Equal(camera.camera_name_enum.scene9_computer_wait, play.read(g => g.my_camera));
            // For each mail, the highest page index: mails 0 and 1 end at page 1, mail 2 has only
            // page 0, and mail 3 ends at page 2.
            int[] last_page = { 1, 1, 0, 2 };
            for (int mail = 0; mail < 4; mail++)
            {
                // Down moves the selection one mail further. The first mail is already selected.
                if (mail > 0) { play.tap(Keys.Down); }
                Assert.Equal(mail, play.read(g => field<int>(g, "menu_options")));
                play.tap(Keys.A);
                play.wait(1);
                // A opens the selected mail: the menu closes and the camera stays the same.
                Assert.False(play.read(g => field<bool>(g, "computer_menu")));
                Assert.Equal(camera.camera_name_enum.scene9_computer_wait, play.read(g => g.my_camera));
                for (int page = 1; page <= last_page[mail]; page++)
                {
                    play.tap(Keys.Right);
                    Assert.Equal(page, play.read(g => field<int>(g, "email_page")));
                }
                play.tap(Keys.Right);
                // Right on the last page stays on the last page.
                Assert.Equal(last_page[mail], play.read(g => field<int>(g, "email_page")));
                if (last_page[mail] > 0)
                {
                    // Left goes back one page, and Right returns to the last page before closing.
                    play.tap(Keys.Left);
                    Assert.Equal(last_page[mail] - 1, play.read(g => field<int>(g, "email_page")));
                    play.tap(Keys.Right);
                }
                // F closes the mail and brings the menu back.
                play.tap(Keys.F);
                Assert.True(play.read(g => field<bool>(g, "computer_menu")));
            }
            play.tap(Keys.Up);
            // After the fourth mail the selection stands at 3, so Up moves it to 2.
            Assert.Equal(2, play.read(g => field<int>(g, "menu_options")));
            play.tap(Keys.A);
            play.wait(1);
            // With all four mails read, A on entry 2 leaves the computer for scene9_to_fangs.
            Assert.Equal(camera.camera_name_enum.scene9_to_fangs, play.read(g => g.my_camera));
        }

        [Fact]
        public void moving_on_before_the_wait_kills_and_restarts_the_crawl()
        {
            play.enter(ContentLoader.scene_enum.crawling);
            Assert.Equal(camera.camera_name_enum.scene10_floor_wait, play.read(g => g.my_camera));
            // Holding Up walks on to the second wait.
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene10_floor_wait2, 60 * 5, "the second wait");
            // Pressing Up again right away, before the wait is over, leads to the axe camera.
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene10_toaxedeath1, 60, "the axe");
            play.until(g => g.black_screen, 60 * 10, "death");
            // The death shows its own first line of black text.
            Assert.Equal("No I'm remembering this wrong.", play.read(g => field<string[]>(g, "black_text")[0]));
            play.until(g => !g.black_screen && !g.change_camera, 60 * 10, "the restart");
            // After the death, play restarts in the same scene at its first camera.
            Assert.Equal(ContentLoader.scene_enum.crawling, play.read(g => g.current_scene));
            Assert.Equal(camera.camera_name_enum.scene10_floor_wait, play.read(g => g.my_camera));

            // waiting it out lets the player on
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene10_floor_wait2, 60 * 5, "the second wait again");
            // The test waits until door_trigger reaches 144, the point where the second wait is
            // treated as over.
            play.until(g => field<int>(g, "door_trigger") >= 144, 60 * 5, "the end of the wait");
            play.hold_until(Keys.Up, g => g.my_camera != camera.camera_name_enum.scene10_floor_wait2, 60, "moving on");
            // Once the wait is over, Up leads on to scene10_tofloor_wait3 instead of the axe.
            Assert.Equal(camera.camera_name_enum.scene10_tofloor_wait3, play.read(g => g.my_camera));
        }

        [Fact]
        public void the_door_wolf_kills_unless_the_axe_meets_it()
        {
            play.enter(ContentLoader.scene_enum.fight_wolf);
            // The test waits until the door camera is up and no camera change is pending.
            play.until(g => g.my_camera == camera.camera_name_enum.scene12_waitwolf && !g.change_camera, 60 * 5, "the door");
            // no swing: the wolf kills and play restarts at the door, axe in hand
            play.hold_until(Keys.Up, g => field<int>(g, "door_trigger") > 0, 60, "the wolf coming");
            // Without a swing, the wolf's kill camera comes within three seconds.
            play.until(g => g.my_camera == camera.camera_name_enum.scene12_wolfkill1, 60 * 3, "the wolf");
            play.until(g => g.black_screen, 60 * 10, "death");
            // The wolf death has its own black text.
            Assert.Equal("Must... get back... up...", play.read(g => field<string[]>(g, "black_text")[0]));
            play.until(g => g.my_camera == camera.camera_name_enum.scene12_waitwolf && !g.black_screen && !g.change_camera, 60 * 10, "the restart");
            // The restart at the door keeps the axe.
            Assert.True(play.read(g => field<bool>(g, "has_axe")));

            // a swing that meets the wolf at the door kills it and opens the way to the hall
            play.hold_until(Keys.Up, g => field<int>(g, "door_trigger") > 0, 60, "the wolf coming again");
            // The swing (G) is pressed once door_trigger reaches 30, while the wolf is still
            // coming.
            play.until(g => field<int>(g, "door_trigger") >= 30, 60, "the wolf nearing");
            play.tap(Keys.G);
            // wolf_dead must be set within two seconds of the swing.
            play.until(g => field<bool>(g, "wolf_dead"), 60 * 2, "the swing landing");
            // With the wolf dead, Up leads on to the hall.
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene12_tohall, 60 * 3, "the hall");

            // the hall wolf kills at the first door too; play restarts at the door, its wolf still dead
            play.until(g => g.my_camera == camera.camera_name_enum.scene12_hall && !g.change_camera, 60 * 3, "the hall");
            // Turning left to index 0 faces the hall's first door, where the hall wolf waits.
            play.hold_until(Keys.Left, g => g.camera_index == 0, 60 * 3, "the hall's first door");
            play.until(g => g.my_camera == camera.camera_name_enum.scene12_wolfkill3, 60 * 5, "the hall wolf");
            // The restart after the hall wolf goes back to the door and may take up to 20 seconds.
            play.until(g => g.my_camera == camera.camera_name_enum.scene12_waitwolf && !g.black_screen && !g.change_camera, 60 * 20, "the restart at the door");
            // With the door wolf still dead, the door camera's first shot becomes 26, the open
            // door.
            play.until(g => loader(g).camera_shots[0] == 26, 60 * 3, "the door open");
            // a glance left, then Up: the way to the hall is the way on, whatever the arrows' timing
            play.hold_until(Keys.Left, g => g.time_between == 4.5f, 60, "a glance left");
            // Up must still reach the hall after the glance, whatever time_between now holds.
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene12_tohall, 60 * 3, "the hall again");
            // the game drops the axe at the bedroom door; the next test enters its scene directly
            play.act(g => typeof(Game1).GetField("has_axe", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(g, false));
        }

        [Fact]
        public void the_secret_ending_shows_the_ending_screen_and_space_goes_again()
        {
            play.enter(ContentLoader.scene_enum.secret_ending);
            // The secret ending opens on scene14_win_wait.
            Assert.Equal(camera.camera_name_enum.scene14_win_wait, play.read(g => g.my_camera));
            play.hold_until(Keys.Up, g => g.my_camera == camera.camera_name_enum.scene14_win_stand, 60, "standing up");
            // The ending screen may take up to 20 seconds after standing up.
            play.until(g => field<bool>(g, "ending_screen"), 60 * 20, "the ending screen");
            play.tap(Keys.Space);
            // Space on the ending screen starts a new game from the couch.
            Assert.True(play.read(g => g.loading && g.current_scene == ContentLoader.scene_enum.couch));
            // a frame index of the last scene may lie past the couch's frames when its first camera is drawn
            Assert.Equal(0, play.read(g => g.looking_at));
            // and the door wolf the last game killed is alive again
            Assert.False(play.read(g => field<bool>(g, "wolf_dead")));
            // Same limit as the first couch load: two minutes.
            play.until(g => !g.loading, 60 * 120, "the couch scene loading");
            play.until(g => !g.black_screen && !g.change_camera, 60 * 20, "the black screen");
            // The new game opens on the couch's first camera, as the first test did.
            Assert.Equal(camera.camera_name_enum.sitting_on_couch_initially, play.read(g => g.my_camera));
        }

        [Fact]
        public void every_camera_and_option_stays_inside_its_scene()
        {
            // Collects every problem instead of stopping at the first, so one failed run lists all
            // of them.
            var problems = new List<string>();
            foreach (ContentLoader.scene_enum scene in System.Enum.GetValues(typeof(ContentLoader.scene_enum)))
            {
                // Each scene gets a fresh ContentLoader, built inside read so it loads on the game
                // thread through the game's ContentManager. The game's own _contentLoader is left
                // alone.
                ContentLoader tables = play.read(g => { var l = new ContentLoader(); l.Load(g.Content, scene); return l; });
                var names = new HashSet<camera.camera_name_enum>();
                // All names are gathered first, so a camera may target one listed after it.
                foreach (camera c in tables.setup_cameras) { names.Add(c.camera_name); }
                foreach (camera c in tables.setup_cameras)
                {
                    foreach (int shot in c.shots_to_add)
                    {
                        // Every shot must be a valid index into the scene's textures, from 0 up to
                        // Count minus 1.
                        if (shot < 0 || shot >= tables.all_level_textures.Count) { problems.Add(scene + " " + c.camera_name + " shot " + shot); }
                    }
                    // A camera's target must be a camera of the same scene.
                    if (!names.Contains(c.target_name)) { problems.Add(scene + " " + c.camera_name + " target " + c.target_name); }
                    foreach (option o in c.options_to_add)
                    {
                        // Each option's target_camera is checked too. final_target is not checked
                        // here.
                        if (!names.Contains(o.target_camera)) { problems.Add(scene + " " + c.camera_name + " option to " + o.target_camera); }
                    }
                }
            }
            // Any entry names the scene, the camera, and the shot or target that is outside the
            // scene.
            Assert.Empty(problems);
        }
    }
}
