/*
 * Checks that add_shots appends each shot between its two numbers, both ends included, counting
 * down when the first is larger: 54 to 52 adds 54, 53, 52, and 7 to 7 adds just 7.
 */
using System.Collections.Generic;
using Xunit;

namespace RealScary.Tests
{
    public class CameraTests
    {
        [Fact]
        public void add_shots_counts_up_or_down_both_ends_included()
        {
            var c = new camera(camera.camera_name_enum.paper_to_couch, camera.camera_name_enum.sitting_on_couch_after_paper, false, false, false);
            c.add_shots(33, 35);
            c.add_shots(54, 52, false);
            c.add_shots(7, 7, false);
            Assert.Equal(new List<int> { 33, 34, 35, 54, 53, 52, 7 }, c.shots_to_add);
        }
    }
}
