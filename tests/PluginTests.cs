using FasterLBoL;
using LBoL.Presentation;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        [Fact]
        public void LoadSetsClampedTurboSpeedsAndUnloadRestoresGame()
        {
            var plugin = new GameObject().AddComponent<BepinexPlugin>();
            GameMaster.SetTurboMode(true);
            Assert.Equal(2.5f, Time.timeScale);
            GameMaster.SetTurboMode(false);
            Assert.Equal(1.5f, Time.timeScale);
            BepinexPlugin.TurboOn.Value = 5000;
            BepinexPlugin.TurboOff.Value = 0;
            GameMaster.SetTurboMode(true);
            Assert.Equal(10f, Time.timeScale);
            GameMaster.SetTurboMode(false);
            Assert.Equal(0.01f, Time.timeScale);
            Object.Destroy(plugin);
            GameMaster.SetTurboMode(true);
            Assert.Equal(2f, Time.timeScale);
        }
    }
}
