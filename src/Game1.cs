/*
 * Runs a scene-based horror game as one XNA Game: Update advances exactly one of pause, title
 * menu, loading, ending screen or play, and Draw renders the matching view into a fixed 1920x1350
 * render target that is then stretched over the window. Each scene's content is loaded by
 * ContentLoader on a background thread, after which play walks through named cameras; a camera is
 * a list of texture indices in camera_shots, stepped through by the arrow keys or by a timer via
 * camera_index. Setting my_camera together with change_camera makes the next play Update rebuild
 * camera_shots and the option list from the matching setup_cameras entry, and options let a letter
 * key or a held Up jump to another camera. Per-scene rules in Update watch the camera, the index
 * and frame counters such as door_trigger, loop_counter and boss_timer to script scares, chases
 * and deaths. When a fade-out finishes, the scene and camera decide between restarting at a
 * checkpoint behind a black screen and loading the next scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;

namespace RealScary
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Read once, in the constructor, into graphics.IsFullScreen; changing it later in this
        /// class has no effect on the window.
        /// </summary>
        bool fullscreen = true;
        
        /// <summary>
        /// When true, the first load after the title uses testing_scene, starts at setup entry
        /// testing_start_camera and shows a black screen of test_wait_black_screen seconds;
        /// test_once limits this to that one load.
        /// </summary>
        bool is_testing = false;
        bool steam_api_success = false;
        bool one_time_off_steam_attempt = false;

        /// <summary>
        /// Checked first in both Update and Draw, so while it is set no scene counter advances, the
        /// run timer included, and only the quit prompt is drawn; Escape toggles it.
        /// </summary>
        bool is_paused = false;
        /// <summary>
        /// Title-screen state; pressing Space clears it and starts loading the couch scene.
        /// </summary>
        bool menu = true;
        /// <summary>
        /// Cleared after the first test load so later loads go back to the normal scene order and
        /// first camera.
        /// </summary>
        bool test_once = true;
        /// <summary>
        /// Index into setup_cameras of the camera a test load starts on.
        /// </summary>
        int testing_start_camera = 0;
        ContentLoader.scene_enum testing_scene = ContentLoader.scene_enum.the_loop2;
        /// <summary>
        /// Seconds of black screen after a test load, replacing the scene's usual length.
        /// </summary>
        int test_wait_black_screen = 1;

        /// <summary>
        /// Played on a wrong key at a button prompt or at the blanket prompt, together with
        /// starting fail_timer.
        /// </summary>
        SoundEffect demon_laugh;

        /// <summary>
        /// Shared generator for shake offsets, prompt jitter and random key or room choices; a few
        /// blocks below create their own local Random instead.
        /// </summary>
        Random R = new Random();
        /// <summary>
        /// Jitter added to the key prompt by draw_button while a wrong-key lockout runs; zeroed
        /// when fail_timer runs out and when the camera is rebuilt.
        /// </summary>
        Vector2 fail_offset = new Vector2(0, 0);
        /// <summary>
        /// Wrong-key lockout, counted down by one per play Update; while above 0 the option prompts
        /// and the blanket prompt ignore keys, and draw_button shakes and dims the prompt.
        /// </summary>
        int fail_timer = 0;
        /// <summary>
        /// Lockout length in Update calls; under the framework's default fixed step of 60 per
        /// second, 50 is just under a second, and draw_button's alpha starts at 0.5 - 50 * 0.005 =
        /// 0.25 and climbs back to 0.5.
        /// </summary>
        int fail_amount = 50;
        /// <summary>
        /// Per-scene progress counter with a different meaning per scene: laps of the loop in
        /// scenes 3 and 4, doors shut in the hall battle, and puzzle progress (0..2) in the escape
        /// scene.
        /// </summary>
        int loop_counter = 0;
        /// <summary>
        /// Enemy clock for the hall battle, counted up per Update spent in the hall; starting at
        /// -300 puts the warning at 200 after 500 Update calls, and the attack cameras derive their
        /// first shot from it.
        /// </summary>
        int enemy_timer = -300;
        /// <summary>
        /// Door the hall enemy comes from: -1 none, 0 matched against hall index 1 (attic attack),
        /// 1 against hall index 7 (bedroom attack).
        /// </summary>
        int enemy_location = -1;
        /// <summary>
        /// One-shot latch with two uses: in scene 3 looking at index 5 arms it before the wolf
        /// scare at index 3 can fire, and in the escape scene it stops the wolf flash from firing
        /// twice.
        /// </summary>
        bool can_scare = false;
        /// <summary>
        /// One-shot latch: stops the scene-3 music once and starts the hall-battle foot scare once;
        /// reset_level_variables re-arms it.
        /// </summary>
        bool stop_once = true;
        /// <summary>
        /// Scene-4 chase clock: positive counts up toward an attack while the player is exposed,
        /// negative counts down while hiding, and 0 means no chase is running.
        /// </summary>
        int boss_timer = 0;
        /// <summary>
        /// Which hiding spot the scene-4 chase is tied to: 1 pairs with scene4_hideA, 2 with
        /// scene4_hideB, and -1 or 0 means no chase; set when loop_counter reaches 2 and 3.
        /// </summary>
        int boss_location = -1;
        /// <summary>
        /// Lets the escape-scene flicker cutaway fire once until reset_level_variables re-arms it.
        /// </summary>
        bool flicker_trigger = true;
        /// <summary>
        /// Emptied at the start of each play Update and refilled by scene rules, so a hint shows
        /// just while its condition keeps holding.
        /// </summary>
        string in_game_hint = "";
        /// <summary>
        /// Set when the last scene fades out; Update then waits for Space and Draw shows the run
        /// time.
        /// </summary>
        bool ending_screen = false;
        /// <summary>
        /// While set, zoom_timer moves by zoom_speed per Update toward zoom_max (zoom_in) or down
        /// toward 0, and Draw enlarges the scene texture by zoom_timer pixels.
        /// </summary>
        bool zoom_on = false;
        /// <summary>
        /// Zoom ceiling; the scares set it to 250, so speed 1 reaches it in 250 Update calls and
        /// speed 5 in 50.
        /// </summary>
        int zoom_max = 50;
        bool zoom_in = true;
        int zoom_speed = 1;
        int zoom_timer = 0;
        /// <summary>
        /// Armed at index 23 of the second bear-on-TV camera, so the spider scare at index 22 needs
        /// the player to pan past it and come back.
        /// </summary>
        bool can_trigger_first_scare = false;
        /// <summary>
        /// One-shot flag for the doorbell in the couch scenes and the bell at bedroom-1 index 4 in
        /// scene 3; cleared on load and on restarts.
        /// </summary>
        bool played_doorbell = false;
        /// <summary>
        /// Key the scene-8 blanket prompt expects, compared in Update as 0 A, 1 S, 2 D, 3 F;
        /// rerolled on entering the bedroom and on camera steps.
        /// </summary>
        int blanket_button = 0;
        
        /// <summary>
        /// Clears the per-attempt counters and latches shared by the scene rules; called when a
        /// scene finishes loading and when a death restarts a scene behind a black screen without
        /// reloading. Zoom, fade, axe and camera fields are left alone, so callers reset those
        /// themselves.
        /// </summary>
        public void reset_level_variables()
        {
            door_trigger = 0;
            wolf_hide = 0;
            wolf_location = 0;
            blankets = 0;
            red_screen = 0;
            screen_shake = false;
            played_doorbell = false;
            loop_counter = 0;
            stop_once = true;
            can_scare = false;
            boss_timer = 0;
            boss_location = -1;
            enemy_timer = -300;
            enemy_location = -1;
            flicker_trigger = true;
        }

        /// <summary>
        /// Six narration lines drawn on the black screen at y 300, 400, ..., 800; each transition
        /// rewrites all six so no line from the previous screen is left over.
        /// </summary>
        string[] black_text = new string[6];

        /// <summary>
        /// While set, play is suspended; Draw and Update run a handshake: Draw marks the first
        /// loading frame, Update then starts one content thread and waits for its LoadingDone.
        /// </summary>
        public bool loading = true;
        /// <summary>
        /// Set by Draw once a loading frame has been drawn, so the content thread starts after the
        /// loading screen is on screen; cleared when loading completes.
        /// </summary>
        public bool draw_loaded = false;
        /// <summary>
        /// Scene whose content is loaded and whose rules Update applies; fade-end logic moves it
        /// along the story order.
        /// </summary>
        public ContentLoader.scene_enum current_scene = ContentLoader.scene_enum.couch;

        /// <summary>
        /// Loading-animation counter advanced per Draw call and wrapped after 71, giving teddy
        /// frames 0..8.
        /// </summary>
        public int load_timer = 0;
        /// <summary>
        /// Keeps Initialize from starting a second teddy load thread.
        /// </summary>
        bool load_teddy_once = false;
        /// <summary>
        /// Loads the loading-screen teddy frames on its own thread; Draw and the loading branch
        /// check LoadingDone before touching ted.
        /// </summary>
        LoadTeddy _loadteddy = new LoadTeddy();
        /// <summary>
        /// Holds the current scene's textures, sounds, songs and camera setups, plus the live
        /// camera_shots and option lists that Update rebuilds and edits.
        /// </summary>
        ContentLoader _contentLoader = new ContentLoader();
                
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        /// <summary>
        /// Four fonts: font for most text, font2 for large titles and key letters, font3 for most
        /// email body text, font4 for the title hint.
        /// </summary>
        SpriteFont font;
        SpriteFont font2;
        SpriteFont font3;
        SpriteFont font4;

        /// <summary>
        /// Set when the axe lands during the scene-12 wolf approach; switches waitwolf from the
        /// approach sequence to the death sequence.
        /// </summary>
        bool wolf_dead = false;
        /// <summary>
        /// Idle axe bob counter 0..200 that Draw turns into a small offset; reset to 0 when a swing
        /// starts.
        /// </summary>
        int sway = 0;
        /// <summary>
        /// Swing progress: 0 idle, then 1..99 counted per Update after G; 55 and above is what the
        /// wolf fights accept as a hit, and 100 ends the swing.
        /// </summary>
        int swinging = 0;
        /// <summary>
        /// Shows the axe overlay and enables G swings; set and cleared by scene-11 and scene-12
        /// cameras and by transitions.
        /// </summary>
        bool has_axe = false;

        /// <summary>
        /// Highlighted mail (0..3) on the computer list and, once opened, which message is shown
        /// and marked read.
        /// </summary>
        int menu_options = 0;
        /// <summary>
        /// Zero-based page of the open message; total_pages is the index of the last page, so 1
        /// means two pages.
        /// </summary>
        int email_page = 0;
        int total_pages = 0;

        /// <summary>
        /// Blocks arrow movement in scene 8 while the player stares at the wolf, from door_trigger
        /// 801 until the verdict at 850.
        /// </summary>
        bool frozen = false;
        /// <summary>
        /// Counts successful hides in scene 8 and beaten wolves or loop entries in scene 12, with
        /// different thresholds in each scene.
        /// </summary>
        int wolf_hide = 0;
        /// <summary>
        /// General per-scene counter whose value ranges encode stages in scenes 8, 9, 10, 12, 13
        /// and 14; reset_level_variables sets it back to 0.
        /// </summary>
        int door_trigger = 0;
        /// <summary>
        /// Bedroom view (0..3) where the scene-8 wolf appears; chosen so it differs from the view
        /// being looked at when it is picked.
        /// </summary>
        int wolf_location = 0;
        /// <summary>
        /// Scene-8 blanket state: 0 down, 1..29 rising, 30 fully up and held, 31..59 lowering,
        /// wrapping to 0 at 60.
        /// </summary>
        int blankets = 0;

        /// <summary>
        /// Makes the scene-10 opening sound play once; cleared when the computer scene ends.
        /// </summary>
        bool give_it_trigger = false;
        /// <summary>
        /// Counts down while shaking and is not reloaded, so once it reaches 0 a new offset is
        /// drawn on each shaking Update.
        /// </summary>
        int screen_shake_timer = 0;
        bool screen_shake = false;
        /// <summary>
        /// Red overlay level: a positive value starts a pulse that settles between 75 and 100, and
        /// Draw uses (red_screen - 75) * 0.01 as alpha, at most 0.25.
        /// </summary>
        int red_screen = 0;
        /// <summary>
        /// Pulse direction: true rises toward 100, false falls toward 75; callers set it true when
        /// starting a pulse at 75.
        /// </summary>
        bool red_screen_direction = true;
        
        /// <summary>
        /// Row chosen in an open decision (0 A, 1 S, 2 D, 3 F), used by Draw to flash that row.
        /// </summary>
        int which_decision = 0;
        /// <summary>
        /// Countdown in Update calls for the chosen-row flash; when it reaches 0 the decision is
        /// cleared.
        /// </summary>
        int flash_decision = 0;
        /// <summary>
        /// Time left on an open decision, counted down per Update; while above 0 normal camera
        /// movement and options are replaced by the A/S/D/F choice.
        /// </summary>
        int make_decision_timer = 0;
        /// <summary>
        /// Row texts; an empty string hides the row and disables its key.
        /// </summary>
        string[] decision_options = new string[4];

        /// <summary>
        /// Accumulates elapsed seconds so wait_input_time drops by one per whole second.
        /// </summary>
        float wait_input_timer = 0;
        /// <summary>
        /// Whole seconds during which camera movement and options are blocked; scene 8 sets it to 2
        /// when the wolf sequence advances.
        /// </summary>
        int wait_input_time = 0;

        /// <summary>
        /// Last window size applied to the back buffer, compared by the resize handler.
        /// </summary>
        public Point OldWindowSize = new Point(0, 0);
        public float AspectRatio = 1f;

        /// <summary>
        /// Size of the render target all screens are laid out in; Draw stretches it to the
        /// viewport, so coordinates stay in this space at any window size.
        /// </summary>
        public int screen_width = 1920;
        public int screen_height = 1350;

        public Game1()
        {
            // Created here because the framework needs the device manager in the constructor to
            // create the device.
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            // Set before the device exists so the first window comes up in this mode.
            graphics.IsFullScreen = fullscreen;
            // Resizes go to Window_ClientSizeChanged, which copies the new size to the back
            // buffer.
            Window.AllowUserResizing = true;
            this.Window.ClientSizeChanged += new EventHandler<EventArgs>(Window_ClientSizeChanged);
            // Ties presentation to the display refresh.
            graphics.SynchronizeWithVerticalRetrace = true;
        }
        /// <summary>
        /// Copies a new non-zero client size into the back buffer so the stretched render target
        /// fills the resized window.
        /// </summary>
        private void Window_ClientSizeChanged(object sender, EventArgs e)
        {
            // Unsubscribed while the change is applied so that a resize raised by ApplyChanges
            // itself does not re-enter this handler; resubscribed at the end.
            Window.ClientSizeChanged -= Window_ClientSizeChanged;
            // A zero width or height, as with a minimized window, is skipped and OldWindowSize
            // kept.
            if (Window.ClientBounds.Width > 0 && Window.ClientBounds.Height > 0)
            {
                if (Window.ClientBounds.Width != OldWindowSize.X)
                {
                    graphics.PreferredBackBufferWidth = Window.ClientBounds.Width;
                    graphics.PreferredBackBufferHeight = Window.ClientBounds.Height;
                }
                else if (Window.ClientBounds.Height != OldWindowSize.Y)
                {
                    graphics.PreferredBackBufferWidth = Window.ClientBounds.Width;
                    graphics.PreferredBackBufferHeight = Window.ClientBounds.Height;
                }
                graphics.ApplyChanges();
                // Recorded after applying, so the next event compares against the size now in use.
                OldWindowSize = new Point(Window.ClientBounds.Width,
                                            Window.ClientBounds.Height);
            }
            Window.ClientSizeChanged += Window_ClientSizeChanged;
        } 

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Creates the sprite batch and loads fonts and interface art needed on the title and
            // loading screens, before any scene content exists.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            font = Content.Load<SpriteFont>("SpriteFont1");
            font2 = Content.Load<SpriteFont>("SpriteFont2");
            font3 = Content.Load<SpriteFont>("SpriteFont3");
            font4 = Content.Load<SpriteFont>("SpriteFont4");
            
            // white is stretched and tinted for overlays, bars and borders; arrows and buttons are
            // sprite sheets read through source rectangles; BloodMark sits behind key prompts.
            white = Content.Load<Texture2D>("white");
            arrows = Content.Load<Texture2D>("arrows");
            buttons = Content.Load<Texture2D>("buttons");
            BloodMark = Content.Load<Texture2D>("BloodMark");
            demon_laugh = Content.Load<SoundEffect>("sounds/demon_laugh");

            // black_text and decision_options must hold empty strings rather than null, because
            // Draw passes them to DrawString and Update compares decision rows with "".
            for (int x = 0; x < black_text.Count(); x++)
            {
                black_text[x] = "";
            }
            for (int x = 0; x < 4; x++)
            {
                decision_options[x] = "";
                already_read[x] = false;
            }

            // The teddy frames load on a background thread so Initialize returns and the title
            // screen draws meanwhile; LoadingDone is polled before use.
            if (!load_teddy_once)
            {
                new Thread(() =>
                {
                    _loadteddy.Load(Content);
                }).Start();
                load_teddy_once = true;
            }

            // Source rectangles inside the arrows texture: Draw uses 0 as the right arrow, 1 as
            // the left, 2 as up and 3 as down.
            arrow_rects[0] = new Rectangle(34, 27, 228, 146);
            arrow_rects[1] = new Rectangle(39, 224, 228, 146);
            arrow_rects[2] = new Rectangle(491, 29, 298, 88);
            arrow_rects[3] = new Rectangle(493, 224, 298, 88);

            // The base call goes on to LoadContent, which is empty; scene content comes from
            // ContentLoader instead.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// For manual cameras: true means Left/Right pan between shots and stop at the ends; false
        /// means Down/Up walk back or forward, where going past the ends changes camera.
        /// </summary>
        public bool left_right = true;
        /// <summary>
        /// Amount time_between moves per Update while a key is held or the camera advances on its
        /// own; with max_between 10, speed 0.5 steps the index every 10 Update calls.
        /// </summary>
        public float speed = .5f;
        /// <summary>
        /// Pan accumulator: a step happens when it reaches 0 or max_between, after which it is
        /// reset to max_between / 2 = 5; several cues test for 5 to act on the Update of a step.
        /// </summary>
        public float time_between = 5;
        public float max_between = 10;
        public int left = 0, right = 0;
        /// <summary>
        /// For manual cameras, true makes Left/Right wrap around the shot list instead of stopping
        /// at the ends.
        /// </summary>
        public bool circle = false;
        /// <summary>
        /// False makes the camera play its shots by itself and hand over to final_target after the
        /// last one; it also gates the axe.
        /// </summary>
        public bool can_move = false;
        /// <summary>
        /// Camera taken when an automatic camera runs past its last shot or a forward walk goes
        /// past its end; filled from the setup entry or from the chosen option.
        /// </summary>
        public camera.camera_name_enum final_target;
        /// <summary>
        /// Camera currently shown; assigning it takes effect on the next play Update that sees
        /// change_camera.
        /// </summary>
        public camera.camera_name_enum my_camera;
        /// <summary>
        /// Camera left behind; arrival rules read it to pick the starting index, and Down at index
        /// 0 swaps back to it.
        /// </summary>
        public camera.camera_name_enum old_camera;
        /// <summary>
        /// Request to rebuild camera_shots and options for my_camera at the start of the next play
        /// Update outside a black screen.
        /// </summary>
        public bool change_camera = false;
        /// <summary>
        /// Texture index drawn this frame, copied from camera_shots[camera_index] when no camera
        /// change is pending.
        /// </summary>
        public int looking_at = 0;
        /// <summary>
        /// Position in camera_shots; option left_side..right_side ranges are matched against it.
        /// </summary>
        public int camera_index = 0;
        /// <summary>
        /// Set by Draw on the first loading frame; Update starts one content thread and clears it.
        /// </summary>
        bool load_once = false;

        /// <summary>
        /// Darkens by 0.5 per Update, so a fade takes 200 Update calls; its completion runs the
        /// scene transition logic.
        /// </summary>
        public bool fading_out = false;
        /// <summary>
        /// Starts at 100 after a black screen and lightens by 0.5 per Update.
        /// </summary>
        public bool fading_in = false;
        /// <summary>
        /// Black overlay strength 0..100, drawn as alpha fade_amount * 0.01 while either fade flag
        /// is set.
        /// </summary>
        public float fade_amount = 0;
        /// <summary>
        /// Fractional-second accumulator for the black-screen countdown.
        /// </summary>
        public float current_timer = 0;
        /// <summary>
        /// While set, black_text is shown instead of the scene and black_time counts down in
        /// seconds; at 0 the game jumps to black_target and fades in.
        /// </summary>
        public bool black_screen = false;
        public int black_time = 0;
        public camera.camera_name_enum black_target;
        
        /// <summary>
        /// Second batch that copies the render target to the back buffer; Draw recreates it
        /// together with rendtarget.
        /// </summary>
        SpriteBatch targetBatch;
        RenderTarget2D rendtarget;
                
        /// <summary>
        /// Previous and current keyboard snapshots; PressedKey and ReleasedKey compare them for
        /// edges, so both are refreshed once at the top of Update before any key check.
        /// </summary>
        KeyboardState oldKeyboardState;
        KeyboardState currentKeyboardState;
        
        /// <summary>
        /// True on the Update where the key goes from up to down, so holding it counts once.
        /// </summary>
        public bool PressedKey(Keys K)
        {
            if (currentKeyboardState.IsKeyDown(K) && oldKeyboardState.IsKeyUp(K)) { return true; }
            return false;
        }
        /// <summary>
        /// True on each Update while the key is down; used for panning and for highlighting arrow
        /// hints.
        /// </summary>
        public bool HoldingKey(Keys K)
        {
            if (currentKeyboardState.IsKeyDown(K)) { return true; }
            return false;
        }
        /// <summary>
        /// True on the Update where the key goes from down to up.
        /// </summary>
        public bool ReleasedKey(Keys K)
        {
            if (currentKeyboardState.IsKeyUp(K) && oldKeyboardState.IsKeyDown(K)) { return true; }
            return false;
        }

        MouseState oldMouse;
        MouseState newMouse;

        /// <summary>
        /// Scene-9 mail client mode: true shows the list of four mails, false shows pages of the
        /// selected one.
        /// </summary>
        bool computer_menu = true;
        Rectangle[] arrow_rects = new Rectangle[4];
        
        /// <summary>
        /// Shake offset added to the scene texture position in Draw; R.Next(-10, 16) gives -10..15
        /// on each axis.
        /// </summary>
        Vector2 screen_adjustment = new Vector2(0, 0);
        /// <summary>
        /// Per-mail read flags; a mail is marked while its last page is on screen, and with all
        /// four marked the next A press triggers the fang scare.
        /// </summary>
        bool[] already_read = new bool[4];
        /// <summary>
        /// Whole seconds of play since the run started, excluding pause, title and loading; below
        /// 780 at the end of scene 13 unlocks the secret ending.
        /// </summary>
        int win_time = 0;
        /// <summary>
        /// Fractional-second accumulator feeding win_time.
        /// </summary>
        float win_timer = 0;

        /// <summary>
        /// Stops whatever is playing, then plays the current scene's song by index; `which` must be
        /// a valid index into the loaded scene's songs.
        /// </summary>
        public void start_music(int which, bool repeat)
        {
            MediaPlayer.Stop();
            MediaPlayer.Play(_contentLoader.songs[which]);
            MediaPlayer.IsRepeating = repeat;
        }
        public void stop_music()
        {
            MediaPlayer.Stop();
        }
        /// <summary>
        /// Returns the decision UI to idle: empty rows hide it, and zero timers let normal camera
        /// input run again.
        /// </summary>
        public void reset_decisions()
        {
            for (int x = 0; x < 4; x++)
            {
                decision_options[x] = "";
            }
            make_decision_timer = 0;
            flash_decision = 0;
            which_decision = 0;
        }
        /// <summary>
        /// Opens a four-way decision for 400 Update calls; pass "" for rows that should not appear.
        /// While open, the else branch of the input block reads A, S, D and F instead of moving the
        /// camera.
        /// </summary>
        public void new_decision(string A, string B, string C, string D)
        {
            make_decision_timer = 400;
            decision_options[0] = A;
            decision_options[1] = B;
            decision_options[2] = C;
            decision_options[3] = D;
        }

        /// <summary>
        /// Advances exactly one of pause, title, loading, ending screen or play per call, in that
        /// order of priority. In play the order is: timers and effects, the pending camera rebuild,
        /// movement and options, per-scene rules, the axe, then fade completion, which can switch
        /// to another scene or a restart.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Steamworks callbacks are dispatched only when pumped, so this runs per Update while
            // the client is running.
            if (Steamworks.SteamAPI.IsSteamRunning())
            {
                Steamworks.SteamAPI.RunCallbacks();
            }
            
            #region Input Processing
            
            // The old snapshot has to take the previous state before the new one is read;
            // reversing these would leave PressedKey unable to see a key-down edge.
            oldKeyboardState = currentKeyboardState;
            currentKeyboardState = Keyboard.GetState();

            // Escape toggles pause from any state, the title and loading included.
            if (PressedKey(Keys.Escape))
            {
                if (is_paused)
                {
                    is_paused = false;
                }
                else
                {
                    is_paused = true;
                }
            }

            #endregion

            if (is_paused)
            {
                // While paused, Y quits the game and N resumes; other keys are ignored.
                if (PressedKey(Keys.Y))
                {
                    this.Exit();
                }
                if (PressedKey(Keys.N))
                {
                    is_paused = false;
                }
            }
            else if (menu)
            {
                // Starts a run from the title: load the couch scene, zero the run timer and set
                // the narration shown on the black screen after loading.
                if (PressedKey(Keys.Space))
                {
                    loading = true;
                    current_scene = ContentLoader.scene_enum.couch;
                    win_time = 0; win_timer = 0;
                    menu = false;
                    black_text[0] = "I've done well forgetting and my";
                    black_text[1] = "therapist is happy with my progress.";
                    black_text[2] = "";
                    black_text[3] = "";
                    black_text[4] = "Of course she doesn't know that I";
                    black_text[5] = "lied about the root cause...";
                }
            }
            else if (loading)
            {
                // Waits until Draw has shown a loading frame and the teddy frames exist before
                // starting the scene's content thread.
                if (draw_loaded)
                {
                    if (_loadteddy.LoadingDone)
                    {
                        // Draw sets load_once on the first loading frame, so one content thread
                        // starts per load.
                        if (load_once)
                        {
                            // In test mode the first load uses testing_scene; the thread also
                            // switches current_scene so the scene rules see the test scene.
                            if (is_testing && test_once)
                            {
                                new Thread(() =>
                                {
                                    
                                    current_scene = testing_scene;
                                    _contentLoader.Load(Content, testing_scene);

                                }).Start();
                            }
                            else
                            {
                                // Content loads off the main thread so the loading animation keeps
                                // drawing; its LoadingDone flag is polled below.
                                new Thread(() =>
                                {

                                    _contentLoader.Load(Content, current_scene);

                                }).Start();
                            }
                            

                            load_once = false;
                        }
                        
                        // Once content is ready, the loader's flag is cleared for the next load
                        // and play begins behind a black screen that shows black_text.
                        if (_contentLoader.LoadingDone)
                        {
                            loading = false;
                            draw_loaded = false;
                            _contentLoader.LoadingDone = false;
                            
                            // change_camera is set so that, when the black screen ends, the setup
                            // for black_target is built.
                            change_camera = true;
                            black_screen = true;
                            // Default black screen of 10 seconds; the_loop and secret_ending
                            // override it below.
                            black_time = 10;
                            // Clears per-attempt counters so nothing from the previous scene
                            // carries into this one.
                            reset_level_variables();
                            red_screen = 0;
                            screen_shake = false;
                            played_doorbell = false;
                            loop_counter = 0;
                            stop_once = true;
                            can_scare = false;

                            boss_timer = 0;
                            boss_location = -1;

                            // the_loop gets a 14-second black screen and starts its sound 0 right
                            // away, so it plays during the narration.
                            if (current_scene == ContentLoader.scene_enum.the_loop)
                            {
                                black_time = 14;
                                _contentLoader.sounds[0].Play();
                            }
                            if (current_scene == ContentLoader.scene_enum.secret_ending)
                            {
                                black_time = 4;
                            }

                            // A test load starts on the configured setup entry with the test
                            // black-screen length; clearing test_once sends later loads back to
                            // entry 0.
                            if (is_testing && test_once)
                            {
                                test_once = false;
                                black_time = test_wait_black_screen;

                                my_camera = _contentLoader.setup_cameras[testing_start_camera].camera_name;
                                black_target = _contentLoader.setup_cameras[testing_start_camera].camera_name;
                            }
                            else
                            {
                                // Normal loads start on the first setup entry.
                                my_camera = _contentLoader.setup_cameras[0].camera_name;
                                black_target = _contentLoader.setup_cameras[0].camera_name;
                            }

                            // old_camera equals the start camera, so arrival rules keyed on a
                            // different previous camera do not match on this first entry.
                            old_camera = my_camera;
                        }
                    }
                    
                }
            }
            else if (ending_screen)
            {
                // Replay after an ending: also resets camera_index, looking_at and wolf_dead
                // before loading the couch scene again.
                if (PressedKey(Keys.Space))
                {
                    loading = true;
                    current_scene = ContentLoader.scene_enum.couch;
                    ending_screen = false;
                    camera_index = 0; looking_at = 0;
                    wolf_dead = false;
                    win_time = 0; win_timer = 0;
                    menu = false;
                    black_text[0] = "I've done well forgetting and my";
                    black_text[1] = "therapist is happy with my progress.";
                    black_text[2] = "";
                    black_text[3] = "";
                    black_text[4] = "Of course she doesn't know that I";
                    black_text[5] = "lied about the root cause...";
                }
            }
            else
            {
                // The run timer does not advance during the secret ending.
                if (current_scene != ContentLoader.scene_enum.secret_ending)
                {
                    // Elapsed seconds accumulate and one is taken off per whole second, keeping
                    // the remainder: 0.6 + 0.6 = 1.2 counts one second and carries 0.2.
                    win_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    if (win_timer > 1)
                    {
                        win_timer -= 1;
                        win_time += 1;
                    }
                }
                // Zoom steps by zoom_speed toward its target; zooming out at 20 from 250 goes 230,
                // 210, ..., 10, -10, and the checks for zoom_timer <= 1 elsewhere switch it off.
                if (zoom_on)
                {
                    if (zoom_in)
                    {
                        if (zoom_timer < zoom_max)
                        {
                            zoom_timer += zoom_speed;
                        }
                    }
                    else
                    {
                        if (zoom_timer > 0)
                        {
                            zoom_timer -= zoom_speed;
                        }
                    }
                }

                // The timer is not reloaded while shaking, so after it reaches 0 a new offset is
                // drawn on each Update.
                if (screen_shake)
                {
                    screen_shake_timer -= 1;
                    if (screen_shake_timer <= 0)
                    {
                        screen_adjustment = new Vector2(R.Next(-10, 16), R.Next(-10, 16));
                    }
                }
                else
                {
                    // Stopping the shake puts the scene back in place.
                    screen_adjustment = new Vector2(0, 0);
                    screen_shake_timer = 0;
                }
                // When the lockout ends the prompt jitter is cleared so the prompt redraws
                // centred.
                if (fail_timer > 0)
                {
                    fail_timer -= 1;
                    if (fail_timer <= 0)
                    {
                        fail_offset = new Vector2(0, 0);
                    }
                }
                // Pulse: rises by one to 100, falls to 75, rises again; a start value of 50 climbs
                // through 75 first, and 0 leaves the pulse off.
                if (red_screen > 0)
                {
                    if (red_screen_direction)
                    {
                        red_screen += 1;
                        if (red_screen >= 100)
                        {
                            red_screen_direction = false;
                        }
                    }
                    else
                    {
                        red_screen -= 1;
                        if (red_screen <= 75)
                        {
                            red_screen_direction = true;
                        }
                    }
                }
                
                // Camera logic and scene rules run outside the black screen; the else branch at
                // the end counts the black screen down.
                if (!black_screen)
                {
                    // Rebuilds the current camera. temp_index, when an arrival rule below sets it,
                    // replaces the setup's start index so the view resumes at the spot that
                    // matches the camera the player came from.
                    if (change_camera)
                    {
                        // Old shots and options are cleared here and refilled from the setup entry
                        // after the arrival rules.
                        _contentLoader.option.Clear();
                        _contentLoader.camera_shots.Clear();
                        // A wrong-key lockout does not carry into the new camera.
                        fail_timer = 0;
                        fail_offset = new Vector2(0, 0);
                        int temp_index = -1;
                        // Couch and head scenes: starting indices per pair of new and previous
                        // camera; for example entering the dining pan from the kitchen pan starts
                        // at index 3.
                        if (current_scene == ContentLoader.scene_enum.couch || current_scene == ContentLoader.scene_enum.mary_head)
                        {
                            if (my_camera == camera.camera_name_enum.scene2_family_pan && old_camera == camera.camera_name_enum.scene2_family_to_dining)
                            {
                                temp_index = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene2_dining_pan && old_camera == camera.camera_name_enum.scene2_dining_to_family)
                            {
                                temp_index = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene2_dining_pan && old_camera == camera.camera_name_enum.scene2_dining_to_kitchen)
                            {
                                temp_index = 22;
                            }
                            if (my_camera == camera.camera_name_enum.scene2_kitchen_pan && old_camera == camera.camera_name_enum.scene2_kitchen_to_dining)
                            {
                                temp_index = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene2_dining_pan && old_camera == camera.camera_name_enum.scene2_kitchen_pan)
                            {
                                temp_index = 3;
                            }
                            // Arriving in the dining room from the computer starts at index 8 and,
                            // once per attempt, rings the doorbell and edits setup entry 6.
                            if (my_camera == camera.camera_name_enum.scene2_dining_pan && old_camera == camera.camera_name_enum.scene2_computer_to_dining)
                            {
                                temp_index = 8;
                                if (!played_doorbell)
                                {
                                    played_doorbell = true;
                                    _contentLoader.sounds[0].Play();
                                    //this is cheating but since we use this attribute for music above and the doorbell here we can just add to foor 6
                                    _contentLoader.setup_cameras[6].options_to_add.Add(new option(option.button_press_enum.FORWARD, 13, 14, camera.camera_name_enum.scene2_kitchen_to_box, camera.camera_name_enum.scene2_lookat_box));
                                    // The setup entry itself is edited, not the live lists, so
                                    // removing values 112..114 and adding 126..128 applies
                                    // whenever that camera is next built while this content stays
                                    // loaded.
                                    _contentLoader.setup_cameras[6].shots_to_add.Remove(112);
                                    _contentLoader.setup_cameras[6].shots_to_add.Remove(113);
                                    _contentLoader.setup_cameras[6].shots_to_add.Remove(114);
                                    _contentLoader.setup_cameras[6].shots_to_add.Add(126);
                                    _contentLoader.setup_cameras[6].shots_to_add.Add(127);
                                    _contentLoader.setup_cameras[6].shots_to_add.Add(128);
                                }
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.the_loop)
                        {
                            // the_loop: sound cues on entering cameras, plus lap bookkeeping where
                            // each return from bedroom 2 to bedroom 1 counts one lap.
                            if (my_camera == camera.camera_name_enum.scene3_rail_to_look_at_towel)
                            {
                                _contentLoader.sounds[1].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene3_grab_towel)
                            {
                                _contentLoader.sounds[2].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene3_to_dry_off)
                            {
                                _contentLoader.sounds[3].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene3_shower_to_bedroom1 || my_camera == camera.camera_name_enum.scene3_bedroom2_to_1)
                            {
                                _contentLoader.sounds[4].Play();
                            }
                            // Returning to bedroom 1 from bedroom1_to_2 or from the door camera
                            // resumes at index 4.
                            if (my_camera == camera.camera_name_enum.scene3_bedroom1 && old_camera == camera.camera_name_enum.scene3_bedroom1_to_2)
                            {
                                temp_index = 4;
                            }
                            // Laps: after the second one loop_counter is 2, and the bedroom-1
                            // index-4 rule then opens the door and raises it to 3.
                            if (my_camera == camera.camera_name_enum.scene3_bedroom1 && old_camera == camera.camera_name_enum.scene3_bedroom2_to_1)
                            {
                                loop_counter++;
                            }
                            if (my_camera == camera.camera_name_enum.scene3_bedroom1 && old_camera == camera.camera_name_enum.scene3_door_opening)
                            {
                                temp_index = 4;
                            }
                            // Third trip: the return walk is swapped for its scare version before
                            // the setup lookup, so the scare shots load instead; raising
                            // loop_counter to 4 keeps this from repeating.
                            if (loop_counter == 3 && my_camera == camera.camera_name_enum.scene3_bedroom2_to_1)
                            {
                                my_camera = camera.camera_name_enum.scene3_scare_bedroom2_to_1;
                                final_target = camera.camera_name_enum.scene3_scare_bedroom1;

                                start_music(0, true);

                                loop_counter++;
                            }
                            // Leaving the wolf scare into its wait camera ends the shake and
                            // starts the fade whose end loads the_loop2.
                            if (my_camera == camera.camera_name_enum.scene3_scare_wolf_wait && old_camera == camera.camera_name_enum.scene3_scare_wolf)
                            {
                                screen_shake = false;
                                fading_out = true;
                                fade_amount = 0;
                            }

                            // Coming back to the scare bedroom from the middle resumes at index 3.
                            if (my_camera == camera.camera_name_enum.scene3_scare_bedroom1 && old_camera == camera.camera_name_enum.scene3_scare_bedroom1_to_middle)
                            {
                                temp_index = 3;
                            }

                        }
                        else if (current_scene == ContentLoader.scene_enum.the_loop2)
                        {
                            // the_loop2: arrival indices, lap counting and attack effects.
                            if (my_camera == camera.camera_name_enum.scene4_laundry && old_camera == camera.camera_name_enum.scene4_laundry_to_bedroom1)
                            {
                                temp_index = 4;
                            }
                            
                            if (my_camera == camera.camera_name_enum.scene4_bedroom2 && old_camera == camera.camera_name_enum.scene4_bedroom2_to_dresser)
                            {
                                temp_index = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene4_bedroom2 && old_camera == camera.camera_name_enum.scene4_hideB_to_bedroom2)
                            {
                                temp_index = 11;
                            }
                            if (my_camera == camera.camera_name_enum.scene4_bedroom1)
                            {
                                if (old_camera == camera.camera_name_enum.scene4_bedroom1_to_2 || old_camera == camera.camera_name_enum.scene4_laundry)
                                {
                                    temp_index = 7;
                                }
                            }
                            // Each walk from bedroom 2 to 1 is a lap: the second lap starts a
                            // chase tied to hideA, the third one tied to hideB, and from the
                            // fourth the bedroom-1 rule fades the scene out.
                            if (my_camera == camera.camera_name_enum.scene4_bedroom2_to_1)
                            {
                                loop_counter++;
                                if (loop_counter == 2)
                                {
                                    boss_location = 1; boss_timer = 0;
                                }
                                if (loop_counter == 3)
                                {
                                    boss_location = 2; boss_timer = 0;
                                }
                                _contentLoader.sounds[0].Play();
                            }
                            // Entering any of the five attack cameras plays sound 2 and starts the
                            // shake; the matching _end cameras stop it.
                            if (my_camera == camera.camera_name_enum.scene4_badguy_attack1
                               || my_camera == camera.camera_name_enum.scene4_badguy_attack2
                               || my_camera == camera.camera_name_enum.scene4_badguy_attack3
                               || my_camera == camera.camera_name_enum.scene4_badguy_attack4
                               || my_camera == camera.camera_name_enum.scene4_badguy_attack5)
                            {
                                _contentLoader.sounds[2].Play();
                                screen_shake = true;
                            }

                         
                        }
                        else if (current_scene == ContentLoader.scene_enum.hall_battle)
                        {
                            // Returning from the foot close-up cancels its red, shake and zoom and
                            // resumes at index 2; speed 20 shrinks a 250 zoom to -10 in 13 Update
                            // calls.
                            if (my_camera == camera.camera_name_enum.scene5_bedroom1 && old_camera == camera.camera_name_enum.foot_focus)
                            {
                                red_screen = 0;
                                zoom_in = false;
                                zoom_speed = 20;
                                screen_shake = false;
                                temp_index = 2;
                            }
                            
                            
                            // A kill camera starts the fade whose end restarts the hall.
                            if (my_camera == camera.camera_name_enum.scene5_attic_kill || my_camera == camera.camera_name_enum.scene5_bedroom_kill)
                            {
                                _contentLoader.sounds[2].Play();
                                fade_amount = 0;
                                fading_out = true;
                            }
                            // Shutting either door counts one repel and resets the enemy, so the
                            // next warning comes 500 Update calls later; after three the hall rule
                            // fades to the escape scene.
                            if (my_camera == camera.camera_name_enum.scene5_attic_shut || my_camera == camera.camera_name_enum.scene5_bedroom_shut)
                            {
                                loop_counter++;
                                enemy_location = -1; enemy_timer = -300;
                            }
                            if (my_camera == camera.camera_name_enum.scene5_bedroom1 && old_camera == camera.camera_name_enum.scene5_bedroom1_to_2)
                            {
                                temp_index = 4;
                            }
                            // Coming back to the hall from a shut door resumes looking at that
                            // door: index 1 for the attic, index 7 for the bedroom.
                            if (my_camera == camera.camera_name_enum.scene5_hall && old_camera == camera.camera_name_enum.scene5_attic_shut)
                            {
                                temp_index = 1;
                            }
                            if (my_camera == camera.camera_name_enum.scene5_hall && old_camera == camera.camera_name_enum.scene5_bedroom_shut)
                            {
                                temp_index = 7;
                            }
                            if (my_camera == camera.camera_name_enum.scene5_bedroom2_to_hall)
                            {
                                _contentLoader.sounds[0].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene5_door_to_bedroom1)
                            {
                                _contentLoader.sounds[4].Play();
                            }
                        }
                        // escape: loop_counter records puzzle progress, 1 after to_queen and 2
                        // after place_queen, and later decides which options and shots downhall
                        // and family offer.
                        if (current_scene == ContentLoader.scene_enum.escape)
                        {
                            if (my_camera == camera.camera_name_enum.scene6_to_queen)
                            {
                                loop_counter = 1;
                            }
                            if (my_camera == camera.camera_name_enum.scene6_place_queen)
                            {
                                loop_counter = 2;
                            }
                            // Song 0 loops on entering the upstairs hall unless the previous
                            // camera was hall_to_downstairs.
                            if (my_camera == camera.camera_name_enum.scene6_hall && old_camera != camera.camera_name_enum.scene6_hall_to_downstairs)
                            {
                                start_music(0, true);
                            }
                            // Going downstairs stops the music and starts the downstairs hall at
                            // index 27; other arrivals in downhall resume at indices 8, 21 or 16
                            // by where the player came from.
                            if (my_camera == camera.camera_name_enum.scene6_downhall && old_camera == camera.camera_name_enum.scene6_hall)
                            {
                                stop_music();
                                temp_index = 27;
                            }
                            if (my_camera == camera.camera_name_enum.scene6_downhall && old_camera == camera.camera_name_enum.scene6_downhall_to_family)
                            {
                                temp_index = 8;
                            }
                            if (my_camera == camera.camera_name_enum.scene6_downhall && old_camera == camera.camera_name_enum.scene6_family)
                            {
                                temp_index = 21;
                            }
                            if (my_camera == camera.camera_name_enum.scene6_downhall && old_camera == camera.camera_name_enum.scene6_downhall_to_kitchenA)
                            {
                                temp_index = 16;
                            }
                            // After the wolf flash the kitchen walk resumes at index 2, and
                            // old_camera is rewritten to downhall so that walking back with Down
                            // returns to the hallway rather than to the flash camera.
                            if (my_camera == camera.camera_name_enum.scene6_downhall_to_kitchenA && old_camera == camera.camera_name_enum.scene6_wolf_flash)
                            {
                                temp_index = 2;
                                old_camera = camera.camera_name_enum.scene6_downhall;
                            }

                            // Wolf kill: sound, shake and a fade whose end, on wolf_kill_end,
                            // restarts at the upstairs hall.
                            if (my_camera == camera.camera_name_enum.scene6_wolf_kill)
                            {
                                _contentLoader.sounds[0].Play();
                                screen_shake = true;

                                fade_amount = 0;
                                fading_out = true;
                            }
                            // Family-room arrival: the previous camera picks 12 or 4; then
                            // final_target, still the value set when the previous camera was left
                            // because the setup lookup runs later, can override with 17 or 13 by
                            // puzzle progress.
                            if (my_camera == camera.camera_name_enum.scene6_family)
                            {
                                if (old_camera == camera.camera_name_enum.scene6_flickering)
                                {
                                    temp_index = 12;
                                }
                                else if (old_camera == camera.camera_name_enum.scene6_from_chess)
                                {
                                    temp_index = 4;
                                }
                                else if (old_camera == camera.camera_name_enum.scene6_place_queen)
                                {
                                    temp_index = 4;
                                    _contentLoader.sounds[2].Play();
                                }

                                if (final_target == camera.camera_name_enum.scene6_downhall)
                                {
                                    if (loop_counter < 2)
                                    {
                                        temp_index = 17;
                                    }
                                    else if (loop_counter == 2)
                                    {
                                        temp_index = 13;
                                    }
                                }
                                if (old_camera == camera.camera_name_enum.scene6_downhall && final_target == camera.camera_name_enum.scene6_family)
                                {
                                    temp_index = 4;
                                }
                            }
                        }
                        // losing_to_teddy: sound cues on falls and getting up, looping music at
                        // wait3, and at dead a fade with red pulse, shake and a slow zoom; the
                        // fade's end loads in_bed.
                        if (current_scene == ContentLoader.scene_enum.losing_to_teddy)
                        {
                            if (my_camera == camera.camera_name_enum.scene7_bed && old_camera == camera.camera_name_enum.scene7_to_teddy)
                            {
                                temp_index = 4;
                            }
                            if (my_camera == camera.camera_name_enum.scene7_fall1)
                            {
                                _contentLoader.sounds[0].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene7_up1)
                            {
                                _contentLoader.sounds[1].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene7_fall2)
                            {
                                _contentLoader.sounds[2].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene7_wait3)
                            {
                                start_music(0, true);
                            }
                            if (my_camera == camera.camera_name_enum.scene7_dead)
                            {
                                fading_out = true;
                                fade_amount = 0;
                                red_screen = 75;
                                red_screen_direction = true;
                                screen_shake = true;
                                zoom_in = true;
                                zoom_max = 250;
                                zoom_timer = 0;
                                zoom_on = true;
                                zoom_speed = 1;
                            }
                        }
                        // in_bed: entering the bedroom draws a blanket key; the four wolf-kill
                        // waits and the computer wait start fades that either restart the bedroom
                        // or load the computer scene.
                        if (current_scene == ContentLoader.scene_enum.in_bed)
                        {
                            if (my_camera == camera.camera_name_enum.scene8_bedroom)
                            {
                                blanket_button = R.Next(0, 4);
                            }
                            if (my_camera == camera.camera_name_enum.scene8_wolfkill1_wait || my_camera == camera.camera_name_enum.scene8_wolfkill2_wait
                                || my_camera == camera.camera_name_enum.scene8_wolfkill3_wait || my_camera == camera.camera_name_enum.scene8_wolfkill4_wait)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene8_computer_wait)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                        }
                        // computer: the fang wait's fade leads to the crawling scene.
                        if (current_scene == ContentLoader.scene_enum.computer)
                        {
                            if (my_camera == camera.camera_name_enum.scene9_fang_wait )
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                        }
                        // crawling: both axe deaths flash red, shake and play sound 2 on the
                        // approach; the death cameras fade into a restart at floor_wait, and
                        // paperwait fades into get_axe.
                        if (current_scene == ContentLoader.scene_enum.crawling)
                        {
                            if (my_camera == camera.camera_name_enum.scene10_toaxedeath1)
                            {
                                red_screen = 50;
                                screen_shake = true;
                                _contentLoader.sounds[2].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene10_axedeath1)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene10_toaxedeath2)
                            {
                                red_screen = 50;
                                screen_shake = true;
                                _contentLoader.sounds[2].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene10_axedeath2)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene10_floor_wait8)
                            {
                                _contentLoader.sounds[1].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene10_paperwait)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                        }
                        // get_axe: burnt fades into the wolf fight, to_paper drops the axe, and
                        // grabaxe below picks it up.
                        if (current_scene == ContentLoader.scene_enum.get_axe)
                        {
                            if (my_camera == camera.camera_name_enum.scene11_burnt)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene11_to_paper)
                            {
                                has_axe = false;
                            }
                            if (my_camera == camera.camera_name_enum.scene11_burnt)
                            {
                                fading_out = true;
                                fade_amount = 0;
                            }
                        }
                       
                        // fight_wolf: the loop bedroom resumes at index 3 when coming back from
                        // looptodoor.
                        if (current_scene == ContentLoader.scene_enum.fight_wolf)
                        {
                            if (my_camera == camera.camera_name_enum.scene12_bedroomloop && old_camera == camera.camera_name_enum.scene12_looptodoor)
                            {
                                temp_index = 3;
                            }
                            // Any of the three wolf kills drops the axe, plays sound 1, flashes
                            // red, shakes and fades; the fade's end restarts at waitwolfblack with
                            // the axe returned.
                            if ( my_camera == camera.camera_name_enum.scene12_wolfkill1 ||  my_camera ==  camera.camera_name_enum.scene12_wolfkill2 || my_camera == camera.camera_name_enum.scene12_wolfkill3)
                            {
                                _contentLoader.sounds[1].Play();
                                has_axe = false;
                                red_screen = 80;
                                screen_shake = true;
                                fading_out = true;
                                fade_amount = 0;

                            }
                            if (my_camera == camera.camera_name_enum.scene12_breakdoor)
                            {
                                has_axe = false;
                            }
                            if (my_camera == camera.camera_name_enum.scene12_floorwait)
                            {
                                _contentLoader.sounds[3].Play();
                            }
                            // Each entry into the bedroom loop, except from looptodoor, adds one
                            // to wolf_hide; at 4 the fade starts, and its end loads the ending
                            // scene.
                            if (my_camera == camera.camera_name_enum.scene12_bedroomloop && old_camera != camera.camera_name_enum.scene12_looptodoor)
                            {
                                wolf_hide++;
                                if (wolf_hide == 4)
                                {
                                    fading_out = true;
                                    fade_amount = 0;
                                }
                            }
                        }
                        // ending: knife3 fades out, which finishes the run; waitphone starts the
                        // long phone wait with shake, red and sound; loopdoor starts a speed-5
                        // zoom that the later rules turn into the attic door.
                        if (current_scene == ContentLoader.scene_enum.ending)
                        {
                            if (my_camera == camera.camera_name_enum.scene13_knife3)
                            {
                                fade_amount = 0;
                                fading_out = true;
                            }
                            if (my_camera == camera.camera_name_enum.scene13_to_knife2 || my_camera == camera.camera_name_enum.scene13_to_knife3)
                            {
                                _contentLoader.sounds[1].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene13_waitphone)
                            {
                                screen_shake = true;
                                red_screen = 80;
                                _contentLoader.sounds[2].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene13_to_bedroom1 || my_camera == camera.camera_name_enum.scene13_to_attic_stair_wait)
                            {
                                _contentLoader.sounds[0].Play();
                            }
                            if (my_camera == camera.camera_name_enum.scene13_to_shower_2_rail)
                            {
                                start_music(0, true);
                            }
                            if (my_camera == camera.camera_name_enum.scene13_loopdoor)
                            {
                                stop_music();
                                red_screen = 75;
                                red_screen_direction = true;
                                screen_shake = true;
                                zoom_in = true;
                                zoom_max = 250;
                                zoom_timer = 0;
                                zoom_on = true;
                                zoom_speed = 5;
                            }
                            if (my_camera == camera.camera_name_enum.scene13_shower_2_rail && old_camera == camera.camera_name_enum.scene13_to_shower_door)
                            {
                                temp_index = 0;
                            }
                            if (my_camera == camera.camera_name_enum.scene13_bedroom1 && old_camera == camera.camera_name_enum.scene13_to_loopdoor)
                            {
                                temp_index = 4;
                            }
                        }
                        // This check does not look at current_scene; it plays sound 0 of whatever
                        // content is loaded.
                        if (my_camera == camera.camera_name_enum.scene14_win_stand)
                        {
                            _contentLoader.sounds[0].Play();
                        }
                        // Setup lookup: the first entry whose camera_name matches supplies target,
                        // movement mode, speed, start index, shots and options; if none matches,
                        // the lists stay empty from the clear above.
                        for (int x = 0; x < _contentLoader.setup_cameras.Count(); x++)
                        {
                            if (_contentLoader.setup_cameras[x].camera_name == my_camera)
                            {
                                final_target = _contentLoader.setup_cameras[x].target_name;
                                can_move = _contentLoader.setup_cameras[x].can_move;
                                circle = _contentLoader.setup_cameras[x].circle;
                                left_right = _contentLoader.setup_cameras[x].left_right;
                                // -1 means no arrival rule fired, so the setup's own start index
                                // applies.
                                if (temp_index == -1)
                                {
                                    camera_index = _contentLoader.setup_cameras[x].cam_index;
                                }
                                else
                                {
                                    camera_index = temp_index;
                                }

                                speed = _contentLoader.setup_cameras[x].speed;

                                // Shots are copied value by value, so the scene rules below can
                                // edit camera_shots without touching the setup entry.
                                for (int y = 0; y < _contentLoader.setup_cameras[x].shots_to_add.Count(); y++)
                                {
                                    _contentLoader.camera_shots.Add(_contentLoader.setup_cameras[x].shots_to_add[y]);
                                }

                                for (int y = 0; y < _contentLoader.setup_cameras[x].options_to_add.Count(); y++)
                                {
                                    // Each option is copied into a new object, so rules that later
                                    // rewrite button_press or left_side/right_side change the live
                                    // option and leave the setup as loaded.
                                    _contentLoader.option.Add(new option(_contentLoader.setup_cameras[x].options_to_add[y].button_press, 
                                        _contentLoader.setup_cameras[x].options_to_add[y].left_side, 
                                        _contentLoader.setup_cameras[x].options_to_add[y].right_side, 
                                        _contentLoader.setup_cameras[x].options_to_add[y].target_camera, 
                                        _contentLoader.setup_cameras[x].options_to_add[y].final_target));
                                }

                                // Stops at the first match; later entries with the same name are
                                // not read.
                                break;
                            }
                        }

                        // These edits have to follow the lookup because they index into the
                        // freshly built option and shot lists.
                        if (current_scene == ContentLoader.scene_enum.the_loop2)
                        {

                            //randomize option 1 and 2's buttons in laundry
                            if (my_camera == camera.camera_name_enum.scene4_laundry)
                            {
                                // 0 keeps the loaded key and 1..3 switch to D, S or F, so each of
                                // the four keys comes up one time in four.
                                int which = R.Next(0, 4);
                                if (which == 1) { _contentLoader.option[1].button_press = option.button_press_enum.D; }
                                if (which == 2) { _contentLoader.option[1].button_press = option.button_press_enum.S; }
                                if (which == 3) { _contentLoader.option[1].button_press = option.button_press_enum.F; }
                            }

                            if (my_camera == camera.camera_name_enum.scene4_dresser)
                            {
                                int which = R.Next(0, 4);
                                if (which == 1) { _contentLoader.option[0].button_press = option.button_press_enum.D; }
                                if (which == 2) { _contentLoader.option[0].button_press = option.button_press_enum.S; }
                                if (which == 3) { _contentLoader.option[0].button_press = option.button_press_enum.F; }
                            }
                            if (my_camera == camera.camera_name_enum.scene4_bedroom1 )
                            {
                                if (old_camera == camera.camera_name_enum.scene4_bedroom1_to_2 || old_camera == camera.camera_name_enum.scene4_laundry)
                                {
                                    temp_index = 7;
                                }
                                // With the chase tied to hideA, option 1's range becomes 99..99,
                                // so it matches just when camera_index is 99.
                                if (boss_location == 1)
                                {
                                    _contentLoader.option[1].left_side = 99;
                                    _contentLoader.option[1].right_side = 99;
                                }
                            }
                            // Running to hideA while that chase is on replaces the walk with shots
                            // 28..34.
                            if (my_camera == camera.camera_name_enum.scene4_laundry_to_hideA && boss_location == 1 && boss_timer != 0)
                            {
                                _contentLoader.camera_shots.Clear();
                                for (int x = 28; x < 35; x++)
                                {
                                    _contentLoader.camera_shots.Add(x);
                                }
                            }
                            // With the chase tied to hideB, bedroom 2's option 1 is moved to index
                            // 99 the same way, and the walk to hideB below is replaced with shots
                            // 80..86.
                            if (my_camera == camera.camera_name_enum.scene4_bedroom2 && boss_location == 2)
                            {
                                _contentLoader.option[1].left_side = 99;
                                _contentLoader.option[1].right_side = 99;
                            }
                            if (my_camera == camera.camera_name_enum.scene4_dresser_to_hideB && boss_location == 2 && boss_timer != 0)
                            {
                                _contentLoader.camera_shots.Clear();
                                for (int x = 80; x < 87; x++)
                                {
                                    _contentLoader.camera_shots.Add(x);
                                }
                            }
                        }
                        // Attic attack: a random key for the escape option and a shot list whose
                        // first shot depends on how long the enemy waited, so a later arrival
                        // starts the attack further along.
                        if (my_camera == camera.camera_name_enum.scene5_attic_attack)
                        {
                            _contentLoader.camera_shots.Clear();

                            int which = R.Next(0, 4);
                            if (which == 1) { _contentLoader.option[0].button_press = option.button_press_enum.D; }
                            if (which == 2) { _contentLoader.option[0].button_press = option.button_press_enum.S; }
                            if (which == 3) { _contentLoader.option[0].button_press = option.button_press_enum.F; }

                            // Subtracting the remainder before dividing is floor division for
                            // these values; start = floor((enemy_timer - 220) / 50) + 29, capped
                            // at 41. enemy_timer 330 gives 2, so shots 31..41; 900 gives 13, so
                            // just shot 41.
                            int start = enemy_timer - 220;
                            start = (start - start % 50) / 50;
                            if (29 + start > 41) { start = 41; }
                            else { start = start + 64 - 35; }
                            for (int x = start; x < 42; x++)
                            {
                                _contentLoader.camera_shots.Add(x);
                            }
                        }
                        // Bedroom attack: same scheme with base 54 and cap 63; enemy_timer 330
                        // gives start 56, so shots 56..63.
                        if (my_camera == camera.camera_name_enum.scene5_bedroom_attack)
                        {
                            _contentLoader.camera_shots.Clear();

                            int which = R.Next(0, 4);
                            if (which == 1) { _contentLoader.option[0].button_press = option.button_press_enum.D; }
                            if (which == 2) { _contentLoader.option[0].button_press = option.button_press_enum.S; }
                            if (which == 3) { _contentLoader.option[0].button_press = option.button_press_enum.F; }

                            int start = enemy_timer - 220;
                            start = (start - start % 50) / 50;
                            if (54 + start > 63) { start = 63; }
                            else { start = start + 89 - 35; }
                            for (int x = start; x < 64; x++)
                            {
                                _contentLoader.camera_shots.Add(x);
                            }
                        }
                        // escape pruning after the lookup. RemoveAt shifts later items down, so
                        // two RemoveAt(2) calls remove the original options 2 and 3.
                        if (current_scene == ContentLoader.scene_enum.escape)
                        {
                            if (my_camera == camera.camera_name_enum.scene6_downhall)
                            {
                                if (loop_counter < 2)
                                {
                                    _contentLoader.option.RemoveAt(2);
                                    _contentLoader.option.RemoveAt(2);
                                }
                                else
                                {
                                    _contentLoader.option.RemoveAt(1);
                                }
                            }

                            // loop_counter 0 removes original options 3, 4 and 5; 1 removes
                            // originals 0, 1 and 2 and then original 5, now at index 2; 2 removes
                            // the first five. The setup must hold enough options or RemoveAt
                            // throws ArgumentOutOfRangeException.
                            if (my_camera == camera.camera_name_enum.scene6_family)
                            {
                                if (loop_counter == 0)
                                {
                                    _contentLoader.option.RemoveAt(3);
                                    _contentLoader.option.RemoveAt(3);
                                    _contentLoader.option.RemoveAt(3);
                                }
                                if (loop_counter == 1)
                                {
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(2);
                                }
                                if (loop_counter == 2)
                                {
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.option.RemoveAt(0);
                                }

                                // Extra shots are appended after the setup's own: 144, 89..95 and
                                // 101 before the puzzle is finished, 151, 90..92 and 154 once
                                // loop_counter is 2, then 155..159 whatever the counter.
                                if (loop_counter == 0)
                                {
                                    _contentLoader.camera_shots.Add(144);
                                    for (int x = 89; x < 96; x++)
                                    {
                                        _contentLoader.camera_shots.Add(x);
                                    }
                                    _contentLoader.camera_shots.Add(101);
                                }
                                if (loop_counter == 1)
                                {
                                    _contentLoader.camera_shots.Add(144);
                                    for (int x = 89; x < 96; x++)
                                    {
                                        _contentLoader.camera_shots.Add(x);
                                    }
                                    _contentLoader.camera_shots.Add(101);
                                }
                                if (loop_counter == 2)
                                {
                                    _contentLoader.camera_shots.Add(151);
                                    for (int x = 90; x < 93; x++)
                                    {
                                        _contentLoader.camera_shots.Add(x);
                                    }
                                    _contentLoader.camera_shots.Add(154);
                                }
                                for (int x = 155; x < 160; x++)
                                {
                                    _contentLoader.camera_shots.Add(x);
                                }
                            }
                            // The chess view drops option 1 before the first puzzle step and
                            // option 0 afterwards.
                            if (my_camera == camera.camera_name_enum.scene6_look_chess)
                            {
                                if (loop_counter == 0)
                                {
                                    _contentLoader.option.RemoveAt(1);
                                }
                                else
                                {
                                    _contentLoader.option.RemoveAt(0);
                                }
                            }
                        }
                        // crawling pruning: which of two options and shots survive depends on
                        // whether the player is returning from the next step.
                        if (current_scene == ContentLoader.scene_enum.crawling)
                        {
                            if (my_camera == camera.camera_name_enum.scene10_floor_wait2)
                            {
                                if (old_camera == camera.camera_name_enum.scene10_tofloor_wait3)
                                {
                                    _contentLoader.option.RemoveAt(1);
                                    _contentLoader.camera_shots.RemoveAt(1);
                                }
                                else
                                {
                                    // A fresh arrival drops the first option and shot, restarts
                                    // the wait counter at 0 and plays sound 0.
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.camera_shots.RemoveAt(0);
                                    door_trigger = 0;
                                    _contentLoader.sounds[0].Play();
                                }
                            }
                            if (my_camera == camera.camera_name_enum.scene10_floor_wait5)
                            {
                                if (old_camera == camera.camera_name_enum.scene10_tofloor_wait6)
                                {
                                    _contentLoader.option.RemoveAt(1);
                                }
                                else
                                {
                                    _contentLoader.option.RemoveAt(0);
                                    door_trigger = 0;
                                    _contentLoader.sounds[0].Play();
                                }
                            }
                        }
                        // Office: after grabbing the axe option 0 and shot 4 are removed,
                        // otherwise option 1 and shot 3, so the office offers a different exit
                        // before and after.
                        if (current_scene == ContentLoader.scene_enum.get_axe)
                        {
                            if (my_camera == camera.camera_name_enum.scene11_office)
                            {
                                if (old_camera == camera.camera_name_enum.scene11_grabaxe)
                                {
                                    _contentLoader.option.RemoveAt(0);
                                    _contentLoader.camera_shots.RemoveAt(4);
                                }
                                else
                                {
                                    _contentLoader.option.RemoveAt(1);
                                    _contentLoader.camera_shots.RemoveAt(3);
                                }
                            }
                            if (my_camera == camera.camera_name_enum.scene11_grabaxe)
                            {
                                has_axe = true;
                            }
                        }
                       
                        if (current_scene == ContentLoader.scene_enum.fight_wolf)
                        {
                            // Re-entering waitwolf from itself removes the first option and lifts
                            // door_trigger above 0, which starts the wolf approach rule below.
                            if (my_camera == camera.camera_name_enum.scene12_waitwolf && old_camera == camera.camera_name_enum.scene12_waitwolf)
                            {
                              
                                    door_trigger++;
                                    _contentLoader.option.RemoveAt(0);
                                
                            }

                        }
                        if (current_scene == ContentLoader.scene_enum.ending)
                        {
                            // Attic: arriving from the stair wait drops option 1; any other
                            // arrival drops option 0, starts at index 0 and plays song 1 without
                            // repeating.
                            if (my_camera == camera.camera_name_enum.scene13_attic)
                            {
                                if (old_camera == camera.camera_name_enum.scene13_attic_stair_wait)
                                {
                                    _contentLoader.option.RemoveAt(1);
                                }
                                else
                                {
                                    _contentLoader.option.RemoveAt(0);
                                    camera_index = 0;
                                    start_music(1, false);
                                }
                            }
                        }
                        // Cleared at the end of the rebuild so rules later in this Update can
                        // request another change for the next Update.
                        change_camera = false;
                    }

                    // Normal input runs while no input wait and no decision is open; otherwise the
                    // else branch counts those down and reads the decision keys.
                    if (wait_input_time == 0 && make_decision_timer == 0)
                    {
                        // During an axe swing, movement and options are ignored unless the red
                        // overlay is up.
                        if (!has_axe || swinging <= 0 || red_screen != 0)
                        {
                            if (can_move)
                            {
                                // Left/right or back/forward movement that stops at the ends;
                                // frozen, set during the scene-8 wolf stare, ignores the keys.
                                if (!circle && !frozen)
                                {
                                    if (left_right)
                                    {
                                        // Holding Left drains the accumulator by speed; at 0 it
                                        // resets to the middle and the index steps, so a held key
                                        // steps every (max_between / 2) / speed Update calls, 5 /
                                        // 0.5 = 10 by default values.
                                        if (HoldingKey(Keys.Left))
                                        {
                                            time_between -= speed;
                                            if (time_between <= 0)
                                            {
                                                time_between = max_between / 2;
                                                if (camera_index > 0)
                                                {
                                                    camera_index--;
                                                    // In the scene-8 bedroom each step rerolls the
                                                    // blanket key while hiding is still possible or a
                                                    // blanket is up.
                                                    if (my_camera == camera.camera_name_enum.scene8_bedroom)
                                                    {
                                                        if (wolf_hide < 3 || blankets > 0)
                                                        {
                                                            blanket_button = R.Next(0, 4);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        if (HoldingKey(Keys.Right))
                                        {
                                            time_between += speed;
                                            if (time_between >= max_between)
                                            {
                                                time_between = max_between / 2;
                                                if (camera_index < _contentLoader.camera_shots.Count() - 1)
                                                {
                                                    camera_index++;
                                                    if (my_camera == camera.camera_name_enum.scene8_bedroom)
                                                    {
                                                        if (wolf_hide < 3 || blankets > 0)
                                                        {
                                                            blanket_button = R.Next(0, 4);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Down at index 0 backs out: my_camera and old_camera
                                        // swap, so the next Update rebuilds the previous camera.
                                        if (HoldingKey(Keys.Down))
                                        {
                                            time_between -= speed;
                                            if (time_between <= 0)
                                            {
                                                time_between = max_between / 2;
                                                if (camera_index > 0)
                                                {
                                                    camera_index--;
                                                }
                                                else
                                                {
                                                    change_camera = true;
                                                    camera.camera_name_enum temp = my_camera;
                                                    my_camera = old_camera;
                                                    old_camera = temp;
                                                }
                                            }
                                        }
                                        // Up past the last shot walks on to final_target.
                                        if (HoldingKey(Keys.Up))
                                        {
                                            time_between += speed;
                                            if (time_between >= max_between)
                                            {
                                                time_between = max_between / 2;
                                                if (camera_index < _contentLoader.camera_shots.Count() - 1)
                                                {
                                                    camera_index++;
                                                }
                                                else
                                                {
                                                    change_camera = true;
                                                    my_camera = final_target;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (!frozen)
                                {
                                    // Circular cameras wrap: left from index 0 goes to the last
                                    // shot, right from the last goes to 0.
                                    if (HoldingKey(Keys.Left))
                                    {
                                        time_between -= speed;
                                        if (time_between <= 0)
                                        {
                                            time_between = max_between / 2;
                                            camera_index--;
                                            if (camera_index < 0)
                                            {
                                                camera_index = _contentLoader.camera_shots.Count() - 1;
                                            }
                                        }
                                    }
                                    if (HoldingKey(Keys.Right))
                                    {
                                        time_between += speed;
                                        if (time_between >= max_between)
                                        {
                                            time_between = max_between / 2;
                                            camera_index++;
                                            if (camera_index > _contentLoader.camera_shots.Count() - 1)
                                            {
                                                camera_index = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Automatic cameras step one shot per (max_between / 2) / speed
                                // Update calls and, past the last shot, hand over to final_target
                                // with the current camera saved as old_camera for the arrival
                                // rules.
                                time_between += speed;
                                if (time_between >= max_between)
                                {
                                    time_between = max_between / 2;
                                    camera_index++;
                                    if (camera_index > _contentLoader.camera_shots.Count() - 1)
                                    {
                                        change_camera = true;
                                        old_camera = my_camera;
                                        my_camera = final_target;
                                    }
                                }
                            }

                            // Options are suspended while hiding from an active chase and during
                            // the wrong-key lockout.
                            if ((my_camera != camera.camera_name_enum.scene4_hideA || boss_location != 1 || boss_timer == 0)
                               && (my_camera != camera.camera_name_enum.scene4_hideB || boss_location != 2 || boss_timer == 0)
                               && fail_timer <= 0)
                            {
                                // An option is live when camera_index lies in its
                                // left_side..right_side range; overlapping options are checked in
                                // list order.
                                foreach (option X in _contentLoader.option)
                                {
                                    if (camera_index >= X.left_side && camera_index <= X.right_side)
                                    {
                                        // Letter options: the first of A, S, D, F pressed this
                                        // Update decides; the matching key switches to the
                                        // option's target and final target, any other of those
                                        // keys costs a laugh and a lockout.
                                        if (X.button_press == option.button_press_enum.A || X.button_press == option.button_press_enum.D ||
                                             X.button_press == option.button_press_enum.S || X.button_press == option.button_press_enum.F)
                                        {
                                            if (PressedKey(Keys.A))
                                            {
                                                if (X.button_press == option.button_press_enum.A)
                                                {
                                                    change_camera = true;
                                                    my_camera = X.target_camera;
                                                    final_target = X.final_target;
                                                    old_camera = my_camera;
                                                }
                                                else
                                                {
                                                    demon_laugh.Play();
                                                    fail_timer = fail_amount;
                                                }
                                            }
                                            else if (PressedKey(Keys.S))
                                            {
                                                if (X.button_press == option.button_press_enum.S)
                                                {
                                                    change_camera = true;
                                                    my_camera = X.target_camera;
                                                    final_target = X.final_target;
                                                    old_camera = my_camera;
                                                }
                                                else
                                                {
                                                    demon_laugh.Play();
                                                    fail_timer = fail_amount;
                                                }
                                            }
                                            else if (PressedKey(Keys.D))
                                            {
                                                if (X.button_press == option.button_press_enum.D)
                                                {
                                                    change_camera = true;
                                                    my_camera = X.target_camera;
                                                    final_target = X.final_target;
                                                    old_camera = my_camera;
                                                }
                                                else
                                                {
                                                    demon_laugh.Play();
                                                    fail_timer = fail_amount;
                                                }
                                            }
                                            else if (PressedKey(Keys.F))
                                            {
                                                if (X.button_press == option.button_press_enum.F)
                                                {
                                                    change_camera = true;
                                                    my_camera = X.target_camera;
                                                    final_target = X.final_target;
                                                    old_camera = my_camera;
                                                }
                                                else
                                                {
                                                    demon_laugh.Play();
                                                    fail_timer = fail_amount;
                                                }
                                            }
                                        }
                                        // Forward options need Up held until the accumulator
                                        // reaches max_between, 10 Update calls from the middle at
                                        // speed 0.5; the accumulator is shared with the ordinary
                                        // Up step.
                                        if (X.button_press == option.button_press_enum.FORWARD)
                                        {
                                            if (HoldingKey(Keys.Up))
                                            {
                                                time_between += speed;
                                                if (time_between >= max_between)
                                                {
                                                    time_between = max_between / 2;
                                                    change_camera = true;
                                                    old_camera = my_camera;
                                                    my_camera = X.target_camera;
                                                    final_target = X.final_target;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Whole-second countdown of the input wait; once at 0 the accumulator is
                        // cleared so the next wait starts fresh.
                        wait_input_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                        if (wait_input_timer > 1)
                        {
                            wait_input_time -= 1;
                            wait_input_timer -= 1;
                        }
                        if (wait_input_time <= 0)
                        {
                            wait_input_timer = 0;
                        }

                        // A chosen row flashes for 50 Update calls, then the decision is cleared.
                        if (flash_decision > 0)
                        {
                            flash_decision -= 1;
                            if (flash_decision == 0)
                            {
                                reset_decisions();
                            }
                        }
                        else if (make_decision_timer > 0)
                        {
                            // The timer drops by one per Update; a key for a visible row chooses
                            // it and sets the timer to 1, which keeps the decision open while the
                            // flash plays.
                            make_decision_timer -= 1;
                            if (decision_options[0] != "")
                            {
                                if (PressedKey(Keys.A))
                                {
                                    flash_decision = 50; which_decision = 0; make_decision_timer = 1;
                                }
                            }
                            if (decision_options[1] != "")
                            {
                                if (PressedKey(Keys.S))
                                {
                                    flash_decision = 50; which_decision = 1; make_decision_timer = 1;
                                }
                            }
                            if (decision_options[2] != "")
                            {
                                if (PressedKey(Keys.D))
                                {
                                    flash_decision = 50; which_decision = 2; make_decision_timer = 1;
                                }
                            }
                            if (decision_options[3] != "")
                            {
                                if (PressedKey(Keys.F))
                                {
                                    flash_decision = 50; which_decision = 3; make_decision_timer = 1;
                                }
                            }
                            // Letting the timer run out without a choice clears the rows.
                            if (make_decision_timer == 0)
                            {
                                reset_decisions();
                            }
                        }
                    }
                    // Automatic cameras leave camera_index one past the end of the old list when
                    // they request a change, so the list is read after the rebuild instead.
                    if (!change_camera)
                    {
                        looking_at = _contentLoader.camera_shots[camera_index];
                    }
                    in_game_hint = "";
                    // Couch-scene cues on particular shots and indices; time_between is 5 right
                    // after a step, which in automatic cameras limits each cue to the Update of
                    // that step.
                    if (my_camera == camera.camera_name_enum.grabbing_paper && looking_at == 46 && time_between == 5) { _contentLoader.sounds[0].Play(); }
                    if (my_camera == camera.camera_name_enum.grabbing_remote && looking_at == 61 && time_between == 5) { _contentLoader.sounds[1].Play(); }
                    if (my_camera == camera.camera_name_enum.watching_tv && time_between == 5) { if (camera_index == 6 || camera_index == 16 || camera_index == 22 || camera_index == 31) { _contentLoader.sounds[2].Play(); } }
                    if (my_camera == camera.camera_name_enum.watching_tv && time_between == 5 && camera_index == 23) { _contentLoader.sounds[3].Play(); }
                    // Index 22 of the first couch camera cuts to the bear-on-TV camera, and index
                    // 12 there cuts to the talking bear.
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_no_bear && camera_index == 22)
                    {
                        change_camera = true; my_camera = camera.camera_name_enum.sitting_on_couch_bear_on_tv;
                    }
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_bear_on_tv && camera_index == 12)
                    {
                        change_camera = true; my_camera = camera.camera_name_enum.bear_shaking_talking;
                    }
                    // Talking bear at index 1: red pulse from 75, shake, a zoom to 250 at speed 1
                    // (250 Update calls) and sound 4.
                    if (my_camera == camera.camera_name_enum.bear_shaking_talking && camera_index == 1 && time_between == 5)
                    {
                        can_trigger_first_scare = false;

                        red_screen = 75;
                        red_screen_direction = true;
                        screen_shake = true;
                        zoom_in = true; zoom_max = 250; zoom_timer = 0; zoom_on = true; zoom_speed = 1;
                        _contentLoader.sounds[4].Play();
                    }
                    // Second bear camera at index 12 undoes the effect and zooms back out at 20
                    // per Update.
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_bear_on_tv2 && camera_index == 12)
                    {
                        red_screen = 0;
                        zoom_in = false;
                        zoom_speed = 20;
                        screen_shake = false;
                    }
                    // Once the zoom has shrunk to 1 or less it is switched off and reset.
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_bear_on_tv2 && zoom_timer <= 1)
                    {
                        zoom_on = false; zoom_timer = 0;
                    }
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_bear_on_tv2 && camera_index == 23)
                    {
                        can_trigger_first_scare = true;
                    }
                    // The spider scare fires when index 23 has armed it first.
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_bear_on_tv2 && camera_index == 22 && can_trigger_first_scare)
                    {
                        change_camera = true; my_camera = camera.camera_name_enum.spider_man_scare;
                    }
                    if (my_camera == camera.camera_name_enum.spider_man_scare && camera_index == 2 && time_between == 5)
                    {
                        screen_shake = true;
                        _contentLoader.sounds[5].Play();
                    }
                    // Back on the empty couch with the shake still on: stop shaking, play song 0
                    // once and fade; the fade's end loads mary_head.
                    if (my_camera == camera.camera_name_enum.sitting_on_couch_no_bear2 && screen_shake)
                    {
                        screen_shake = false;

                        start_music(0, false);
                        fading_out = true; fade_amount = 0;
                    }
                    // Head grab at index 10: sound 1, red pulse, shake and slow zoom.
                    if (my_camera == camera.camera_name_enum.scene2_grab_head && camera_index == 10 && time_between == 5)
                    {
                        _contentLoader.sounds[1].Play();
                        red_screen = 75;
                        red_screen_direction = true;
                        screen_shake = true;
                        zoom_in = true; zoom_max = 250; zoom_timer = 0; zoom_on = true; zoom_speed = 1;
                    }
                   
                    // The !fading_out test starts the song and fade once instead of on each Update
                    // of the fade; the fade's end loads the_loop.
                    if (my_camera == camera.camera_name_enum.scene2_hold_head && !fading_out)
                    {
                        start_music(0, false);
                        fading_out = true; fade_amount = 0;
                    }
                    // Scene-3 bedroom 1 at index 4: the bell plays once per attempt, and with two
                    // laps done the door camera takes over and the lap count moves to 3.
                    if (my_camera == camera.camera_name_enum.scene3_bedroom1 && camera_index == 4)
                    {
                            if (!played_doorbell)
                            {
                                played_doorbell = true;
                                _contentLoader.sounds[5].Play();
                            }
                           
                            if (loop_counter == 2)
                            {
                                change_camera = true;
                                my_camera = camera.camera_name_enum.scene3_door_opening;
                                loop_counter++;

                                _contentLoader.sounds[6].Play();
                            }
                    }
                    if (my_camera == camera.camera_name_enum.scene3_door_opening && camera_index == 15 && time_between == 5)
                    {
                        _contentLoader.sounds[6].Play();
                    }

                   
                    // Wolf scare in scene3_scare_middle: music stops at index 3 once, looking at
                    // index 5 arms can_scare, and coming back to index 3 afterwards cuts to the
                    // wolf with sound 7 and shake.
                    if (my_camera == camera.camera_name_enum.scene3_scare_middle && camera_index == 3 && stop_once)
                    {
                        stop_once = false;
                        stop_music();
                    }
                    
                    if (my_camera == camera.camera_name_enum.scene3_scare_middle && camera_index == 5)
                    {
                        can_scare = true;
                    }
                    if (my_camera == camera.camera_name_enum.scene3_scare_middle && camera_index == 3 && can_scare)
                    {
                        _contentLoader.sounds[7].Play();
                        change_camera = true; my_camera = camera.camera_name_enum.scene3_scare_wolf; final_target = camera.camera_name_enum.scene3_scare_wolf_wait;
                        screen_shake = true;
                    }
                    if (current_scene == ContentLoader.scene_enum.the_loop2)
                    {
                        if (screen_shake)
                        {
                            // Reaching any attack's _end camera stops the shake started when the
                            // attack began.
                            if (my_camera == camera.camera_name_enum.scene4_badguy_attack1_end || my_camera == camera.camera_name_enum.scene4_badguy_attack2_end ||
                                my_camera == camera.camera_name_enum.scene4_badguy_attack3_end || my_camera == camera.camera_name_enum.scene4_badguy_attack4_end ||
                                my_camera == camera.camera_name_enum.scene4_badguy_attack5_end)
                            {
                                screen_shake = false;
                            }
                        }

                        // Lap four done: back in bedroom 1 the scene fades out, and the fade's end
                        // loads the hall battle.
                        if (loop_counter >= 4 && my_camera == camera.camera_name_enum.scene4_bedroom1 && !fading_out)
                        {
                            fading_out = true; fade_amount = 0;
                        }
                        // Hiding from the hideB chase: a positive clock is zeroed, then counts
                        // down; the shot advances about once per 15 Update calls, and when it
                        // passes 188 the chase ends with sound 3, the clock cleared and option 0
                        // limited to index 0.
                        if (boss_location == 2 && my_camera == camera.camera_name_enum.scene4_hideB && boss_timer != 0)
                        {
                            if (boss_timer > 0)
                            {
                                boss_timer = 0;
                            }
                            boss_timer -= 1;
                            // C# division truncates toward zero: t = -1 gives 179 - 0 = 179, t =
                            // -15 gives 180, and t = -143 gives (-143 - 8) / 15 = -10, so 189,
                            // ending the hide.
                            int temp = 179 + -1 * ((boss_timer + (boss_timer % (75 / 5))) / (75 / 5));
                            if (temp > 188)
                            {
                                if (boss_location == 2)
                                {
                                    _contentLoader.sounds[3].Play();
                                }
                                temp = 188;
                                boss_timer = 0;
                                boss_location = 0;
                                _contentLoader.option[0].left_side = 0;
                                _contentLoader.option[0].right_side = 0;
                            }
                            _contentLoader.camera_shots[0] = temp;
                        }
                        // Same scheme for hideA with base 168 and limit 178: t = -15 gives 169 and
                        // t = -158 gives 179, ending the hide.
                        if (boss_location == 1 && my_camera == camera.camera_name_enum.scene4_hideA && boss_timer != 0)
                        {
                            if (boss_timer > 0)
                            {
                                boss_timer = 0;
                            }
                            boss_timer -= 1;
                            int temp = 168 + -1 * ((boss_timer + (boss_timer % (75 / 5))) / (75 / 5));
                            if (temp > 178)
                            {
                                if (boss_location == 1)
                                {
                                    _contentLoader.sounds[3].Play();
                                }
                                temp = 178;
                                boss_timer = 0;
                                boss_location = 0;
                                _contentLoader.option[0].left_side = 0;
                                _contentLoader.option[0].right_side = 0;
                            }
                            _contentLoader.camera_shots[0] = temp;
                        }

                        // Exposed near hideA with the chase running: "Hide!" shows and the clock
                        // climbs; the approach shot is 99 + floor(t / 10), so t = 260 reaches 125
                        // and the boss attacks in the camera matching the current room.
                        if (boss_timer > 0 && boss_location == 1)
                        {
                            if (my_camera == camera.camera_name_enum.scene4_bedroom1 || my_camera == camera.camera_name_enum.scene4_laundry || my_camera == camera.camera_name_enum.scene4_laundry_to_bedroom1
                                || my_camera == camera.camera_name_enum.scene4_bedroom1_to_laundry)
                            {
                                in_game_hint = "Hide!";
                                boss_timer += 1;
                                int temp = 99 + (boss_timer - (boss_timer % 10)) / 10;
                                if (temp >= 125)
                                {
                                    change_camera = true;
                                    if (my_camera == camera.camera_name_enum.scene4_bedroom1 || my_camera == camera.camera_name_enum.scene4_laundry_to_bedroom1)
                                    {
                                        my_camera = camera.camera_name_enum.scene4_badguy_attack1;
                                    }
                                    if (my_camera == camera.camera_name_enum.scene4_laundry || my_camera == camera.camera_name_enum.scene4_bedroom1_to_laundry)
                                    {
                                        my_camera = camera.camera_name_enum.scene4_badguy_attack4;
                                    }
                                }
                            }
                        }
                        // Looking at bedroom-1 index 7 starts the chase (clock 1) and shows the
                        // approach shot there, capped at 125.
                        if (boss_location == 1 && my_camera == camera.camera_name_enum.scene4_bedroom1 && camera_index == 7)
                        {
                            if (boss_timer == 0) { boss_timer = 1; }
                            int temp = 99 + (boss_timer - (boss_timer % 10)) / 10;
                            if (temp > 125) { temp = 125; }
                            _contentLoader.camera_shots[7] = temp;
                        }
                        // hideB chase: 143 + floor(t / 25), so t = 325 reaches 156 and triggers
                        // one of three attacks by room.
                        if (boss_timer > 0 && boss_location == 2)
                        {
                            if (my_camera == camera.camera_name_enum.scene4_bedroom2 || my_camera == camera.camera_name_enum.scene4_bedroom2_to_dresser || my_camera == camera.camera_name_enum.scene4_dresser)
                            {
                                in_game_hint = "Hide!";
                                boss_timer += 1;
                                int temp = 143 + (boss_timer - (boss_timer % 25)) / 25;
                                if (temp >= 156)
                                {
                                    change_camera = true;
                                    if (my_camera == camera.camera_name_enum.scene4_bedroom2)
                                    {
                                        my_camera = camera.camera_name_enum.scene4_badguy_attack2;
                                    }
                                    if (my_camera == camera.camera_name_enum.scene4_bedroom2_to_dresser)
                                    {
                                        my_camera = camera.camera_name_enum.scene4_badguy_attack3;
                                    }
                                    if (my_camera == camera.camera_name_enum.scene4_dresser)
                                    {
                                        my_camera = camera.camera_name_enum.scene4_badguy_attack5;
                                    }
                                }
                            }
                        }
                        // Bedroom-2 index 11 starts the second chase; this view divides by 30, so
                        // t = 300 shows 153 while the attack count above is at 155.
                        if (boss_location == 2 && my_camera == camera.camera_name_enum.scene4_bedroom2 && camera_index == 11)
                        {
                            if (boss_timer == 0) { boss_timer = 1; }
                            int temp = 143 + (boss_timer - (boss_timer % 30)) / 30;
                            if (temp > 156) { temp = 156; }
                            _contentLoader.camera_shots[11] = temp;
                        }
                        // Each attack ends with sound 1 and a fade at its last shot; the fade's
                        // end restarts the scene from bedroom2_to_1 when the camera is by then one
                        // of the _end cameras.
                        if (my_camera == camera.camera_name_enum.scene4_badguy_attack1 && camera_index == 14 && time_between == max_between / 2)
                        {
                            _contentLoader.sounds[1].Play();
                            fading_out = true; fade_amount = 0;
                        }
                        if (my_camera == camera.camera_name_enum.scene4_badguy_attack2 && camera_index == 7 && time_between == max_between / 2)
                        {
                            _contentLoader.sounds[1].Play();
                            fading_out = true; fade_amount = 0;
                        }
                        if (my_camera == camera.camera_name_enum.scene4_badguy_attack3 && camera_index == 7 && time_between == max_between / 2)
                        {
                            _contentLoader.sounds[1].Play();
                            fading_out = true; fade_amount = 0;
                        }
                        if (my_camera == camera.camera_name_enum.scene4_badguy_attack4 && camera_index == 17 && time_between == max_between / 2)
                        {
                            _contentLoader.sounds[1].Play();
                            fading_out = true; fade_amount = 0;
                        }
                        if (my_camera == camera.camera_name_enum.scene4_badguy_attack5 && camera_index == 9 && time_between == max_between / 2)
                        {
                            _contentLoader.sounds[1].Play();
                            fading_out = true; fade_amount = 0;
                        }
                    }
                    if (current_scene == ContentLoader.scene_enum.hall_battle)
                    {
                        // After the foot scare has run, once its zoom-out has shrunk to 1 or less
                        // outside the foot camera, zoom is switched off and the music stopped.
                        if (!stop_once && zoom_timer <= 1 && my_camera != camera.camera_name_enum.foot_focus)
                        {
                            zoom_on = false; zoom_timer = 0;
                            stop_music();
                        }
                        // First look at bedroom-1 index 2: red pulse, shake, slow zoom, a cut to
                        // the foot close-up and looping song 0.
                        if (my_camera == camera.camera_name_enum.scene5_bedroom1 && camera_index == 2 && stop_once)
                        {
                            stop_once = false;
                            red_screen = 75;
                            red_screen_direction = true;
                            screen_shake = true;
                            zoom_in = true; zoom_max = 250; zoom_timer = 0; zoom_on = true; zoom_speed = 1;
                            change_camera = true; my_camera = camera.camera_name_enum.foot_focus;
                            start_music(0, true);
                        }
                        // Door-shutting cameras play sound 3 on the step onto their last-listed
                        // index.
                        if ((my_camera == camera.camera_name_enum.scene5_bedroom_shut && camera_index == 15) ||
                            (my_camera == camera.camera_name_enum.scene5_attic_shut && camera_index == 14))
                        {
                            if (time_between == max_between / 2)
                            {
                                _contentLoader.sounds[3].Play();
                            }
                        }
                        // With three doors shut, the hall fades out and the fade's end loads the
                        // escape scene.
                        if (my_camera == camera.camera_name_enum.scene5_hall && loop_counter == 3 && !fading_out)
                        {
                            fade_amount = 0;
                            fading_out = true;
                        }
                        // Enemy clock: counts per Update spent in the hall; at 200 it plays a
                        // warning and picks a door at random, and from 221 an attack fires when
                        // the view is on that door.
                        if (loop_counter < 3 && my_camera == camera.camera_name_enum.scene5_hall)
                        {
                            if (enemy_timer >= 200)
                            {
                                in_game_hint = "Shut the Door!";
                            }
                            enemy_timer++;
                            if (enemy_timer == 200)
                            {
                                _contentLoader.sounds[1].Play();
                                // A local Random shadows the field here; R.Next(0, 2) gives 0 or
                                // 1.
                                Random R = new Random();
                                enemy_location = R.Next(0, 2);
                            }
                            if (enemy_timer > 220 && my_camera == camera.camera_name_enum.scene5_hall)
                            {
                                if (camera_index == 1 && enemy_location == 0)
                                {
                                    my_camera = camera.camera_name_enum.scene5_attic_attack;
                                    change_camera = true;
                                }
                                if (camera_index == 7 && enemy_location == 1)
                                {
                                    my_camera = camera.camera_name_enum.scene5_bedroom_attack;
                                    change_camera = true;
                                }
                            }
                        }
                    }
                    if (current_scene == ContentLoader.scene_enum.escape)
                    {
                        // The wolf flash fires once per attempt at index 1 of the kitchen walk, on
                        // the Update of the step.
                        if (my_camera == camera.camera_name_enum.scene6_downhall_to_kitchenA && !can_scare && camera_index == 1 && time_between == 5)
                        {
                            change_camera = true; my_camera = camera.camera_name_enum.scene6_wolf_flash; can_scare = true;
                        }
                        // At family index 12 the flicker plays once; old_camera is set to the
                        // flicker camera, which the family arrival rule maps back to index 12.
                        if (my_camera == camera.camera_name_enum.scene6_family && camera_index == 12 && flicker_trigger)
                        {
                            _contentLoader.sounds[1].Play();
                            flicker_trigger = false;
                            change_camera = true; my_camera = camera.camera_name_enum.scene6_flickering; old_camera = camera.camera_name_enum.scene6_flickering;
                        }
                        // Reaching the door plays song 1 once and fades; the fade's end loads
                        // losing_to_teddy.
                        if (my_camera == camera.camera_name_enum.scene6_door && !fading_out)
                        {
                            start_music(1, false);
                            fading_out = true; fade_amount = 0;
                        }
                        // Sound 3 on the step onto index 9 of the walk to the door.
                        if (my_camera == camera.camera_name_enum.scene6_downhall_to_door && camera_index == 9 && time_between == max_between / 2)
                        {
                            _contentLoader.sounds[3].Play();
                        }
                    }
                    if (current_scene == ContentLoader.scene_enum.in_bed)
                    {
                        if (my_camera == camera.camera_name_enum.scene8_bedroom)
                        {
                            // First-time hint once the sequence passes 500 with no hide done yet.
                            if (door_trigger > 500 && wolf_hide == 0)
                            {
                                in_game_hint = "Hide when you see the wolf.";
                            }
                            
                            // Blanket animation: 1..29 rises by itself and stops at 30 (fully up);
                            // 31 onward lowers by itself until 60 wraps to 0.
                            if (blankets > 0 && blankets < 30) { blankets += 1; }
                            if (blankets > 30) { blankets += 1; }
                            bool correct_button = false;
                            // Keys are read while fewer than three hides are done, or at 30 so the
                            // player can lower the blanket.
                            if (wolf_hide < 3 || blankets == 30)
                            {
                                if (fail_timer == 0)
                                {
                                    // Just the four letter keys count; a wrong one laughs and
                                    // starts the lockout, other keys do nothing.
                                    if (PressedKey(Keys.A) || PressedKey(Keys.S) || PressedKey(Keys.D) || PressedKey(Keys.F))
                                    {

                                        if (blanket_button == 0 && PressedKey(Keys.A))
                                        {
                                            correct_button = true;
                                        }
                                        else if (blanket_button == 1 && PressedKey(Keys.S))
                                        {
                                            correct_button = true;
                                        }
                                        else if (blanket_button == 2 && PressedKey(Keys.D))
                                        {
                                            correct_button = true;
                                        }
                                        else if (blanket_button == 3 && PressedKey(Keys.F))
                                        {
                                            correct_button = true;
                                        }
                                        else
                                        {
                                            demon_laugh.Play();
                                            fail_timer = fail_amount;
                                        }
                                    }
                                }
                            }
                            // A correct key while the blanket is down and no wait is running
                            // starts raising it.
                            if (wait_input_time == 0 && blankets == 0)
                            {
                                if (correct_button)
                                {
                                    blankets += 1;
                                }
                            }
                            // A correct key at 30 starts lowering it.
                            if (blankets == 30)
                            {
                                if (correct_button) { blankets += 1; }
                            }
                            if (blankets == 60) { blankets = 0; }
                            // After the third hide the wolf stops: door_trigger is parked at 900,
                            // the music stops and a forward option at index 3 lets the player
                            // leave the bed.
                            if (wolf_hide == 3 && door_trigger < 900)
                            {
                                door_trigger = 900;
                                stop_music();
                                _contentLoader.option.Add(new option(option.button_press_enum.FORWARD, 3, 3, camera.camera_name_enum.scene8_leave_bed, camera.camera_name_enum.scene8_face_computer));
                            }
                            if (door_trigger == 900)
                            {
                                in_game_hint = "Leave your bed.";
                            }
                            if (door_trigger == 799 && blankets == 0)
                            {
                                // Just before the reveal the wolf is placed at a view other than
                                // the current one; at index 1, R.Next(0, 4) gives 0..3 with 1
                                // remapped to 2, so view 2 is twice as likely. That view's shot is
                                // swapped for the wolf image.
                                Random R = new Random();
                                //0, 18
                                //1, 34
                                //2, 23
                                //3, 29
                                if (camera_index == 0)
                                {
                                    wolf_location = R.Next(1, 4);
                                }
                                if (camera_index == 1)
                                {
                                    wolf_location = R.Next(0, 4);
                                    if (wolf_location == 1) { wolf_location = 2; }
                                }
                                if (camera_index == 2)
                                {
                                    wolf_location = R.Next(0, 4);
                                    if (wolf_location == 2) { wolf_location = 1; }
                                }
                                if (camera_index == 3)
                                {
                                    wolf_location = R.Next(0, 3);
                                }
                                if (wolf_location == 0)
                                {
                                    _contentLoader.camera_shots[0] = 18;
                                }
                                if (wolf_location == 1)
                                {
                                    _contentLoader.camera_shots[1] = 34;
                                }
                                if (wolf_location == 2)
                                {
                                    _contentLoader.camera_shots[2] = 23;
                                }
                                if (wolf_location == 3)
                                {
                                    _contentLoader.camera_shots[3] = 29;
                                }
                            }
                            // The stare begins when the player turns to the wolf's view;
                            // door_trigger waits at 800 until then, then movement freezes for 49
                            // more Update calls.
                            if (door_trigger == 800 && wolf_location == camera_index)
                            {
                                frozen = true;
                                door_trigger += 1;
                                _contentLoader.sounds[1].Play();
                            }
                            // At 850 with the blanket down the wolf kills: red, shake, sound 2 and
                            // the kill camera for the wolf's view. With the blanket at 30 or more
                            // the hide counts and the cycle resumes at 551 with the four default
                            // shots restored.
                            if (door_trigger == 850 && blankets == 0)
                            {
                                frozen = false; wolf_hide = 0;
                                _contentLoader.camera_shots[0] = 5; _contentLoader.camera_shots[1] = 6; _contentLoader.camera_shots[2] = 7; _contentLoader.camera_shots[3] = 12;
                                red_screen = 50;
                                screen_shake = true;
                                stop_music();
                                _contentLoader.sounds[2].Play();
                                door_trigger = 0;
                                if (wolf_location == 0)
                                {
                                    my_camera = camera.camera_name_enum.scene8_wolfkill1;
                                }
                                if (wolf_location == 1)
                                {
                                    my_camera = camera.camera_name_enum.scene8_wolfkill2;
                                }
                                if (wolf_location == 2)
                                {
                                    my_camera = camera.camera_name_enum.scene8_wolfkill3;
                                }
                                if (wolf_location == 3)
                                {
                                    my_camera = camera.camera_name_enum.scene8_wolfkill4;
                                }
                                change_camera = true;
                            }
                            else if (door_trigger == 850 && blankets >= 30)
                            {
                                frozen = false; wolf_hide += 1;
                                door_trigger = 551;
                                _contentLoader.camera_shots[0] = 5; _contentLoader.camera_shots[1] = 6; _contentLoader.camera_shots[2] = 7; _contentLoader.camera_shots[3] = 12;
                            }
                            // door_trigger stages: 0 waits for view 3, 1..199 counts, 200 waits
                            // for view 3 with the blanket down, 201..399 counts, 400 waits for
                            // view 2, 401..799 counts while the blanket is down, 800 waits for the
                            // stare, 801..849 counts to the verdict.
                            if (door_trigger == 0 && camera_index == 3) { door_trigger += 1; }
                            else if (door_trigger > 0 && door_trigger < 200) { door_trigger += 1; }
                            else if (door_trigger > 200 && door_trigger < 400) { door_trigger += 1; }
                            else if (door_trigger > 400 && door_trigger < 800 && blankets == 0) { door_trigger += 1; }
                            else if (door_trigger > 800 && door_trigger < 850) { door_trigger += 1; }
                            
                            // At 200, looking at view 3 starts a 2-second input wait; view 3's
                            // shot then changes at 208, 216, 224 (with sound 0) and 230.
                            if (door_trigger == 200 && camera_index == 3 && blankets == 0) { wait_input_time = 2; door_trigger++; }
                            else if (door_trigger == 208)
                            {
                                _contentLoader.camera_shots[3] = 9;
                            }
                            else if (door_trigger == 216)
                            {
                                _contentLoader.camera_shots[3] = 10;
                            }
                            else if (door_trigger == 224)
                            {
                                _contentLoader.camera_shots[3] = 11;
                                _contentLoader.sounds[0].Play();
                            }
                            else if (door_trigger == 230)
                            {
                                _contentLoader.camera_shots[3] = 12;
                            }

                            
                            // At 400, looking at view 2 starts looping song 0 and a 2-second wait;
                            // view 2's shot then changes at 450, 500, 510 and 520 and returns to 7
                            // at 530.
                            if (door_trigger == 400 && camera_index == 2 && blankets == 0) { door_trigger++; _contentLoader.camera_shots[2] = 13; start_music(0, true); wait_input_time = 2; }
                            else if (door_trigger == 450)
                            {
                                _contentLoader.camera_shots[2] = 14;
                            }
                            else if (door_trigger == 500)
                            {
                                _contentLoader.camera_shots[2] = 15;
                            }
                            else if (door_trigger == 510)
                            {
                                _contentLoader.camera_shots[2] = 16;
                            }
                            else if (door_trigger == 520)
                            {
                                _contentLoader.camera_shots[2] = 17;
                            }
                            else if (door_trigger == 530)
                            {
                                _contentLoader.camera_shots[2] = 7;
                            }
                           
                        }
                    }
                    
                    if (current_scene == ContentLoader.scene_enum.computer)
                    {
                        // Cycles 20, 25, ..., 95 and back to 20, since 100 exceeds 99: a 16-step
                        // loop that Draw uses as the 0.20..0.95 brightness of the highlighted
                        // mail.
                        door_trigger += 5;
                        if (door_trigger < 20)
                        {
                            door_trigger = 20;
                        }
                        if (door_trigger > 99)
                        {
                            door_trigger = 20;
                        }
                        // Showing a message's last page marks it read; a one-page message
                        // (total_pages 0) is marked on the first Update it is open.
                        if (!computer_menu && email_page == total_pages)
                        {
                            already_read[menu_options] = true;
                        }
                        if (PressedKey(Keys.Left) && !computer_menu && email_page > 0)
                        {
                            email_page--;
                        }
                        if (PressedKey(Keys.Right) && !computer_menu && email_page < total_pages)
                        {
                            email_page++;
                        }
                        if (PressedKey(Keys.Down) && computer_menu && menu_options < 3)
                        {
                            menu_options++;
                        }
                        if (PressedKey(Keys.Up) && computer_menu && menu_options > 0)
                        {
                            menu_options--;
                        }
                        // A on the list opens the highlighted mail at page 0; last-page indices
                        // per mail are 1, 1, 0 and 2.
                        if (PressedKey(Keys.A))
                        {
                            if (computer_menu)
                            {
                                computer_menu = false; email_page = 0;
                                if (menu_options == 0)
                                {
                                    total_pages = 1;
                                }
                                if (menu_options == 1)
                                {
                                    total_pages = 1;
                                }
                                if (menu_options == 2)
                                {
                                    total_pages = 0;
                                }
                                if (menu_options == 3)
                                {
                                    total_pages = 2;
                                }
                            }

                            // After A is handled, the loop stops at the first unread mail;
                            // reaching x == 3 means all four are read, which starts the fang
                            // scare.
                            for (int x = 0; x < 4; x++)
                            {
                                if (!already_read[x])
                                {
                                    break;
                                }
                                if (x == 3)
                                {
                                    red_screen = 50;
                                    screen_shake = true;
                                    _contentLoader.sounds[0].Play();
                                    change_camera = true; my_camera = camera.camera_name_enum.scene9_to_fangs;
                                }
                                
                            }
                        }
                        // F on the last page returns to the list.
                        if (email_page == total_pages && PressedKey(Keys.F) && !computer_menu)
                        {
                            computer_menu = true;
                        }
                    }
                    if (current_scene == ContentLoader.scene_enum.crawling)
                    {
                        // The opening cue plays once per attempt, after the black screen.
                        if (my_camera == camera.camera_name_enum.scene10_floor_wait && !black_screen && !give_it_trigger)
                        {
                            give_it_trigger = true;
                            _contentLoader.sounds[1].Play();
                        }
                        // Warnings while moving toward the two floor waits.
                        if (my_camera == camera.camera_name_enum.scene10_tofloor_wait2)
                        {
                            in_game_hint = "Caution!";
                        }
                        if (my_camera == camera.camera_name_enum.scene10_tofloor_wait5)
                        {
                            in_game_hint = "Caution!";
                        }
                        // Floor wait: door_trigger climbs to 144 while "Wait!" shows; view 0 steps
                        // through 7 + floor(t / 8), shots 7..24, then rests on 6, and at 143
                        // option 0 becomes the forward move to the next wait. t = 100 shows shot
                        // 19.
                        if (my_camera == camera.camera_name_enum.scene10_floor_wait2)
                        {
                            door_trigger++;
                            if (door_trigger > 144)
                            {
                                door_trigger = 144;
                            }
                            else
                            {
                                in_game_hint = "Wait!";
                            }
                            if (door_trigger < 144)
                            {
                                _contentLoader.camera_shots[0] = 7 + (door_trigger - (door_trigger % 8)) / 8;
                            }
                            else
                            {
                                _contentLoader.camera_shots[0] = 6;
                            }
                            if (door_trigger == 143)
                            {
                                _contentLoader.option[0] = new option(option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene10_tofloor_wait3, camera.camera_name_enum.scene10_floor_wait3);
                            }
                        }
                        // Second wait: 80 Update calls showing 51, 52, 53, 54 for four blocks of
                        // 8, then 53, 52, 51 and finally 50; at 79 the forward option to wait 6 is
                        // installed.
                        if (my_camera == camera.camera_name_enum.scene10_floor_wait5)
                        {
                            door_trigger++;
                            if (door_trigger > 80)
                            {
                                door_trigger = 80;
                            }
                            else
                            {
                                in_game_hint = "Wait!";
                            }
                            if (door_trigger < 80)
                            {
                                if ((door_trigger - (door_trigger % 8)) / 8 == 0) { _contentLoader.camera_shots[0] = 51; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 1) { _contentLoader.camera_shots[0] = 52; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 2) { _contentLoader.camera_shots[0] = 53; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 3) { _contentLoader.camera_shots[0] = 54; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 4) { _contentLoader.camera_shots[0] = 54; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 5) { _contentLoader.camera_shots[0] = 54; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 6) { _contentLoader.camera_shots[0] = 54; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 7) { _contentLoader.camera_shots[0] = 53; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 8) { _contentLoader.camera_shots[0] = 52; }
                                if ((door_trigger - (door_trigger % 8)) / 8 == 9) { _contentLoader.camera_shots[0] = 51; }
                            }
                            else
                            {
                                _contentLoader.camera_shots[0] = 50;
                            }
                            if (door_trigger == 79)
                            {
                                _contentLoader.option[0] = new option(option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene10_tofloor_wait6, camera.camera_name_enum.scene10_floor_wait6);
                            }
                            
                        }
                    }
                    
                    if (current_scene == ContentLoader.scene_enum.fight_wolf)
                    {
                        // Shot cues fire on the step onto shots 115, 105 or 157; the count check
                        // keeps camera_index inside the list.
                        if (_contentLoader.camera_shots.Count > camera_index)
                        {
                            if (_contentLoader.camera_shots[camera_index] == 115 && time_between == max_between / 2) { _contentLoader.sounds[0].Play(); }
                            if (_contentLoader.camera_shots[camera_index] == 105 && time_between == max_between / 2) { _contentLoader.sounds[5].Play(); }
                            if (_contentLoader.camera_shots[camera_index] == 157 && time_between == max_between / 2) { _contentLoader.sounds[3].Play(); }
                        }
                        // Wolf approach in waitwolf: sound at 2, approach shots 1 + floor((t - 30)
                        // / 5) from 30 with a step sound every 30, a hit window from 80 needing
                        // swinging at 55 or more, and a kill at 120. t = 55 shows shot 6.
                        if (my_camera == camera.camera_name_enum.scene12_waitwolf && door_trigger > 0 && !wolf_dead)
                        {
                            door_trigger++;
                            if (door_trigger >= 120)
                            {
                                change_camera = true; my_camera = camera.camera_name_enum.scene12_wolfkill1;
                            }
                            else
                            {
                                if (door_trigger == 2) { _contentLoader.sounds[3].Play(); }
                                if (door_trigger >= 30)
                                {
                                    int temp = door_trigger - 30;
                                    _contentLoader.camera_shots[0] = 1 + (temp - (temp % 5)) / 5;
                                    if (temp % 30 == 0) { _contentLoader.sounds[4].Play(); }
                                }
                                else
                                {
                                    _contentLoader.camera_shots[0] = 1;
                                }
                                if (door_trigger >= 80 && swinging >= 55)
                                {
                                    wolf_dead = true; door_trigger = 0;
                                    _contentLoader.sounds[2].Play();
                                }
                            }
                        }
                        // After the hit, death shots 19 + floor(t / 8) run up to t = 55 (shot 25),
                        // which is immediately replaced by 26; the option list is then reduced to
                        // a forward move into the hall.
                        if (my_camera == camera.camera_name_enum.scene12_waitwolf && wolf_dead)
                        {
                            if (door_trigger < 55)
                            {
                                door_trigger++;
                                _contentLoader.camera_shots[0] = 19 + (door_trigger - (door_trigger % 8)) / 8;
                            }
                            if (door_trigger == 55 && _contentLoader.camera_shots[0] != 26)
                            {
                               
                                    _contentLoader.camera_shots[0] = 26;
                                    _contentLoader.option.Clear();
                                    _contentLoader.option.Add(new option(option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene12_tohall, camera.camera_name_enum.scene12_hall));
                                
                            }
                           
                        }
                        // Hall fight with fewer than two wolves beaten: door_trigger idles 0..99
                        // until the player looks at the wolf's spot (index 0 for the first, 7 for
                        // the second), which jumps it to 1000 or 600 to start that attack.
                        if (my_camera == camera.camera_name_enum.scene12_hall)
                        {
                            if (wolf_hide < 2)
                            {
                                door_trigger++;
                                if (door_trigger == 100) { door_trigger = 0; }
                                if (door_trigger < 100)
                                {
                                    if (wolf_hide == 0 && camera_index == 0)
                                    {
                                        door_trigger = 1000;
                                    }
                                    if (wolf_hide == 1 && camera_index == 7)
                                    {
                                        door_trigger = 600;
                                    }
                                }
                                // First wolf: approach shots 75 + floor((t - 1000) / 8) with a
                                // sound every 30; a hit before 1130 jumps to 1200, otherwise 1112
                                // kills. From 1201 defeat shots 91 + ... run until 1271, which
                                // counts the win and restores shot 32.
                                if (door_trigger >= 1000 && door_trigger < 1400)
                                {
                                    if (door_trigger < 1200)
                                    {
                                        int temp = door_trigger - 1000;
                                        _contentLoader.camera_shots[0] = 75 + (temp - (temp % 8)) / 8;
                                        if (temp % 30 == 0) { _contentLoader.sounds[4].Play(); }
                                        if (temp >= 112) { change_camera = true; my_camera = camera.camera_name_enum.scene12_wolfkill3; }
                                    }
                                    if (door_trigger > 1200)
                                    {
                                        int temp = door_trigger - 1200;
                                        _contentLoader.camera_shots[0] = 91 + (temp - (temp % 8)) / 8;
                                        if (temp >= 71)
                                        {
                                            door_trigger = 0; wolf_hide += 1;
                                            _contentLoader.camera_shots[0] = 32;
                                        }
                                    }
                                    if (door_trigger < 1130 && swinging >= 55 && my_camera != camera.camera_name_enum.scene12_wolfkill3) { door_trigger = 1200; _contentLoader.sounds[2].Play(); }
                                }
                                // Second wolf at view 7: approach 40 + floor / 8 until 680, then
                                // 61 + floor / 8 with a kill at 722 unless a hit before 730 jumped
                                // to 800; from 800 defeat shots 67 + floor / 8 run until 863,
                                // which counts the win and restores shot 39.
                                if (door_trigger >= 600 && door_trigger < 1000)
                                {
                                    if (door_trigger < 680)
                                    {
                                        int temp = door_trigger - 600;
                                        _contentLoader.camera_shots[7] = 40 + (temp - (temp % 8)) / 8;
                                        if (temp % 30 == 0) { _contentLoader.sounds[4].Play(); }
                                    }
                                    else if (door_trigger < 800)
                                    {
                                        int temp = door_trigger - 680;
                                        _contentLoader.camera_shots[7] = 61 + (temp - (temp % 8)) / 8;
                                        if (temp % 30 == 0) { _contentLoader.sounds[4].Play(); }
                                        if (temp >= 42) { change_camera = true; my_camera = camera.camera_name_enum.scene12_wolfkill2; }
                                    }
                                    else if (door_trigger >= 800)
                                    {
                                        int temp = door_trigger - 800;
                                        _contentLoader.camera_shots[7] = 67 + (temp - (temp % 8)) / 8;
                                        if (temp >= 63)
                                        {
                                            door_trigger = 0; wolf_hide += 1;
                                            _contentLoader.camera_shots[7] = 39;
                                        }
                                    }
                                    if (door_trigger < 730 && swinging >= 55 && my_camera != camera.camera_name_enum.scene12_wolfkill2) { door_trigger = 800; _contentLoader.sounds[2].Play(); }
                                }
                            }
                            else
                            {
                                // With two wolves beaten, door_trigger climbs to 500; looking at
                                // index 1 then breaks the door, leading to the floor wait.
                                door_trigger++;
                                if (door_trigger > 500) { door_trigger = 500; }
                                if (camera_index == 1 && door_trigger == 500)
                                {
                                    change_camera = true; my_camera = camera.camera_name_enum.scene12_breakdoor; final_target = camera.camera_name_enum.scene12_floorwait;
                                }
                            }
                        }
                    }
                    if (current_scene == ContentLoader.scene_enum.ending)
                    {
                        // The phone wait lasts 2280 Update calls, 38 seconds at the default fixed
                        // step of 60 per second, then the return camera takes over with shake and
                        // red cleared.
                        if (my_camera == camera.camera_name_enum.scene13_waitphone)
                        {
                            door_trigger++;
                            if (door_trigger >= 2280)
                            {
                                change_camera = true; screen_shake = false; red_screen = 0;
                                my_camera = camera.camera_name_enum.scene13_returnphone;
                            }
                        }
                        if (my_camera == camera.camera_name_enum.scene13_to_phone && camera_index == 7 && time_between == 5) { _contentLoader.sounds[1].Play(); }
                        if (my_camera == camera.camera_name_enum.scene13_to_attic_stair_wait && camera_index == 18 && time_between == 5) { _contentLoader.sounds[1].Play(); }
                        // loopdoor zooms to 250 at 5 per Update, then cuts to the attic door and
                        // zooms back out; once at 1 or less the zoom is switched off.
                        if (my_camera == camera.camera_name_enum.scene13_loopdoor && zoom_timer >= zoom_max)
                        {
                            red_screen = 0;
                            zoom_in = false;
                            zoom_speed = 5;
                            screen_shake = false;
                            change_camera = true;
                            my_camera = camera.camera_name_enum.scene13_atticdoor;
                        }
                        else if (my_camera == camera.camera_name_enum.scene13_atticdoor && zoom_timer <= 1)
                        {
                            zoom_on = false; zoom_timer = 0;
                        }
                    }
                    if (current_scene == ContentLoader.scene_enum.secret_ending)
                    {
                        // The secret-ending pan counts 300 Update calls, then fades; the fade's
                        // end shows the ending screen.
                        if (my_camera == camera.camera_name_enum.scene14_win_pan && door_trigger < 300)
                        {
                            door_trigger++;
                            if (door_trigger == 300)
                            {
                                fade_amount = 0; fading_out = true;
                            }
                        }
                    }
                    
                    // Axe: bobs while idle and swings on G; a swing lasts 100 Update calls with
                    // its sound at 55. Leaving these conditions, through a decision, an automatic
                    // camera or a red overlay, cancels both swing and bob.
                    if (has_axe && make_decision_timer == 0 && can_move && red_screen == 0)
                    {
                        if (swinging == 0)
                        {
                            sway++;
                            if (sway > 200) { sway = 0; }
                            if (PressedKey(Keys.G))
                            {
                                swinging++;
                                sway = 0; 
                            }
                        }
                        else if (swinging > 0)
                        {
                            swinging++;
                            if (swinging == 55) { _contentLoader.sounds[0].Play(); }
                            if (swinging >= 100) { swinging = 0; }
                        }
                    }
                    else
                    {
                        swinging = 0; sway = 0;
                    }
                }
                else
                {
                    // Black-screen countdown in whole seconds with the remainder carried; at 0 the
                    // target camera is requested and the fade-in starts from fully black.
                    current_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    if (current_timer > 1)
                    {
                        current_timer -= 1;
                        black_time -= 1;
                    }
                    if (black_time <= 0)
                    {
                        black_time = 0;
                        change_camera = true;
                        my_camera = black_target;
                        black_screen = false;
                        fading_in = true;
                        fade_amount = 100;
                    }
                    
                }
                // Fade-out completion after 200 Update calls at 0.5. The branches below pick, by
                // scene and final camera, between loading the next scene (loading set, new
                // narration) and restarting the current one at a checkpoint camera behind a
                // 7-second black screen without reloading.
                if (fading_out)
                {
                    fade_amount += .5f;
                    if (fade_amount >= 100)
                    {
                        fade_amount = 0;
                        fading_out = false;
                        // The couch scene moves on when the fade ends on the empty-couch camera.
                        if (current_scene == ContentLoader.scene_enum.couch && my_camera == camera.camera_name_enum.sitting_on_couch_no_bear2)
                        {
                            current_scene = ContentLoader.scene_enum.mary_head;
                            loading = true; camera_index = 0; looking_at = 0;
                            
                            black_text[0] = "I must not let him back in my head!";
                            black_text[1] = "";
                            black_text[2] = "Wait, that stuffed bear, I've seen";
                            black_text[3] = "it before.";
                            black_text[4] = "";
                            black_text[5] = "It belonged to the last...";
                        }
                        else if (current_scene == ContentLoader.scene_enum.mary_head && my_camera == camera.camera_name_enum.scene2_hold_head)
                        {
                            // The head scene moves on to the_loop; the_loop's fade moves on to
                            // the_loop2 whatever the camera.
                            current_scene = ContentLoader.scene_enum.the_loop;
                            loading = true; camera_index = 0; looking_at = 0;
                            black_text[0] = "So that was her name, Mary. Now she";
                            black_text[1] = "plays in my head just like he does.";
                            black_text[2] = "";
                            black_text[3] = "Maybe the others will start";
                            black_text[4] = "appearing as well. I'll just double";
                            black_text[5] = "my dose and hope for the best...";
                        }
                        else if (current_scene == ContentLoader.scene_enum.the_loop)
                        {
                            current_scene = ContentLoader.scene_enum.the_loop2;
                            loading = true; camera_index = 0; looking_at = 0;
                            black_text[0] = "I am in agony...";
                            black_text[1] = "";
                            black_text[2] = "...confused and in pain...";
                            black_text[3] = "";
                            black_text[4] = "Leave me alone spirits! I didn't";
                            black_text[5] = "hurt you... HE DID!";
                        }
                        else if (current_scene == ContentLoader.scene_enum.the_loop2)
                        {
                            // Dying in any of the five attacks restarts from bedroom2_to_1;
                            // reset_level_variables clears the laps and the chase so the sequence
                            // starts over.
                            if (my_camera == camera.camera_name_enum.scene4_badguy_attack1_end || my_camera == camera.camera_name_enum.scene4_badguy_attack2_end ||
                                my_camera == camera.camera_name_enum.scene4_badguy_attack3_end || my_camera == camera.camera_name_enum.scene4_badguy_attack4_end ||
                                my_camera == camera.camera_name_enum.scene4_badguy_attack5_end)
                            {
                                reset_level_variables();
                                black_screen = true; black_time = 7;
                                black_target = camera.camera_name_enum.scene4_bedroom2_to_1;
                                camera_index = 0; looking_at = 0;

                                black_text[0] = "No, no, no!";
                                black_text[1] = "";
                                black_text[2] = "That is not what I remember!";
                                black_text[3] = "";
                                black_text[4] = "I know I ran and hid each time that";
                                black_text[5] = "he appeared...";

                            }
                            else
                            {
                                // Any other fade in the_loop2, such as the lap-four fade, loads
                                // the hall battle.
                                current_scene = ContentLoader.scene_enum.hall_battle;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "Oh God... I feel a loss of time...";
                                black_text[1] = "";
                                black_text[2] = "He must have taken control again...";
                                black_text[3] = "";
                                black_text[4] = "If I see another spirit I'll know";
                                black_text[5] = "that he has killed again.";
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.hall_battle)
                        {
                            // A hall kill restarts in the hall with doors and enemy clock reset;
                            // the three-doors fade loads the escape scene.
                            if (my_camera == camera.camera_name_enum.scene5_bedroom_kill_end || my_camera == camera.camera_name_enum.scene5_attic_kill_end)
                            {
                                reset_level_variables();
                                black_screen = true; black_time = 7;
                                black_target = camera.camera_name_enum.scene5_hall;
                                camera_index = 0; looking_at = 0;
                                black_text[0] = "I knew it, I knew he killed again!";
                                black_text[1] = "";
                                black_text[2] = "I must keep this new spirit away!";
                                black_text[3] = "";
                                black_text[4] = "Turn and close...";
                                black_text[5] = "Keep... moving...";
                            }
                            else
                            {
                                current_scene = ContentLoader.scene_enum.escape;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "I must get out of here and find my";
                                black_text[1] = "therapist as soon as possible!";
                                black_text[2] = "";
                                black_text[3] = "";
                                black_text[4] = "";
                                black_text[5] = "";
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.escape)
                        {
                            // The wolf kill restarts at the upstairs hall; the door fade loads
                            // losing_to_teddy; other cameras do nothing here.
                            if (my_camera == camera.camera_name_enum.scene6_wolf_kill_end)
                            {
                                reset_level_variables();
                                black_screen = true; black_time = 7;
                                black_target = camera.camera_name_enum.scene6_hall;
                                camera_index = 0; looking_at = 0;
                                black_text[0] = "So hard to get back up...";
                                black_text[1] = "";
                                black_text[2] = "LEAVE ME ALONE!";
                                black_text[3] = "";
                                black_text[4] = "";
                                black_text[5] = "";
                            }
                            else if (my_camera == camera.camera_name_enum.scene6_door)
                            {
                                current_scene = ContentLoader.scene_enum.losing_to_teddy;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "How long have I been like this?";
                                black_text[1] = "";
                                black_text[2] = "How many has he killed?";
                                black_text[3] = "";
                                black_text[4] = "I won't be able to fight him for";
                                black_text[5] = "much longer...";
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.losing_to_teddy)
                        {
                            // Clears the music, red pulse, shake and zoom direction from the death
                            // before loading in_bed.
                            stop_music();
                            zoom_in = false;
                            red_screen = 0;
                            screen_shake = false;
                            current_scene = ContentLoader.scene_enum.in_bed;
                            loading = true; camera_index = 0; looking_at = 0;
                            black_text[0] = "He won.";
                            black_text[1] = "";
                            black_text[2] = "It could have been days...";
                            black_text[3] = "It could have been months...";
                            black_text[4] = "";
                            black_text[5] = "But eventually I woke up in my bed.";
                        }
                        else if (current_scene == ContentLoader.scene_enum.in_bed)
                        {
                            // Bedroom deaths restart at the bedroom; any other fade, the computer
                            // wait, clears the mail state and loads the computer scene.
                            if (my_camera == camera.camera_name_enum.scene8_wolfkill1_wait || my_camera == camera.camera_name_enum.scene8_wolfkill2_wait
                                || my_camera == camera.camera_name_enum.scene8_wolfkill3_wait || my_camera == camera.camera_name_enum.scene8_wolfkill4_wait)
                            {
                                red_screen = 0;
                                screen_shake = false;
                                reset_level_variables();
                                black_screen = true; black_time = 7;
                                black_target = camera.camera_name_enum.scene8_bedroom;
                                camera_index = 0; looking_at = 0;
                                black_text[0] = "Why do the people he killed haunt";
                                black_text[1] = "me now?";
                                black_text[2] = "";
                                black_text[3] = "It only makes it harder to";
                                black_text[4] = "prevent more deaths!";
                                black_text[5] = "";
                            }
                            else
                            {
                                for (int x = 0; x < 4; x++)
                                {
                                    already_read[x] = false;
                                }
                                menu_options = 0;
                                email_page = 0;
                                total_pages = 0;
                                computer_menu = true;
                                current_scene = ContentLoader.scene_enum.computer;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "Horrific images of people he has";
                                black_text[1] = "murdered are flooding my mind.";
                                black_text[2] = "";
                                black_text[3] = "";
                                black_text[4] = "The body in the bed before...";
                                black_text[5] = "That was my therapist!";
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.computer)
                        {
                            // Sets a black screen and loading together; load completion later
                            // replaces black_time with its own default of 10.
                            computer_menu = false;
                            give_it_trigger = false;
                            red_screen = 0;
                            screen_shake = false;
                            reset_level_variables();
                            black_screen = true; black_time = 7;
                            current_scene = ContentLoader.scene_enum.crawling;
                            camera_index = 0;
                            looking_at = 0;
                            loading = true;
                            black_text[0] = "It won't be hard for the police to";
                            black_text[1] = "figure out I'm a suspect in my";
                            black_text[2] = "therapist's murder...";
                            black_text[3] = "";
                            black_text[4] = "God, I'm in so much pain...";
                            black_text[5] = "";
                        }
                        else if (current_scene == ContentLoader.scene_enum.crawling)
                        {
                            // Axe deaths restart at the floor wait; any other fade loads get_axe
                            // without the axe.
                            if (my_camera == camera.camera_name_enum.scene10_axedeath1 ||
                                my_camera == camera.camera_name_enum.scene10_axedeath2)
                            {
                                red_screen = 0;
                                screen_shake = false;
                                reset_level_variables();
                                black_screen = true; black_time = 7;
                                black_target = camera.camera_name_enum.scene10_floor_wait;
                                camera_index = 0;
                                looking_at = 0;
                                black_text[0] = "No I'm remembering this wrong.";
                                black_text[1] = "";
                                black_text[2] = "";
                                black_text[3] = "I walked carefully and waited for";
                                black_text[4] = "him to move on.";
                                black_text[5] = "";
                            }
                            else
                            {
                                has_axe = false;
                                current_scene = ContentLoader.scene_enum.get_axe;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "The spirits want this folder because";
                                black_text[1] = "it contains images saved by him.";
                                black_text[2] = "";
                                black_text[3] = "They want peace?!";
                                black_text[4] = "";
                                black_text[5] = "I'LL SHOW THEM PEACE!";
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.get_axe)
                        {
                            // The axe is given before loading the wolf fight so it shows from the
                            // fight's first frame.
                            has_axe = true;
                            current_scene = ContentLoader.scene_enum.fight_wolf;
                            loading = true; camera_index = 0; looking_at = 0;
                            black_text[0] = "I destroyed the photos and need to";
                            black_text[1] = "get rid of that body in the other";
                            black_text[2] = "room.";
                            black_text[3] = "";
                            black_text[4] = "But first I must fight back and";
                            black_text[5] = "retake my mind from him!";
                        }
                        else if (current_scene == ContentLoader.scene_enum.fight_wolf)
                        {
                            // Wolf kills restart at waitwolfblack with the axe; any other fade
                            // ends the fight and loads the ending scene.
                            if (my_camera == camera.camera_name_enum.scene12_wolfkill1 || my_camera == camera.camera_name_enum.scene12_wolfkill2
                               || my_camera == camera.camera_name_enum.scene12_wolfkill3)
                            {
                                has_axe = true;
                                red_screen = 0;
                                screen_shake = false;
                                reset_level_variables();
                                black_screen = true; black_time = 7;
                                black_target = camera.camera_name_enum.scene12_waitwolfblack;
                                camera_index = 0;
                                looking_at = 0;
                                black_text[0] = "Must... get back... up...";
                                black_text[1] = "";
                                black_text[2] = "";
                                black_text[3] = "If I time my axe just right I'll";
                                black_text[4] = "stop that wolf.";
                                black_text[5] = "";
                            }
                            else
                            {
                                has_axe = false;
                                current_scene = ContentLoader.scene_enum.ending;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "He's taken over again...";
                                black_text[1] = "Probably disposed of the body too.";
                                black_text[2] = "";
                                black_text[3] = "I don't care about going to jail any";
                                black_text[4] = "more... I have to call for help!";
                                black_text[5] = "";
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.ending)
                        {
                            // Finishing in under 60 * 13 = 780 seconds of run time unlocks the
                            // secret ending; otherwise the ending screen appears right away.
                            if (win_time < 60 * 13)
                            {
                                //secret ending
                                current_scene = ContentLoader.scene_enum.secret_ending;
                                loading = true; camera_index = 0; looking_at = 0;
                                black_text[0] = "";
                                black_text[1] = "";
                                black_text[2] = "               ?????";
                                black_text[3] = "";
                                black_text[4] = "";
                                black_text[5] = "";
                            }
                            else
                            {
                                ending_screen = true;
                            }
                        }
                        else if (current_scene == ContentLoader.scene_enum.secret_ending)
                        {
                            ending_screen = true;
                        }
                    }
                }
                // Fade-in: 200 Update calls from 100 down to 0; fade_amount is then set back to
                // 100, which Draw ignores while neither fade flag is set.
                if (fading_in)
                {
                    fade_amount -= .5f;
                    if (fade_amount <= 0)
                    {
                        fade_amount = 100;
                        fading_in = false;
                    }
                }
                
            }
            base.Update(gameTime);
        }
        
        /// <summary>
        /// Interface textures loaded in Initialize and used on every screen.
        /// </summary>
        Texture2D white;
        Texture2D arrows;
        Texture2D buttons;
        Texture2D BloodMark;

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // Renders the frame into a 1920x1350 render target, then stretches it over the
            // viewport, so the layout stays the same at any window size. The target and its batch
            // are disposed and recreated per call. Screens follow Update's priority: pause, title,
            // loading, then scene, black screen or ending.
            if (rendtarget != null) { rendtarget.Dispose(); targetBatch.Dispose(); }
            targetBatch = new SpriteBatch(GraphicsDevice);
            rendtarget = new RenderTarget2D(
                GraphicsDevice,
                screen_width,
                screen_height,
                false,
                SurfaceFormat.Color,
                DepthFormat.Depth24);
            // Everything until SetRenderTarget(null) lands in the off-screen target, cleared to
            // black first.
            GraphicsDevice.SetRenderTarget(rendtarget);
            GraphicsDevice.Clear(Color.Black);
            spriteBatch.Begin();
            
            if (is_paused)
            {
                // Text is centred by subtracting half its measured width from the middle of the
                // target.
                spriteBatch.DrawString(font2, "Quit? (Y or N)", new Vector2(screen_width / 2 - font2.MeasureString("Quit? (Y or N)").X / 2, screen_height / 2), Color.White);
            }
            else
            {
                if (menu)
                {
                    spriteBatch.DrawString(font2, "Real Scary", new Vector2(screen_width / 2 - font2.MeasureString("Real Scary").X / 2, screen_height / 2 - 400), Color.OrangeRed);
                    spriteBatch.DrawString(font, "\"The Fragmented Mind\"", new Vector2(screen_width / 2 - font.MeasureString("\"The Fragmented Mind\"").X / 2, screen_height / 2 - 200), Color.OrangeRed);
                    spriteBatch.DrawString(font2, "Press Space", new Vector2(screen_width / 2 - font2.MeasureString("Press Space").X / 2, screen_height / 2 + 200), Color.Yellow);
                    spriteBatch.DrawString(font4, "Hint: You can hold down arrow keys.", new Vector2(screen_width / 2 - font4.MeasureString("Hint: You can hold down arrow keys.").X / 2, screen_height / 2 + 500), Color.Yellow);
                }
                else if (loading)
                {
                    // Draw drives the load handshake: the first loading frame sets load_once, so
                    // Update starts the content thread after the loading screen has been presented
                    // once.
                    if (!draw_loaded)
                    {
                        load_once = true;
                    }
                    draw_loaded = true;
                    // Counter 0..71 selects frames 0..8, each held for 8 Draw calls; load_timer 35
                    // gives (35 - 3) / 8 = 4.
                    load_timer++;
                    if (load_timer > 71)
                    {
                        load_timer = 0;
                    }
                    int which = (load_timer - (load_timer % 8)) / 8;
                    
                    // Until the background teddy load is done the loading screen shows just the
                    // text.
                    if (_loadteddy.LoadingDone)
                    {
                        spriteBatch.Draw(_loadteddy.ted[which], new Rectangle(screen_width / 4, screen_height / 4, screen_width / 2, screen_height / 2), Color.White);
                    }
                    spriteBatch.DrawString(font2, "Loading", new Vector2(screen_width / 2 - font2.MeasureString("Loading").X / 2, screen_height / 2 + 400), Color.White);
                }
                else if (_loadteddy.LoadingDone)
                {
                    // Scene drawing needs the teddy load to be done; the ending screen replaces it
                    // once the last fade finishes.
                    if (!ending_screen)
                    {
                        if (!black_screen)
                        {
                            // Zoom widens the scene rectangle by zoom_timer and moves its corner
                            // up-left by the same amount: at 250 it starts at (-250, -250) and
                            // measures 2170 x 1600, so the picture grows toward the top-left with
                            // the shake offset added.
                            Vector2 zoom = new Vector2(0, 0);
                            if (zoom_on)
                            {
                                zoom = new Vector2(zoom_timer, zoom_timer);
                            }
                            spriteBatch.Draw(_contentLoader.all_level_textures[looking_at], new Rectangle((int)(screen_adjustment.X - zoom.X), (int)(screen_adjustment.Y - zoom.Y), screen_width + (int)zoom.X, screen_height + (int)zoom.Y), Color.White);
                            // Red overlay alpha (red_screen - 75) * 0.01: 75 is clear and 100
                            // gives 0.25.
                            if (red_screen > 0)
                            {
                                spriteBatch.Draw(white, new Rectangle(0, 0, screen_width, screen_height), Color.Red * ((red_screen - 75) * .01f));
                            }
                            // The axe overlay uses textures 50..60 of the loaded scene and is
                            // hidden during decisions, flashes, automatic cameras and red
                            // overlays, matching the Update conditions for swinging.
                            if (has_axe && can_move && make_decision_timer == 0 && flash_decision == 0 && red_screen == 0)
                            {
                                if (swinging == 0)
                                {
                                    // Idle bob: under 30 the axe drifts by (sway / 2, sway / 4);
                                    // 30..149 holds at (15, 7); 150..179 slides back, sway 170
                                    // giving (5, 2); from 180 it rests at (0, 0).
                                    if (sway < (200 * .15f))
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle((sway / 2), (sway / 4), screen_width, screen_height), Color.White);
                                    }
                                    if (sway >= (200 * .15f) && sway < 200 * .75f)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle((int)(.075f * 200), (int)(.075f * 100), screen_width, screen_height), Color.White);
                                    }
                                    if (sway >= (200 * .75f) && sway < 200 * .9f)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle((int)(.075f * 200) - ((sway - ((int)(200 * .75f))) / 2), (int)(.075f * 100) - ((sway - ((int)(200 * .75f))) / 4), screen_width, screen_height), Color.White);
                                    }
                                    if (sway >= (200 * .9f))
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    // G prompt in the bottom-right corner while the axe is idle.
                                    draw_button(option.button_press_enum.G, new Vector2(screen_width - 200, screen_height - 200));
                                }
                                if (swinging > 0)
                                {
                                    // Swing frames by swinging: 1..5 texture 51, then 52, 53, 54,
                                    // 55 in bands of 5 up to 25, 56 up to 45, 57 up to 50, 58 up
                                    // to 55, 59 up to 60, 60 up to 75; from 76 texture 50 rises
                                    // from y 240 back to 0 at 100.
                                    if (swinging <= .05f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[51], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .1f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[52], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .15f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[53], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .2f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[54], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .25f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[55], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .45f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[56], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .5f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[57], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .55f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[58], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .6f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[59], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= .75f * 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[60], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                    else if (swinging <= 100)
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(0, 1000 - (swinging * 10), screen_width, screen_height), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(0, 0, screen_width, screen_height), Color.White);
                                    }
                                }
                            }
                            // Arrow hints mirror the input rules: they appear under the same
                            // conditions Update reads movement, yellow while the key is held and
                            // dim white otherwise.
                            if (wait_input_time == 0 && make_decision_timer == 0)
                            {
                                if (!has_axe || swinging <= 0 || red_screen != 0)
                                {
                                    if (can_move)
                                    {
                                        if (!circle)
                                        {

                                            if (left_right)
                                            {
                                                // In left/right cameras the left arrow hides at
                                                // index 0 and the right arrow at the last shot,
                                                // where that direction cannot move.
                                                if (camera_index > 0)
                                                {
                                                    if (HoldingKey(Keys.Left))
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - 200 - arrow_rects[1].Width, screen_height / 2 + 400, arrow_rects[1].Width, arrow_rects[1].Height), arrow_rects[1], Color.Yellow * .8f);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - 200 - arrow_rects[1].Width, screen_height / 2 + 400, arrow_rects[1].Width, arrow_rects[1].Height), arrow_rects[1], Color.White * .4f);
                                                    }
                                                }

                                                if (camera_index < _contentLoader.camera_shots.Count() - 1)
                                                {
                                                    if (HoldingKey(Keys.Right))
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 + 200, screen_height / 2 + 400, arrow_rects[0].Width, arrow_rects[0].Height), arrow_rects[0], Color.Yellow * .8f);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 + 200, screen_height / 2 + 400, arrow_rects[0].Width, arrow_rects[0].Height), arrow_rects[0], Color.White * .4f);
                                                    }
                                                }
                                            }
                                            else if (_contentLoader.camera_shots.Count > 2)
                                            {
                                                // Back/forward cameras show up and down arrows when
                                                // they hold more than two shots.
                                                if (camera_index < _contentLoader.camera_shots.Count())
                                                {
                                                    if (HoldingKey(Keys.Up))
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - arrow_rects[2].Width / 2, screen_height / 2 + 400 - arrow_rects[2].Height, arrow_rects[2].Width, arrow_rects[2].Height), arrow_rects[2], Color.Yellow * .8f);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - arrow_rects[2].Width / 2, screen_height / 2 + 400 - arrow_rects[2].Height, arrow_rects[2].Width, arrow_rects[2].Height), arrow_rects[2], Color.White * .4f);
                                                    }
                                                }
                                                if (camera_index > -1)
                                                {
                                                    if (HoldingKey(Keys.Down))
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - arrow_rects[3].Width / 2, screen_height / 2 + 400 + 150, arrow_rects[3].Width, arrow_rects[3].Height), arrow_rects[3], Color.Yellow * .8f);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - arrow_rects[3].Width / 2, screen_height / 2 + 400 + 150, arrow_rects[3].Width, arrow_rects[3].Height), arrow_rects[3], Color.White * .4f);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Circular cameras show both arrows because they wrap.
                                            if (HoldingKey(Keys.Left))
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - 200 - arrow_rects[1].Width, screen_height / 2 + 400, arrow_rects[1].Width, arrow_rects[1].Height), arrow_rects[1], Color.Yellow * .8f);
                                            }
                                            else
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - 200 - arrow_rects[1].Width, screen_height / 2 + 400, arrow_rects[1].Width, arrow_rects[1].Height), arrow_rects[1], Color.White * .4f);
                                            }
                                            if (HoldingKey(Keys.Right))
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 + 200, screen_height / 2 + 400, arrow_rects[0].Width, arrow_rects[0].Height), arrow_rects[0], Color.Yellow * .8f);
                                            }
                                            else
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 + 200, screen_height / 2 + 400, arrow_rects[0].Width, arrow_rects[0].Height), arrow_rects[0], Color.White * .4f);
                                            }
                                        }
                                    }
                                    // Prompts are hidden while hiding from an active chase; unlike
                                    // input they stay up during the wrong-key lockout, where
                                    // draw_button shakes them.
                                    if ((my_camera != camera.camera_name_enum.scene4_hideA || boss_location != 1 || boss_timer == 0)
                                        && (my_camera != camera.camera_name_enum.scene4_hideB || boss_location != 2 || boss_timer == 0))
                                    {
                                        // Each live option draws its key prompt at the screen
                                        // centre; forward options show a dim up arrow instead.
                                        foreach (option X in _contentLoader.option)
                                        {
                                            if (camera_index >= X.left_side && camera_index <= X.right_side)
                                            {
                                                if (X.button_press == option.button_press_enum.A)
                                                {
                                                    draw_button(option.button_press_enum.A, new Vector2(screen_width / 2, screen_height / 2));
                                                    
                                                }
                                                if (X.button_press == option.button_press_enum.S)
                                                {
                                                    draw_button(option.button_press_enum.S, new Vector2(screen_width / 2, screen_height / 2));
                                                }
                                                if (X.button_press == option.button_press_enum.D)
                                                {
                                                    draw_button(option.button_press_enum.D, new Vector2(screen_width / 2, screen_height / 2));
                                                }
                                                if (X.button_press == option.button_press_enum.F)
                                                {
                                                    draw_button(option.button_press_enum.F, new Vector2(screen_width / 2, screen_height / 2));
                                                }
                                                if (X.button_press == option.button_press_enum.FORWARD)
                                                {
                                                    spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - arrow_rects[2].Width / 2, screen_height / 2 + 400 - arrow_rects[2].Height, arrow_rects[2].Width, arrow_rects[2].Height), arrow_rects[2], Color.White * .4f);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (make_decision_timer > 0)
                            {
                                // Decision UI: a bar at (100, 235) whose width is timer / 2, 200
                                // pixels at the full 400, shrinking as time runs out; rows at y
                                // 285, 310, 335 and 360 belong to A, S, D and F.
                                if (flash_decision == 0)
                                {
                                    spriteBatch.Draw(white, new Rectangle(100, 235, 200, 25), Color.Black);
                                    spriteBatch.Draw(white, new Rectangle(100, 235, make_decision_timer / 2, 5), Color.Blue * .9f);
                                    spriteBatch.Draw(white, new Rectangle(100, 255, make_decision_timer / 2, 5), Color.Blue * .9f);
                                    spriteBatch.Draw(white, new Rectangle(100, 235, make_decision_timer / 2, 25), Color.Blue * .8f);

                                    if (decision_options[0] != "")
                                    {
                                        // Button icons come from fixed source rectangles in the
                                        // buttons sheet.
                                        spriteBatch.Draw(buttons, new Rectangle(100, 275, 20, 20), new Rectangle(141 + 3, 137, 93, 93), Color.White);
                                        // Each row is drawn three times, black 2 pixels lower,
                                        // white 2 pixels higher and gold on top, to outline the
                                        // text.
                                        spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - font.MeasureString(decision_options[0]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - font.MeasureString(decision_options[0]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - font.MeasureString(decision_options[0]).Y / 2), Color.Gold);
                                    }
                                    if (decision_options[1] != "")
                                    {
                                        spriteBatch.Draw(buttons, new Rectangle(100, 300, 20, 20), new Rectangle(17, 137, 93, 93), Color.White);
                                        spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - font.MeasureString(decision_options[1]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - font.MeasureString(decision_options[1]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - font.MeasureString(decision_options[1]).Y / 2), Color.Gold);
                                    }
                                    if (decision_options[2] != "")
                                    {
                                        spriteBatch.Draw(buttons, new Rectangle(100, 325, 20, 20), new Rectangle(395 + 3, 137, 93, 93), Color.White);
                                        spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - font.MeasureString(decision_options[2]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - font.MeasureString(decision_options[2]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - font.MeasureString(decision_options[2]).Y / 2), Color.Gold);
                                    }
                                    if (decision_options[3] != "")
                                    {
                                        spriteBatch.Draw(buttons, new Rectangle(100, 350, 20, 20), new Rectangle(269 + 3, 137, 93, 93), Color.White);
                                        spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - font.MeasureString(decision_options[3]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - font.MeasureString(decision_options[3]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - font.MeasureString(decision_options[3]).Y / 2), Color.Gold);
                                    }
                                }
                                else
                                {
                                    // The chosen row alternates green and white every 10 Update
                                    // calls and fades with flash_decision * 0.02, from 1.0 at 50
                                    // to 0 at 0.
                                    Color temp = Color.Green;
                                    if (flash_decision % 20 < 10) { temp = Color.White; }
                                    if (which_decision == 0)
                                    {
                                        spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - font.MeasureString(decision_options[0]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - font.MeasureString(decision_options[0]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - font.MeasureString(decision_options[0]).Y / 2), temp * (flash_decision * .02f));
                                    }
                                    if (which_decision == 1)
                                    {
                                        spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - font.MeasureString(decision_options[1]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - font.MeasureString(decision_options[1]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - font.MeasureString(decision_options[1]).Y / 2), temp * (flash_decision * .02f));
                                    }
                                    if (which_decision == 2)
                                    {
                                        spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - font.MeasureString(decision_options[2]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - font.MeasureString(decision_options[2]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - font.MeasureString(decision_options[2]).Y / 2), temp * (flash_decision * .02f));
                                    }
                                    if (which_decision == 3)
                                    {
                                        spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - font.MeasureString(decision_options[3]).Y / 2 + 2), Color.Black);
                                        spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - font.MeasureString(decision_options[3]).Y / 2 - 2), Color.White);
                                        spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - font.MeasureString(decision_options[3]).Y / 2), temp * (flash_decision * .02f));
                                    }
                                }
                            }
                            // Blanket overlay in the scene-8 bedroom: textures 0..4 step every 6
                            // values up to 30, then 3, 2, 1, 0 on the way down until 54.
                            if (current_scene == ContentLoader.scene_enum.in_bed && my_camera == camera.camera_name_enum.scene8_bedroom)
                            {
                                if (wolf_hide < 3 || blankets > 0)
                                {

                                    if (blankets > 0)
                                    {
                                        if (blankets < 6) { spriteBatch.Draw(_contentLoader.all_level_textures[0], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 12) { spriteBatch.Draw(_contentLoader.all_level_textures[1], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 18) { spriteBatch.Draw(_contentLoader.all_level_textures[2], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 24) { spriteBatch.Draw(_contentLoader.all_level_textures[3], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets <= 30) { spriteBatch.Draw(_contentLoader.all_level_textures[4], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 36) { spriteBatch.Draw(_contentLoader.all_level_textures[3], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 42) { spriteBatch.Draw(_contentLoader.all_level_textures[2], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 48) { spriteBatch.Draw(_contentLoader.all_level_textures[1], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                        else if (blankets < 54) { spriteBatch.Draw(_contentLoader.all_level_textures[0], new Rectangle(0, 0, screen_width, screen_height), Color.White); }
                                    }
                                    // The key prompt shows at 0 or 30, the two states where Update
                                    // accepts a press.
                                    if (wait_input_time == 0)
                                    {
                                        if (blankets == 0 || blankets == 30)
                                        {
                                            // blanket_button is cast straight to the button enum,
                                            // so the letter shown depends on the enum's numbering
                                            // matching 0 A, 1 S, 2 D, 3 F as Update checks it.
                                            draw_button((option.button_press_enum)blanket_button, new Vector2(screen_width / 2, screen_height / 2 + 300));
                                        }
                                    }
                                }
                            }
                            // Mail client on the computer wait camera.
                            if (current_scene == ContentLoader.scene_enum.computer && my_camera == camera.camera_name_enum.scene9_computer_wait)
                            {
                                if (computer_menu)
                                {
                                    draw3dtext(font, "Privex Email Server v2.0", new Vector2(screen_width / 2 - font.MeasureString("Privex Email Server v2.0").X / 2, screen_height / 2 - 200), Color.Yellow);
                                   
                                    Color temp = Color.White;
                                    if (menu_options == 0)
                                    {
                                        // The highlighted entry pulses blue with door_trigger
                                        // (0.20..0.95); read entries other than the highlighted
                                        // one are grey.
                                        temp = Color.Blue * (door_trigger * .01f);
                                    }
                                    else
                                    {
                                        temp = Color.White;
                                        if (already_read[0])
                                        {
                                            temp = Color.Gray;
                                        }
                                    }
                                    draw3dtext(font, "Yo check this game out!", new Vector2(screen_width / 4, screen_height / 2 - 100), temp);

                                    if (menu_options == 1)
                                    {
                                        temp = Color.Blue * (door_trigger * .01f);
                                    }
                                    else
                                    {
                                        temp = Color.White;
                                        if (already_read[1])
                                        {
                                            temp = Color.Gray;
                                        }
                                    }
                                    draw3dtext(font, "RE: Brunch Sunday", new Vector2(screen_width / 4, screen_height / 2), temp);

                                    if (menu_options == 2)
                                    {
                                        temp = Color.Blue * (door_trigger * .01f);
                                    }
                                    else
                                    {
                                        temp = Color.White;
                                        if (already_read[2])
                                        {
                                            temp = Color.Gray;
                                        }
                                    }
                                    draw3dtext(font, "Nigerian Prince Dies", new Vector2(screen_width / 4, screen_height / 2 + 100), temp);

                                    if (menu_options == 3)
                                    {
                                        temp = Color.Blue * (door_trigger * .01f);
                                    }
                                    else
                                    {
                                        temp = Color.White;
                                        if (already_read[3])
                                        {
                                            temp = Color.Gray;
                                        }
                                    }
                                    draw3dtext(font, "Police Came Today", new Vector2(screen_width / 4, screen_height / 2 + 200), temp);

                                    // Down and up arrow hints appear while the highlight can move
                                    // in that direction.
                                    if (menu_options < 3)
                                    {
                                        if (HoldingKey(Keys.Down))
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(150, screen_height / 2 + 200, arrow_rects[3].Width, arrow_rects[3].Height), arrow_rects[3], Color.Yellow * .8f);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(150, screen_height / 2 + 200, arrow_rects[3].Width, arrow_rects[3].Height), arrow_rects[3], Color.White * .4f);
                                        }
                                    }
                                    if (menu_options > 0)
                                    {
                                        if (HoldingKey(Keys.Up))
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(150, screen_height / 2 - arrow_rects[2].Height, arrow_rects[2].Width, arrow_rects[2].Height), arrow_rects[2], Color.Yellow * .8f);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(150, screen_height / 2 - arrow_rects[2].Height, arrow_rects[2].Width, arrow_rects[2].Height), arrow_rects[2], Color.White * .4f);
                                        }
                                    }
                                    // A prompt to open the highlighted mail.
                                    draw_button(option.button_press_enum.A, new Vector2(screen_width / 2, screen_height / 2 + 450));
                                }
                                else
                                {
                                    // Message view: left and right arrows by page position, an F
                                    // prompt on the last page, and a counter showing page + 1 of
                                    // total_pages + 1.
                                    if (email_page > 0)
                                    {
                                        if (HoldingKey(Keys.Left))
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - 200 - arrow_rects[1].Width, screen_height / 2 + 400, arrow_rects[1].Width, arrow_rects[1].Height), arrow_rects[1], Color.Yellow * .8f);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 - 200 - arrow_rects[1].Width, screen_height / 2 + 400, arrow_rects[1].Width, arrow_rects[1].Height), arrow_rects[1], Color.White * .4f);
                                        }
                                    }

                                    if (email_page < total_pages)
                                    {
                                        if (HoldingKey(Keys.Right))
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 + 200, screen_height / 2 + 400, arrow_rects[0].Width, arrow_rects[0].Height), arrow_rects[0], Color.Yellow * .8f);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(arrows, new Rectangle(screen_width / 2 + 200, screen_height / 2 + 400, arrow_rects[0].Width, arrow_rects[0].Height), arrow_rects[0], Color.White * .4f);
                                        }
                                    }
                                    if (email_page == total_pages)
                                    {
                                        draw_button(option.button_press_enum.F, new Vector2(screen_width / 2, screen_height / 2 + 450));
                                    }
                                    if (menu_options == 0)
                                    {
                                        draw3dtext(font, "I just played... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(100, 100), Color.Yellow);
                                        if (email_page == 0)
                                        {
                                            string line0 = "I just played 'Rogue Party' and I";
                                            draw3dtext(font, line0, new Vector2(100, 450), Color.Blue);
                                            line0 = "loved it. We've got to play the coop";
                                            draw3dtext(font, line0, new Vector2(100, 550), Color.Blue);
                                            line0 = "later when I get home from work. It's";
                                            draw3dtext(font, line0, new Vector2(100, 650), Color.Blue);
                                            line0 = "on the steam marketplace now for a";
                                            draw3dtext(font, line0, new Vector2(100, 750), Color.Blue);
                                            line0 = "dollar; Search 'Rogue Party'.";
                                            draw3dtext(font, line0, new Vector2(100, 850), Color.Blue);
                                            
                                        }
                                        if (email_page == 1)
                                        {
                                            string line0 = "Been hard to get a hold of you lately";
                                            draw3dtext(font3, line0, new Vector2(100, 450), Color.Blue);
                                            line0 = "so hopefully you see this and we can";
                                            draw3dtext(font3, line0, new Vector2(100, 550), Color.Blue);
                                            line0 = "play. TTYL,";
                                            draw3dtext(font3, line0, new Vector2(100, 650), Color.Blue);
                                            line0 = "             EJ";
                                            draw3dtext(font3, line0, new Vector2(100, 750), Color.Blue);
                                        }
                                    }
                                    if (menu_options == 1)
                                    {
                                        draw3dtext(font, "RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(100, 100), Color.Yellow);
                                        if (email_page == 0)
                                        {
                                            string line0 = "Dear Chris,";
                                            draw3dtext(font3, line0, new Vector2(100, 450), Color.Blue);
                                            line0 = "You didn't come to brunch today. Is";
                                            draw3dtext(font3, line0, new Vector2(100, 550), Color.Blue);
                                            line0 = "everything ok? I remember you said";
                                            draw3dtext(font3, line0, new Vector2(100, 650), Color.Blue);
                                            line0 = "that you would be a little late but";
                                            draw3dtext(font3, line0, new Vector2(100, 750), Color.Blue);
                                            line0 = "we waited an hour before going home.";
                                            draw3dtext(font3, line0, new Vector2(100, 850), Color.Blue);
                                        }
                                        if (email_page == 1)
                                        {
                                            string line0 = "Your father hasn't been feeling well,";
                                            draw3dtext(font3, line0, new Vector2(100, 450), Color.Blue);
                                            line0 = "so you should see him more. Let me";
                                            draw3dtext(font3, line0, new Vector2(100, 550), Color.Blue);
                                            line0 = "know if you can make the next brunch";
                                            draw3dtext(font3, line0, new Vector2(100, 650), Color.Blue);
                                            line0 = "and I hope everything is ok.";
                                            draw3dtext(font3, line0, new Vector2(100, 750), Color.Blue);
                                            line0 = "Love, Mom.";
                                            draw3dtext(font3, line0, new Vector2(100, 850), Color.Blue);
                                        }
                                    }
                                    if (menu_options == 2)
                                    {
                                        draw3dtext(font, "Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(100, 100), Color.Yellow);
                                        if (email_page == 0)
                                        {
                                            string line0 = "You have inherited 1/8th of his";
                                            draw3dtext(font3, line0, new Vector2(100, 450), Color.Blue);
                                            line0 = "highness' fortune. Please give us";
                                            draw3dtext(font3, line0, new Vector2(100, 550), Color.Blue);
                                            line0 = "your banking account and password so";
                                            draw3dtext(font3, line0, new Vector2(100, 650), Color.Blue);
                                            line0 = "that we can pay you.";
                                            draw3dtext(font3, line0, new Vector2(100, 750), Color.Blue);
                                            line0 = "Reply now or another relative gets it.";
                                            draw3dtext(font3, line0, new Vector2(100, 850), Color.Blue);
                                        }
                                    }
                                    if (menu_options == 3)
                                    {
                                        draw3dtext(font, "Official Notice... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(100, 100), Color.Yellow);
                                        if (email_page == 0)
                                        {
                                            string line0 = "Your last incident in the office came";
                                            draw3dtext(font3, line0, new Vector2(100, 450), Color.Blue);
                                            line0 = "very close to violence and after";
                                            draw3dtext(font3, line0, new Vector2(100, 550), Color.Blue);
                                            line0 = "reviewing the security footage we";
                                            draw3dtext(font3, line0, new Vector2(100, 650), Color.Blue);
                                            line0 = "feel that you are a danger to your";
                                            draw3dtext(font3, line0, new Vector2(100, 750), Color.Blue);
                                            line0 = "therapist and other staff at Whole";
                                            draw3dtext(font3, line0, new Vector2(100, 850), Color.Blue);
                                        }
                                        if (email_page == 1)
                                        {
                                            string line1 = "Living. Please do not return to the";
                                            draw3dtext(font3, line1, new Vector2(100, 450), Color.Blue);
                                            line1 = "premises or the police will be";
                                            draw3dtext(font3, line1, new Vector2(100, 550), Color.Blue);
                                            line1 = "called. Do not contact your therapist";
                                            draw3dtext(font3, line1, new Vector2(100, 650), Color.Blue);
                                            line1 = "for any reason or a restraining order";
                                            draw3dtext(font3, line1, new Vector2(100, 750), Color.Blue);
                                            line1 = "will be obtained.";
                                            draw3dtext(font3, line1, new Vector2(100, 850), Color.Blue);
                                        }
                                        if (email_page == 2)
                                        {
                                            string line2 = "";
                                            draw3dtext(font3, line2, new Vector2(100, 450), Color.Blue);
                                            line2 = "This decision is final.";
                                            draw3dtext(font3, line2, new Vector2(100, 550), Color.Blue);
                                            line2 = "";
                                            draw3dtext(font3, line2, new Vector2(100, 650), Color.Blue);
                                            line2 = "-=Whole Living Security=-";
                                            draw3dtext(font3, line2, new Vector2(100, 750), Color.Blue);
                                            line2 = "";
                                            draw3dtext(font3, line2, new Vector2(100, 850), Color.Blue);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Black screen: narration lines at y 300, 400, ..., 800 over a full
                            // black rectangle.
                            spriteBatch.Draw(white, new Rectangle(0, 0, screen_width, screen_height), Color.Black);
                            
                            for (int x = 0; x < black_text.Count(); x++)
                            {
                                spriteBatch.DrawString(font, black_text[x], new Vector2(100, 300 + x * 100), Color.White);
                            }
                        }
                        // Fade overlay with alpha fade_amount * 0.01, drawn over the scene or the
                        // black screen.
                        if (fading_out || fading_in)
                        {
                            spriteBatch.Draw(white, new Rectangle(0, 0, screen_width, screen_height), Color.Black * (fade_amount * .01f));
                        }
                        // Hints are drawn near the top, centred, in orange 3-D text.
                        if (in_game_hint != "")
                        {
                            draw3dtext(font, in_game_hint, new Vector2(screen_width / 2 - font.MeasureString(in_game_hint).X / 2, 115), Color.Orange);
                        }
                    }
                    else
                    {
                        // win_time 754 gives 34 seconds and 12 minutes, shown as "12:34"; minutes
                        // are capped at 99 and both parts padded to two digits.
                        int sec = win_time % 60;
                        int min = (win_time - sec) / 60;
                        if (min > 99) { min = 99; }
                        string secs = "" + sec;
                        if (sec < 10) { secs = "0" + sec; }
                        string mins = "" + min;
                        if (min < 10) { mins = "0" + min; }
                        spriteBatch.DrawString(font, "Time: " + mins + ":" + secs, new Vector2(screen_width / 2 - font.MeasureString("Time: " + mins + ":").X / 2, 300), Color.White);
                        // The closing text uses the same 780-second threshold that chose the
                        // secret ending.
                        if (win_time >= 60 * 13)
                        {
                            spriteBatch.DrawString(font, "Is this really the end?", new Vector2(screen_width / 2 - font.MeasureString("Is this really the end?").X / 2, 500), Color.OrangeRed);
                            spriteBatch.DrawString(font, "Perhaps if you went faster...", new Vector2(screen_width / 2 - font.MeasureString("Perhaps if you went faster...").X / 2, 600), Color.OrangeRed);
                        }
                        else
                        {
                            spriteBatch.DrawString(font, "You are now whole again.", new Vector2(screen_width / 2 - font.MeasureString("You are now whole again.").X / 2, 500), Color.OrangeRed);
                            spriteBatch.DrawString(font, "The rest of your days will be", new Vector2(screen_width / 2 - font.MeasureString("The rest of your days will be").X / 2, 600), Color.OrangeRed);
                            spriteBatch.DrawString(font, "spent atoning for what he did.", new Vector2(screen_width / 2 - font.MeasureString("spent atoning for what he did.").X / 2, 700), Color.OrangeRed);
                            spriteBatch.DrawString(font, "The End.", new Vector2(screen_width / 2 - font.MeasureString("The End.").X / 2, 850), Color.OrangeRed);
                        }
                        spriteBatch.DrawString(font, "Press Space to Go Again", new Vector2(screen_width / 2 - font.MeasureString("Press Space to Go Again").X / 2, 1000), Color.Yellow);
                    }
                }
            }
            // A 10-pixel black frame around the target, drawn last so it covers every screen, the
            // pause and title screens included.
            spriteBatch.Draw(white, new Rectangle(0, 0, screen_width, 10), Color.Black);
            spriteBatch.Draw(white, new Rectangle(0, screen_height - 10, screen_width, 10), Color.Black);
            spriteBatch.Draw(white, new Rectangle(0, 0, 10, screen_height), Color.Black);
            spriteBatch.Draw(white, new Rectangle(screen_width - 10, 0, 10, screen_height), Color.Black);
            spriteBatch.End();

            // Back to the back buffer; the finished target is stretched to the viewport bounds.
            GraphicsDevice.SetRenderTarget(null);

            targetBatch.Begin();
            targetBatch.Draw(rendtarget,
            GraphicsDevice.Viewport.Bounds,
            Color.White);
            targetBatch.End();
            base.Draw(gameTime);
        }
        /// <summary>
        /// Draws a key prompt centred on pos, a blood mark behind a yellow letter, both at half
        /// opacity and dimmer and jittering while fail_timer runs.
        /// </summary>
        private void draw_button(option.button_press_enum type, Vector2 pos)
        {
            // New jitter in -20..20 on every fifth lockout count; in between the offset holds.
            if (fail_timer > 0)
            {
                if (fail_timer % 5 == 0)
                {
                    fail_offset = new Vector2(R.Next(-20, 21), R.Next(-20, 21));
                }
            }
            int height_half = 125;
            int width_half = 100;
            
            // Types other than D, S, F and G fall back to "A".
            string ss = "A";
            if (type == option.button_press_enum.D) { ss = "D"; }
            if (type == option.button_press_enum.S) { ss = "S"; }
            if (type == option.button_press_enum.F) { ss = "F"; }
            if (type == option.button_press_enum.G) { ss = "G"; }
            // x = pos.X - 200 + 50 = pos.X - 150 with width 300, y = pos.Y - 125 with height 250,
            // so the mark is centred; alpha 0.5 - fail_timer * 0.005 gives 0.25 at fail_timer 50.
            spriteBatch.Draw(BloodMark, new Rectangle((int)pos.X - (width_half * 2) + (width_half / 2) + (int)fail_offset.X, (int)pos.Y - height_half + (int)fail_offset.Y, width_half * 3, height_half * 2), Color.White * (.5f - fail_timer * .01f / 2f));
            spriteBatch.DrawString(font2, ss, new Vector2(pos.X - font2.MeasureString(ss).X / 2 + (int)fail_offset.X, pos.Y - font2.MeasureString(ss).Y / 2 + (int)fail_offset.Y), Color.Yellow * (.5f - fail_timer * .01f / 2f));
            
        }
        /// <summary>
        /// Three-layer text: a white copy 4 pixels up-left, a grey copy 4 pixels down-right, then
        /// the requested colour on top; later draws cover earlier ones.
        /// </summary>
        private void draw3dtext(SpriteFont f, string text, Vector2 pos, Color color)
        {
            
            spriteBatch.DrawString(f, text, new Vector2(pos.X - 4, pos.Y - 4), Color.White);
            spriteBatch.DrawString(f, text, new Vector2(pos.X + 4, pos.Y + 4), Color.Gray);
            spriteBatch.DrawString(f, text, pos, color);
        }
    }
}
