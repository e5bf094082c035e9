/*
 * Loads the textures, sound effects, songs and camera setup for one scene of a frame-by-frame
 * interactive sequence through an XNA ContentManager. Load empties six public lists, runs the one
 * loader whose scene_enum value matches, then sets LoadingDone. Each loader appends assets in a
 * fixed order and then builds camera objects from shot ranges and button options. The shot numbers
 * passed to add_shots line up with positions in all_level_textures, so the order of load_textures
 * calls and the numbers in the camera setup must change together. Sounds and songs are likewise
 * placed by call order.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace RealScary
{
    /// <summary>
    /// Holds the assets and camera list for the scene most recently passed to Load. Every list is
    /// public and is rebuilt from scratch on each Load, so a caller that keeps a reference to a
    /// texture, sound or camera from an earlier scene should not expect the lists to still contain
    /// it after the next call.
    /// </summary>
    public class ContentLoader
    {
        /// <summary>
        /// Starts false in the constructor and is set true only at the very end of Load. Within
        /// this class only the constructor sets it false, so after one completed Load it reads
        /// true, and it stays true while a later Load is still running.
        /// </summary>
        public bool LoadingDone { get; set; }
        /// <summary>
        /// One value per loader method. Load compares the argument against each value in turn and
        /// calls the matching load_*_scene method, so a new value needs both an entry here and a
        /// new branch in Load.
        /// </summary>
        public enum scene_enum { couch, mary_head, the_loop, the_loop2, hall_battle, 
        escape, losing_to_teddy, in_bed, computer, crawling, get_axe, fight_wolf, ending,
        secret_ending
        }
	    /// <summary>
	    /// Textures in the order the current scene's loader appended them. Loaders pass shot
	    /// numbers that equal positions in this list: in the couch scene, 13 tv_to_paper frames
	    /// fill 0–12, so tv_to_remote1 sits at 13. Inserting, removing or reordering a
	    /// load_textures call shifts every later index that the camera setup relies on.
	    /// </summary>
	    public List<Texture2D> all_level_textures = new List<Texture2D>();
	    /// <summary>
	    /// Load empties this list together with the other per-scene lists, so nothing carried over
	    /// from an earlier scene remains in it.
	    /// </summary>
	    public List<int> camera_shots = new List<int>();
		
        /// <summary>
        /// This field shares its name with the option type. Inside the class a bare
        /// option.button_press_enum would resolve to this List&lt;option&gt; field and not compile,
        /// which is why every option constructor call spells out
        /// RealScary.option.button_press_enum. A new expression looks option up as a type, so new
        /// option(...) still works without the namespace.
        /// </summary>
        public  List<option> option = new List<option>();
        /// <summary>
        /// Sound effects for the current scene, indexed by the order of load_sound calls. In the
        /// couch scene pickup_paper lands at 0 and stranger_roar at 5; anything that reads this
        /// list by position sees that order, so reordering the calls changes which sound an index
        /// gives.
        /// </summary>
        public List<SoundEffect> sounds = new List<SoundEffect>();
        /// <summary>
        /// Songs for the current scene in load_song call order. Most scenes load one song, so it
        /// sits at index 0; the escape scene loads giggle_music first (index 0) and heavy_breathing
        /// second (index 1). Some scenes load none and leave the list empty.
        /// </summary>
        public List<Song> songs = new List<Song>();
        /// <summary>
        /// Camera objects for the current scene, in the order each loader adds them. Each loader
        /// builds a camera, gives it shots and options, and appends it here before moving to the
        /// next.
        /// </summary>
        public List<camera> setup_cameras = new List<camera>();
        public ContentLoader()
        {
            // Only place that sets LoadingDone false; a ContentLoader that has never had Load
            // called reports false.
            LoadingDone = false;
        }
        /// <summary>
        /// Resets every per-scene list, runs the loader for the_scene, then marks loading done. All
        /// asset loading happens synchronously inside the chosen loader through content.Load, so on
        /// return the lists hold that scene's full data. Calling it twice for the same scene clears
        /// and reloads the lists.
        /// </summary>
        public void Load(ContentManager content, scene_enum the_scene)
        {
            // Clearing first keeps assets and cameras from a previous scene out of the new lists;
            // without it, texture indices for the new scene would start after the old ones and
            // every shot number in the camera setup would point at the wrong frame.
            sounds.Clear();
            camera_shots.Clear();
            option.Clear();
            all_level_textures.Clear();
            songs.Clear();
            setup_cameras.Clear();
            //initialize scenes
            if (the_scene == scene_enum.couch)
                load_couch_scene(content);
            // These are separate if statements, not else-if, but scene_enum values are distinct so
            // at most one loader runs. A value outside the declared members matches none of them,
            // leaving every list empty while LoadingDone still becomes true.
            if (the_scene == scene_enum.mary_head)
                load_mary_head_scene(content);
            if (the_scene == scene_enum.the_loop)
                load_the_loop_scene(content);
            if (the_scene == scene_enum.the_loop2)
                load_the_loop2_scene(content);
            if (the_scene == scene_enum.hall_battle)
                load_hall_battle_scene(content);
            if (the_scene == scene_enum.escape)
                load_escape_scene(content);
            if (the_scene == scene_enum.losing_to_teddy)
                load_losing_to_teddy_scene(content);
            if (the_scene == scene_enum.in_bed)
                load_in_bed_scene(content);
            if (the_scene == scene_enum.computer)
                load_computer_scene(content);
            if (the_scene == scene_enum.crawling)
                load_crawling_scene(content);
            if (the_scene == scene_enum.get_axe)
                load_get_axe_scene(content);
            if (the_scene == scene_enum.fight_wolf)
                load_fight_wolf_scene(content);
            if (the_scene == scene_enum.ending)
                load_ending_scene(content);
            if (the_scene == scene_enum.secret_ending)
                load_secret_ending_scene(content);

            // Reached only if the chosen loader returns normally. If content.Load throws, for
            // example on a missing asset, the exception leaves Load before this line, LoadingDone
            // keeps its previous value and the lists hold whatever was appended up to the failure.
            LoadingDone = true;
        }
        /// <summary>
        /// Builds the opening couch scene. Textures land at these indices: tv_to_paper13..1 at
        /// 0–12, tv_to_remote 13–32, hand_to_paper 33–54, grab_remote 55–66, remote_on_tv 67–71,
        /// tv_bear 72–73, tv_to_nobear 74–89, couch_to_bear8..1 at 90–97, bear_to_paper12..1 at
        /// 98–109 and scare 110–125. The cameras below are then chained by option targets from the
        /// first couch view through grabbing the paper and remote, three remote presses, the TV
        /// sequence and the scare.
        /// </summary>
        public void load_couch_scene(ContentManager content)
        {
            //load audio
            load_song(content, "songs/heavy_breathing");
            // Six sound effects follow the song, filling sounds[0] to sounds[5] in this order.
            load_sound(content, "sounds/pickup_paper");
            load_sound(content, "sounds/pickup_remote");
            load_sound(content, "sounds/chh");
            load_sound(content, "sounds/teddy_scamper");
            load_sound(content, "sounds/teddy_talks");
            load_sound(content, "sounds/stranger_roar");
            
            //load textures
            load_textures(content, "scene1/tv_to_paper", 13, 1, false);
            // tv_to_paper was loaded just above counting down from 13 to 1, which takes 13 slots,
            // so tv_to_remote1 through tv_to_remote20 occupy indices 13–32.
            load_textures(content, "scene1/tv_to_remote", 1, 20);
            load_textures(content, "scene1/hand_to_paper", 1, 22);
            load_textures(content, "scene1/grab_remote", 1, 12);
            load_textures(content, "scene1/remote_on_tv", 1, 5);
            load_textures(content, "scene1/tv_bear", 1, 2);
            load_textures(content, "scene1/tv_to_nobear", 1, 16);
            // Loaded counting down, so couch_to_bear8 is index 90 and couch_to_bear1 is index 97;
            // bear_to_paper12..1 then fills 98–109.
            load_textures(content, "scene1/couch_to_bear", 8, 1, false);
            load_textures(content, "scene1/bear_to_paper", 12, 1, false);
            // scare1 through scare16 close the list at indices 110–125, the range spider_man_scare
            // plays.
            load_textures(content, "scene1/scare", 1, 16);
            //load waits feature
            camera scene1_initially = new camera(camera.camera_name_enum.sitting_on_couch_initially, camera.camera_name_enum.sitting_on_couch_initially, true, false, true, 12);
            // Shots 0–32 cover all of tv_to_paper (0–12) and tv_to_remote (13–32). The camera's
            // two name arguments are equal, the same pattern every waiting camera in this class
            // uses.
            scene1_initially.add_shots(0, 32, true);
            // The option's last two names repeat the pair given to the grab_paper camera below,
            // which is how a button press here is linked to that camera and its follow-up.
            scene1_initially.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.grabbing_paper, camera.camera_name_enum.holding_paper));
            setup_cameras.Add(scene1_initially);

            // Name pair matches the option on scene1_initially; the second name, holding_paper, is
            // the camera built next.
            camera grab_paper = new camera(camera.camera_name_enum.grabbing_paper, camera.camera_name_enum.holding_paper, false, false, false);
            // 33–54 is exactly the 22 hand_to_paper frames loaded in fourth position.
            grab_paper.add_shots(33, 54, true);
            setup_cameras.Add(grab_paper);

            camera hold_paper = new camera(camera.camera_name_enum.holding_paper, camera.camera_name_enum.holding_paper, true, false, true);
            // A single-frame range: 54 is hand_to_paper22, the last frame of the grab, so the held
            // view shows where grab_paper stopped.
            hold_paper.add_shots(54, 54, true);
            hold_paper.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.paper_to_couch, camera.camera_name_enum.sitting_on_couch_after_paper));
            setup_cameras.Add(hold_paper);

            camera paper_to_couch = new camera(camera.camera_name_enum.paper_to_couch, camera.camera_name_enum.sitting_on_couch_after_paper, false, false, false);
            // Same frames as grab_paper played backwards: false makes the range count down from 54
            // to 33.
            paper_to_couch.add_shots(54, 33, false);
            setup_cameras.Add(paper_to_couch);

            camera sitting_on_couch_after_paper = new camera(camera.camera_name_enum.sitting_on_couch_after_paper, camera.camera_name_enum.sitting_on_couch_after_paper, true, false, true);
            // Reuses the 0–32 range of the first couch view, so the two couch cameras show the
            // same frames with different options attached.
            sitting_on_couch_after_paper.add_shots(0, 32, true);
            sitting_on_couch_after_paper.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 30, 33, camera.camera_name_enum.grabbing_remote, camera.camera_name_enum.sitting_on_couch_after_remote));
            setup_cameras.Add(sitting_on_couch_after_paper);

            camera grabbing_remote = new camera(camera.camera_name_enum.grabbing_remote, camera.camera_name_enum.sitting_on_couch_after_remote, false, false, false);
            // 55–66 are the twelve grab_remote frames.
            grabbing_remote.add_shots(55, 66, true);
            setup_cameras.Add(grabbing_remote);

            // Plays only 0–27, stopping inside tv_to_remote at tv_to_remote15 (index 27).
            camera sitting_on_couch_after_remote = new camera(camera.camera_name_enum.sitting_on_couch_after_remote, camera.camera_name_enum.sitting_on_couch_after_remote, true, false, true, 27);
            sitting_on_couch_after_remote.add_shots(0, 27, true);
            sitting_on_couch_after_remote.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 11, 13, camera.camera_name_enum.using_remote, camera.camera_name_enum.wait_for_remote_press));
            setup_cameras.Add(sitting_on_couch_after_remote);

            camera using_remote = new camera(camera.camera_name_enum.using_remote, camera.camera_name_enum.wait_for_remote_press, false, false, false);
            // Three single-frame calls build a short sequence from remote_on_tv frames: index 67
            // is remote_on_tv1, 71 is remote_on_tv5 and 70 is remote_on_tv4, in that playing
            // order.
            using_remote.add_shots(67, 67, true);
            using_remote.add_shots(71, 71, true);
            using_remote.add_shots(70, 70, true);
            setup_cameras.Add(using_remote);

            camera wait_for_remote_press = new camera(camera.camera_name_enum.wait_for_remote_press, camera.camera_name_enum.wait_for_remote_press, true, false, true);
            wait_for_remote_press.add_shots(70, 70, true);
            // The three wait_for_remote_press cameras form a chain: each one's option leads to an
            // attempt camera whose second name is the next wait camera, and the third wait leads
            // to watching_tv instead.
            wait_for_remote_press.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.attempt_press1, camera.camera_name_enum.wait_for_remote_press2));
            setup_cameras.Add(wait_for_remote_press);

            camera attempt_press1 = new camera(camera.camera_name_enum.attempt_press1, camera.camera_name_enum.wait_for_remote_press2, false, false, false);
            // Counts down 69 to 68 (remote_on_tv3 to remote_on_tv2) and then holds 70
            // (remote_on_tv4), ending on the same frame the waiting cameras show.
            attempt_press1.add_shots(69, 68, false);
            attempt_press1.add_shots(70, 70, true);
            setup_cameras.Add(attempt_press1);

            camera wait_for_remote_press2 = new camera(camera.camera_name_enum.wait_for_remote_press2, camera.camera_name_enum.wait_for_remote_press2, true, false, true);
            wait_for_remote_press2.add_shots(70, 70, true);
            wait_for_remote_press2.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.attempt_press2, camera.camera_name_enum.wait_for_remote_press3));
            setup_cameras.Add(wait_for_remote_press2);

            camera attempt_press2 = new camera(camera.camera_name_enum.attempt_press2, camera.camera_name_enum.wait_for_remote_press3, false, false, false);
            attempt_press2.add_shots(69, 68, false);
            attempt_press2.add_shots(70, 70, true);
            setup_cameras.Add(attempt_press2);

            camera wait_for_remote_press3 = new camera(camera.camera_name_enum.wait_for_remote_press3, camera.camera_name_enum.wait_for_remote_press3, true, false, true);
            wait_for_remote_press3.add_shots(70, 70, true);
            wait_for_remote_press3.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.watching_tv, camera.camera_name_enum.sitting_on_couch_no_bear));
            setup_cameras.Add(wait_for_remote_press3);

            camera watching_tv = new camera(camera.camera_name_enum.watching_tv, camera.camera_name_enum.sitting_on_couch_no_bear, false, false, false);
            // Starts with the same 69→68 press as the attempt cameras, then 68→70 forward and 67
            // once before the alternating TV loops below.
            watching_tv.add_shots(69, 68, false);
            watching_tv.add_shots(68, 70, true);
            watching_tv.add_shots(67, 67, true);
            // Appends index 72 (tv_bear1) ten times, giving ten consecutive copies of that frame;
            // 73 (tv_bear2) is repeated the same way two loops later, with five copies of 67
            // between.
            for (int i = 0; i < 10; i++)
            watching_tv.add_shots(72, 72, true);
            for (int o = 0; o < 5; o++)
                watching_tv.add_shots(67, 67, true);
            for (int i = 0; i < 10; i++)
                watching_tv.add_shots(73, 73, true);
            for (int o = 0; o < 5; o++)
                watching_tv.add_shots(67, 67, true);
            // Index 12 is tv_to_paper1, the last slot of the descending first load, so the
            // sequence ends on that frame before handing over to sitting_on_couch_no_bear.
            watching_tv.add_shots(12, 12, true);
            setup_cameras.Add(watching_tv);

            camera sitting_on_couch_no_bear = new camera(camera.camera_name_enum.sitting_on_couch_no_bear, camera.camera_name_enum.sitting_on_couch_no_bear, true, false, true, 12);
            // 0–12 is all of tv_to_paper, followed by 74–89, all sixteen tv_to_nobear frames.
            sitting_on_couch_no_bear.add_shots(0, 12, true);
            sitting_on_couch_no_bear.add_shots(74, 89, true);
            setup_cameras.Add(sitting_on_couch_no_bear);

            camera sitting_on_couch_bear_on_tv = new camera(camera.camera_name_enum.sitting_on_couch_bear_on_tv, camera.camera_name_enum.sitting_on_couch_bear_on_tv, true, false, true, 23);
            // Three ranges in this order: 98–109 (bear_to_paper12..1), 90–97 (couch_to_bear8..1)
            // and 80–89, the last ten tv_to_nobear frames.
            sitting_on_couch_bear_on_tv.add_shots(98, 109, true);
            sitting_on_couch_bear_on_tv.add_shots(90, 97, true);
            sitting_on_couch_bear_on_tv.add_shots(80, 89, true);
            setup_cameras.Add(sitting_on_couch_bear_on_tv);


            //bear shaking talking
            camera bear_shaking_talking = new camera(camera.camera_name_enum.bear_shaking_talking, camera.camera_name_enum.sitting_on_couch_bear_on_tv2, false, false, false);
            // Repeats index 90, couch_to_bear8, twenty-five times.
            for (int i=0; i<25; i++)
                bear_shaking_talking.add_shots(90, 90, true);
            setup_cameras.Add(bear_shaking_talking);

            camera sitting_on_couch_bear_on_tv2 = new camera(camera.camera_name_enum.sitting_on_couch_bear_on_tv2, camera.camera_name_enum.sitting_on_couch_bear_on_tv2, true, false, true, 12);
            // Same three ranges as sitting_on_couch_bear_on_tv; this copy passes 12 instead of 23
            // as its last constructor argument.
            sitting_on_couch_bear_on_tv2.add_shots(98, 109, true);
            sitting_on_couch_bear_on_tv2.add_shots(90, 97, true);
            sitting_on_couch_bear_on_tv2.add_shots(80, 89, true);
            setup_cameras.Add(sitting_on_couch_bear_on_tv2);
            //scare camera
            camera spider_man_scare = new camera(camera.camera_name_enum.spider_man_scare, camera.camera_name_enum.sitting_on_couch_no_bear2, false, false, false,0,2);
            spider_man_scare.add_shots(110, 114, true);
            for (int i=0; i<3; i++)
                spider_man_scare.add_shots(115, 115, true);
            spider_man_scare.add_shots(116, 125, true);
            setup_cameras.Add(spider_man_scare);
            //no bear2 camera
            camera sitting_on_couch_no_bear2 = new camera(camera.camera_name_enum.sitting_on_couch_no_bear2, camera.camera_name_enum.sitting_on_couch_no_bear2, true, false, true, 19);
            // Same shots as sitting_on_couch_no_bear; only the camera name and the last
            // constructor argument (19 instead of 12) differ.
            sitting_on_couch_no_bear2.add_shots(0, 12, true);
            sitting_on_couch_no_bear2.add_shots(74, 89, true);
            setup_cameras.Add(sitting_on_couch_no_bear2);
        }
        /// <summary>
        /// Builds the house walk-through scene. Indices: up_from_floor 0–9, family_room_pan26..1 at
        /// 10–35, family_to_dining 36–53, dining_room_pan23..1 at 54–76, dining_to_family 77–91,
        /// dining_to_kitchen 92–99, kitchen_pan 100–114, kitchen_to_dining 115–121, to_computer
        /// 122–125, kitchen_pan_box 126–128, kitchen_to_box 129–138, take_head 139–148 and
        /// take_headB 149–164. Sounds doorbell and wakeup are sounds[0] and [1].
        /// </summary>
        public void load_mary_head_scene(ContentManager content)
        {
            load_song(content, "songs/heavy_breathing");
            load_textures(content, "scene2/up_from_floor", 1, 10);
            // Descending, so index 10 is family_room_pan26 and index 35 is family_room_pan1.
            load_textures(content, "scene2/family_room_pan", 26, 1, false);
            load_textures(content, "scene2/family_to_dining", 1, 18);
            load_textures(content, "scene2/dining_room_pan", 23, 1, false);
            load_textures(content, "scene2/dining_to_family", 1, 15);
            load_textures(content, "scene2/dining_to_kitchen", 1, 8);
            load_textures(content, "scene2/kitchen_pan", 1, 15);
            load_textures(content, "scene2/kitchen_to_dining", 1, 7);
            load_textures(content, "scene2/to_computer", 1, 4);
            // Takes indices 126–128, which keeps kitchen_to_box starting at 129 as the to_box
            // camera expects; dropping these three textures would shift every later shot by three.
            load_textures(content, "scene2/kitchen_pan_box", 1, 3);
            load_textures(content, "scene2/kitchen_to_box", 1, 10);
            load_textures(content, "scene2/take_head", 1, 10);
            load_textures(content, "scene2/take_headB", 1, 16);
            load_sound(content, "sounds/doorbell");
            load_sound(content, "sounds/wakeup");
            // 0–9 are all ten up_from_floor frames; the second name hands over to the family pan
            // camera.
            camera scene2_getting_up = new camera(camera.camera_name_enum.scene2_getting_up_from_floor, camera.camera_name_enum.scene2_family_pan, false, false, false, 0, .75f);
            scene2_getting_up.add_shots(0, 9, true);
            setup_cameras.Add(scene2_getting_up);

            camera family_pan = new camera(camera.camera_name_enum.scene2_family_pan, camera.camera_name_enum.scene2_family_pan, true, false, true, 25, .75f);
            family_pan.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 2, camera.camera_name_enum.scene2_family_to_dining, camera.camera_name_enum.scene2_dining_pan));
            // 10–35 spans the whole family_room_pan load, played in list order, which is file
            // order 26 down to 1.
            family_pan.add_shots(10, 35, true);
            setup_cameras.Add(family_pan);

            camera family_to_dining = new camera(camera.camera_name_enum.scene2_family_to_dining, camera.camera_name_enum.scene2_dining_pan, true, false, false, 0, 0.75f);
            family_to_dining.add_shots(36, 53, true);
            setup_cameras.Add(family_to_dining);
            //dining at 54
            camera dining_pan = new camera(camera.camera_name_enum.scene2_dining_pan, camera.camera_name_enum.scene2_dining_pan, true, false, true, 18, .75f);
            dining_pan.add_shots(54, 76, true);
            // The dining pan offers three options: A to the computer and two FORWARD options, one
            // to the family room and one to the kitchen, each carrying the name pair of the
            // transition camera it leads to.
            dining_pan.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 7, 10, camera.camera_name_enum.scene2_to_computer, camera.camera_name_enum.scene2_wait_computer));
            dining_pan.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene2_dining_to_family, camera.camera_name_enum.scene2_family_pan));
            dining_pan.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 21, 22, camera.camera_name_enum.scene2_dining_to_kitchen, camera.camera_name_enum.scene2_kitchen_pan));
            setup_cameras.Add(dining_pan);

            camera dining_to_family = new camera(camera.camera_name_enum.scene2_dining_to_family, camera.camera_name_enum.scene2_family_pan, true, false, false, 0, 0.75f);
            // 77–91 are the fifteen dining_to_family frames; the second name returns to the family
            // pan.
            dining_to_family.add_shots(77, 91, true);
            setup_cameras.Add(dining_to_family);
            //at family 91
            camera dining_to_kitchen = new camera(camera.camera_name_enum.scene2_dining_to_kitchen, camera.camera_name_enum.scene2_kitchen_pan, true, false, false, 0, 0.5f);
            dining_to_kitchen.add_shots(92, 99, true);
            setup_cameras.Add(dining_to_kitchen);
            //at dining 100
            camera kitchen_pan = new camera(camera.camera_name_enum.scene2_kitchen_pan, camera.camera_name_enum.scene2_kitchen_pan, true, false, true, 10, 0.5f);
            // 100–114 are the fifteen kitchen_pan frames; kitchen_to_dining at 115–121 leads back.
            kitchen_pan.add_shots(100, 114, true);
            kitchen_pan.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene2_kitchen_to_dining, camera.camera_name_enum.scene2_dining_pan));
            setup_cameras.Add(kitchen_pan);

            camera kitchen_to_dining = new camera(camera.camera_name_enum.scene2_kitchen_to_dining, camera.camera_name_enum.scene2_dining_pan, true, false, false, 0, 0.5f);
            kitchen_to_dining.add_shots(115, 121, true);
            setup_cameras.Add(kitchen_to_dining);
            //at dining

            //computer scene
            camera to_computer = new camera(camera.camera_name_enum.scene2_to_computer, camera.camera_name_enum.scene2_wait_computer, false, false, false, 0, 0.5f);
            // Plays to_computer1..4 (122–125) and then repeats 125 six times, so the last frame
            // shows seven times in total.
            to_computer.add_shots(122, 125, true);
            for (int i=0; i<6; i++)
                to_computer.add_shots(125, 125, true);
            setup_cameras.Add(to_computer);


            camera wait_at_computer = new camera(camera.camera_name_enum.scene2_wait_computer, camera.camera_name_enum.scene2_wait_computer, true, false, true, 0, 0.5f);
            wait_at_computer.add_shots(125, 125, true);
            wait_at_computer.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene2_computer_to_dining, camera.camera_name_enum.scene2_dining_pan));
            setup_cameras.Add(wait_at_computer);

            camera computer_to_dining = new camera(camera.camera_name_enum.scene2_computer_to_dining, camera.camera_name_enum.scene2_dining_pan, false, false, false, 0, 0.5f);
            // The same four to_computer frames backwards, 125 down to 122, returning to the dining
            // pan.
            computer_to_dining.add_shots(125, 122, false);
            setup_cameras.Add(computer_to_dining);

            //foot out of grave step 1 kitchen to box
            camera to_box = new camera(camera.camera_name_enum.scene2_kitchen_to_box, camera.camera_name_enum.scene2_lookat_box, false, false, false, 0, 0.5f);
            // 129–138 are the ten kitchen_to_box frames, followed by three extra copies of 138.
            to_box.add_shots(129, 138, true);
            for (int i = 0; i < 3; i++)
                to_box.add_shots(138, 138, true);
            setup_cameras.Add(to_box);

            camera look_at_box = new camera(camera.camera_name_enum.scene2_lookat_box, camera.camera_name_enum.scene2_lookat_box, true, false, true, 0, 0.5f);
            look_at_box.add_shots(138, 138, true);
            look_at_box.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene2_grab_box, camera.camera_name_enum.scene2_waiting_to_grab_head));
            setup_cameras.Add(look_at_box);

            camera grab_box = new camera(camera.camera_name_enum.scene2_grab_box, camera.camera_name_enum.scene2_waiting_to_grab_head, false, false, false, 0, 0.5f);
            // 139–148 is all of take_head; 148 is then repeated three times and also used alone by
            // wait_grab_head.
            grab_box.add_shots(139, 148, true);
            for (int i=0; i<3; i++)
                grab_box.add_shots(148, 148, true);
            setup_cameras.Add(grab_box);

            camera wait_grab_head = new camera(camera.camera_name_enum.scene2_waiting_to_grab_head, camera.camera_name_enum.scene2_waiting_to_grab_head, true, false, true, 0, 0.5f);
            wait_grab_head.add_shots(148, 148, true);
            wait_grab_head.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene2_grab_head, camera.camera_name_enum.scene2_hold_head));
            setup_cameras.Add(wait_grab_head);

            camera grab_head = new camera(camera.camera_name_enum.scene2_grab_head, camera.camera_name_enum.scene2_hold_head, false, false, false, 0, 0.5f);
            // 149–164 is all sixteen take_headB frames, then the last frame 164 is appended 35
            // more times.
            grab_head.add_shots(149, 164, true);
            for (int i=0; i<35; i++)
                grab_head.add_shots(164, 164, true);
            setup_cameras.Add(grab_head);

            // Holds 164 and has no options attached, unlike the earlier waiting cameras in this
            // scene.
            camera wait_head = new camera(camera.camera_name_enum.scene2_hold_head, camera.camera_name_enum.scene2_hold_head, true, false, true, 0, 0.5f);
            wait_head.add_shots(164, 164, true);
            setup_cameras.Add(wait_head);
        }
        /// <summary>
        /// Builds the shower-and-bedroom loop scene. Indices: shower_exit 0–49, bedroomA_ 50–67,
        /// loopB_ 68–73, bedroom_B 74–88, bedroomB_scare 89–104. Cameras run from the shower
        /// through the rail, towel and drying steps into two bedroom views, with separate
        /// door-opening, scare and wolf cameras that no option in this method targets.
        /// </summary>
        public void load_the_loop_scene(ContentManager content)
        {
            load_song(content, "songs/giggle_music");
            // Eight sound effects, sounds[0] (water) through sounds[7] (scare), in this order.
            load_sound(content, "sounds/scene3/water");
            load_sound(content, "sounds/scene3/shower_close");
            load_sound(content, "sounds/scene3/grab_towel");
            load_sound(content, "sounds/scene3/dry_off");
            load_sound(content, "sounds/scene3/open_door");
            load_sound(content, "sounds/scene3/doorbell");
            load_sound(content, "sounds/scene3/door_shut");
            load_sound(content, "sounds/scene3/scare");
            load_textures(content, "scene3/shower_exit", 1, 50);
            load_textures(content, "scene3/bedroomA_", 1, 18);
            load_textures(content, "scene3/loopB_", 1, 6);
            load_textures(content, "scene3/bedroom_B", 1, 15);
            load_textures(content, "scene3/bedroomB_scare", 1, 16);
            camera loading_scary = new camera(camera.camera_name_enum.scene3_loading_in, camera.camera_name_enum.scene3_wait_shower, false, false, false);
            // Index 0 is shower_exit1; the loading camera and wait_shower both show only that
            // frame.
            loading_scary.add_shots(0, 0, true); //in between
            setup_cameras.Add(loading_scary);
            camera wait_shower = new camera(camera.camera_name_enum.scene3_wait_shower, camera.camera_name_enum.scene3_wait_shower, true, false, true);
            wait_shower.options_to_add.Add( new option( RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene3_shower_to_rail, camera.camera_name_enum.scene3_rail) );
            wait_shower.add_shots(0, 0, true);
            setup_cameras.Add(wait_shower);
            //0
            camera shower_to_rail = new camera(camera.camera_name_enum.scene3_shower_to_rail, camera.camera_name_enum.scene3_rail, false, false, false);
            // 1–9 are shower_exit2..10; 9 is also the frame rail holds.
            shower_to_rail.add_shots(1, 9, true);
            setup_cameras.Add(shower_to_rail);
            //9
            camera rail = new camera(camera.camera_name_enum.scene3_rail, camera.camera_name_enum.scene3_rail, true, false, true);
            rail.options_to_add.Add(new option(RealScary.option.button_press_enum.S, 0, 0, camera.camera_name_enum.scene3_rail_to_look_at_towel, camera.camera_name_enum.scene3_look_at_towel) );
            rail.add_shots(9, 9, true);
            setup_cameras.Add(rail);
            //9
            camera rail_to_look_at_towel = new camera(camera.camera_name_enum.scene3_rail_to_look_at_towel, camera.camera_name_enum.scene3_look_at_towel, false, false, false);
            // 10–18 are shower_exit11..19, and look_at_towel holds 18.
            rail_to_look_at_towel.add_shots(10, 18, true);
            setup_cameras.Add(rail_to_look_at_towel);
            //18
            camera look_at_towel = new camera(camera.camera_name_enum.scene3_look_at_towel, camera.camera_name_enum.scene3_look_at_towel, true, false, true);
            look_at_towel.add_shots(18, 18, true);
            look_at_towel.options_to_add.Add(new option(RealScary.option.button_press_enum.D, 0, 0, camera.camera_name_enum.scene3_grab_towel, camera.camera_name_enum.scene3_holding_towel) );
            setup_cameras.Add(look_at_towel);
            //grab_towel 19
            camera grab_towel = new camera(camera.camera_name_enum.scene3_grab_towel, camera.camera_name_enum.scene3_holding_towel, false, false, false);
            // 19–33 continue shower_exit up to shower_exit34; holding_towel, to_dry_off and
            // dried_off all sit on 33.
            grab_towel.add_shots(19, 33, true);
            setup_cameras.Add(grab_towel);
            //at holding_towel, dry off 33
            camera holding_towel = new camera(camera.camera_name_enum.scene3_holding_towel, camera.camera_name_enum.scene3_holding_towel, true, false, true);
            holding_towel.add_shots(33, 33, true);
            holding_towel.options_to_add.Add(new option(RealScary.option.button_press_enum.F, 0, 0, camera.camera_name_enum.scene3_to_dry_off, camera.camera_name_enum.scene3_dried_off));
            setup_cameras.Add(holding_towel);
            //to dried off
            camera to_dry_off = new camera(camera.camera_name_enum.scene3_to_dry_off, camera.camera_name_enum.scene3_dried_off, false, false, false);
            // No new frames: appends index 33 thirty-five times, giving a fixed-length stretch on
            // that one image.
            for (int i=0; i<35; i++)
                to_dry_off.add_shots(33, 33, true);
            setup_cameras.Add(to_dry_off);
            //at  34
            camera dried_off = new camera(camera.camera_name_enum.scene3_dried_off, camera.camera_name_enum.scene3_dried_off, true, false, true);
            dried_off.add_shots(33, 33, true);
            dried_off.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene3_shower_to_bedroom1, camera.camera_name_enum.scene3_bedroom1));
            setup_cameras.Add(dried_off);
            //34
            camera shower_to_bedroom1 = new camera(camera.camera_name_enum.scene3_shower_to_bedroom1, camera.camera_name_enum.scene3_bedroom1, false, false, false);
            // 34–49 finishes shower_exit (to shower_exit50), then holds 49 for ten more copies.
            shower_to_bedroom1.add_shots(34, 49, true);
            for (int i=0; i<10; i++)
            shower_to_bedroom1.add_shots(49, 49, true);
            setup_cameras.Add(shower_to_bedroom1);
            //at bedroom
            camera bedroom1 = new camera(camera.camera_name_enum.scene3_bedroom1, camera.camera_name_enum.scene3_bedroom1, true, false, true);
            // 49–53 crosses a load boundary: 49 is shower_exit50 and 50–53 are bedroomA_1..4.
            bedroom1.add_shots(49, 53, true);
            bedroom1.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 4, 4, camera.camera_name_enum.scene3_bedroom1_to_2, camera.camera_name_enum.scene3_bedroom2));
            setup_cameras.Add(bedroom1);
            //bedroom1_to_2 54
            camera bedroom1_to_2 = new camera(camera.camera_name_enum.scene3_bedroom1_to_2, camera.camera_name_enum.scene3_bedroom2, true, false, false, 0, 0.5f);
            // 54–59 are bedroomA_5..10; bedroom2 then plays 60–64, bedroomA_11..15.
            bedroom1_to_2.add_shots(54, 59, true);
            setup_cameras.Add(bedroom1_to_2);
            //at bedroom2
            camera bedroom2 = new camera(camera.camera_name_enum.scene3_bedroom2, camera.camera_name_enum.scene3_bedroom2, true, false, true, 0, 0.5f);
            bedroom2.add_shots(60, 64, true);
            bedroom2.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 4, 4, camera.camera_name_enum.scene3_bedroom2_to_1, camera.camera_name_enum.scene3_bedroom1));
            setup_cameras.Add(bedroom2);
            //bedroom2_to_1 65
            camera bedroom2_to_1 = new camera(camera.camera_name_enum.scene3_bedroom2_to_1, camera.camera_name_enum.scene3_bedroom1, false, false, false, 0, 0.5f);
            // After 65–67 (bedroomA_16..18) the shots jump back into shower_exit, 39–40 then
            // 43–49, skipping 41–42, and hold 49 ten times before bedroom1.
            bedroom2_to_1.add_shots(65, 67, true);
            bedroom2_to_1.add_shots(39, 40, true);
            bedroom2_to_1.add_shots(43, 49, true);
            for (int i = 0; i < 10; i++)
                bedroom2_to_1.add_shots(49, 49, true);
            setup_cameras.Add(bedroom2_to_1);
            //at bedroom1 49
            camera door_opening = new camera(camera.camera_name_enum.scene3_door_opening, camera.camera_name_enum.scene3_bedroom1, false, false, false, 0, 0.5f);
            // 68–73 are all six loopB_ frames forward, then 73 five more times, then back down
            // from 73 to 68.
            door_opening.add_shots(68, 73, true);
            for (int i = 0; i < 5; i++)
                door_opening.add_shots(73, 73, true);
            door_opening.add_shots(73, 68, false);
            setup_cameras.Add(door_opening);

            // Same opening ranges as bedroom2_to_1 but stops at 48 and then shows 74 (bedroom_B1)
            // eleven times, leading to scare_bedroom1 instead of bedroom1.
            camera scare_bedroom2_to_1 = new camera(camera.camera_name_enum.scene3_scare_bedroom2_to_1, camera.camera_name_enum.scene3_scare_bedroom1, false, false,false,0,0.5f);
            scare_bedroom2_to_1.add_shots(65, 67, true);
            scare_bedroom2_to_1.add_shots(39, 40, true);
            scare_bedroom2_to_1.add_shots(43, 48, true);
            for (int i=0; i<11; i++)
                scare_bedroom2_to_1.add_shots(74, 74, true);
            setup_cameras.Add(scare_bedroom2_to_1);

            //at bedroom1 74
            camera scare_bedroom1 = new camera(camera.camera_name_enum.scene3_scare_bedroom1, camera.camera_name_enum.scene3_scare_bedroom1, true, false, true, 0, 0.5f);
            // 74–76 then 78, so bedroom_B4 at index 77 is skipped.
            scare_bedroom1.add_shots(74, 76, true);
            scare_bedroom1.add_shots(78, 78, true);
            scare_bedroom1.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 3, 3, camera.camera_name_enum.scene3_scare_bedroom1_to_middle, 
                camera.camera_name_enum.scene3_scare_middle));
            setup_cameras.Add(scare_bedroom1);
            //dying guy
            camera scare_bedroom1_to_middle = new camera(camera.camera_name_enum.scene3_scare_bedroom1_to_middle, camera.camera_name_enum.scene3_scare_middle, true, false, false, 0, 0.5f);
            scare_bedroom1_to_middle.add_shots(79, 83, true);
            setup_cameras.Add(scare_bedroom1_to_middle);

            camera scare_middle = new camera(camera.camera_name_enum.scene3_scare_middle, camera.camera_name_enum.scene3_scare_middle, true, false, true, 0, 0.5f);
            // 83–88 are bedroom_B10..15, the last frames of that load.
            scare_middle.add_shots(83, 88, true);
            setup_cameras.Add(scare_middle);

            //scare_wolf
            camera scare_wolf = new camera(camera.camera_name_enum.scene3_scare_wolf, camera.camera_name_enum.scene3_scare_wolf_wait, false, false, false, 0, 0.75f);
            // 89–104 is the whole bedroomB_scare load, with 104 appended twice more and then held
            // by scare_wolf_wait.
            scare_wolf.add_shots(89, 104, true);
            for (int i = 0; i < 2; i++)
                scare_wolf.add_shots(104, 104, true);
            setup_cameras.Add(scare_wolf);
            camera scare_wolf_wait = new camera(camera.camera_name_enum.scene3_scare_wolf_wait, camera.camera_name_enum.scene3_scare_wolf_wait, true, false, true, 0, 0.5f);
            scare_wolf_wait.add_shots(104, 104, true);
            setup_cameras.Add(scare_wolf_wait);
        }
        /// <summary>
        /// Builds the hide-and-seek loop scene. It loads hide0 through hide233 with start 0, so
        /// each texture's index equals its file number and shot 125 is hide125. Cameras cover the
        /// bedroom, laundry, dresser and two hiding spots with option links between them, plus five
        /// bad-guy attack cameras each paired with an end camera.
        /// </summary>
        public void load_the_loop2_scene(ContentManager content)
        {
            //bedroom to laundry 0
            load_textures(content, "scene4/hide", 0, 233);
            // Sounds: open_door, scary, surprise and door_shut at sounds[0] to sounds[3]. No song
            // is loaded, so songs stays empty for this scene.
            load_sound(content, "sounds/scene3/open_door");
            load_sound(content, "sounds/scene4/scary");
            load_sound(content, "sounds/scene4/surprise");
            load_sound(content, "sounds/scene3/door_shut");
            camera bedroom2_to_1 = new camera(camera.camera_name_enum.scene4_bedroom2_to_1, camera.camera_name_enum.scene4_bedroom1, false, false, false, 0, 0.5f);
            //65 is bedroom1 casing
            //54 is bedroom initial bedroom2
            //55 is opening to the bedroom
            bedroom2_to_1.add_shots(61, 65, true); //these are oriented bedroom1 casing
            // Plays 61–65 and then 0–9, followed by 9 five more times, before settling on
            // bedroom1_cam.
            bedroom2_to_1.add_shots(0, 9, true);
            for (int i = 0; i < 5; i++)
                bedroom2_to_1.add_shots(9, 9, true);
            setup_cameras.Add(bedroom2_to_1);
            //47 room
            camera bedroom1_cam = new camera(camera.camera_name_enum.scene4_bedroom1, camera.camera_name_enum.scene4_bedroom1, true, false, true, 0, 0.5f);
            // Two FORWARD options: the first leads to the laundry, the second to bedroom2; they
            // differ in their numeric arguments.
            bedroom1_cam.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene4_bedroom1_to_laundry, 
                camera.camera_name_enum.scene4_laundry));
            //travel 11 to bedroom2
            bedroom1_cam.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 7, 7, camera.camera_name_enum.scene4_bedroom1_to_2,
                camera.camera_name_enum.scene4_bedroom2));
            bedroom1_cam.add_shots(10, 17, true);
            setup_cameras.Add(bedroom1_cam);
            //move to laundry 18
            camera bedroom1_to_laundry = new camera(camera.camera_name_enum.scene4_bedroom1_to_laundry, camera.camera_name_enum.scene4_laundry, true, false, false, 0, 0.5f);
            bedroom1_to_laundry.add_shots(18, 22, true);
            setup_cameras.Add(bedroom1_to_laundry);
            //at laundry 27
            //travel to hide 2 ... go back to bedroom1 4
            camera laundry = new camera(camera.camera_name_enum.scene4_laundry, camera.camera_name_enum.scene4_laundry, true, false, true, 0, 0.5f);
            // From the laundry, FORWARD returns to bedroom1 and A leads to hideA.
            laundry.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 4, 4, camera.camera_name_enum.scene4_laundry_to_bedroom1, 
                camera.camera_name_enum.scene4_bedroom1));
            laundry.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene4_laundry_to_hideA,
                camera.camera_name_enum.scene4_hideA));
            laundry.add_shots(23, 27, true);
            setup_cameras.Add(laundry);
            //to hideA
            camera laundry_to_hideA = new camera(camera.camera_name_enum.scene4_laundry_to_hideA, camera.camera_name_enum.scene4_hideA, false, false, false, 0, 0.5f);
            laundry_to_hideA.add_shots(28, 36, true);
            setup_cameras.Add(laundry_to_hideA);
            //at hideA 38
            //can go back to hide_2
            camera hideA = new camera(camera.camera_name_enum.scene4_hideA, camera.camera_name_enum.scene4_hideA, true, false, true, 0, 0.5f);
            hideA.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene4_hideA_to_laundry,
                camera.camera_name_enum.scene4_laundry));
            hideA.add_shots(36, 36, true);
            setup_cameras.Add(hideA);
            //back to hid2
            camera hideA_to_laundry = new camera(camera.camera_name_enum.scene4_hideA_to_laundry, camera.camera_name_enum.scene4_laundry, false, false, false, 0, 0.5f);
            hideA_to_laundry.add_shots(37, 41, true);
            setup_cameras.Add(hideA_to_laundry);
            //back to laundry to bedroom 1 
            camera laundry_to_bedroom1 = new camera(camera.camera_name_enum.scene4_laundry_to_bedroom1, camera.camera_name_enum.scene4_bedroom1, true, false, false, 0, 0.5f);
            laundry_to_bedroom1.add_shots(42, 50, true);
            setup_cameras.Add(laundry_to_bedroom1);
            //at bedroom 1
            //go back to bedroom1_to_2 146
            //travel 11 to bedroom2
            camera bedroom1_to_2 = new camera(camera.camera_name_enum.scene4_bedroom1_to_2, camera.camera_name_enum.scene4_bedroom2, true, false, false, 0, 0.5f);
            bedroom1_to_2.add_shots(51, 55, true);
            setup_cameras.Add(bedroom1_to_2);
            //at bedroom2 55
            //go rt_door to 155
            //go to dresser 66
            camera bedroom2 = new camera(camera.camera_name_enum.scene4_bedroom2, camera.camera_name_enum.scene4_bedroom2, true, false, true, 5, 0.5f);
            bedroom2.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene4_bedroom2_to_dresser,
                camera.camera_name_enum.scene4_dresser));
            bedroom2.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 11, 11, camera.camera_name_enum.scene4_bedroom2_to_1,
                camera.camera_name_enum.scene4_bedroom1));
            // Plays 71 down to 66 and then 55–60 forward.
            bedroom2.add_shots(71, 66, false);
            bedroom2.add_shots(55, 60, true);
            setup_cameras.Add(bedroom2);
            //travel to dresser 67
            camera bedroom2_to_dresser = new camera(camera.camera_name_enum.scene4_bedroom2_to_dresser, camera.camera_name_enum.scene4_dresser, true, false, false, 0, 0.5f);
            bedroom2_to_dresser.add_shots(72, 75, true);
            setup_cameras.Add(bedroom2_to_dresser);
            //at dresser
            camera dresser = new camera(camera.camera_name_enum.scene4_dresser, camera.camera_name_enum.scene4_dresser, true, false, true, 0, 0.5f);
            dresser.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 3, 3, camera.camera_name_enum.scene4_dresser_to_hideB,
                camera.camera_name_enum.scene4_hideB));
            // 76–79 hold the frames the comment names; A leads on to hideB.
            dresser.add_shots(76, 79, true); //lightning bolt "go"
            setup_cameras.Add(dresser);
            //to hide B
            camera dresser_to_hideB = new camera(camera.camera_name_enum.scene4_dresser_to_hideB, camera.camera_name_enum.scene4_hideB, false, false, false, 0, 0.5f);
            dresser_to_hideB.add_shots(80, 88, true);
            setup_cameras.Add(dresser_to_hideB);
            //at hide_b
            camera hideB = new camera(camera.camera_name_enum.scene4_hideB, camera.camera_name_enum.scene4_hideB, true, false, true, 0, 0.5f);
            hideB.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene4_hideB_to_bedroom2,
                camera.camera_name_enum.scene4_bedroom2));
            hideB.add_shots(89, 89, true);
            setup_cameras.Add(hideB);

            //go back to bedroom 
            camera hideB_to_bedroom2 = new camera(camera.camera_name_enum.scene4_hideB_to_bedroom2, camera.camera_name_enum.scene4_bedroom2, false, false, false, 0, 0.5f);
            hideB_to_bedroom2.add_shots(90, 98, true);
            setup_cameras.Add(hideB_to_bedroom2);

            //bad guy attacks
            camera badguy_attack1 = new camera(camera.camera_name_enum.scene4_badguy_attack1, camera.camera_name_enum.scene4_badguy_attack1_end, false, false, false, 0, 2f);
            // A back-and-forth hit: 125–142 (18 frames), then 142→140, 140→142, 142→140, 140→142
            // (3 each), 30 frames in all, ending on 142 which badguy_attack1_end holds.
            badguy_attack1.add_shots(125, 142, true);
            badguy_attack1.add_shots(142, 140, false);
            badguy_attack1.add_shots(140, 142, true);
            badguy_attack1.add_shots(142, 140, false);
            badguy_attack1.add_shots(140, 142, true);
            setup_cameras.Add(badguy_attack1);
            //142 at end
            camera badguy_attack1_end = new camera(camera.camera_name_enum.scene4_badguy_attack1_end, camera.camera_name_enum.scene4_badguy_attack1_end, true, false, true, 0, 0.5f);
            badguy_attack1_end.add_shots(142, 142, true);
            setup_cameras.Add(badguy_attack1_end);

            camera badguy_attack2 = new camera(camera.camera_name_enum.scene4_badguy_attack2, camera.camera_name_enum.scene4_badguy_attack2_end, false, false, false, 0, 2f);
            // Same pattern as attack1 over 157–167: 11 frames forward, then four 3-frame swings
            // between 167 and 165, ending on 167.
            badguy_attack2.add_shots(157, 167, true);
            badguy_attack2.add_shots(167, 165, false);
            badguy_attack2.add_shots(165, 167, true);
            badguy_attack2.add_shots(167, 165, false);
            badguy_attack2.add_shots(165, 167, true);
            setup_cameras.Add(badguy_attack2);

            camera badguy_attack2_end = new camera(camera.camera_name_enum.scene4_badguy_attack2_end, camera.camera_name_enum.scene4_badguy_attack2_end, true, false, true, 0, 0.5f);
            badguy_attack2_end.add_shots(167, 167, true);
            setup_cameras.Add(badguy_attack2_end);

            camera badguy_attack3 = new camera(camera.camera_name_enum.scene4_badguy_attack3, camera.camera_name_enum.scene4_badguy_attack3_end, false, false, false, 0, 1f);
            // 189–196 once, then five passes of 198, 199, 197, 199 (four frames each), giving 8 +
            // 20 = 28 frames that end on 199.
            badguy_attack3.add_shots(189, 196, true);
            for (int i=0; i<5; i++)
            {
                badguy_attack3.add_shots(198, 199, true);
                badguy_attack3.add_shots(197, 197, true);
                badguy_attack3.add_shots(199, 199, true);
            }
            setup_cameras.Add(badguy_attack3);

            camera badguy_attack3_end = new camera(camera.camera_name_enum.scene4_badguy_attack3_end, camera.camera_name_enum.scene4_badguy_attack3_end, true, false, true, 0, 0.5f);
            badguy_attack3_end.add_shots(199, 199, true);
            setup_cameras.Add(badguy_attack3_end);

            camera badguy_attack4 = new camera(camera.camera_name_enum.scene4_badguy_attack4, camera.camera_name_enum.scene4_badguy_attack4_end, false, false, false, 0, 2f);
            // 200–220 forward, then four swings between 220 and 218, ending on 220 for
            // badguy_attack4_end.
            badguy_attack4.add_shots(200, 220, true);
            badguy_attack4.add_shots(220, 218, false);
            badguy_attack4.add_shots(218, 220, true);
            badguy_attack4.add_shots(220, 218, false);
            badguy_attack4.add_shots(218, 220, true);
            setup_cameras.Add(badguy_attack4);

            camera badguy_attack4_end = new camera(camera.camera_name_enum.scene4_badguy_attack4_end, camera.camera_name_enum.scene4_badguy_attack4_end, true, false, true, 0, 0.5f);
            badguy_attack4_end.add_shots(220, 220, true);
            setup_cameras.Add(badguy_attack4_end);

            camera badguy_attack5 = new camera(camera.camera_name_enum.scene4_badguy_attack5, camera.camera_name_enum.scene4_badguy_attack5_end, false, false, false, 0, 2f);
            // 221–233 forward, then four swings between 233 and 231; 233 is hide233, the last
            // texture loaded.
            badguy_attack5.add_shots(221, 233, true);
            badguy_attack5.add_shots(233, 231, false);
            badguy_attack5.add_shots(231, 233, true);
            badguy_attack5.add_shots(233, 231, false);
            badguy_attack5.add_shots(231, 233, true);
            setup_cameras.Add(badguy_attack5);

            camera badguy_attack5_end = new camera(camera.camera_name_enum.scene4_badguy_attack5_end, camera.camera_name_enum.scene4_badguy_attack5_end, true, false, true, 0, 0.5f);
            badguy_attack5_end.add_shots(233, 233, true);
            setup_cameras.Add(badguy_attack5_end);
        }
        /// <summary>
        /// Builds the hall battle scene. foot1..19 fill 0–18 and hall1..106 fill 19–124, so hall n
        /// sits at index 18 + n. Cameras lead from the bedroom to the hall, with attack, kill and
        /// door-shut cameras for the attic and a bedroom, plus a foot close-up.
        /// </summary>
        public void load_hall_battle_scene(ContentManager content)
        {
            load_song(content, "songs/heavy_breathing");
            load_textures(content, "scene5/foot", 1, 19);
            load_textures(content, "scene5/hall", 1, 106);
            // Five sound effects in this order, sounds[0] (slower) to sounds[4] (open_door), after
            // the one song.
            load_sound(content, "sounds/scene5/slower");
            load_sound(content, "sounds/scene5/coming");
            load_sound(content, "sounds/scene5/horseyell");
            load_sound(content, "sounds/scene3/door_shut");
            load_sound(content, "sounds/scene3/open_door");


            camera wait_hitty = new camera(camera.camera_name_enum.scene5_door_to_bedroom1, camera.camera_name_enum.scene5_bedroom1, false, false, false,0,.2f);
            // 0–7 are foot1..8; bedroom1 then continues at 7–11.
            wait_hitty.add_shots(0, 7, true);
            setup_cameras.Add(wait_hitty);

            camera bedroom1 = new camera(camera.camera_name_enum.scene5_bedroom1, camera.camera_name_enum.scene5_bedroom1, true, false, true);
            bedroom1.add_shots(7, 11, true);
            bedroom1.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 4, 4, camera.camera_name_enum.scene5_bedroom1_to_2,
                camera.camera_name_enum.scene5_bedroom2));
            setup_cameras.Add(bedroom1);
            //bedroom1_2 12
            camera bedroom1_2 = new camera(camera.camera_name_enum.scene5_bedroom1_to_2, camera.camera_name_enum.scene5_bedroom2, true, false, false);
            bedroom1_2.add_shots(12, 14, true);
            setup_cameras.Add(bedroom1_2);
            camera bedroom2 = new camera(camera.camera_name_enum.scene5_bedroom2, camera.camera_name_enum.scene5_bedroom2, true, false, true);
            bedroom2.add_shots(14, 17, true);
            bedroom2.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 3, 3, camera.camera_name_enum.scene5_bedroom2_to_hall,
                camera.camera_name_enum.scene5_hall));
            setup_cameras.Add(bedroom2);
            //bedroom2_to_hall 18
            camera bedroom2_to_hall = new camera(camera.camera_name_enum.scene5_bedroom2_to_hall, camera.camera_name_enum.scene5_hall, false, false, false);
            // 18 is foot19, the last foot frame, followed by 19–26, hall1..8.
            bedroom2_to_hall.add_shots(18, 18, true);
            bedroom2_to_hall.add_shots(19, 26, true);
            setup_cameras.Add(bedroom2_to_hall);
            //71 is on the way to the closet, it's the zoom into hitty scene
            camera hall = new camera(camera.camera_name_enum.scene5_hall, camera.camera_name_enum.scene5_hall, true, true, true, 0,0.2f);
            // Three separate ranges of hall frames: 27–28 (hall9..10), 48–53 and 71–73.
            hall.add_shots(27, 28, true);
            hall.add_shots(48, 53, true);
            hall.add_shots(71, 73, true);
            setup_cameras.Add(hall);
            //time to open the closet door opening it scene5
            camera attic_attack = new camera(camera.camera_name_enum.scene5_attic_attack, camera.camera_name_enum.scene5_attic_kill, false, false, false, 0, 0.4f);
            // A single frame, 41 (hall23); its option hands over to attic_shut and back to the
            // hall, while the camera's own second name leads to attic_kill.
            attic_attack.add_shots(41, 41, true);
            attic_attack.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 99, camera.camera_name_enum.scene5_attic_shut,
                camera.camera_name_enum.scene5_hall));
            setup_cameras.Add(attic_attack);
            //kill attic camera!
            camera attic_kill = new camera(camera.camera_name_enum.scene5_attic_kill, camera.camera_name_enum.scene5_attic_kill_end, false, false, false, 0, 2f);
            // 42–47 (hall24..29), ending on 47, the frame attic_kill_end holds.
            attic_kill.add_shots(42, 47, true);
            setup_cameras.Add(attic_kill);

            camera attic_kill_end = new camera(camera.camera_name_enum.scene5_attic_kill_end, camera.camera_name_enum.scene5_attic_kill_end, true, false, true, 0, 0.5f);
            attic_kill_end.add_shots(47, 47, true);
            setup_cameras.Add(attic_kill_end);
            //bedroom kill
            camera bedroom_attack = new camera(camera.camera_name_enum.scene5_bedroom_attack, camera.camera_name_enum.scene5_bedroom_kill, false, false, false, 0, 0.4f);
            // Built like attic_attack: frame 63 with an option to bedroom_shut, and a second name
            // that leads to bedroom_kill.
            bedroom_attack.add_shots(63, 63, true);
            bedroom_attack.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 99, camera.camera_name_enum.scene5_bedroom_shut,
                camera.camera_name_enum.scene5_hall));
            setup_cameras.Add(bedroom_attack);

            camera bedroom_kill = new camera(camera.camera_name_enum.scene5_bedroom_kill, camera.camera_name_enum.scene5_bedroom_kill_end, false, false, false, 0, 2f);
            bedroom_kill.add_shots(64, 70, true);
            setup_cameras.Add(bedroom_kill);

            camera bedroom_kill_end = new camera(camera.camera_name_enum.scene5_bedroom_kill_end, camera.camera_name_enum.scene5_bedroom_kill_end, true, false, true, 0, 0.5f);
            bedroom_kill_end.add_shots(70, 70, true);
            setup_cameras.Add(bedroom_kill_end);

            //attic shut
            camera attic_shut = new camera(camera.camera_name_enum.scene5_attic_shut, camera.camera_name_enum.scene5_hall, false, false, false, 0, 0.5f);
            // 74–88, then 88 ten more times, then 89–99, handing back to the hall.
            attic_shut.add_shots(74, 88, true);
            for (int i = 0; i < 10; i++)
                attic_shut.add_shots(88, 88, true);
            attic_shut.add_shots(89, 99, true);
            setup_cameras.Add(attic_shut);
            //bedroom shut
            camera bedroom_shut = new camera(camera.camera_name_enum.scene5_bedroom_shut, camera.camera_name_enum.scene5_hall, false, false, false, 0, 0.5f);
            // 100–116 minus the hold: 100–115, then 116 ten times, then 117–123.
            bedroom_shut.add_shots(100, 115, true);
            for (int i = 0; i < 10; i++)
                bedroom_shut.add_shots(116, 116, true);
            bedroom_shut.add_shots(117, 123, true);
            setup_cameras.Add(bedroom_shut);
            
            camera foot_raise = new camera(camera.camera_name_enum.foot_focus, camera.camera_name_enum.scene5_bedroom1, false, false, false, 0, .5f);
            // Index 9 is foot10, appended twenty-five times.
            for (int i = 0; i < 25; i++)
                foot_raise.add_shots(9, 9, true);
            setup_cameras.Add(foot_raise);
        }
        /// <summary>
        /// Builds the downstairs escape scene. Indices: down1..187 at 0–186, dark1..3 at 187–189
        /// and foot4..8 from the scene5 folder at 190–194. Cameras connect the upstairs hall,
        /// downstairs hall, kitchen wolf scare, family room chess, dining room queen and front
        /// door.
        /// </summary>
        public void load_escape_scene(ContentManager content)
        {
            // Two songs: giggle_music is songs[0] and heavy_breathing songs[1]. The four sounds
            // follow at sounds[0] to sounds[3].
            load_song(content, "songs/giggle_music");
            load_song(content, "songs/heavy_breathing");
            load_textures(content, "scene6/down", 1, 187);
            load_textures(content, "scene6/dark", 1, 3);
            // start 4 and end 8 load foot4..foot8 only, five textures.
            load_textures(content, "scene5/foot", 4, 8);
            load_sound(content, "sounds/scene3/scare");
            load_sound(content, "sounds/scene5/coming");
            load_sound(content, "sounds/scene3/doorbell");
            load_sound(content, "sounds/scene3/open_door");
            camera hall = new camera(camera.camera_name_enum.scene6_hall, camera.camera_name_enum.scene6_hall, true, false, true);
            hall.add_shots(0, 0, true);
            hall.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene6_hall_to_downstairs,
                    camera.camera_name_enum.scene6_downhall));
            setup_cameras.Add(hall);

            camera hall_to_downstairs = new camera(camera.camera_name_enum.scene6_hall_to_downstairs, camera.camera_name_enum.scene6_downhall, true, false, false);
            // 1–21 are down2..22.
            hall_to_downstairs.add_shots(1, 21, true);
            setup_cameras.Add(hall_to_downstairs);
            //at downstairs 22-38
            //can go to kitchenA
            camera downstairs_hall = new camera(camera.camera_name_enum.scene6_downhall, camera.camera_name_enum.scene6_downhall, true, true, true);
            // 22–38 forward, 170 down to 166, then 171–176; four FORWARD options follow, two of
            // them leading to the door with different numbers.
            downstairs_hall.add_shots(22, 38, true);
            downstairs_hall.add_shots(170, 166, false);
            downstairs_hall.add_shots(171, 176, true);
            downstairs_hall.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 15, 17, camera.camera_name_enum.scene6_downhall_to_kitchenA,
                camera.camera_name_enum.scene6_wolf_flash));
            //can go to family
            downstairs_hall.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 7, 9, camera.camera_name_enum.scene6_downhall_to_family,
                camera.camera_name_enum.scene6_family));
            //can go to door 177-->190
            downstairs_hall.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 26, 27, camera.camera_name_enum.scene6_downhall_to_door,
                camera.camera_name_enum.scene6_door));
            downstairs_hall.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene6_downhall_to_door,
                camera.camera_name_enum.scene6_door));
            setup_cameras.Add(downstairs_hall);

            camera downstairs_to_kitchenA = new camera(camera.camera_name_enum.scene6_downhall_to_kitchenA, camera.camera_name_enum.scene6_wolf_kill, true, false, false, 0, 0.5f);
            // 39–40 then 42–44, skipping 41, which wolf_flash shows.
            downstairs_to_kitchenA.add_shots(39, 40, true);
            downstairs_to_kitchenA.add_shots(42, 44, true); //flash of wolf and eye...
            // 45-73 for scene6 wolf scare
            setup_cameras.Add(downstairs_to_kitchenA);

            camera wolf_flash = new camera(camera.camera_name_enum.scene6_wolf_flash, camera.camera_name_enum.scene6_downhall_to_kitchenA, false, false, false, 0, 0.4f);
            // Two calls add frame 41 twice; the camera's second name then leads to the kitchen
            // approach.
            wolf_flash.add_shots(41, 41, true);
            wolf_flash.add_shots(41, 41, true);
            setup_cameras.Add(wolf_flash);

            camera wolf_kill = new camera(camera.camera_name_enum.scene6_wolf_kill, camera.camera_name_enum.scene6_wolf_kill_end, false, false, false, 0, 1.5f);
            // 45–73 are 29 frames, ending on 73, which wolf_kill_end holds.
            wolf_kill.add_shots(45, 73, true);
            setup_cameras.Add(wolf_kill);


            camera down_to_family = new camera(camera.camera_name_enum.scene6_downhall_to_family,camera.camera_name_enum.scene6_family, true, false, false, 0, .5f);
            down_to_family.add_shots(74, 83, true);
            setup_cameras.Add(down_to_family);

            camera wolf_kill_end = new camera(camera.camera_name_enum.scene6_wolf_kill_end, camera.camera_name_enum.scene6_wolf_kill_end, true, false, true, 0, 0.5f);
            wolf_kill_end.add_shots(73, 73, true);
            setup_cameras.Add(wolf_kill_end);

            //at family 84
            camera family = new camera(camera.camera_name_enum.scene6_family, camera.camera_name_enum.scene6_family, true, false, true, 0, 0.5f);
            // 140–143 are down141..144; the options after it include two identical A entries to
            // the chessboard and two identical FORWARD 17 entries to the downstairs hall.
            family.add_shots(140, 143, true);
            family.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 4, 4, camera.camera_name_enum.scene6_to_chess,
                camera.camera_name_enum.scene6_look_chess));
            family.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 12, 12, camera.camera_name_enum.scene6_family_to_dining,
                camera.camera_name_enum.scene6_dining));

            family.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 17, 17, camera.camera_name_enum.scene6_family_to_downhall,
                camera.camera_name_enum.scene6_downhall));

            family.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 4, 4, camera.camera_name_enum.scene6_to_chess,
                camera.camera_name_enum.scene6_look_chess));
            family.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 17, 17, camera.camera_name_enum.scene6_family_to_downhall,
                camera.camera_name_enum.scene6_downhall));
            family.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 13, 13, camera.camera_name_enum.scene6_family_to_downhall,
                camera.camera_name_enum.scene6_downhall));
            setup_cameras.Add(family);

            //to chess
            camera family_to_chess = new camera(camera.camera_name_enum.scene6_to_chess, camera.camera_name_enum.scene6_look_chess, false, false, false, 0, 0.5f);
            family_to_chess.add_shots(85, 87, true);
            setup_cameras.Add(family_to_chess);

            camera look_chess = new camera(camera.camera_name_enum.scene6_look_chess, camera.camera_name_enum.scene6_look_chess, true, false, true, 0, 0.5f);
            look_chess.add_shots(88, 88, true);
            // Both A options carry the same numbers but lead to different cameras: from_chess or
            // place_queen.
            look_chess.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 1, camera.camera_name_enum.scene6_from_chess,
                camera.camera_name_enum.scene6_family));
            look_chess.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 1, camera.camera_name_enum.scene6_place_queen,
                camera.camera_name_enum.scene6_family));
            setup_cameras.Add(look_chess);

            //from chess to family
            camera from_chess = new camera(camera.camera_name_enum.scene6_from_chess, camera.camera_name_enum.scene6_family, false, false, false, 0, 0.5f);
            // 87 down to 85, the family_to_chess frames backwards.
            from_chess.add_shots(87, 85, false);
            setup_cameras.Add(from_chess);

            //chess flicker
            camera flicker = new camera(camera.camera_name_enum.scene6_flickering, camera.camera_name_enum.scene6_family, false, false, false, 0, 2f);
            // 96–100 (5), 96–99 (4), then 101 ×5, 100 ×10, 101 ×6, 98 ×6 and 97 ×4, giving 40
            // frames in all.
            flicker.add_shots(96, 100, true);
            flicker.add_shots(96, 99, true);

            for (int i = 0; i < 5; i++)
                flicker.add_shots(101, 101, true);

            for (int i = 0; i < 10; i++)
                flicker.add_shots(100, 100, true);

            for (int i = 0; i < 6; i++)
                flicker.add_shots(101, 101, true);
            for (int i = 0; i < 6; i++)
                flicker.add_shots(98, 98, true);
            for (int i = 0; i < 4; i++)
                flicker.add_shots(97, 97, true);

            setup_cameras.Add(flicker);

            //to dining room camera
            camera family_to_dining = new camera(camera.camera_name_enum.scene6_family_to_dining, camera.camera_name_enum.scene6_dining,true, false, false, 0, .5f);
            family_to_dining.add_shots(102, 107, true);
            setup_cameras.Add(family_to_dining);

            camera dining = new camera(camera.camera_name_enum.scene6_dining, camera.camera_name_enum.scene6_dining, true, false, true, 6);
            // Counts down from 114 to 108, seven frames.
            dining.add_shots(114, 108, false);
            dining.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene6_to_queen,
                    camera.camera_name_enum.scene6_family));
            setup_cameras.Add(dining);

            //to_queen
            camera to_queen = new camera(camera.camera_name_enum.scene6_to_queen, camera.camera_name_enum.scene6_place_queen, false, false, false, 0, 0.5f);
            // 115–139 then 140–144, thirty frames, ending on down145.
            to_queen.add_shots(115, 139, true);
            to_queen.add_shots(140, 144, true);
            setup_cameras.Add(to_queen);

            camera place_queen = new camera(camera.camera_name_enum.scene6_place_queen, camera.camera_name_enum.scene6_family, false, false, false, 0, 0.5f);
            place_queen.add_shots(145, 151, true);
            setup_cameras.Add(place_queen);
            //at family

            //to downstairs hall
            camera family_to_down_hall = new camera(camera.camera_name_enum.scene6_family_to_downhall, camera.camera_name_enum.scene6_downhall, true, false, false, 0, .5f);
            // 160–165 are down161..166.
            family_to_down_hall.add_shots(160, 165, true);
            setup_cameras.Add(family_to_down_hall);

            //to door
            camera downhall_to_door = new camera(camera.camera_name_enum.scene6_downhall_to_door, camera.camera_name_enum.scene6_door, false, false, false, 0, .5f);
            // 177–186 are down178..187 and 187–189 are dark1..3; 189 (dark3) is repeated ten
            // times, then 190–194 are foot4..8.
            downhall_to_door.add_shots(177, 189, true);
            for (int i=0; i<10; i++)
            downhall_to_door.add_shots(189, 189, true);
            downhall_to_door.add_shots(190, 194, true);
            setup_cameras.Add(downhall_to_door);

            camera door_cam = new camera(camera.camera_name_enum.scene6_door, camera.camera_name_enum.scene6_door, true, false, true, 0, .5f);
            // Holds 194, foot8, the last texture of the scene.
            door_cam.add_shots(194, 194, true);
            //no options at door
            setup_cameras.Add(door_cam);
        }
        /// <summary>
        /// Builds the losing-to-teddy scene. f1..57 fill 0–56, so f n sits at index n - 1. Cameras
        /// alternate between falls and waits, each wait offering one option to the next fall,
        /// ending at dead.
        /// </summary>
        public void load_losing_to_teddy_scene(ContentManager content)
        {
            // dead1..3 are sounds[0] to [2]; dead4 is loaded as a song and is songs[0].
            load_sound(content, "sounds/scene7/dead1");
            load_sound(content, "sounds/scene7/dead2");
            load_sound(content, "sounds/scene7/dead3");
            load_song(content, "songs/dead4");
            load_textures(content, "scene7/f", 1, 57);
            camera start_scene = new camera(camera.camera_name_enum.scene7_bedroom1, camera.camera_name_enum.scene7_wait1, false, false, false, 0, 0.2f);
            // 0–3 are f1..f4; wait1 holds 3.
            start_scene.add_shots(0, 3, true);
            setup_cameras.Add(start_scene);
            //wait1
            camera wait1 = new camera(camera.camera_name_enum.scene7_wait1, camera.camera_name_enum.scene7_wait1, true, false, true);
            wait1.add_shots(3, 3, true);
            //you can choose to fall here
            wait1.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1,camera.camera_name_enum.scene7_fall1, 
                camera.camera_name_enum.scene7_wait2));
            setup_cameras.Add(wait1);
            //fall1
            camera fall1 = new camera(camera.camera_name_enum.scene7_fall1, camera.camera_name_enum.scene7_wait2, false, false, false, 0, 0.5f);
            fall1.add_shots(4, 18, true);
            setup_cameras.Add(fall1);
            //wait2
            camera wait2 = new camera(camera.camera_name_enum.scene7_wait2, camera.camera_name_enum.scene7_wait2, true, false, true);
            wait2.add_shots(18, 18, true);
            wait2.options_to_add.Add(new option(RealScary.option.button_press_enum.A,0,1,camera.camera_name_enum.scene7_up1,camera.camera_name_enum.scene7_bed));
            setup_cameras.Add(wait2);
            //up1
            camera up1 = new camera(camera.camera_name_enum.scene7_up1, camera.camera_name_enum.scene7_bed, false, false, false,0,.25f);
            up1.add_shots(19, 26, true);
            setup_cameras.Add(up1);
            //bed
            camera bed = new camera(camera.camera_name_enum.scene7_bed, camera.camera_name_enum.scene7_bed, true, false, true, 0, 0.5f);
            bed.add_shots(26, 30, true);
            bed.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 4, 4,camera.camera_name_enum.scene7_to_teddy,
                camera.camera_name_enum.scene7_fall2));
            setup_cameras.Add(bed);
            //to teddy
            camera to_teddy = new camera(camera.camera_name_enum.scene7_to_teddy, camera.camera_name_enum.scene7_fall2, true, false, false, 0, .25f);
            to_teddy.add_shots(31, 35, true);
            setup_cameras.Add(to_teddy);
            //fall2
            camera fall2 = new camera(camera.camera_name_enum.scene7_fall2, camera.camera_name_enum.scene7_wait3, false, false, false, 0, 0.5f);
            fall2.add_shots(35, 40, true);
            setup_cameras.Add(fall2);
            //wait3
            camera wait3 = new camera(camera.camera_name_enum.scene7_wait3, camera.camera_name_enum.scene7_wait3, true, false, true, 0, 0.5f);
            wait3.add_shots(40, 40, true);
            wait3.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 1, camera.camera_name_enum.scene7_fall3, 
                camera.camera_name_enum.scene7_floor));
            setup_cameras.Add(wait3);
            //fall3
            camera fall3 = new camera(camera.camera_name_enum.scene7_fall3, camera.camera_name_enum.scene7_floor, false, false, false, 0, 0.5f);
            // 41–42 and then 42–46, so frame 42 appears twice in a row.
            fall3.add_shots(41, 42, true);
            fall3.add_shots(42, 46, true);
            setup_cameras.Add(fall3);
            //floor
            camera floor = new camera(camera.camera_name_enum.scene7_floor, camera.camera_name_enum.scene7_floor, true, false, true, 0, 0.5f);
            floor.add_shots(46, 46, true);
            floor.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 1, camera.camera_name_enum.scene7_fall4,
                camera.camera_name_enum.scene7_dead));
            setup_cameras.Add(floor);
            //fall4
            camera fall4 = new camera(camera.camera_name_enum.scene7_fall4, camera.camera_name_enum.scene7_dead, false, false, false, 0, 0.5f);
            // 47–56 end on f57, which dead holds; dead has no options.
            fall4.add_shots(47, 56, true);
            setup_cameras.Add(fall4);
            //dead
            camera dead = new camera(camera.camera_name_enum.scene7_dead, camera.camera_name_enum.scene7_dead, true, false, true, 0, 0.5f);
            dead.add_shots(56, 56, true);
            setup_cameras.Add(dead);
        }
        /// <summary>
        /// Builds the in-bed scene. Indices: blankets 0–4, bedroom 5–8, closedoor 9–12, mirror
        /// 13–17, wolf1..21 at 18–38, open_computer 39–48 and getup 49–58.
        /// </summary>
        public void load_in_bed_scene(ContentManager content)
        {
            load_sound(content, "sounds/scene3/door_shut");
            load_sound(content, "sounds/scene4/surprise");
            load_sound(content, "sounds/scene3/scare");
            load_song(content, "songs/giggle_music");
            load_textures(content, "scene8/blankets", 1, 5);
            load_textures(content, "scene8/bedroom", 1, 4);
            load_textures(content, "scene8/closedoor", 1, 4);
            load_textures(content, "scene8/mirror", 1, 5);
            load_textures(content, "scene8/wolf", 1, 21);
            load_textures(content, "scene8/open_computer", 1, 10);
            load_textures(content, "scene8/getup", 1, 10);
            camera bedroom = new camera(camera.camera_name_enum.scene8_bedroom, camera.camera_name_enum.scene8_bedroom, true, false, true, 0, 0.5f);
            // 5–8 are the four bedroom frames; this camera has no options.
            bedroom.add_shots(5, 8, true);
            setup_cameras.Add(bedroom);
            camera wolfkill1 = new camera(camera.camera_name_enum.scene8_wolfkill1, camera.camera_name_enum.scene8_wolfkill1_wait, false, false, false, 0, 0.5f);
            // Wolf frames start at 18, so 19–22 are wolf2..5; wolfkill2 uses 35–38 (wolf18..21),
            // wolfkill3 24–28 and wolfkill4 30–33.
            wolfkill1.add_shots(19, 22, true);
            setup_cameras.Add(wolfkill1);
            camera wolfkill1_wait = new camera(camera.camera_name_enum.scene8_wolfkill1_wait, camera.camera_name_enum.scene8_wolfkill1_wait, true, false, true, 0, 0.5f);
            wolfkill1_wait.add_shots(22, 22, true);
            setup_cameras.Add(wolfkill1_wait);
            camera wolfkill2 = new camera(camera.camera_name_enum.scene8_wolfkill2, camera.camera_name_enum.scene8_wolfkill2_wait, false, false, false, 0, 0.5f);
            wolfkill2.add_shots(35, 38, true);
            setup_cameras.Add(wolfkill2);
            camera wolfkill2_wait = new camera(camera.camera_name_enum.scene8_wolfkill2_wait, camera.camera_name_enum.scene8_wolfkill2_wait, true, false, true, 0, 0.5f);
            wolfkill2_wait.add_shots(38, 38, true);
            setup_cameras.Add(wolfkill2_wait);
            camera wolfkill3 = new camera(camera.camera_name_enum.scene8_wolfkill3, camera.camera_name_enum.scene8_wolfkill3_wait, false, false, false, 0, 0.5f);
            wolfkill3.add_shots(24, 28, true);
            setup_cameras.Add(wolfkill3);
            camera wolfkill3_wait = new camera(camera.camera_name_enum.scene8_wolfkill3_wait, camera.camera_name_enum.scene8_wolfkill3_wait, true, false, true, 0, 0.5f);
            wolfkill3_wait.add_shots(28, 28, true);
            setup_cameras.Add(wolfkill3_wait);
            camera wolfkill4 = new camera(camera.camera_name_enum.scene8_wolfkill4, camera.camera_name_enum.scene8_wolfkill4_wait, false, false, false, 0, 0.5f);
            wolfkill4.add_shots(30, 33, true);
            setup_cameras.Add(wolfkill4);
            camera wolfkill4_wait = new camera(camera.camera_name_enum.scene8_wolfkill4_wait, camera.camera_name_enum.scene8_wolfkill4_wait, true, false, true, 0, 0.5f);
            wolfkill4_wait.add_shots(33, 33, true);
            setup_cameras.Add(wolfkill4_wait);
            camera leave_bed = new camera(camera.camera_name_enum.scene8_leave_bed, camera.camera_name_enum.scene8_face_computer, false, false, false, 0, 0.5f);
            // 49–58 are all ten getup frames.
            leave_bed.add_shots(49, 58, true);
            setup_cameras.Add(leave_bed);
            camera face_computer = new camera(camera.camera_name_enum.scene8_face_computer, camera.camera_name_enum.scene8_face_computer, true, false, true, 0, 0.5f);
            face_computer.add_shots(58, 58, true);
            face_computer.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene8_to_computer,
                    camera.camera_name_enum.scene8_computer_wait));
            setup_cameras.Add(face_computer);
            camera to_computer = new camera(camera.camera_name_enum.scene8_to_computer, camera.camera_name_enum.scene8_computer_wait, false, false, false, 0, 0.5f);
            // 39–48 are the open_computer frames, ending on 48, which at_computer holds.
            to_computer.add_shots(39, 48, true);
            setup_cameras.Add(to_computer);
            camera at_computer = new camera(camera.camera_name_enum.scene8_computer_wait, camera.camera_name_enum.scene8_computer_wait, true, false, true, 0, 0.5f);
            at_computer.add_shots(48, 48, true);
            setup_cameras.Add(at_computer);
        }
        /// <summary>
        /// Builds the computer scene. start 10 and end 10 load only open_computer10, at index 0;
        /// fangs1..9 then fill 1–9, which to_fangs plays and fang_wait ends on.
        /// </summary>
        public void load_computer_scene(ContentManager content)
        {
            load_sound(content, "sounds/scene3/scare");
            load_textures(content, "scene9/open_computer", 10, 10);
            load_textures(content, "scene9/fangs", 1, 9);
            camera computer_wait = new camera(camera.camera_name_enum.scene9_computer_wait, camera.camera_name_enum.scene9_computer_wait, true, false, true, 0, 0.5f);
            computer_wait.add_shots(0, 0, true);
            setup_cameras.Add(computer_wait);
            camera to_fangs = new camera(camera.camera_name_enum.scene9_to_fangs, camera.camera_name_enum.scene9_fang_wait, false, false, false, 0, 0.5f);
            to_fangs.add_shots(1, 9, true);
            setup_cameras.Add(to_fangs);
            camera fang_wait = new camera(camera.camera_name_enum.scene9_fang_wait, camera.camera_name_enum.scene9_fang_wait, true, false, true, 0, 0.5f);
            fang_wait.add_shots(9, 9, true);
            setup_cameras.Add(fang_wait);
        }
        /// <summary>
        /// Builds the crawling scene. Indices: floorA 0–24, axeA 25–36, floorB 37–54, axeB 55–66,
        /// floorC 67–87 and todesk 88–102. Each floor_wait camera offers FORWARD to the next crawl
        /// step, and two of them also lead to axe deaths.
        /// </summary>
        public void load_crawling_scene(ContentManager content)
        {
            load_sound(content, "sounds/scene4/surprise");
            load_sound(content, "sounds/scene10/give_it");
            load_sound(content, "sounds/scene10/roar");
            load_textures(content, "scene10/floorA/floor", 1, 25);
            load_textures(content, "scene10/axeA/axe", 1, 12);
            load_textures(content, "scene10/floorB/floor", 1, 18);
            load_textures(content, "scene10/axeB/axe", 1, 12);
            load_textures(content, "scene10/floorC/floor", 1, 21);
            load_textures(content, "scene10/todesk", 1, 15);
            camera floor_wait = new camera(camera.camera_name_enum.scene10_floor_wait, camera.camera_name_enum.scene10_floor_wait, true, false, true, 0, 0.5f);
            floor_wait.add_shots(0, 0, true);
            floor_wait.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait2, 
                camera.camera_name_enum.scene10_floor_wait2));
            setup_cameras.Add(floor_wait);
            camera tofloor_wait2 = new camera(camera.camera_name_enum.scene10_tofloor_wait2, camera.camera_name_enum.scene10_floor_wait2, true, false, false, 0, 0.5f);
            tofloor_wait2.add_shots(1, 6, true);
            setup_cameras.Add(tofloor_wait2);
            //full option with axe scene1
            camera floor_wait2 = new camera(camera.camera_name_enum.scene10_floor_wait2, camera.camera_name_enum.scene10_floor_wait2, true, false, true, 0, 0.5f);
            // Two single-frame shots, 6 and 7, each followed by its own option; the second option
            // leads to the first axe death.
            floor_wait2.add_shots(6, 6, true);
            floor_wait2.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait3, 
                camera.camera_name_enum.scene10_floor_wait3));
            floor_wait2.add_shots(7, 7, true);
            floor_wait2.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_toaxedeath1, 
                camera.camera_name_enum.scene10_axedeath1));
            setup_cameras.Add(floor_wait2);
            camera toaxedeath1 = new camera(camera.camera_name_enum.scene10_toaxedeath1, camera.camera_name_enum.scene10_axedeath1, false, false, false, 0, 1);
            // 25–36 is all twelve axeA frames, ending on 36, which axedeath holds.
            toaxedeath1.add_shots(25, 36, true);
            setup_cameras.Add(toaxedeath1);
            camera axedeath = new camera(camera.camera_name_enum.scene10_axedeath1, camera.camera_name_enum.scene10_axedeath1, true, false, true, 0, 0.5f);
            axedeath.add_shots(36, 36, true);
            setup_cameras.Add(axedeath);
            camera tofloor_wait3 = new camera(camera.camera_name_enum.scene10_tofloor_wait3, camera.camera_name_enum.scene10_floor_wait3, true, false, false, 0, 0.5f);
            // 37–41 are floorB1..5.
            tofloor_wait3.add_shots(37, 41, true);
            setup_cameras.Add(tofloor_wait3);
            camera floor_wait3 = new camera(camera.camera_name_enum.scene10_floor_wait3, camera.camera_name_enum.scene10_floor_wait3, true, false, true, 0, 0.5f);
            floor_wait3.add_shots(41, 41, true);
            floor_wait3.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait4, 
                camera.camera_name_enum.scene10_floor_wait4));
            setup_cameras.Add(floor_wait3);
            camera tofloor_wait4 = new camera(camera.camera_name_enum.scene10_tofloor_wait4, camera.camera_name_enum.scene10_floor_wait4, true, false, false, 0, 0.5f);
            tofloor_wait4.add_shots(42, 45, true);
            setup_cameras.Add(tofloor_wait4);
            camera floor_wait4 = new camera(camera.camera_name_enum.scene10_floor_wait4, camera.camera_name_enum.scene10_floor_wait4, true, false, true, 0, 0.5f);
            floor_wait4.add_shots(45, 45, true);
            floor_wait4.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait5, 
                camera.camera_name_enum.scene10_floor_wait5));
            setup_cameras.Add(floor_wait4);
            camera tofloor_wait5 = new camera(camera.camera_name_enum.scene10_tofloor_wait5, camera.camera_name_enum.scene10_floor_wait5, true, false, false, 0, 0.5f);
            tofloor_wait5.add_shots(46, 50, true);
            setup_cameras.Add(tofloor_wait5);
            camera floor_wait5 = new camera(camera.camera_name_enum.scene10_floor_wait5, camera.camera_name_enum.scene10_floor_wait5, true, false, true, 0, 0.5f);
            floor_wait5.add_shots(50, 50, true);
            floor_wait5.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait6, 
                camera.camera_name_enum.scene10_floor_wait6));
            floor_wait5.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_toaxedeath2, 
                camera.camera_name_enum.scene10_axedeath2));
            setup_cameras.Add(floor_wait5);
            camera toaxedeath2 = new camera(camera.camera_name_enum.scene10_toaxedeath2, camera.camera_name_enum.scene10_axedeath2, false, false, false, 0, 1);
            // 55–66 is all of axeB.
            toaxedeath2.add_shots(55, 66, true);
            setup_cameras.Add(toaxedeath2);
            camera axedeath2 = new camera(camera.camera_name_enum.scene10_axedeath2, camera.camera_name_enum.scene10_axedeath2, true, false, true, 0, 0.5f);
            axedeath2.add_shots(66, 66, true);
            setup_cameras.Add(axedeath2);
            camera tofloor_wait6 = new camera(camera.camera_name_enum.scene10_tofloor_wait6, camera.camera_name_enum.scene10_floor_wait6, true, false, false, 0, 0.5f);
            // 67–72 are floorC1..6.
            tofloor_wait6.add_shots(67, 72, true);
            setup_cameras.Add(tofloor_wait6);
            camera floor_wait6 = new camera(camera.camera_name_enum.scene10_floor_wait6, camera.camera_name_enum.scene10_floor_wait6, true, false, true, 0, 0.5f);
            floor_wait6.add_shots(72, 72, true);
            floor_wait6.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait7, 
                camera.camera_name_enum.scene10_floor_wait7));
            setup_cameras.Add(floor_wait6);
            camera tofloor_wait7 = new camera(camera.camera_name_enum.scene10_tofloor_wait7, camera.camera_name_enum.scene10_floor_wait7, true, false, false, 0, 0.5f);
            tofloor_wait7.add_shots(73, 78, true);
            setup_cameras.Add(tofloor_wait7);
            camera floor_wait7 = new camera(camera.camera_name_enum.scene10_floor_wait7, camera.camera_name_enum.scene10_floor_wait7, true, false, true, 0, 0.5f);
            floor_wait7.add_shots(78, 78, true);
            floor_wait7.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 1, camera.camera_name_enum.scene10_tofloor_wait8, 
                camera.camera_name_enum.scene10_floor_wait8));
            setup_cameras.Add(floor_wait7);
            camera tofloor_wait8 = new camera(camera.camera_name_enum.scene10_tofloor_wait8, camera.camera_name_enum.scene10_floor_wait8, true, false, false, 0, 0.5f);
            tofloor_wait8.add_shots(79, 84, true);
            setup_cameras.Add(tofloor_wait8);
            camera floor_wait8 = new camera(camera.camera_name_enum.scene10_floor_wait8, camera.camera_name_enum.scene10_floor_wait8, true, false, true, 3, 0.5f);
            // Counts down 87 to 84, floorC21 to floorC18.
            floor_wait8.add_shots(87, 84, false);
            floor_wait8.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 2, 2, camera.camera_name_enum.scene10_todesk, 
                camera.camera_name_enum.scene10_deskwait));
            setup_cameras.Add(floor_wait8);
            camera todesk = new camera(camera.camera_name_enum.scene10_todesk, camera.camera_name_enum.scene10_deskwait, false, false, false, 0, 0.5f);
            // 88–97 are todesk1..10; topaper continues at 98–102, todesk11..15.
            todesk.add_shots(88, 97, true);
            setup_cameras.Add(todesk);
            camera deskwait = new camera(camera.camera_name_enum.scene10_deskwait, camera.camera_name_enum.scene10_deskwait, true, false, true, 0, 0.5f);
            deskwait.add_shots(97, 97, true);
            deskwait.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0,
                camera.camera_name_enum.scene10_topaper, camera.camera_name_enum.scene10_paperwait));
            setup_cameras.Add(deskwait);
            camera topaper = new camera(camera.camera_name_enum.scene10_topaper, camera.camera_name_enum.scene10_paperwait, false, false, false, 0, 0.5f);
            topaper.add_shots(98, 102, true);
            setup_cameras.Add(topaper);
            camera paperwait = new camera(camera.camera_name_enum.scene10_paperwait, camera.camera_name_enum.scene10_paperwait, true, false, true, 0, 0.5f);
            paperwait.add_shots(102, 102, true);
            setup_cameras.Add(paperwait);
        }
        /// <summary>
        /// Builds the axe scene. Indices: office 0–4, grabaxe 5–14, desk 15–49 and holdaxe 50–60.
        /// The office camera leads to grabbing the axe or to the paper, then the lighter and burn
        /// cameras follow.
        /// </summary>
        public void load_get_axe_scene(ContentManager content)
        {
            load_sound(content, "sounds/scene11/chop");
            load_textures(content, "scene11/office", 1, 5);
            load_textures(content, "scene11/grabaxe", 1, 10);
            load_textures(content, "scene11/desk", 1, 35);
            load_textures(content, "scene11/holdaxe", 1, 11);
            camera office = new camera(camera.camera_name_enum.scene11_office, camera.camera_name_enum.scene11_office, true, false, true, 2, 0.4f);
            // Shots and options alternate: 0–2, option A, 3, option FORWARD, then 4.
            office.add_shots(0, 2, true);
            office.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 3, 3, camera.camera_name_enum.scene11_grabaxe, camera.camera_name_enum.scene11_office));
            office.add_shots(3, 3, true);
            office.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0,
                camera.camera_name_enum.scene11_to_paper, camera.camera_name_enum.scene11_paper_wait));
            office.add_shots(4, 4, true);
            setup_cameras.Add(office);
            camera grab_axe = new camera(camera.camera_name_enum.scene11_grabaxe, camera.camera_name_enum.scene11_office, false, false, false, 0, 0.5f);
            grab_axe.add_shots(5, 14, true);
            setup_cameras.Add(grab_axe);
            camera to_paper = new camera(camera.camera_name_enum.scene11_to_paper, camera.camera_name_enum.scene11_paper_wait, false, false, false, 0, 0.5f);
            to_paper.add_shots(16, 18, true);
            setup_cameras.Add(to_paper);
            camera paper_wait = new camera(camera.camera_name_enum.scene11_paper_wait, camera.camera_name_enum.scene11_paper_wait, true, false, true, 0, 0.5f);
            paper_wait.add_shots(18, 18, true);
            paper_wait.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene11_grabstuff, camera.camera_name_enum.scene11_waitlighter));
            setup_cameras.Add(paper_wait);
            camera grabstuff = new camera(camera.camera_name_enum.scene11_grabstuff, camera.camera_name_enum.scene11_waitlighter, false, false, false, 0, 0.5f);
            grabstuff.add_shots(19, 27, true);
            setup_cameras.Add(grabstuff);
            camera waitlighter = new camera(camera.camera_name_enum.scene11_waitlighter, camera.camera_name_enum.scene11_waitlighter, true, false, true, 0, 0.5f);
            waitlighter.add_shots(27, 27, true);
            waitlighter.options_to_add.Add(new option(RealScary.option.button_press_enum.F, 0, 0, camera.camera_name_enum.scene11_burn, camera.camera_name_enum.scene11_burnt));
            setup_cameras.Add(waitlighter);
            camera burn = new camera(camera.camera_name_enum.scene11_burn, camera.camera_name_enum.scene11_burnt, false, false, false, 0, 0.25f);
            // 28–49 are desk14..35, the last of the desk frames.
            burn.add_shots(28, 49, true);
            setup_cameras.Add(burn);
            camera burnt = new camera(camera.camera_name_enum.scene11_burnt, camera.camera_name_enum.scene11_burnt, true, false, true, 0, 0.5f);
            burnt.add_shots(49, 49, true);
            setup_cameras.Add(burnt);
        }
        /// <summary>
        /// Builds the wolf fight scene. Indices: wolfdoor 0–25, to_hall 26–31, hall 32–39,
        /// wolfattackA1..10 at 40–49, holdaxe 50–60, wolfattackA11..24 at 61–74, wolfattackB 75–99,
        /// wolfpush 100–149, floortodoor 150–161, bedroomloop 162–164 and toloopdoor 165–170.
        /// </summary>
        public void load_fight_wolf_scene(ContentManager content)
        {
            load_sound(content, "sounds/scene11/chop");
            load_sound(content, "sounds/scene5/horseyell");
            load_sound(content, "sounds/scene12/killwolf");
            load_sound(content, "sounds/scene3/door_shut");
            load_sound(content, "sounds/scene12/grunt");
            load_sound(content, "sounds/scene12/stopaxe");
            load_textures(content, "scene12/wolfdoor", 1, 26);
            load_textures(content, "scene12/to_hall", 1, 6);
            load_textures(content, "scene12/hall", 1, 8);
            load_textures(content, "scene12/wolfattackA", 1, 10);
            load_textures(content, "scene11/holdaxe", 1, 11);
            // Loads the rest of wolfattackA after holdaxe, so wolfattackA11 is at 61 and not 50.
            load_textures(content, "scene12/wolfattackA", 11, 24);
            load_textures(content, "scene12/wolfattackB", 1, 25);
            load_textures(content, "scene12/wolfpush", 1, 50);
            load_textures(content, "scene12/floortodoor", 1, 12);
            load_textures(content, "scene12/bedroomloop", 1, 3);
            load_textures(content, "scene12/toloopdoor", 1, 6);
            camera wait_wolf_black = new camera(camera.camera_name_enum.scene12_waitwolfblack, camera.camera_name_enum.scene12_waitwolf, false, false, false, 0, 0.5f);
            wait_wolf_black.add_shots(0, 0, true);
            setup_cameras.Add(wait_wolf_black);
            camera wait_wolf = new camera(camera.camera_name_enum.scene12_waitwolf, camera.camera_name_enum.scene12_waitwolf, true, false, true, 0, 0.5f);
            wait_wolf.add_shots(0, 0, true);
            // Both names on this option are scene12_waitwolf, the camera it is attached to.
            wait_wolf.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene12_waitwolf, camera.camera_name_enum.scene12_waitwolf));
            setup_cameras.Add(wait_wolf);
            camera wolfkill1 = new camera(camera.camera_name_enum.scene12_wolfkill1, camera.camera_name_enum.scene12_wolfkill1, true, false, true, 0, 0.5f);
            //all black
            wolfkill1.add_shots(18, 18, true);
            setup_cameras.Add(wolfkill1);
            camera to_hall = new camera(camera.camera_name_enum.scene12_tohall, camera.camera_name_enum.scene12_hall, false, false, false, 0, 0.5f);
            to_hall.add_shots(26, 31, true);
            setup_cameras.Add(to_hall);
            camera fight_hall = new camera(camera.camera_name_enum.scene12_hall, camera.camera_name_enum.scene12_hall, true, false, true, 3, 0.5f);
            fight_hall.add_shots(32, 39, true);
            setup_cameras.Add(fight_hall);
            //main chase to door wolf already pushes
            camera wolfkill2 = new camera(camera.camera_name_enum.scene12_wolfkill2, camera.camera_name_enum.scene12_wolfkill2, true, false, true, 0, 0.5f);
            wolfkill2.add_shots(66, 66, true);
            setup_cameras.Add(wolfkill2);
            //pushing on the door split seconds break first if..
            camera wolfkill3 = new camera(camera.camera_name_enum.scene12_wolfkill3, camera.camera_name_enum.scene12_wolfkill3, true, false, true, 0, 0.5f);
            wolfkill3.add_shots(90, 90, true);
            setup_cameras.Add(wolfkill3);
            //swat
            camera break_door = new camera(camera.camera_name_enum.scene12_breakdoor, camera.camera_name_enum.scene12_floorwait, false, false, false, 0, 0.5f);
            // All of wolfpush with holds: 100–108, 108 ×3, 109–132, 132 ×10, 133–138, 138 ×5,
            // 139–149, 68 frames in all.
            break_door.add_shots(100, 108, true);
            for (int i = 0; i < 3; i++)
                break_door.add_shots(108, 108, true);
            break_door.add_shots(109, 132, true);
            for (int i = 0; i < 10; i++)
                break_door.add_shots(132, 132, true);
            break_door.add_shots(133,138, true);
            for (int i = 0; i < 5; i++)
                break_door.add_shots(138, 138, true);
            break_door.add_shots(139, 149, true);
            setup_cameras.Add(break_door);
            //hold axe in attack position 149
            camera floorwait = new camera(camera.camera_name_enum.scene12_floorwait, camera.camera_name_enum.scene12_floorwait, true, false, true, 0, 0.5f);
            floorwait.add_shots(149, 149, true);
            floorwait.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene12_floortodoor, camera.camera_name_enum.scene12_bedroomloop));
            setup_cameras.Add(floorwait);
            camera floortodoor = new camera(camera.camera_name_enum.scene12_floortodoor, camera.camera_name_enum.scene12_bedroomloop, false, false, false, 0, 0.5f);
            floortodoor.add_shots(150, 161, true);
            setup_cameras.Add(floortodoor);
            camera bedroomloop = new camera(camera.camera_name_enum.scene12_bedroomloop, camera.camera_name_enum.scene12_bedroomloop, true, false, true, 0, 0.5f);
            // 161 is floortodoor12 and 162–164 are bedroomloop1..3.
            bedroomloop.add_shots(161, 164, true);
            bedroomloop.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 3, 3, camera.camera_name_enum.scene12_looptodoor, camera.camera_name_enum.scene12_waitdoorloop));
            setup_cameras.Add(bedroomloop);
            camera looptodoor = new camera(camera.camera_name_enum.scene12_looptodoor, camera.camera_name_enum.scene12_waitdoorloop, true, false, false, 0, 0.5f);
            looptodoor.add_shots(165, 170, true);
            setup_cameras.Add(looptodoor);
            camera waitdoorloop = new camera(camera.camera_name_enum.scene12_waitdoorloop, camera.camera_name_enum.scene12_waitdoorloop, true, false, true, 0, 0.5f);
            waitdoorloop.add_shots(170, 170, true);
            waitdoorloop.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene12_tobedroomloop, camera.camera_name_enum.scene12_bedroomloop));
            setup_cameras.Add(waitdoorloop);
            camera tobedroomloop = new camera(camera.camera_name_enum.scene12_tobedroomloop, camera.camera_name_enum.scene12_bedroomloop, false, false, false, 0, 0.5f);
            // 154–161 replay floortodoor5..12 on the way back to the bedroom loop.
            tobedroomloop.add_shots(154, 161, true);
            setup_cameras.Add(tobedroomloop);
        }
        /// <summary>
        /// Builds the ending scene. Indices: shower_2_1..22 at 0–21, twelve more copies of
        /// shower_2_22 at 22–33, floortodoor5..11 at 34–40, bedroomloop 41–43, toloopdoor 44–49,
        /// right_door 50–76, to_attic 77–101, attic_pan 102–113, end_phone1..14 at 114–127,
        /// end_phone16..18 at 128–130 and grab_knife 131–183.
        /// </summary>
        public void load_ending_scene(ContentManager content)
        {
            // crying is songs[0] and heavy_breathing songs[1].
            load_song(content, "songs/crying");
            load_song(content, "songs/heavy_breathing");
            load_sound(content, "sounds/scene3/open_door");
            load_sound(content, "sounds/scene4/surprise");
            load_sound(content, "sounds/scene13/ending");
            load_textures(content, "scene13/shower_2_", 1, 22);
            // i runs from 22 to 33, twelve passes, and is not used in the body; each pass appends
            // shower_2_22 again, filling indices 22–33 and pushing floortodoor5 to 34.
            for (int i = 22; i < 34; i++)
                load_textures(content, "scene13/shower_2_", 22, 22);
            load_textures(content, "scene12/floortodoor", 5, 11);
            load_textures(content, "scene12/bedroomloop", 1, 3);
            load_textures(content, "scene12/toloopdoor", 1, 6);
            load_textures(content, "scene13/right_door", 1, 27);
            load_textures(content, "scene13/to_attic", 1, 25);
            load_textures(content, "scene13/attic_pan", 1, 12);
            load_textures(content, "scene13/end_phone", 1, 14);
            // Skips end_phone15, so end_phone16..18 land at 128–130.
            load_textures(content, "scene13/end_phone", 16, 18);
            load_textures(content, "scene13/grab_knife", 1, 53);
            camera wait_shower_2 = new camera(camera.camera_name_enum.scene13_wait_shower_2, camera.camera_name_enum.scene13_wait_shower_2, true, false, true, 0, 0.5f);
            wait_shower_2.add_shots(0, 0, true);
            wait_shower_2.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene13_to_shower_2_rail, camera.camera_name_enum.scene13_shower_2_rail));
            setup_cameras.Add(wait_shower_2);
            //0
            camera to_shower_2_rail = new camera(camera.camera_name_enum.scene13_to_shower_2_rail, camera.camera_name_enum.scene13_shower_2_rail, false, false, false, 0, 0.5f);
            to_shower_2_rail.add_shots(1, 8, true);
            setup_cameras.Add(to_shower_2_rail);
            camera shower_2_rail = new camera(camera.camera_name_enum.scene13_shower_2_rail, camera.camera_name_enum.scene13_shower_2_rail, true, false, true, 6, 0.5f);
            shower_2_rail.add_shots(14, 8, false);
            shower_2_rail.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene13_to_shower_door, camera.camera_name_enum.scene13_shower_door));
            setup_cameras.Add(shower_2_rail);
            camera to_shower_door = new camera(camera.camera_name_enum.scene13_to_shower_door, camera.camera_name_enum.scene13_shower_door, true, false, false, 0, 0.5f);
            to_shower_door.add_shots(15, 19, true);
            setup_cameras.Add(to_shower_door);
            camera shower_door = new camera(camera.camera_name_enum.scene13_shower_door, camera.camera_name_enum.scene13_shower_door, true, false, true, 0, 0.5f);
            shower_door.add_shots(19, 19, true);
            shower_door.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene13_to_bedroom1, camera.camera_name_enum.scene13_bedroom1));
            setup_cameras.Add(shower_door);
            camera to_bedroom1 = new camera(camera.camera_name_enum.scene13_to_bedroom1, camera.camera_name_enum.scene13_bedroom1, false, false, false, 0, 0.5f);
            to_bedroom1.add_shots(20, 22, true);
            // 20–22 then 34–39: the jump passes over the repeated shower_2_22 copies at 23–33 into
            // floortodoor5..10.
            to_bedroom1.add_shots(34, 39, true);
            setup_cameras.Add(to_bedroom1);
            camera bedroom1 = new camera(camera.camera_name_enum.scene13_bedroom1, camera.camera_name_enum.scene13_bedroom1, true, false, true, 0, 0.5f);
            bedroom1.add_shots(40, 44, true);
            bedroom1.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 4, 4, camera.camera_name_enum.scene13_to_loopdoor, camera.camera_name_enum.scene13_loopdoor));
            setup_cameras.Add(bedroom1);
            camera to_loopdoor = new camera(camera.camera_name_enum.scene13_to_loopdoor, camera.camera_name_enum.scene13_loopdoor, true, false, false, 0, 0.5f);
            to_loopdoor.add_shots(45, 49, true);
            setup_cameras.Add(to_loopdoor);
            camera loopdoor = new camera(camera.camera_name_enum.scene13_loopdoor, camera.camera_name_enum.scene13_loopdoor, true, false, true, 0, 0.5f);
            loopdoor.add_shots(49, 49, true);
            setup_cameras.Add(loopdoor);
            camera attic_door = new camera(camera.camera_name_enum.scene13_atticdoor, camera.camera_name_enum.scene13_atticdoor, true, false, true, 0, 0.5f);
            attic_door.add_shots(50, 50, true);
            attic_door.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene13_to_attic_stair_wait, camera.camera_name_enum.scene13_attic_stair_wait));
            setup_cameras.Add(attic_door);
            camera to_attic_stair_wait = new camera(camera.camera_name_enum.scene13_to_attic_stair_wait, camera.camera_name_enum.scene13_attic_stair_wait, false, false, false, 0, 0.5f);
            // 50–76 is all of right_door, then 67 once more, which attic_stair_wait holds.
            to_attic_stair_wait.add_shots(50, 76, true);
            to_attic_stair_wait.add_shots(67, 67, true);
            setup_cameras.Add(to_attic_stair_wait);
            camera attic_stair_wait = new camera(camera.camera_name_enum.scene13_attic_stair_wait, camera.camera_name_enum.scene13_attic_stair_wait, true, false, true, 0, 0.5f);
            attic_stair_wait.add_shots(67, 67, true);
            attic_stair_wait.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene13_to_attic, camera.camera_name_enum.scene13_attic));
            setup_cameras.Add(attic_stair_wait);
            camera to_attic = new camera(camera.camera_name_enum.scene13_to_attic, camera.camera_name_enum.scene13_attic, true, false, false, 0, 0.5f);
            to_attic.add_shots(77, 101, true);
            setup_cameras.Add(to_attic);
            camera attic = new camera(camera.camera_name_enum.scene13_attic, camera.camera_name_enum.scene13_attic, true, false, true, 5, 0.8f);
            // 106 down to 102 and then 107–113, covering all twelve attic_pan frames.
            attic.add_shots(106, 102, false);
            attic.add_shots(107, 113, true);
            attic.options_to_add.Add(new option(RealScary.option.button_press_enum.A, 0, 0, camera.camera_name_enum.scene13_to_phone, camera.camera_name_enum.scene13_phone));
            attic.options_to_add.Add(new option(RealScary.option.button_press_enum.F, 11, 11, camera.camera_name_enum.scene13_to_knife1, camera.camera_name_enum.scene13_knife1));
            setup_cameras.Add(attic);
            camera to_phone = new camera(camera.camera_name_enum.scene13_to_phone, camera.camera_name_enum.scene13_waitphone, false, false, false, 0, 0.75f);
            to_phone.add_shots(114, 129, true);
            setup_cameras.Add(to_phone);
            camera waitphone = new camera(camera.camera_name_enum.scene13_waitphone, camera.camera_name_enum.scene13_waitphone, true, false, true, 0, 0.5f);
            waitphone.add_shots(129, 129, true);
            setup_cameras.Add(waitphone);
            camera returnphone = new camera(camera.camera_name_enum.scene13_returnphone, camera.camera_name_enum.scene13_attic, false, false, false, 0, 0.75f);
            // 129 down to 114 replays to_phone backwards, then ends on 106.
            returnphone.add_shots(129, 114, false);
            returnphone.add_shots(106, 106, true);
            setup_cameras.Add(returnphone);
            camera to_knife1 = new camera(camera.camera_name_enum.scene13_to_knife1, camera.camera_name_enum.scene13_knife1, false, false, false, 0, 0.5f);
            // 131–151 are grab_knife1..21.
            to_knife1.add_shots(131, 151, true);
            setup_cameras.Add(to_knife1);
            camera knife1 = new camera(camera.camera_name_enum.scene13_knife1, camera.camera_name_enum.scene13_knife1, true, false, true, 0, 0.5f);
            knife1.add_shots(151, 151, true);
            knife1.options_to_add.Add(new option(RealScary.option.button_press_enum.F, 0, 0, camera.camera_name_enum.scene13_to_knife2, camera.camera_name_enum.scene13_knife2));
            setup_cameras.Add(knife1);
            camera to_knife2 = new camera(camera.camera_name_enum.scene13_to_knife2, camera.camera_name_enum.scene13_knife2, false, false, false, 0, 0.5f);
            to_knife2.add_shots(151, 156, true);
            to_knife2.add_shots(157, 161, true);
            setup_cameras.Add(to_knife2);
            camera knife2 = new camera(camera.camera_name_enum.scene13_knife2, camera.camera_name_enum.scene13_knife2, true, false, true, 0, 0.5f);
            knife2.add_shots(161, 161, true);
            knife2.options_to_add.Add(new option(RealScary.option.button_press_enum.F, 0, 0, camera.camera_name_enum.scene13_to_knife3, camera.camera_name_enum.scene13_knife3));
            setup_cameras.Add(knife2);
            camera to_knife3 = new camera(camera.camera_name_enum.scene13_to_knife3, camera.camera_name_enum.scene13_knife3, false, false, false, 0, 0.5f);
            // 156–161, then 162 twice, then 163–183, ending on grab_knife53, which knife3 holds.
            to_knife3.add_shots(156, 161, true);
            for (int i = 0; i < 2; i++)
                to_knife3.add_shots(162, 162, true);
            to_knife3.add_shots(163, 183, true);
            setup_cameras.Add(to_knife3);
            camera knife3 = new camera(camera.camera_name_enum.scene13_knife3, camera.camera_name_enum.scene13_knife3, true, false, true, 0, 0.5f);
            knife3.add_shots(183, 183, true);
            setup_cameras.Add(knife3);
        }
        /// <summary>
        /// Builds the secret ending. b1..20 fill 0–19; the wait shows 10 (b11), stand_up plays
        /// 10–19 and pan_right counts down from 9 to 0.
        /// </summary>
        public void load_secret_ending_scene(ContentManager content)
        {
            load_sound(content, "sounds/scene14/what");
            load_textures(content, "scene14/b", 1, 20);
            camera to_ending_win = new camera(camera.camera_name_enum.scene14_win_wait, camera.camera_name_enum.scene14_win_wait, true, false, true, 0, 0.5f);
            to_ending_win.add_shots(10, 10, true);
            to_ending_win.options_to_add.Add(new option(RealScary.option.button_press_enum.FORWARD, 0, 0, camera.camera_name_enum.scene14_win_stand, camera.camera_name_enum.scene14_win_pan));
            setup_cameras.Add(to_ending_win);

            camera stand_up = new camera(camera.camera_name_enum.scene14_win_stand, camera.camera_name_enum.scene14_win_pan, false, false, false, 0, 0.5f);
            stand_up.add_shots(10, 19, true);
            setup_cameras.Add(stand_up);

            camera pan_right = new camera(camera.camera_name_enum.scene14_win_pan, camera.camera_name_enum.scene14_win_pan, true, false, true, 3, 0.5f);
            pan_right.add_shots(9, 0, false);
            setup_cameras.Add(pan_right);
        }
        
        
        //load once! texture conveniently
        public void load_textures(ContentManager content,string name,int start=-1, int end=-1, bool ascending=true)
        {
            // start -1 means a single texture loaded by the exact name. Otherwise the number is
            // appended to the name with no padding, so "scene2/kitchen_pan" with 1..15 loads
            // kitchen_pan1 to kitchen_pan15. If end lies on the wrong side of start for the
            // direction, such as start 5 with end -1 ascending, no texture is added.
            if (start != -1)
            {
                if (ascending)
                {
                    // Both bounds inclusive: start 1 and end 20 adds 20 textures.
                    for (int i = start; i <= end; i++)
                    {

                        all_level_textures.Add(add_texture(content, name + i.ToString() ));
                    }
                    // Without this return, control would fall through into the descending loop,
                    // which for start < end adds nothing, or for start == end adds that frame a
                    // second time.
                    return;
                }
                // Counts down inclusively: 13 to 1 adds tv_to_paper13 first and tv_to_paper1 last.
                for (int i = start; i >= end; i--)
                {
                    all_level_textures.Add(add_texture(content, name + i.ToString()));
                }               
                return;
            }
            all_level_textures.Add(add_texture(content, name));

        }
        public Texture2D add_texture(ContentManager content, string name)
        {
            // Generic ContentManager.Load; a missing or wrong-typed asset throws
            // ContentLoadException and stops the scene loader.
            return content.Load<Texture2D>(name);
        }
        public void load_sound(ContentManager content, string name)
        {
            // Appends in call order, so each scene's sound indices follow its load_sound sequence.
            sounds.Add(add_sound(content, name));
        }
        public void load_song(ContentManager content, string name)
        {
            // Appends in call order, the same way as load_sound.
            songs.Add(add_song(content, name));
        }
        public SoundEffect add_sound(ContentManager content, string name)
        {
            return content.Load<SoundEffect>(name);
        }
        public Song add_song(ContentManager content, string name)
        {
            return content.Load<Song>(name);
        }


    }
}
