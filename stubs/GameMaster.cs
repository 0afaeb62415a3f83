// Stand-in for the game: its own turbo mode sets the time scale to 2 on, 1 off.
using UnityEngine;

namespace LBoL.Presentation
{
    public class GameMaster
    {
        public static void SetTurboMode(bool turboMode)
        {
            Time.timeScale = turboMode ? 2f : 1f;
        }
    }
}
