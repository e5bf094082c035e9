/*
 * Loads the nine teddy frames of the loading screen into the public list ted, then sets
 * LoadingDone.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
namespace RealScary
{
    public class LoadTeddy
    {
        public bool LoadingDone { get; set; }
        public List<Texture2D> ted = new List<Texture2D>();
        public void Load(ContentManager content)
        {
            // The loop counts 1 to 9, so the assets read are loading/teddy1 through
            // loading/teddy9.
            for (int i = 1; i <= 9; i++)
            {
                ted.Add(content.Load<Texture2D>("loading/teddy" + i.ToString()));
            }
            LoadingDone = true;
        }
    }
}
