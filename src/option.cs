/*
 * Holds one key prompt: its key, two ints for the left and right side, and two cameras, one as the
 * target and one as the final target, set once by the constructor.
 */
namespace RealScary
{
	public class option
	{
		public button_press_enum button_press;
		public int left_side;
		public int right_side;
		public camera.camera_name_enum target_camera;
		public camera.camera_name_enum final_target;
		public option (button_press_enum press, int left, int right, 
		              camera.camera_name_enum target_cam, camera.camera_name_enum final_cam)
		{
			button_press = press;
			left_side = left;
			right_side = right;
			target_camera = target_cam;
			final_target = final_cam;
		}

		public enum button_press_enum
		{
			A,
			S,
			D,
			F,
			G,
			FORWARD,
		}

	}
}
