// Stand-in for Anima2D's sprite-mesh components: the frame and the tint are only stored.
using UnityEngine;

namespace Anima2D
{
    public class SpriteMeshAnimation : Behaviour
    {
        public int frame;
    }

    public class SpriteMeshInstance : Behaviour
    {
        public Color color = Color.white;
    }
}
